// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetCustomControlNS
{
    /// <summary>
    /// Reply to AppReqExtSetCustomControl
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtSetCustomControl : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtSetCustomControl Clone()
        {
            AppResExtSetCustomControl value = (AppResExtSetCustomControl)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) value.Result = Result.Clone();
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
        public new AppResExtSetCustomControl XmlDeserialize(string s)
        {
            return (AppResExtSetCustomControl)base.XmlDeserialize(s);
        }
    }
}
