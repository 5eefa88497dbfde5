using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS
{
    /// <summary>
    /// Fax Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FaxSetting
    {
        public string PollingSendBox { get; set; }

        public string BulletinBoardBox { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FaxSetting Clone()
        {
            FaxSetting value = (FaxSetting)MemberwiseClone();
            return value;
        }
    }
}
