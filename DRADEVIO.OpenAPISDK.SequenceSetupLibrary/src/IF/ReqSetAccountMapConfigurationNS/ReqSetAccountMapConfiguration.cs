using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS
{
    /// <summary>
    /// Request of the set account map configuration job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqSetAccountMapConfiguration : DataModelsBase
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }

        public AccountMapConfiguration Configuration { get; set; }

        public string CurrencyUnit { get; set; }

        public DocumentSizeList DocumentSizeList { get; set; }

        public string ScanAccountForm { get; set; }

        public string UnitSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqSetAccountMapConfiguration Clone()
        {
            ReqSetAccountMapConfiguration value = (ReqSetAccountMapConfiguration)MemberwiseClone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (Configuration != null) value.Configuration = Configuration.Clone();
            if (DocumentSizeList != null) value.DocumentSizeList = DocumentSizeList.Clone();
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
