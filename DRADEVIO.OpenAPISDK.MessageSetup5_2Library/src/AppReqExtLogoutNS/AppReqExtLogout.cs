// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtLogoutNS
{
    /// <summary>
    /// Logs the operator out of the device
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtLogout : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtLogout Clone()
        {
            AppReqExtLogout value = (AppReqExtLogout)MemberwiseClone();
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
        public new AppReqExtLogout XmlDeserialize(string s)
        {
            return (AppReqExtLogout)base.XmlDeserialize(s);
        }
    }
}
