namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific,Setting information of source document class
    /// </summary>
    public class ScanOriginalsSettingInfo
    {
        /// <summary>
        /// Each option object is created once in the constructor and exposed only through a getter,
        /// so callers change its flags in place and the reference itself is never replaced.
        /// </summary>
        ScanMixedOriginalSupportable m_MixedOriginal;
        ScanThinPaperOriginalSupportable m_ThinPaperOriginal;
        ScanZFoldedOriginalSupportable m_ZFoldedOriginal;
        ScanLongOriginalSupportable m_LongOriginal;
        
        #region"Public Function"

        /// <summary>
        /// Initializer
        /// </summary>
        public ScanOriginalsSettingInfo()
        {
            // All four option objects start with every flag false, so a freshly built instance
            // reports no original type as supported until the flags are set.
            m_MixedOriginal = new ScanMixedOriginalSupportable();
            m_ThinPaperOriginal = new ScanThinPaperOriginalSupportable();
            m_ZFoldedOriginal = new ScanZFoldedOriginalSupportable();
            m_LongOriginal = new ScanLongOriginalSupportable();
            
        }
        #endregion

        #region"Public Property"
        /// <summary>
        /// Supporctased on Scanningsettingsispecific,Availablesettings value of Mixed Original、Y is supported ifX.
        /// </summary>
        public ScanMixedOriginalSupportable MixedOriginal
        {
            get { return m_MixedOriginal; }

        }
        /// <summary>
        /// Supporctased on Scanningsettingsispecific,Availablesettings value of Thin Paper Original、Y is supported ifX.
        /// </summary>
        public ScanThinPaperOriginalSupportable ThinPaperOriginal
        {
            get { return m_ThinPaperOriginal; }

        }
        /// <summary>
        /// Supporctased on Scanningsettingsispecific,Availablesettings value of Z folded original、Y is supported ifX.
        /// </summary>
        public ScanZFoldedOriginalSupportable ZFoldedOriginal
        {
            get { return m_ZFoldedOriginal; }
        }
        /// <summary>
        /// Supporctased on Scanningsettingsispecific,Availablesettings value of Long Original、Y is supported ifX.
        /// </summary>
        public ScanLongOriginalSupportable LongOriginal
        {
            get { return m_LongOriginal; }

        }
        #endregion



    }

}
