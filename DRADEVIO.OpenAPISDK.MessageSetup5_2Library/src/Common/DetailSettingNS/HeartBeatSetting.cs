// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.HeartBeatSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Heart beat setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class HeartBeatSetting
    {
        public string Enable { get; set; }

        public string Interval { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public HeartBeatSetting Clone()
        {
            HeartBeatSetting value = (HeartBeatSetting)MemberwiseClone();
            return value;
        }
    }
}
