using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// Copy Program Memory (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CopyProgramMemory
    {
        public string No { get; set; }

        public string ShortCutIcon { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CopyProgramMemory Clone()
        {
            CopyProgramMemory value = (CopyProgramMemory)MemberwiseClone();
            return value;
        }
    }
}
