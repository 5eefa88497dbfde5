// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS.HOST).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// HOST part of the AppReqExtExecuteConnect message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class HOST
    {
        public string NotificationAddress { get; set; }

        public string Portnumber { get; set; }

        public Common.SslSettingNS.SslSetting SslSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public HOST Clone()
        {
            HOST value = (HOST)MemberwiseClone();
            if (SslSetting != null) value.SslSetting = SslSetting.Clone();
            return value;
        }
    }
}
