using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.CategoryList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class CategoryList
    {
        public string ArraySize { get; set; }
        [System.Xml.Serialization.XmlElement("Category")]
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.CategoryNS.Category[] Category { get; set; }

        public CategoryList Clone()
        {
            CategoryList copied = (CategoryList)MemberwiseClone();
            if (Category != null)
            {
                copied.Category = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.CategoryNS.Category[Category.Length];
                for (int i = 0; i < Category.Length; i++)
                {
                    copied.Category[i] = Category[i] == null ? null : Category[i].Clone();
                }
            }
            return copied;
        }
    }
}
