using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS
{
    /// <summary>
    /// List of InputDevice; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserInputDeviceInformation
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return InputDevice == null ? "0" : InputDevice.Length.ToString(); }
            set { }
        }

        [XmlElement("InputDevice")]
        public InputDevice[] InputDevice { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(InputDevice target)
        {
            InputDevice[] list = new InputDevice[InputDevice == null ? 1 : InputDevice.Length + 1];
            if (InputDevice != null)
                InputDevice.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            InputDevice = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserInputDeviceInformation Clone()
        {
            BrowserInputDeviceInformation value = (BrowserInputDeviceInformation)MemberwiseClone();
            if (InputDevice != null)
            {
                value.InputDevice = new InputDevice[InputDevice.Length];
                for (int i = 0; i < InputDevice.Length; i++)
                    value.InputDevice[i] = InputDevice[i] == null ? null : InputDevice[i].Clone();
            }
            return value;
        }
    }
}
