// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// Short cut (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ShortCut
    {
        /// <summary>
        /// Each part below is optional; XmlSerializer writes set properties as child elements named
        /// after them and leaves null ones out.
        /// </summary>
        public Common.ShortCutListNS.AddressSetting AddressSetting { get; set; }

        public Common.ShortCutListNS.AppButtonIcon AppButtonIcon { get; set; }

        public Common.ShortCutListNS.CopyFunction CopyFunction { get; set; }

        public Common.ShortCutListNS.CopyProgramMemory CopyProgramMemory { get; set; }

        public Common.ShortCutListNS.EcoFunctionSetting EcoFunctionSetting { get; set; }

        public Common.ShortCutListNS.Function Function { get; set; }

        /// <summary>
        /// GroupNo is text, not a number, so values are kept exactly as received; MemberwiseClone
        /// shares the string, which is enough because strings cannot change.
        /// </summary>
        public string GroupNo { get; set; }

        public Common.ShortCutListNS.OpenAPIApplication OpenAPIApplication { get; set; }

        /// <summary>
        /// Type is also free text and never checked here; like GroupNo it needs no step in Clone.
        /// </summary>
        public string Type { get; set; }

        public Common.ShortCutListNS.UserConfiguration UserConfiguration { get; set; }

        public Common.ShortCutListNS.WidgetFunctionSetting WidgetFunctionSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ShortCut Clone()
        {
            // The shallow copy already carries GroupNo and Type; the nine object parts are then
            // replaced below when set, and stay null otherwise.
            ShortCut value = (ShortCut)MemberwiseClone();
            if (AddressSetting != null) value.AddressSetting = AddressSetting.Clone();
            if (AppButtonIcon != null) value.AppButtonIcon = AppButtonIcon.Clone();
            if (CopyFunction != null) value.CopyFunction = CopyFunction.Clone();
            if (CopyProgramMemory != null) value.CopyProgramMemory = CopyProgramMemory.Clone();
            if (EcoFunctionSetting != null) value.EcoFunctionSetting = EcoFunctionSetting.Clone();
            if (Function != null) value.Function = Function.Clone();
            if (OpenAPIApplication != null) value.OpenAPIApplication = OpenAPIApplication.Clone();
            if (UserConfiguration != null) value.UserConfiguration = UserConfiguration.Clone();
            // A new object property needs its own line here, or the copy and the original will
            // share that part.
            if (WidgetFunctionSetting != null) value.WidgetFunctionSetting = WidgetFunctionSetting.Clone();
            return value;
        }
    }
}
