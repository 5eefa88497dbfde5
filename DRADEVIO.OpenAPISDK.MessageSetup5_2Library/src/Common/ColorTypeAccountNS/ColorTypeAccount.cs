// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ColorTypeAccountNS
{
    /// <summary>
    /// Color type account (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ColorTypeAccount
    {
        public Common.PrintSideAccountNS.PrintSideAccount Black { get; set; }

        public Common.PrintSideAccountNS.PrintSideAccount FullColor { get; set; }

        public Common.PrintSideAccountNS.PrintSideAccount MonoColor { get; set; }

        public Common.PrintSideAccountNS.PrintSideAccount NoImage { get; set; }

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
