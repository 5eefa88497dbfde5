using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// Static Multiple Selection Control part of the get language data response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StaticMultipleSelectionControl
    {
        public SelectionList SelectionList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl value = (StaticMultipleSelectionControl)MemberwiseClone();
            if (SelectionList != null) value.SelectionList = SelectionList.Clone();
            return value;
        }
    }
}
