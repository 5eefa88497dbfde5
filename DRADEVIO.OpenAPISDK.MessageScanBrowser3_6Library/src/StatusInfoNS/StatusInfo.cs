using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusInfo: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class StatusInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new StatusInfo XmlDeserialize(string s)
        {
            return (StatusInfo)base.XmlDeserialize(s);
        }

        public StatusInfo Clone()
        {
            StatusInfo copied = (StatusInfo)MemberwiseClone();
            copied.ErrorInfoList = ErrorInfoList == null ? null : ErrorInfoList.Clone();
            return copied;
        }
    }
}
