// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtLoginNS
{
    /// <summary>
    /// Logs the operator in to the device (the reply carries the AuthKey the other requests send)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtLogin : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public string DeviceLock { get; set; }

        public Common.DeviceLoginSettingNS.OperatorInfo OperatorInfo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtLogin Clone()
        {
            AppReqExtLogin value = (AppReqExtLogin)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object: the OpenAPI message sent, and the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Reads the object from the XML text of the OpenAPI message.
        /// </summary>
        public new AppReqExtLogin XmlDeserialize(string s)
        {
            return (AppReqExtLogin)base.XmlDeserialize(s);
        }
    }
}
