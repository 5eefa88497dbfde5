// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.AddressOmitSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Address omit setting (message data shared by several messages).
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
