// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSettingList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS
{
    /// <summary>
    /// Single sign on setting list (message data shared by several messages).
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
