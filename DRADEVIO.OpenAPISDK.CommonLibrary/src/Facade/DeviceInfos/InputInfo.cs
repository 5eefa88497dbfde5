/*
 * Holds the collection of browser input devices, either a new empty one or one supplied by the
 * caller.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 入力デバイス情報
    /// </summary>
    public class InputInfo
    {
        private InputDeviceInfoCollection m_BrowserInputDevices;

        /// <summary>
        /// 引数なしコストラクタ
        /// </summary>
        public InputInfo()
        {
            m_BrowserInputDevices = new InputDeviceInfoCollection();
        }
        /// <summary>
        /// Keeps the caller's collection by reference, so the caller's later Add or Remove calls on
        /// it show up here; null is stored without a check.
        /// </summary>
        public InputInfo(InputDeviceInfoCollection browserinputdevices)
        {
            m_BrowserInputDevices = browserinputdevices;
        }


        /// <summary>
        /// 入力デバイスの情報
        /// </summary>
        public InputDeviceInfoCollection BrowserInputDevices
        {
            get { return m_BrowserInputDevices; }
            set { m_BrowserInputDevices = value; }
        }
    }
}
