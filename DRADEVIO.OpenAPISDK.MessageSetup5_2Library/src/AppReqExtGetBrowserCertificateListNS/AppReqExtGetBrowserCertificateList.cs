// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetBrowserCertificateListNS
{
    /// <summary>
    /// OpenAPI AppReqExtGetBrowserCertificateList: get browser certificate list request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtGetBrowserCertificateList : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public string CertificateType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtGetBrowserCertificateList Clone()
        {
            AppReqExtGetBrowserCertificateList value = (AppReqExtGetBrowserCertificateList)MemberwiseClone();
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
        public new AppReqExtGetBrowserCertificateList XmlDeserialize(string s)
        {
            return (AppReqExtGetBrowserCertificateList)base.XmlDeserialize(s);
        }
    }
}
