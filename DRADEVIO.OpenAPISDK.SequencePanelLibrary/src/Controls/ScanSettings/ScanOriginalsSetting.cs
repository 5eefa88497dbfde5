/*
 * Two linked classes describe the original-size area. ScanOriginalsSetting holds the display flags
 * AllowEdit, Visible and GrayOut and owns a ScanOriginalsSettingDetails. The details object holds
 * the default mixed-original state, three booleans for thin, Z-folded and long originals, and a
 * ScanOriginalsSettingSelectable listing which mixed-original choices are offered. The
 * constructors build the whole chain, so SettingDetails.Selectable is non-null on a new object.
 * Unlike ScanOcr, no setter here rejects any enum value.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// スキャン設定/原稿サイズに関する、URL指定パスの、情報を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class ScanOriginalsSetting
    {
        private bool m_AllowEdit;
        private bool m_Visible;
        private bool m_GrayOut;
        private ScanOriginalsSettingDetails m_SettingDetails;
 
        /// <summary>
        /// ScanOriginalsSetting Constructor
        /// </summary>
        public ScanOriginalsSetting()
        {
            // All three display flags start false and stay that way until a caller sets them.
            this.m_AllowEdit = false;
            this.m_Visible = false;
            this.m_GrayOut = false;
            // The details object is created here, so SettingDetails is non-null unless a caller
            // later assigns null through the setter, which stores any reference without copying
            // it.
            this.m_SettingDetails = new ScanOriginalsSettingDetails();
        }

        /// <summary>
        /// 原稿サイズ 設定エリアの編集可否を取得または設定します
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }

        /// <summary>
        /// 原稿サイズ サマリーの「サブ項目」の選択肢
        /// （＝＜原稿混合状態＞＜薄紙原稿＞＜Ｚ折り原稿＞＜長尺原稿＞）
        /// の表示有無を取得または設定します
        /// </summary>
        /// <remarks>条件：URL指定パス</remarks>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// 原稿サイズ 切り替えボタンの活性状態を取得または設定します
        /// </summary>
        public bool GrayOut
        {
            get { return m_GrayOut; }
            set { m_GrayOut = value; }
        }

        /// <summary>
        /// 原稿サイズに関する、原稿混合状態、薄紙原稿、Z折り原稿、長尺原稿の設定状態、を
        /// 取得または設定します
        /// </summary>
        public ScanOriginalsSettingDetails SettingDetails
        {
            get { return m_SettingDetails; }
            set { m_SettingDetails = value; }
        }
    }

    /// <summary>
    /// スキャン設定/原稿サイズの、URL指定パスの、原稿混合状態、薄紙原稿、Z折り原稿、長尺原稿の設定状態
    /// を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class ScanOriginalsSettingDetails
    {
        private ScanMixedOriginalType m_ScanMixedOriginalType;
        private bool m_ThinPaperOriginal;
        private bool m_ZFoldedOriginal;
        private bool m_LongOriginal;
        private ScanOriginalsSettingSelectable m_Selectable;
 
        /// <summary>
        /// ScanOriginalsSettingDetails Constructor
        /// </summary>
        public ScanOriginalsSettingDetails()
        {
            // NotMixed is the starting mixed-original state, while the thin, Z-folded and long
            // flags all start true.
            this.m_ScanMixedOriginalType = ScanMixedOriginalType.NotMixed;
            this.m_ThinPaperOriginal = true;
            this.m_ZFoldedOriginal = true;
            this.m_LongOriginal = true;
            // The selectable list is created with its details object. Changes made through
            // Selectable therefore affect only this instance, unless a shared reference is
            // assigned through the setter.
            this.m_Selectable = new ScanOriginalsSettingSelectable();
        }

        /// <summary>
        /// 設定値:原稿混合状態を取得または設定します。
        /// </summary>
        public ScanMixedOriginalType MixedOriginal
        {
            get { return m_ScanMixedOriginalType; }
            // Any ScanMixedOriginalType value is stored as given; there is no guard like the one
            // on ScanOcr.LanguageSelection.
            set { m_ScanMixedOriginalType = value; }
        }

        /// <summary>
        /// 設定値:薄紙原稿を取得または設定します。
        /// </summary>
        public bool ThinPaperOriginal
        {
            get { return m_ThinPaperOriginal; }
            set { m_ThinPaperOriginal = value; }
        }

        /// <summary>
        /// 設定値:Z折り原稿を取得または設定します
        /// </summary>
        public bool ZFoldedOriginal
        {
            get { return m_ZFoldedOriginal; }
            set { m_ZFoldedOriginal = value; }
        }
 
        /// <summary>
        /// 設定値:長尺原稿を取得または設定します。
        /// </summary>
        public bool LongOriginal
        {
            get { return m_LongOriginal; }
            set { m_LongOriginal = value; }
        }

        /// <summary>
        /// 原稿混合状態のリストの、選択状態を取得または設定します
        /// </summary>
        public ScanOriginalsSettingSelectable Selectable
        {
            get { return m_Selectable; }
            set { m_Selectable = value; }
        }
    }
}
