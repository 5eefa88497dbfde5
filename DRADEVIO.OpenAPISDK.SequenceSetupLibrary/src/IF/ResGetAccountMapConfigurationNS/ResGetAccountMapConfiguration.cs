using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS
{
    /// <summary>
    /// Response of the get account map configuration job, copied from the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ResGetAccountMapConfiguration : DataModelsBase
    {
        public AccountMapConfiguration Configuration { get; set; }

        public string CurrencyUnit { get; set; }

        public DocumentSizeList DocumentSizeList { get; set; }

        public string ScanAccountForm { get; set; }

        public string UnitSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ResGetAccountMapConfiguration Clone()
        {
            ResGetAccountMapConfiguration value = (ResGetAccountMapConfiguration)MemberwiseClone();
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
