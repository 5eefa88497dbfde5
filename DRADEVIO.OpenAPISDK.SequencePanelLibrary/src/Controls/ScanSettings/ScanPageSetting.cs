/*
 * Describes the page-setting item: a default ScanPageSettingType, a SeparationNumber and the three
 * display flags. The enum setter rejects Undefined by throwing ArgumentOutOfRangeException before
 * assigning, so the stored default stays as it was, which is PageBatch on a new object.
 * SelectedScanPageSetting holds the matching chosen value with the same starting numbers.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/ファイル設定の、ページ管理設定で表示されるリスト項目の、仕様情報を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class ScanPageSetting
    {
        private ScanPageSettingType m_Default;
        private int m_SeparationNumber;
        private bool m_AllowEdit;
        private bool m_Visible;
        private bool m_GrayOut;

        /// <summary>
        /// ScanPageSetting Constructor
        /// </summary>
        public ScanPageSetting()
        {
            // PageBatch and a SeparationNumber of 1 are the starting values. The display flags
            // start false, as in the other setting classes.
            this.m_Default = ScanPageSettingType.PageBatch;
            this.m_SeparationNumber = 1;
            this.m_AllowEdit = false;
            this.m_Visible = false;
            this.m_GrayOut = false;
        }

        /// <summary>
        /// ページ管理 の初期値を取得または設定します
        /// </summary>
        public ScanPageSettingType Default
        {
            get { return m_Default; }
            set 
            {
                // The constructor assigns PageBatch to the field directly, so this guard applies
                // only to later writes through Default.
                if (value == ScanPageSettingType.Undefined){
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. " + "Undefined enum property can be used " + "in getters during the use of higher version MFPs.");
                }
                
                m_Default = value;
            }
        }
 
        /// <summary>
        /// ○ページごと に記す 個数を取得または設定します
        /// </summary>
        public int SeparationNumber
        {
            get { return m_SeparationNumber; }
            // There is no range check: zero or negative counts are stored exactly as given.
            set { m_SeparationNumber = value; }
        }

        /// <summary>
        /// ページ管理 の編集可否を取得または設定します。
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }

        /// <summary>
        /// ページ管理 サマリーの「サブ項目」の選択肢の表示有無を取得または設定します
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// ページ管理 切り替えボタンの活性状態を取得または設定します。
        /// </summary>
        public bool GrayOut
        {
            get { return m_GrayOut; }
            set { m_GrayOut = value; }
        }
    }
}
