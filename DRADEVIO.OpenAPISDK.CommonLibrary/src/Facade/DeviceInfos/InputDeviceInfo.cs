/*
 * Describes one input device as a type paired with an enabled flag, both fixed at construction
 * because the properties have no setters.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class InputDeviceInfo
    {
        private InputDeviceType m_Type;
        private bool m_Enabled;
        public InputDeviceInfo(bool enabled, InputDeviceType inputDeviceType)
        {
            m_Enabled = enabled;
            m_Type = inputDeviceType;
        }

        public InputDeviceType Type
        {
            get { return m_Type; }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
        }
    }
}
