using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// Web Contents Server Testing part of the execute connect request.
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
