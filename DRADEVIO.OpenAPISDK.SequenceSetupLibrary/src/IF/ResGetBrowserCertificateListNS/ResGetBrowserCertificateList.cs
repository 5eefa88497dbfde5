using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS
{
    /// <summary>
    /// Response of the get browser certificate list job, copied from the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ResGetBrowserCertificateList : DataModelsBase
    {
        public BrowserCertificateDetailsList BrowserCertificateDetailsList { get; set; }

        public FunctionVersion FunctionVersion { get; set; }

        public Result Result { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ResGetBrowserCertificateList Clone()
        {
            ResGetBrowserCertificateList value = (ResGetBrowserCertificateList)MemberwiseClone();
            if (BrowserCertificateDetailsList != null) value.BrowserCertificateDetailsList = BrowserCertificateDetailsList.Clone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) value.Result = Result.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
