// Generated from the IF model (message library only).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Operator of the request
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OperatorInfo
    {
        public string AuthKey { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OperatorInfo Clone()
        {
            OperatorInfo value = (OperatorInfo)MemberwiseClone();
            return value;
        }
    }
}
