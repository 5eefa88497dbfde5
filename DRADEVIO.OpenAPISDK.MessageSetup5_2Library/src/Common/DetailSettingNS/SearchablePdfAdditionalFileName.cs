// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SearchablePdfAdditionalFileName).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Searchable pdf additional file name (message data shared by several messages).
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
