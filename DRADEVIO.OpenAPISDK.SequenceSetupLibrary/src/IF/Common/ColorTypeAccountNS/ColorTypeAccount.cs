using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS
{
    /// <summary>
    /// Color Type Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ColorTypeAccount
    {
        public PrintSideAccount Black { get; set; }

        public PrintSideAccount FullColor { get; set; }

        public PrintSideAccount MonoColor { get; set; }

        public PrintSideAccount NoImage { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ColorTypeAccount Clone()
        {
            ColorTypeAccount value = (ColorTypeAccount)MemberwiseClone();
            if (Black != null) value.Black = Black.Clone();
            if (FullColor != null) value.FullColor = FullColor.Clone();
            if (MonoColor != null) value.MonoColor = MonoColor.Clone();
            if (NoImage != null) value.NoImage = NoImage.Clone();
            return value;
        }
    }
}
