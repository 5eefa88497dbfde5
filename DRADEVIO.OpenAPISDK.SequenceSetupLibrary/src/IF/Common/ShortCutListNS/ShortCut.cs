/*
 * Describes one shortcut entry for XML serialization. It holds its type and group number as
 * strings, plus optional nested settings for address, app button icon, copy function, copy program
 * memory, eco function, function, OpenAPI application, user configuration and widget function.
 * Clone takes a memberwise copy, which is enough for the two strings, and replaces each non-null
 * nested object with its own Clone result so the copy can be changed on its own.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// Short Cut (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ShortCut
    {
        public AddressSetting AddressSetting { get; set; }

        public AppButtonIcon AppButtonIcon { get; set; }

        public CopyFunction CopyFunction { get; set; }

        public CopyProgramMemory CopyProgramMemory { get; set; }

        public EcoFunctionSetting EcoFunctionSetting { get; set; }

        public Function Function { get; set; }

        public string GroupNo { get; set; }

        public OpenAPIApplication OpenAPIApplication { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// This file has no using for the UserConfigurationNS namespace that AuthenticationFunction
        /// imports, so this UserConfiguration resolves to a type visible from ShortCutListNS.
        /// </summary>
        public UserConfiguration UserConfiguration { get; set; }

        public WidgetFunctionSetting WidgetFunctionSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ShortCut Clone()
        {
            ShortCut value = (ShortCut)MemberwiseClone();
            if (AddressSetting != null) value.AddressSetting = AddressSetting.Clone();
            if (AppButtonIcon != null) value.AppButtonIcon = AppButtonIcon.Clone();
            if (CopyFunction != null) value.CopyFunction = CopyFunction.Clone();
            if (CopyProgramMemory != null) value.CopyProgramMemory = CopyProgramMemory.Clone();
            if (EcoFunctionSetting != null) value.EcoFunctionSetting = EcoFunctionSetting.Clone();
            if (Function != null) value.Function = Function.Clone();
            if (OpenAPIApplication != null) value.OpenAPIApplication = OpenAPIApplication.Clone();
            if (UserConfiguration != null) value.UserConfiguration = UserConfiguration.Clone();
            if (WidgetFunctionSetting != null) value.WidgetFunctionSetting = WidgetFunctionSetting.Clone();
            return value;
        }
    }
}
