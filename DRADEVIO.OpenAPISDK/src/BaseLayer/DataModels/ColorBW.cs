namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    /// <summary>
    /// Colour capability of a device.
    /// </summary>
    public enum ColorBW
    {
        /// <summary>
        /// Colour device
        /// </summary>
        Color,

        /// <summary>
        /// Black and white device
        /// </summary>
        BW
    }
}
