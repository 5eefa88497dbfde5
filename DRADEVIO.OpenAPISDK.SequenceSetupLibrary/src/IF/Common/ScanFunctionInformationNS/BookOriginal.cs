using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Book Original (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BookOriginal
    {
        public BookOriginalValueList BookOriginalValueList { get; set; }

        public CenterErase CenterErase { get; set; }

        public FrameEraseSetting FrameEraseSetting { get; set; }

        public OpeningMethodList OpeningMethodList { get; set; }

        public BookOriginalOutputMethodList OutputMethodList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BookOriginal Clone()
        {
            BookOriginal value = (BookOriginal)MemberwiseClone();
            if (BookOriginalValueList != null) value.BookOriginalValueList = BookOriginalValueList.Clone();
            if (CenterErase != null) value.CenterErase = CenterErase.Clone();
            if (FrameEraseSetting != null) value.FrameEraseSetting = FrameEraseSetting.Clone();
            if (OpeningMethodList != null) value.OpeningMethodList = OpeningMethodList.Clone();
            if (OutputMethodList != null) value.OutputMethodList = OutputMethodList.Clone();
            return value;
        }
    }
}
