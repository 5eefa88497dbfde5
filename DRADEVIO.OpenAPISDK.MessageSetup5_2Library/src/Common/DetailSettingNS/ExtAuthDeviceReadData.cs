// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ExtAuthDeviceReadData).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Ext auth device read data (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExtAuthDeviceReadData
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ExtAuthDeviceReadData Clone()
        {
            ExtAuthDeviceReadData value = (ExtAuthDeviceReadData)MemberwiseClone();
            return value;
        }
    }
}
