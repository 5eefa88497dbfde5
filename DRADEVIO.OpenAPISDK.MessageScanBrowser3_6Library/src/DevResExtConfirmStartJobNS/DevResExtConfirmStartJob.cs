/*
 * Holds a confirm-start-job response of function version, result and display error. It is
 * serialized to and from XML through DataModelsBase and copied by Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtConfirmStartJobNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevResExtConfirmStartJob : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }
        public string DisplayError { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtConfirmStartJob XmlDeserialize(string s)
        {
            // The new modifier hides the base method, so callers get this type without casting. If
            // the base returns another type, the cast throws InvalidCastException, while a null
            // result passes through as null.
            return (DevResExtConfirmStartJob)base.XmlDeserialize(s);
        }

        public DevResExtConfirmStartJob Clone()
        {
            DevResExtConfirmStartJob copied = (DevResExtConfirmStartJob)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            return copied;
        }
    }
}
