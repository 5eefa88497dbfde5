// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserCertificateListNS
{
    /// <summary>
    /// OpenAPI AppResExtGetBrowserCertificateList: get browser certificate list reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetBrowserCertificateList : DataModelsBase
    {
        public Common.BrowserCertificateDetailsNS.BrowserCertificateDetailsList BrowserCertificateDetailsList { get; set; }

        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetBrowserCertificateList Clone()
        {
            AppResExtGetBrowserCertificateList value = (AppResExtGetBrowserCertificateList)MemberwiseClone();
            if (BrowserCertificateDetailsList != null) value.BrowserCertificateDetailsList = BrowserCertificateDetailsList.Clone();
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
        public new AppResExtGetBrowserCertificateList XmlDeserialize(string s)
        {
            return (AppResExtGetBrowserCertificateList)base.XmlDeserialize(s);
        }
    }
}
