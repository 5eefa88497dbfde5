// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS.ServerDownCounterLimitSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ServerDownCounterLimitSettingNS
{
    /// <summary>
    /// Server down counter limit setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ServerDownCounterLimitSetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ServerDownCounterLimitSetting Clone()
        {
            ServerDownCounterLimitSetting value = (ServerDownCounterLimitSetting)MemberwiseClone();
            return value;
        }
    }
}
