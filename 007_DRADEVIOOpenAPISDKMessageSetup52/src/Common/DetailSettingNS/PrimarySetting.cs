// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Primary setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrimarySetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrimarySetting Clone()
        {
            PrimarySetting value = (PrimarySetting)MemberwiseClone();
            return value;
        }
    }
}
