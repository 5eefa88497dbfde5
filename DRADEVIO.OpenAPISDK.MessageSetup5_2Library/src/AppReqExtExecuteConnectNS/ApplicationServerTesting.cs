// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.ApplicationServerTesting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// ApplicationServerTesting part of the AppReqExtExecuteConnect message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationServerTesting
    {
        public string PrimaryAddress { get; set; }

        public string SecondaryAddress { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationServerTesting Clone()
        {
            ApplicationServerTesting value = (ApplicationServerTesting)MemberwiseClone();
            return value;
        }
    }
}
