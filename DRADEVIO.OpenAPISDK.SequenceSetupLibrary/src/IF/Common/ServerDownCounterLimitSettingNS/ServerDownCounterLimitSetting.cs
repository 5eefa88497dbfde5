using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS
{
    /// <summary>
    /// Server Down Counter Limit Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ServerDownCounterLimitSetting
    {
        public AccountLimitation AccountLimitation { get; set; }

        public BoxLimitation BoxLimitation { get; set; }

        public string Enable { get; set; }

        public string OverwriteUserInfo { get; set; }

        public PrintLimitation PrintLimitation { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ServerDownCounterLimitSetting Clone()
        {
            ServerDownCounterLimitSetting value = (ServerDownCounterLimitSetting)MemberwiseClone();
            if (AccountLimitation != null) value.AccountLimitation = AccountLimitation.Clone();
            if (BoxLimitation != null) value.BoxLimitation = BoxLimitation.Clone();
            if (PrintLimitation != null) value.PrintLimitation = PrintLimitation.Clone();
            return value;
        }
    }
}
