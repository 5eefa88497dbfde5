// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.ReqSetAccountMapConfiguration).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS
{
    /// <summary>
    /// OpenAPI AppReqExtSetAccountMapConfiguration: set account map configuration request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtSetAccountMapConfiguration : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public Common.AccountMapConfigurationNS.AccountMapConfiguration Configuration { get; set; }

        public string CurrencyUnit { get; set; }

        public Common.DocumentSizeListNS.DocumentSizeList DocumentSizeList { get; set; }

        public string ScanAccountForm { get; set; }

        public string UnitSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtSetAccountMapConfiguration Clone()
        {
            AppReqExtSetAccountMapConfiguration value = (AppReqExtSetAccountMapConfiguration)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (Configuration != null) value.Configuration = Configuration.Clone();
            if (DocumentSizeList != null) value.DocumentSizeList = DocumentSizeList.Clone();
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
        public new AppReqExtSetAccountMapConfiguration XmlDeserialize(string s)
        {
            return (AppReqExtSetAccountMapConfiguration)base.XmlDeserialize(s);
        }
    }
}
