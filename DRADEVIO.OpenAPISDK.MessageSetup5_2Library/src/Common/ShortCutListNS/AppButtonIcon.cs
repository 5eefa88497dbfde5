// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.AppButtonIcon).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// App button icon (message data shared by several messages).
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
