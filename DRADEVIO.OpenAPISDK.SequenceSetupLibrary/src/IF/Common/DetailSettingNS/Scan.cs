using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Scan (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Scan
    {
        public TypeS TypeS { get; set; }

        public TypeD TypeD { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Scan Clone()
        {
            Scan value = (Scan)MemberwiseClone();
            if (TypeS != null) value.TypeS = TypeS.Clone();
            if (TypeD != null) value.TypeD = TypeD.Clone();
            return value;
        }
    }
}
