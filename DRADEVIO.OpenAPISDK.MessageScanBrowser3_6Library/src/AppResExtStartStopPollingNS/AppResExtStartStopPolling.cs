/*
 * Holds the reply to a start or stop polling request, which carries only the function version and
 * the result. AppReqManager.Request creates it by reflection through XmlDeserialize and reads
 * Result to decide ACK or NACK.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartStopPollingNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResStartStopPollingNS.ResStartStopPolling: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppResExtStartStopPolling : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        /// <summary>
        /// A ResultInfo other than "1", null included, makes Request report TotalStatus "2"; a null
        /// Result leaves it at "1".
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppResExtStartStopPolling XmlDeserialize(string s)
        {
            return (AppResExtStartStopPolling)base.XmlDeserialize(s);
        }

        public AppResExtStartStopPolling Clone()
        {
            AppResExtStartStopPolling copied = (AppResExtStartStopPolling)MemberwiseClone();
            // Both members are cloned, so the copy shares no object with the source object.
            copied.FunctionVersion = FunctionVersion == null ? null : FunctionVersion.Clone();
            copied.Result = Result == null ? null : Result.Clone();
            return copied;
        }
    }
}
