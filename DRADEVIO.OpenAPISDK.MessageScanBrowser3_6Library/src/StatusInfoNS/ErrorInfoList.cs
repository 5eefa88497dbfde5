using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.ErrorInfoList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ErrorInfoList
    {
        [System.Xml.Serialization.XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo { get; set; }

        public ErrorInfoList Clone()
        {
            ErrorInfoList copied = (ErrorInfoList)MemberwiseClone();
            if (StatusErrorInfo != null)
            {
                copied.StatusErrorInfo = new StatusErrorInfo[StatusErrorInfo.Length];
                for (int i = 0; i < StatusErrorInfo.Length; i++)
                {
                    copied.StatusErrorInfo[i] = StatusErrorInfo[i] == null ? null : StatusErrorInfo[i].Clone();
                }
            }
            return copied;
        }
    }
}
