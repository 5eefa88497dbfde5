// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.Scan).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Scan (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Scan
    {
        public Common.DetailSettingNS.TypeS TypeS { get; set; }

        public Common.DetailSettingNS.TypeD TypeD { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Scan Clone()
        {
            Scan value = (Scan)MemberwiseClone();
            if (TypeS != null) value.TypeS = TypeS.Clone();
            if (TypeD != null) value.TypeD = TypeD.Clone();
            return value;
        }
    }
}
