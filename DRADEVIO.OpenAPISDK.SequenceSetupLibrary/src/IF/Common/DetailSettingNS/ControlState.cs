using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Control State (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ControlState
    {
        public AuthenticationDevice AuthenticationDevice { get; set; }

        public State State { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ControlState Clone()
        {
            ControlState value = (ControlState)MemberwiseClone();
            if (AuthenticationDevice != null) value.AuthenticationDevice = AuthenticationDevice.Clone();
            if (State != null) value.State = State.Clone();
            return value;
        }
    }
}
