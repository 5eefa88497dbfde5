using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SslSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    /// <summary>
    /// H O S T part of the execute connect request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class HOST
    {
        public string NotificationAddress { get; set; }

        public string Portnumber { get; set; }

        public SslSetting SslSetting { get; set; }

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
