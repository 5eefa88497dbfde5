using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、frame erase method(EraseType)Information
    /// </summary>
    public class ScanEraseTypeSupportable
    {
        /// <summary>
        /// The two flags are independent, so a device may report either erase method, both or
        /// neither.
        /// </summary>
        private bool m_EntireFrame;
        private bool m_Separate;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanEraseTypeSupportable()
        {
            // Both start false until the device capabilities are filled in.
            m_EntireFrame = false;
            m_Separate = false;
        }

        /// <summary>
        /// It's OK if X is supported to erase the entire frame.
        /// </summary>
        public Boolean EntireFrame
        {
            get { return m_EntireFrame; }
            set { m_EntireFrame = value; }
        }

        /// <summary>
        /// It's OK if X is supported separately.
        /// </summary>
        public Boolean Separate
        {
            get { return m_Separate; }
            set { m_Separate = value; }
        }
    }
}
