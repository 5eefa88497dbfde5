using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Address Omit Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AddressOmitSetting
    {
        public string AddressTab { get; set; }

        public string JobExecution { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AddressOmitSetting Clone()
        {
            AddressOmitSetting value = (AddressOmitSetting)MemberwiseClone();
            return value;
        }
    }
}
