using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS
{
    /// <summary>
    /// Scan Color Type Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanColorTypeAccount
    {
        public ScanTypeAccount Black { get; set; }

        public ScanTypeAccount FullColor { get; set; }

        public ScanTypeAccount GrayScale { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanColorTypeAccount Clone()
        {
            ScanColorTypeAccount value = (ScanColorTypeAccount)MemberwiseClone();
            if (Black != null) value.Black = Black.Clone();
            if (FullColor != null) value.FullColor = FullColor.Clone();
            if (GrayScale != null) value.GrayScale = GrayScale.Clone();
            return value;
        }
    }
}
