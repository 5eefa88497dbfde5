using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Searchable Pdf Additional File Name (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SearchablePdfAdditionalFileName
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SearchablePdfAdditionalFileName Clone()
        {
            SearchablePdfAdditionalFileName value = (SearchablePdfAdditionalFileName)MemberwiseClone();
            return value;
        }
    }
}
