using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FreeJobSettingNS
{
    /// <summary>
    /// Free Job Setting (setup data shared by several requests and responses).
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
