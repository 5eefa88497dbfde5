namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Base class of device settings.
    /// </summary>
    public abstract class DeviceSettingInfo
    {
        #region constructor
        /// <summary>
        /// Constructor of DeviceSettingInfo class.
        /// </summary>
        protected DeviceSettingInfo()
        {
        }
        #endregion
    }
}
