using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS
{
    /// <summary>
    /// Finish Up Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FinishUpAccount
    {
        public Staple Staple { get; set; }

        public string Punch { get; set; }

        public Fold Fold { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FinishUpAccount Clone()
        {
            FinishUpAccount value = (FinishUpAccount)MemberwiseClone();
            if (Staple != null) value.Staple = Staple.Clone();
            if (Fold != null) value.Fold = Fold.Clone();
            return value;
        }
    }
}
