using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// Request of the set language data job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqSetLanguageData : DataModelsBase
    {
        public CacheMessageSetting CacheMessageSetting { get; set; }

        public ControlList ControlList { get; set; }

        public Screen Screen { get; set; }

        public ScreenList ScreenList { get; set; }

        public string SpecifiedLanguage { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqSetLanguageData Clone()
        {
            ReqSetLanguageData value = (ReqSetLanguageData)MemberwiseClone();
            if (CacheMessageSetting != null) value.CacheMessageSetting = CacheMessageSetting.Clone();
            if (ControlList != null) value.ControlList = ControlList.Clone();
            if (Screen != null) value.Screen = Screen.Clone();
            if (ScreenList != null) value.ScreenList = ScreenList.Clone();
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
