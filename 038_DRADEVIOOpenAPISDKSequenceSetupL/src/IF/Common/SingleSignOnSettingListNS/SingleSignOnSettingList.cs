using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS
{
    /// <summary>
    /// Single Sign On Setting List (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SingleSignOnSettingList
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SingleSignOnSettingList Clone()
        {
            SingleSignOnSettingList value = (SingleSignOnSettingList)MemberwiseClone();
            return value;
        }
    }
}
