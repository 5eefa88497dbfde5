// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FreeJobSettingNS.FreeJobSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FreeJobSettingNS
{
    /// <summary>
    /// Free job setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FreeJobSetting
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FreeJobSetting Clone()
        {
            FreeJobSetting value = (FreeJobSetting)MemberwiseClone();
            return value;
        }
    }
}
