using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame Separate (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FrameSeparate
    {
        public Bottom Bottom { get; set; }

        public Left Left { get; set; }

        public Right Right { get; set; }

        public Top Top { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FrameSeparate Clone()
        {
            FrameSeparate value = (FrameSeparate)MemberwiseClone();
            if (Bottom != null) value.Bottom = Bottom.Clone();
            if (Left != null) value.Left = Left.Clone();
            if (Right != null) value.Right = Right.Clone();
            if (Top != null) value.Top = Top.Clone();
            return value;
        }
    }
}
