using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、地color記憶class of the コピーRemove option and each set value where background removal settings(BackgroundRemovalSetting)Information
    /// </summary>
    public class ScanBackgroundRemovalSupportable
    {
        /// <summary>
        /// Auto and Manual are independent flags, so both may be supported at once.
        /// </summary>
        private bool m_Auto;
        private bool m_Manual;
        /// <summary>
        /// The step count is a separate number and is not tied to Manual; it stays 0 until it is
        /// set.
        /// </summary>
        private int m_ManualLevelStepCount;
        private ScanBackgroundRemovalTypeInfo m_BackgroundRemovalType;

        #region"Public Function" 
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBackgroundRemovalSupportable()
        {
            m_Auto = false;
            m_Manual = false;
            m_ManualLevelStepCount = 0;
            // The type object is created here, but its property has a setter, so a caller can
            // replace it, including with null.
            m_BackgroundRemovalType = new ScanBackgroundRemovalTypeInfo();
        }
        #endregion

        #region "public Property"
        /// <summary>
        /// Supporting auto.
        /// </summary>
        public Boolean Auto
        {
            get { return m_Auto; }
            set { m_Auto = value; }
        }

        /// <summary>
        /// Supporting manual.
        /// </summary>
        public Boolean Manual
        {
            get { return m_Manual; }
            set { m_Manual = value; }
        }

        /// <summary>
        /// Manual adjustment of level step count. 
        /// </summary>
        public int ManualLevelStepCount
        {
            get { return m_ManualLevelStepCount; }
            set { m_ManualLevelStepCount = value; }
        }

        /// <summary>
        /// Background removal type supported value. 
        /// </summary>
        public ScanBackgroundRemovalTypeInfo BackgroundRemovalType
        {
            get { return m_BackgroundRemovalType; }
            set { m_BackgroundRemovalType = value; }
        }
        #endregion
    }
}
