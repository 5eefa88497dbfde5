/*
 * Wraps the chosen original-size details. SelectedScanOriginalsSetting only owns a
 * SelectedScanOriginalsSettingDetails, which holds the mixed-original state and the thin, Z-folded
 * and long flags. Its fields and defaults mirror ScanOriginalsSettingDetails, but without the
 * selectable list.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// 現在選択されている原稿サイズに関する全設定を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class SelectedScanOriginalsSetting
    {
        private SelectedScanOriginalsSettingDetails m_SettingDetails;

        /// <summary>
        /// SelectedScanOriginalsSetting Constructor
        /// </summary>
        public SelectedScanOriginalsSetting()
        {
            // The details object is created eagerly, so SettingDetails is non-null on a new
            // object. The setter later stores any reference it is given, null included.
            this.m_SettingDetails = new SelectedScanOriginalsSettingDetails();
        }

        /// <summary>
        /// 原稿サイズに関する、原稿混合状態、薄紙原稿、Z折り原稿、長尺原稿の設定状態、を
        /// 取得または設定します。
        /// </summary>
        public SelectedScanOriginalsSettingDetails SettingDetails
        {
            get { return m_SettingDetails; }
            set {m_SettingDetails = value;}
        }
    }
 
    /// <summary>
    /// 現在選択されている原稿サイズの詳細設定を管理するクラスです。
    /// </summary>
    [Serializable()]
    public class SelectedScanOriginalsSettingDetails
    {
        private ScanMixedOriginalType m_ScanMixedOriginalType;
        private bool m_ThinPaperOriginal;
        private bool m_ZFoldedOriginal;
        private bool m_LongOriginal;
 
        /// <summary>
        /// SelectedScanOriginalsSettingDetails Constructor
        /// </summary>
        public SelectedScanOriginalsSettingDetails()
        {
            // The defaults are NotMixed and three true flags, the same as
            // ScanOriginalsSettingDetails, so a fresh chosen value matches a fresh description.
            // Every setter below accepts any value without checks.
            this.m_ScanMixedOriginalType = ScanMixedOriginalType.NotMixed;
            this.m_ThinPaperOriginal = true;
            this.m_ZFoldedOriginal = true;
            this.m_LongOriginal = true;
        }

        /// <summary>
        /// 原稿サイズ 設定エリアの設定値:原稿混合状態を取得または設定します
        /// </summary>
        public ScanMixedOriginalType MixedOriginal
        {
            get { return m_ScanMixedOriginalType; }
            set { m_ScanMixedOriginalType = value; }
        }

        /// <summary>
        /// 原稿サイズ 設定エリアの設定値:薄紙原稿を取得または設定します
        /// </summary>
        public bool ThinPaperOriginal
        {
            get { return m_ThinPaperOriginal; }
            set { m_ThinPaperOriginal = value; }
        }
        
        /// <summary>
        /// 原稿サイズ 設定エリアの設定値:Z折り原稿を取得または設定します
        /// </summary>
        public bool ZFoldedOriginal
        {
            get { return m_ZFoldedOriginal; }
            set { m_ZFoldedOriginal = value; }
        }
 
        /// <summary>
        /// 原稿サイズ 設定エリアの設定値:長尺原稿を取得または設定します
        /// </summary>
        public bool LongOriginal
        {
            get { return m_LongOriginal; }
            set { m_LongOriginal = value; }
        }
    }
}
