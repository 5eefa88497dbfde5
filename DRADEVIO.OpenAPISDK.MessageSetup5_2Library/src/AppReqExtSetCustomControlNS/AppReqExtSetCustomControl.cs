// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS
{
    /// <summary>
    /// Registers the custom controls of one custom setting (AppReqExtSetCustomControl)
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtSetCustomControl : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public AppReqExtDeleteApplicationNS.OperatorInfo OperatorInfo { get; set; }

        public AppReqExtDeleteApplicationNS.ApplicationRegistration ApplicationRegistration { get; set; }

        public ControlList ControlList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtSetCustomControl Clone()
        {
            AppReqExtSetCustomControl value = (AppReqExtSetCustomControl)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (ControlList != null) value.ControlList = ControlList.Clone();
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
        public new AppReqExtSetCustomControl XmlDeserialize(string s)
        {
            return (AppReqExtSetCustomControl)base.XmlDeserialize(s);
        }
    }
}
