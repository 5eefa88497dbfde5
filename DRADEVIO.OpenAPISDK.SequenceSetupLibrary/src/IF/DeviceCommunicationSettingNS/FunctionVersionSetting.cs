using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Function version the requests are made for.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FunctionVersionSetting
    {
        public FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FunctionVersionSetting Clone()
        {
            FunctionVersionSetting value = (FunctionVersionSetting)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            return value;
        }
    }
}
