// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.CopyProgramMemory).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// Copy program memory (message data shared by several messages).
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
