using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/ファイル設定の、現在選択されているページ管理 設定、を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class SelectedScanPageSetting
    {
        private ScanPageSettingType m_Value;
        private int m_SeparationNumber;

        /// <summary>
        /// SelectedScanPageSetting Constructor
        /// </summary>
        public SelectedScanPageSetting()
        {
            // Same defaults as ScanPageSetting: OnePage with a count of 1.
            this.m_Value = ScanPageSettingType.PageBatch;
            this.m_SeparationNumber = 1;
        }

        /// <summary>
        ///  設定値: ページ管理 を取得または設定します。
        /// </summary>
        public ScanPageSettingType Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// 設定値: ○ページごと に記す 個数 を取得または設定します。
        /// </summary>
        public int SeparationNumber
        {
            get { return m_SeparationNumber; }
            // Unchecked, like ScanPageSetting.SeparationNumber; the count is kept even when Value
            // does not use it.
            set { m_SeparationNumber = value; }
        }
    }
}
