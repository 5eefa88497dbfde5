/*
 * Describes whether density can be adjusted: an Auto flag, a Manual flag and
 * ManualLevelDensityCount, the number of manual steps. All three values are stored independently
 * with no checks.
 */
using System;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、Density(Density)Information
    /// </summary>
    public class ScanDensitySupportable
    {
        private bool m_Auto;
        private bool m_Manual;
        /// <summary>
        /// The count is not tied to Manual. It can be nonzero while Manual is false, and a negative
        /// value is stored as given.
        /// </summary>
        private int m_ManualLevelDensityCount;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanDensitySupportable()
        {
            m_Auto = false;
            m_Manual = false;
            // Zero means no step count has been set yet. A caller fills in the real count, for
            // example 5 for five manual levels.
            m_ManualLevelDensityCount = 0;
        }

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
        /// Number of manual density adjustment steps.
        /// </summary>
        public int ManualLevelDensityCount
        {

            get { return m_ManualLevelDensityCount; } 
            set { m_ManualLevelDensityCount = value; }
        }
    }
}
