using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// App Button Icon (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppButtonIcon
    {
        public string ShortCutIcon { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppButtonIcon Clone()
        {
            AppButtonIcon value = (AppButtonIcon)MemberwiseClone();
            return value;
        }
    }
}
