using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Type S (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class TypeS
    {
        public CustomSettingList CustomSettingList { get; set; }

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
