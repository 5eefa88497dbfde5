/*
 * Response model holding a function version and a result, which it turns to and from XML through
 * DataModelsBase and copies with its own Result.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResSetJobReceiptStateNS.ResSetJobReceiptState: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AppResExtSetJobReceiptState : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }

        /// <summary>
        /// Because this method hides rather than overrides the base one, a call made through a
        /// DataModelsBase reference runs the base version instead.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppResExtSetJobReceiptState XmlDeserialize(string s)
        {
            return (AppResExtSetJobReceiptState)base.XmlDeserialize(s);
        }

        public AppResExtSetJobReceiptState Clone()
        {
            AppResExtSetJobReceiptState copied = (AppResExtSetJobReceiptState)MemberwiseClone();
            // Only Result gets its own copy, so FunctionVersion stays shared with the original; a
            // null Result stays null.
            copied.Result = Result == null ? null : Result.Clone();
            return copied;
        }
    }
}
