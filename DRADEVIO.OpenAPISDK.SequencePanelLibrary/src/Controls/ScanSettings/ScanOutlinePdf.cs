using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/ファイル設定/「Outline PDF」の情報を管理するクラスです。
    /// </summary>
    /// <remarks>
    /// 「Outline PDF」は、ユーザボックスから原稿をプリントすると
    /// プリント用紙にブックマークを付加する設定です。
    /// ブックマークに使われる文字列はスキャンした原稿の解析から
    /// 自動で行われる(具体名からの一部抽出ではないし、ユーザボックス利用でもない)。
    /// </remarks>
    [Serializable()]
    public class ScanOutlinePdf
    {
        private bool m_Enable;
        private bool m_AllowEdit;
        private bool m_Visible;
        private bool m_GrayOut;

        /// <summary>
        /// ScanOutlinePdf Constructor
        /// </summary>
        public ScanOutlinePdf()
        {
            // Enable starts true while editing and expansion start off, the same pattern as
            // ScanOcr.
            this.m_Enable = true;
            this.m_AllowEdit = false;
            this.m_Visible = false;
            this.m_GrayOut = false;
        }

        /// <summary>
        /// 「Outline PDF」メニューの表示有無を取得または設定します
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// Outline PDF の編集可否を取得または設定します。
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }

        /// <summary>
        /// Outline PDF サマリーの「サブ項目」の選択肢の表示有無を取得または設定します
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// Outline PDF 切り替えボタンの活性状態を取得または設定します。
        /// </summary>
        public bool GrayOut
        {
            get { return m_GrayOut; }
            set { m_GrayOut = value; }
        }
    }
}
