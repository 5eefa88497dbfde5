// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeDFunction).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Scan type d function (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanTypeDFunction
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanTypeDFunction Clone()
        {
            ScanTypeDFunction value = (ScanTypeDFunction)MemberwiseClone();
            return value;
        }
    }
}
