namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Strength setting of (clarity)(Sharpness)Information
    /// </summary>
    public class ScanSharpnessSupportable
    {
        /// <summary>
        /// Unlike its sibling classes this holds a single number rather than support flags, and
        /// nothing limits its range.
        /// </summary>
        private int m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanSharpnessSupportable()
        {
            // Starts at 0 until a value is assigned.
            m_Value = 0;
        }

        /// <summary>
        /// settings value(numeric value)
        /// </summary>
        public int Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
