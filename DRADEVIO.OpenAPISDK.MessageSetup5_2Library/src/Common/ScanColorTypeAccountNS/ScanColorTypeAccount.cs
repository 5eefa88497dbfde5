// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS.ScanColorTypeAccount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanColorTypeAccountNS
{
    /// <summary>
    /// Scan color type account (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanColorTypeAccount
    {
        public Common.ScanTypeAccountNS.ScanTypeAccount Black { get; set; }

        public Common.ScanTypeAccountNS.ScanTypeAccount FullColor { get; set; }

        public Common.ScanTypeAccountNS.ScanTypeAccount GrayScale { get; set; }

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
