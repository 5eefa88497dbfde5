using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// 現在選択されている全てのスキャン設定/ファイル設定/「Outline PDF」、を管理するクラスです。
    /// </summary>
    /// <remarks>
    /// 「Outline PDF」は、ユーザーボックスから原稿をプリントすると
    /// プリント用紙にブックマークを付加する設定です。
    /// ブックマークに使われる文字列はスキャンした原稿の解析から
    /// 自動で行われる(具体名からの一部抽出ではないし、ユーザーボックス利用でもない)。
    /// </remarks>
    [Serializable()]
    public class SelectedScanOutlinePdfSetting
    {
        private bool m_Value;

        /// <summary>
        /// SelectedScanOutlinePdfSetting Constructor
        /// </summary>
        public SelectedScanOutlinePdfSetting()
        {
            // Outline PDF starts on, and this setting holds only a flag.
            this.m_Value = true;
        }

        /// <summary>
        /// 設定値:Outline PDF　を取得または設定します。
        /// </summary>
        public bool Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
