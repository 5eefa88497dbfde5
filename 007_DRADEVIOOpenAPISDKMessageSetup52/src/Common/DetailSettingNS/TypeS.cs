// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.TypeS).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Type s (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TypeS
    {
        public Common.DetailSettingNS.CustomSettingList CustomSettingList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public TypeS Clone()
        {
            TypeS value = (TypeS)MemberwiseClone();
            if (CustomSettingList != null) value.CustomSettingList = CustomSettingList.Clone();
            return value;
        }
    }
}
