using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS
{
    /// <summary>
    /// Server Down Counter Limit Setting (setup data shared by several requests and responses).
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
