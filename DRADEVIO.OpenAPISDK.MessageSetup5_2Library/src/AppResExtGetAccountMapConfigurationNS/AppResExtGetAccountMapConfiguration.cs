// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS.ResGetAccountMapConfiguration).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetAccountMapConfigurationNS
{
    /// <summary>
    /// OpenAPI AppResExtGetAccountMapConfiguration: get account map configuration reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetAccountMapConfiguration : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        public Common.AccountMapConfigurationNS.AccountMapConfiguration Configuration { get; set; }

        public string CurrencyUnit { get; set; }

        public Common.DocumentSizeListNS.DocumentSizeList DocumentSizeList { get; set; }

        public string ScanAccountForm { get; set; }

        public string UnitSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetAccountMapConfiguration Clone()
        {
            AppResExtGetAccountMapConfiguration value = (AppResExtGetAccountMapConfiguration)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) value.Result = Result.Clone();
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
        public new AppResExtGetAccountMapConfiguration XmlDeserialize(string s)
        {
            return (AppResExtGetAccountMapConfiguration)base.XmlDeserialize(s);
        }
    }
}
