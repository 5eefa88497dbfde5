// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FrameSeparate).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Frame separate (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FrameSeparate
    {
        public Common.ScanFunctionInformationNS.Bottom Bottom { get; set; }

        public Common.ScanFunctionInformationNS.Left Left { get; set; }

        public Common.ScanFunctionInformationNS.Right Right { get; set; }

        public Common.ScanFunctionInformationNS.Top Top { get; set; }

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
