using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// Settings of the library itself (log output).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CommonLibrarySetting : DataModelsBase
    {
        public LogInfo LogInfo { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CommonLibrarySetting Clone()
        {
            CommonLibrarySetting value = (CommonLibrarySetting)MemberwiseClone();
            if (LogInfo != null) value.LogInfo = LogInfo.Clone();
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
