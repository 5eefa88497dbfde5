// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ServerDownCounterLimitSettingNS.ServerDownCounterLimitSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ServerDownCounterLimitSettingNS
{
    /// <summary>
    /// Server down counter limit setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ServerDownCounterLimitSetting
    {
        public Common.AccountLimitationNS.AccountLimitation AccountLimitation { get; set; }

        public Common.LimitationNS.BoxLimitation BoxLimitation { get; set; }

        public string Enable { get; set; }

        public string OverwriteUserInfo { get; set; }

        public Common.PrintLimitationNS.PrintLimitation PrintLimitation { get; set; }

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
