using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FreeJobSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of Free Job settings.
    /// </summary>
    public class FreeJobSettingInfo : DeviceSettingInfo
    {
        #pragma warning disable CS1591

        #region field
        /// <summary>
        /// Setting of FreeJob.
        /// </summary>
        private Boolean m_EnableFreeJobSettting;
        #endregion
        #region constructor
        /// <summary>
        /// Constructor of FreeJobSetting class.
        /// </summary>
        public FreeJobSettingInfo()
        {
            // Free job starts disabled, so a new request turns it off unless the caller enables
            // it.
            this.m_EnableFreeJobSettting = false;
        }
        /// <summary>
        /// Constructor of FreeJobSetting class with DeviceSettingNS property.
        /// </summary>
        /// <param name="enableFreeJobSetting">The setting of FreeJob</param>
        public FreeJobSettingInfo(Boolean enableFreeJobSetting)
        {
            this.m_EnableFreeJobSettting = enableFreeJobSetting;
        }
        #endregion

        #region public method
        /// <summary>
        /// Converts FreeJobSettingInfo to FreeJobSetting
        /// </summary>
        public FreeJobSetting ToFreeJobSetting()
        {
            FreeJobSetting obj = new FreeJobSetting();
            // Always written, so a request built from this object always carries the free job
            // flag.
            obj.Enable = OAPConvert.OFFON(m_EnableFreeJobSettting);
            return obj;
        }

        /// <summary>
        /// Parse specified FreeJobSetting object.
        /// </summary>
        /// <param name="source">specified object of FreeJobSetting.</param>
        /// <exception cref="SDKLibraryArgumentNullException">if source parameter was null reference.</exception>
        public void ToFreeJobSetting(FreeJobSetting source)
        {
            // This overload reads a FreeJobSetting into this object despite its name, and rejects
            // null.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A missing Enable keeps the current value instead of resetting it to false.
            if (source.Enable != null)
            {
                m_EnableFreeJobSettting = OAPConvert.OFFON(source.Enable);
            }
        }
        #endregion

        #region public property
        /// <summary>
        /// Property of FreeJob settings.
        /// </summary>
        public Boolean EnableFreeJobSettting
        {
            get { return this.m_EnableFreeJobSettting; }
            set { this.m_EnableFreeJobSettting = value; }
        }
        #endregion
        #pragma warning restore CS1591
    }
}
