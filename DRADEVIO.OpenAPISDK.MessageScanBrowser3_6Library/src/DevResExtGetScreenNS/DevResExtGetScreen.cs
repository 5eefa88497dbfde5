/*
 * Holds a get-screen response with function version, result, screen, a pre-check setting and a
 * LoginFromAuthDevice string. It is serialized to and from XML through DataModelsBase and copied
 * by Clone.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevResExtGetScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ScreenNS.Screen Screen { get; set; }
        public PreCheck PreCheck { get; set; }
        public string LoginFromAuthDevice { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtGetScreen XmlDeserialize(string s)
        {
            return (DevResExtGetScreen)base.XmlDeserialize(s);
        }

        public DevResExtGetScreen Clone()
        {
            // MemberwiseClone leaves FunctionVersion shared with the original. Result, Screen and
            // PreCheck are cloned below, each only when non-null, and PreCheck.Clone is itself a
            // member-wise copy of its single Enable string.
            DevResExtGetScreen copied = (DevResExtGetScreen)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            copied.Screen = Screen == null ? null : Screen.Clone();
            copied.PreCheck = PreCheck == null ? null : PreCheck.Clone();
            return copied;
        }
    }
}
