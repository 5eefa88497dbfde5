using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.CategoryNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class Category
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.IconNS.Icon Icon { get; set; }

        public Category Clone()
        {
            Category copied = (Category)MemberwiseClone();
            copied.Icon = Icon == null ? null : Icon.Clone();
            return copied;
        }
    }
}
