// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BookOriginal).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Book original (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BookOriginal
    {
        /// <summary>
        /// Each of these five properties holds a nested object that may be null, and Clone below
        /// copies each one on its own.
        /// </summary>
        public Common.ScanFunctionInformationNS.BookOriginalValueList BookOriginalValueList { get; set; }

        public Common.ScanFunctionInformationNS.CenterErase CenterErase { get; set; }

        public Common.ScanFunctionInformationNS.FrameEraseSetting FrameEraseSetting { get; set; }

        public Common.ScanFunctionInformationNS.OpeningMethodList OpeningMethodList { get; set; }

        /// <summary>
        /// The property is named OutputMethodList although its type is
        /// BookOriginalOutputMethodList, so XML serialization uses the property name as the element
        /// name.
        /// </summary>
        public Common.ScanFunctionInformationNS.BookOriginalOutputMethodList OutputMethodList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BookOriginal Clone()
        {
            // MemberwiseClone by itself would leave the copy pointing at the same nested objects
            // as this one, so a change made through either object would show in both.
            BookOriginal value = (BookOriginal)MemberwiseClone();
            // Each non-null nested object is swapped for its own Clone, while a null one stays
            // null in the copy, so Clone is never called on null.
            if (BookOriginalValueList != null) value.BookOriginalValueList = BookOriginalValueList.Clone();
            if (CenterErase != null) value.CenterErase = CenterErase.Clone();
            if (FrameEraseSetting != null) value.FrameEraseSetting = FrameEraseSetting.Clone();
            if (OpeningMethodList != null) value.OpeningMethodList = OpeningMethodList.Clone();
            if (OutputMethodList != null) value.OutputMethodList = OutputMethodList.Clone();
            return value;
        }
    }
}
