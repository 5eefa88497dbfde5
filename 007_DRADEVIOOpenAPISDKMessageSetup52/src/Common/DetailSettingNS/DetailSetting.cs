// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Detail setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DetailSetting
    {
        public Common.DetailSettingNS.Scan Scan { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DetailSetting Clone()
        {
            DetailSetting value = (DetailSetting)MemberwiseClone();
            if (Scan != null) value.Scan = Scan.Clone();
            return value;
        }
    }
}
