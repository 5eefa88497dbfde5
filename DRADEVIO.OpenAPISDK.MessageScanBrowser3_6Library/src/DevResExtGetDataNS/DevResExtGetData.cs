/*
 * Holds a get-data response: function version, result, a type string, and nested blocks for
 * categories, job tickets, a message, controls, control state, optional message buttons, display
 * control and return screen. It is serialized to and from XML through DataModelsBase. Clone calls
 * each nested block's own Clone, and the list types rebuild their arrays element by element, so
 * the copy gets new arrays.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class DevResExtGetData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public CategoryList CategoryList { get; set; }
        public JobTicketData JobTicketData { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.MessageNS.Message Message { get; set; }
        public ControlList ControlList { get; set; }
        public State State { get; set; }
        public OptionalMessageData OptionalMessageData { get; set; }
        public DisplayControl DisplayControl { get; set; }
        public ReturnScreen ReturnScreen { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtGetData XmlDeserialize(string s)
        {
            return (DevResExtGetData)base.XmlDeserialize(s);
        }

        public DevResExtGetData Clone()
        {
            // After MemberwiseClone the copy still shares FunctionVersion. Type is an immutable
            // string, so sharing it cannot change the original. Every other reference property is
            // replaced below by its clone, or stays null.
            DevResExtGetData copied = (DevResExtGetData)MemberwiseClone();
            copied.Result = Result == null ? null : Result.Clone();
            // CategoryList.Clone builds a new array of the same length and clones each non-null
            // entry, so a list with 3 categories yields 3 new Category objects, while null entries
            // stay null.
            copied.CategoryList = CategoryList == null ? null : CategoryList.Clone();
            copied.JobTicketData = JobTicketData == null ? null : JobTicketData.Clone();
            copied.Message = Message == null ? null : Message.Clone();
            copied.ControlList = ControlList == null ? null : ControlList.Clone();
            copied.State = State == null ? null : State.Clone();
            copied.OptionalMessageData = OptionalMessageData == null ? null : OptionalMessageData.Clone();
            copied.DisplayControl = DisplayControl == null ? null : DisplayControl.Clone();
            copied.ReturnScreen = ReturnScreen == null ? null : ReturnScreen.Clone();
            return copied;
        }
    }
}
