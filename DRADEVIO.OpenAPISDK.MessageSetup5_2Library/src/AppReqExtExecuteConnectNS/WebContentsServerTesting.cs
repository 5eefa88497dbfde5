// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.WebContentsServerTesting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// WebContentsServerTesting part of the AppReqExtExecuteConnect message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class WebContentsServerTesting
    {
        public string PrimaryAddress { get; set; }

        public string SecondaryAddress { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public WebContentsServerTesting Clone()
        {
            WebContentsServerTesting value = (WebContentsServerTesting)MemberwiseClone();
            return value;
        }
    }
}
