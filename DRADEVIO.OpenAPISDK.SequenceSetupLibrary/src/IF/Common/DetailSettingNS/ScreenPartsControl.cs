using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Screen Parts Control (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenPartsControl
    {
        public string ID { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public ScreenPartsControl()
        {
        }

        /// <summary>
        /// Control given by ID.
        /// </summary>
        public ScreenPartsControl(string id)
        {
            ID = id;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenPartsControl Clone()
        {
            ScreenPartsControl value = (ScreenPartsControl)MemberwiseClone();
            return value;
        }
    }
}
