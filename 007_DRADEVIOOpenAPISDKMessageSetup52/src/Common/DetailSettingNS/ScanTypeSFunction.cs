// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Scan type s function (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanTypeSFunction
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanTypeSFunction Clone()
        {
            ScanTypeSFunction value = (ScanTypeSFunction)MemberwiseClone();
            return value;
        }
    }
}
