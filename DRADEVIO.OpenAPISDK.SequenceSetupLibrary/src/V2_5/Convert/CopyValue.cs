/*
 * Converts objects between the message library (MessageSetup5_2Library) and the SDK interface
 * library (SequenceSetupLibrary) by reflection, guided by a two-column table of dotted property
 * paths. CopyTo walks the table row by row: GetTargetObject reads the source value, AToB converts
 * it deeply into a new object, and SetValue stores the result at the destination path. AToB
 * recurses through properties and arrays. For each object it asks InstanceObject for an empty
 * counterpart, whose type name ConvertFullName derives by swapping namespace prefixes. Arrays are
 * split by SeparateObject and rebuilt as typed arrays by ToArrayObject. The two header strings
 * chosen by the constructor and the bOutFlg and bOutFlg2 flags are instance state that every name
 * translation reads, so each flag must be set before the CopyTo or AToB call it is meant to
 * affect.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    /// <summary>
    /// One instance holds a prefix pair and the two flags, and the methods keep no other state
    /// between calls, so one instance can serve several CopyTo and AToB calls as long as its flags
    /// suit each one. Only the constructors assign false, and no method clears a flag. Once a
    /// caller sets bOutFlg, as ChangeApplicationDetailsParameter does before each AToB, every later
    /// translation through that same instance uses the custom-setting mapping.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message library. It ends in a dot, so each ConvertFullName
        /// pattern starts at the first segment after IF. or Define., and the exact-match
        /// custom-setting names are built on it as well.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SDK interface library, built the same way. Because both prefixes
        /// are fixed for the life of the instance, an instance translates only IF names to IF names
        /// or Define names to Define names. A name under the other header matches no rule and comes
        /// back unchanged.
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// When set, the set-custom-control list types map to the shared Common.CustomSettingNS
        /// types. The value is read on every name translation, so it must be set before CopyTo.
        /// </summary>
        public bool bOutFlg = false;
        /// <summary>
        /// When set, the get-custom-control response list types map to the shared
        /// Common.CustomSettingNS types.
        /// </summary>
        public bool bOutFlg2 = false;

        /// <summary>
        /// bDefineItems selects the Define namespaces instead of the IF namespaces for both sides.
        /// This prefix choice governs every name translation done by this instance.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // For example, with bDefineItems true the name
            // ...MessageSetup5_2Library.Define.Common.ScreenNS.Screen translates to
            // ...SequenceSetupLibrary.Define.Common.ScreenNS.Screen. ToArrayObject lists only IF
            // element types, though, so an array of Define types finds no case there, and AToB
            // reports false for it.
            if (bDefineItems)
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Uses the IF namespaces, the same as passing false to the other constructor. Both flags
        /// start false, so the custom-control special mappings are off until a caller sets them.
        /// </summary>
        public CopyValue()
        {
            // These assignments restate the field initializers: each new instance starts with both
            // custom-setting mappings off and with the plain namespace rules.
            bOutFlg = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Translates a full type name between the message library and the SDK interface library,
        /// in either direction. The first rule that matches wins, so the order of the checks
        /// matters. A name that matches no rule is returned unchanged. s must not be null.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // With bOutFlg set, the set-custom-control ControlList and CustomSetting types map to
            // the shared Common.CustomSettingNS types. This check must come before the general
            // AppReqExtSetCustomControlNS rule below, which would otherwise send them to
            // ReqSetCustomControlNS. These checks need exact full names, not substrings.
            if (bOutFlg)
            {
                // Example with the IF headers:
                // ...MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList becomes
                // ...SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList. With the flag
                // clear, the same name falls through to the AppReqExtSetCustomControlNS rule and
                // becomes ...SequenceSetupLibrary.IF.ReqSetCustomControlNS.ControlList.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS." + "ControlList") return strSdkIFHeader + "Common." + "CustomSettingNS." + "ControlList";
                // Only these two short names are redirected. Any other type in
                // AppReqExtSetCustomControlNS still goes through the general rule to
                // ReqSetCustomControlNS even with the flag set, because these tests compare the
                // whole name with ==.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS." + "CustomSetting") return strSdkIFHeader + "Common." + "CustomSettingNS." + "CustomSetting";
                // The reverse of the two lines above. When both flags are true, SDK
                // Common.CustomSettingNS types resolve here to the request namespace, because this
                // block is checked first.
                if (s == strSdkIFHeader + "Common." + "CustomSettingNS." + "ControlList") return strMessageHeader + "AppReqExtSetCustomControlNS." + "ControlList";
                // This reverse line lets an SDK Common.CustomSettingNS.CustomSetting become
                // AppReqExtSetCustomControlNS.CustomSetting, the message-side element type that
                // ToArrayObject has its own case for. An array of such settings can therefore be
                // rebuilt on the message side.
                if (s == strSdkIFHeader + "Common." + "CustomSettingNS." + "CustomSetting") return strMessageHeader + "AppReqExtSetCustomControlNS." + "CustomSetting";
            }

            // Same as the bOutFlg block, but for the get-custom-control response types. This block
            // only takes effect for the reverse direction when bOutFlg is false.
            if (bOutFlg2)
            {
                // Example with the IF headers and bOutFlg2 set:
                // ...MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.ControlList becomes
                // ...SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList, instead of the
                // ResGetCustomControlNS name that the general rule further down would give.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS." + "ControlList") return strSdkIFHeader + "Common." + "CustomSettingNS." + "ControlList";
                if (s == strMessageHeader + "AppResExtGetCustomControlNS." + "CustomSetting") return strSdkIFHeader + "Common." + "CustomSettingNS." + "CustomSetting";
                // With both flags false, an SDK Common.CustomSettingNS name is caught by neither
                // block. It reaches the general Common rule at the end, which maps it to the
                // message library's own Common.CustomSettingNS namespace.
                if (s == strSdkIFHeader + "Common." + "CustomSettingNS." + "ControlList") return strMessageHeader + "AppResExtGetCustomControlNS." + "ControlList";
                if (s == strSdkIFHeader + "Common." + "CustomSettingNS." + "CustomSetting") return strMessageHeader + "AppResExtGetCustomControlNS." + "CustomSetting";
            }

            // Each pair of lines maps a message namespace to its SDK namespace and back. Only the
            // namespace prefix is replaced, so nested type names carry over. For example,
            // "...MessageSetup2_5Library.IF.AppReqExtRebootNS.X" becomes
            // "...SequenceSetupLibrary.IF.ReqRebootNS.X".
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS")) return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            // Each rule tests with IndexOf, so a match anywhere in the name counts, and Replace
            // then swaps that namespace part. The pattern includes the full library header, so a
            // name from one library can only match rules written for that library's header.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS")) return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS")) return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            // Each direction has its own line, and the first match returns at once. A name is
            // therefore changed at most once per call, and the result is never run through the
            // remaining rules.
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS")) return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            // Get and Set variants differ by one word, so each operation needs its own pair. A
            // namespace with no pair falls through every rule and keeps its original header, and
            // InstanceObject then passes that unchanged name to the factory.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS")) return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS")) return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS")) return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS")) return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");

            // The device-setting pairs follow the common scheme: AppReqExt or AppResExt on the
            // message side becomes Req or Res on the SDK side. For example, a class X in
            // AppReqExtGetDeviceSettingNS becomes
            // ...SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.X.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS")) return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS")) return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS")) return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS")) return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");

            // Only the namespace changes, and the short name stays. The name
            // ...AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting is therefore asked for as
            // ...ReqSetDeviceSettingNS.AppReqExtSetDeviceSetting. CopyTo never converts the root
            // objects themselves, only the values found along the table paths, so root types whose
            // short names differ between the libraries are never looked up here.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS")) return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS")) return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS")) return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS")) return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");

            // The order against the AccountMapConfiguration rules above does not change results.
            // AppReqExtGetAccountMapNS is not a substring of
            // AppReqExtGetAccountMapConfigurationNS, because Configuration sits between AccountMap
            // and NS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS")) return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS")) return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS")) return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS")) return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");

            // Example: ...SequenceSetupLibrary.IF.ReqSetAccountMapNS.X matches the line below and
            // becomes ...MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.X, with the class name
            // X carried over untouched.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS")) return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS")) return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS")) return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS")) return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");

            // The reboot pairs are the plain form of the scheme, where only the AppReqExt or
            // AppResExt part of the namespace is exchanged for Req or Res.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS")) return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS")) return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS")) return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader+"ResRebootNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS")) return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");

            // The message-side names SetApplication and the SDK-side names ApplicationRegistration
            // differ beyond the prefix, so both directions are listed explicitly.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS")) return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            // Example: ...SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.DetailSetting
            // becomes ...MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.DetailSetting.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS")) return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS")) return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS")) return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");

            // Details types reach this pair and not the registration pair above. The pattern
            // ...AppReqExtSetApplicationNS does not occur inside
            // ...AppReqExtSetApplicationDetailsNS, because Details sits between Application and
            // NS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")) return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");

            // DeleteApplication has both request and response pairs, while DeleteLanguageData
            // further down has only its request pair.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS")) return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS")) return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS")) return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS")) return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS")) return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS")) return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS")) return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS")) return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");

            // Only the response side of the application list is paired. A name in an
            // AppReqExtGetApplicationListNS namespace matches no rule and is returned as it was.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS")) return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS")) return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");

            // The custom application setting is paired only as a get response here and only as a
            // set request further down. Its other two namespaces pass through unchanged.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS")) return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS")) return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");

            // Without bOutFlg2, every type in AppResExtGetCustomControlNS, ControlList and
            // CustomSetting included, goes to ResGetCustomControlNS through this pair.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS")) return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS")) return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS")) return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS")) return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");

            // The SDK side uses DeviceInfoNS with no Res prefix. The reverse rule therefore
            // matches any SDK name containing DeviceInfoNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS")) return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS")) return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");

            // GetIcon has request and response pairs here, and SetIcon has both further down, so
            // icon message types translate in both directions for either operation.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS")) return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS")) return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS")) return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS")) return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");

            // Only the request side of the set-custom-application-setting operation is paired. A
            // name under AppResExtSetCustomApplicationSettingNS matches nothing and stays as it
            // is.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS")) return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS")) return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");

            // ResSetCustomControlNS and ReqSetCustomControlNS differ by one letter. Neither full
            // pattern contains the other, so the response pair and the request pair below cannot
            // catch each other's names.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS")) return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS")) return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS")) return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS")) return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS")) return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS")) return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS")) return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS")) return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");

            // These lines map both directions of the get-language-data request and response.
            // ToArrayObject has Control, Selection, LinkButton and Screen cases for both
            // AppResExtGetLanguageDataNS and ResGetLanguageDataNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS")) return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS")) return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS")) return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS")) return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");

            // ToArrayObject covers Control, Selection, LinkButton, Screen, ScreenListScreen and
            // ScreenListLinkButton on both sides of this pair, so arrays of these types can be
            // rebuilt in either direction.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS")) return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS")) return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS")) return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS")) return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");

            // These namespaces have identical names on both sides. Only the library header
            // changes.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS")) return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS")) return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS")) return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS")) return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");

            // ToArrayObject has StatusErrorInfo cases for both libraries, so arrays under
            // StatusInfoNS can be rebuilt in either direction.
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS")) return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS")) return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");

            // This must stay after CommonLibrarySettingNS, because "Common" is a prefix of that
            // namespace and would otherwise catch it. Common also matches Common.ControlNS,
            // Common.ScreenNS and other Common namespaces, so more specific Common rules must be
            // placed above this one.
            if (0 <= s.IndexOf(strMessageHeader + "Common")) return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            // Example: ...SequenceSetupLibrary.IF.Common.ControlNS.Selection becomes
            // ...MessageSetup5_2Library.IF.Common.ControlNS.Selection, which is the element type
            // expected by the ToArrayObject case for message selections.
            if (0 <= s.IndexOf(strSdkIFHeader + "Common")) return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");


            // Reached when nothing matched, for example for System.String, System.Int32 or a
            // namespace with no pair. The caller then works with the original name.
            return s;
        }

        /// <summary>
        /// Turns the untyped list of converted elements into a typed array. Arrays set through
        /// reflection must have the exact element type, and object[] would not be accepted. The
        /// element type comes from the first non-null entry. Every other non-null entry must be of
        /// that same type, or the cast throws InvalidCastException. Null entries stay null in the
        /// result. An empty list, a list of only nulls, or an unlisted type returns null. Any new
        /// array element type must be added as a case here, or arrays of it will not be copied.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // A null list gives null here, and AToB treats that as a failed conversion.
            if (ar == null) return null;

            // A list of zero elements goes straight to the final return null, so an empty source
            // array never becomes an empty destination array.
            if (0 < ar.Count)
            {
                object _obj = null;
                // The scan stops at the first non-null entry. For the list [null, Control,
                // Control] it picks index 1, and the built array still has length 3, with slot 0
                // left null.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        _obj = ar[i];
                        break;
                    }
                }
                // With no non-null element, the element type cannot be known, so no array is
                // built.
                if (_obj == null) return null;
                // Dispatch uses the exact FullName of the converted elements, which is the
                // destination-side type, so each library's types need their own case. A subclass
                // or a Define type has a different FullName and reaches no case.
                switch (_obj.GetType().FullName)
                {
                    // String elements come from AToB's by-reference branch, so the new String[]
                    // holds the very same string instances as the source array.
                    case "System.String":
                        String[] strWork = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++) strWork[i] = (String)ar[i];
                        return strWork;
                    // The two Selection cases mirror each other, one per library, so a conversion
                    // in either direction finds the array type it needs.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        MessageSetup5_2Library.IF.Common.ControlNS.Selection[] Selection = new MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Selection[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                        return Selection;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        SequenceSetupLibrary.IF.Common.ControlNS.Selection[] Selection2 = new SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Selection2[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        return Selection2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        SequenceSetupLibrary.IF.Common.ControlNS.Control[] Control = new SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Control[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        return Control;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        MessageSetup5_2Library.IF.Common.ControlNS.Control[] Control2 = new MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Control2[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                        return Control2;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] LinkButton = new MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) LinkButton[i] = (MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return LinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] LinkButton2 = new SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) LinkButton2[i] = (SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return LinkButton2;
                    // This SDK case is reached, for example, when message
                    // AppReqExtSetCustomControlNS.CustomSetting elements are converted with
                    // bOutFlg set, or AppResExtGetCustomControlNS ones with bOutFlg2 set.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] CustomSetting = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++) CustomSetting[i] = (SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        return CustomSetting;
                    // Message Common.CustomSettingNS.CustomSetting arrays arise when SDK
                    // Common.CustomSettingNS elements are converted with both flags false, through
                    // the general Common rule.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] CustomSetting2 = new MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++) CustomSetting2[i] = (MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        return CustomSetting2;
                    // Only the response-side application list has element cases here, one per
                    // library, in line with ConvertFullName pairing only the response namespaces
                    // of that list.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] ApplicationRegistration = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ApplicationRegistration[i] = (SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        return ApplicationRegistration;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] ApplicationRegistration2 = new MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ApplicationRegistration2[i] = (MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        return ApplicationRegistration2;
                    // This message-side case is the destination when SDK
                    // Common.CustomSettingNS.CustomSetting elements are converted with bOutFlg
                    // set.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] CustomSetting3 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++) CustomSetting3[i] = (MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        return CustomSetting3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] Screen = new MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Screen[i] = (MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                        return Screen;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] Screen2 = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Screen2[i] = (SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        return Screen2;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfo = new MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) StatusErrorInfo[i] = (MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return StatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfo2 = new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) StatusErrorInfo2[i] = (SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return StatusErrorInfo2;
                    // The authentication and print-function element types live under Common
                    // namespaces with the same names in both libraries, so the general Common rule
                    // produces the names matched by these paired cases.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice = new SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) AuthenticationDevice[i] = (SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return AuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice2 = new MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) AuthenticationDevice2[i] = (MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return AuthenticationDevice2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformation = new SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) AuthenticationServerInformation[i] = (SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return AuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformation2 = new MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) AuthenticationServerInformation2[i] = (MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return AuthenticationServerInformation2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) InterpreterInfo[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo2 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) InterpreterInfo2[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return InterpreterInfo2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfo = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) RawPortInfo[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return RawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfo2 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) RawPortInfo2[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return RawPortInfo2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] Queue = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Queue[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return Queue;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] Queue2 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Queue2[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return Queue2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) PrinterUri[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return PrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri2 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) PrinterUri2[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return PrinterUri2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] Operation = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Operation[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return Operation;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] Operation2 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Operation2[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return Operation2;
                    // The set-language-data element types sit in the operation namespace, not
                    // under Common. They are reached through the AppReqExtSetLanguageDataNS and
                    // ReqSetLanguageDataNS pairs of ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] TControl3 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) TControl3[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        return TControl3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] TSelection3 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) TSelection3[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        return TSelection3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] TLinkButton3 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) TLinkButton3[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        return TLinkButton3;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] Control5 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Control5[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        return Control5;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] Selection5 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Selection5[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        return Selection5;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] LinkButton5 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) LinkButton5[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        return LinkButton5;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] TControl6 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) TControl6[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        return TControl6;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] TSelection6 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) TSelection6[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        return TSelection6;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] LinkButton6 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) LinkButton6[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        return LinkButton6;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] Control10 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Control10[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        return Control10;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] Selection10 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Selection10[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        return Selection10;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] LinkButton10 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) LinkButton10[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        return LinkButton10;
                    // The DetailSettingNS element types ControlState, ScreenParts and
                    // ScreenPartsControl each have one case per library, all reached through the
                    // general Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] ControlState = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ControlState[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        return ControlState;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] ControlState2 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ControlState2[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        return ControlState2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] DocumentAccount = new SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) DocumentAccount[i] = (SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        return DocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] DocumentAccount2 = new MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) DocumentAccount2[i] = (MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        return DocumentAccount2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SpecialAddressAccount = new SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) SpecialAddressAccount[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        return SpecialAddressAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SpecialAddressAccount2 = new MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) SpecialAddressAccount2[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        return SpecialAddressAccount2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] ScanDocumentAccount = new SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScanDocumentAccount[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        return ScanDocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] ScanDocumentAccount2 = new MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScanDocumentAccount2[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        return ScanDocumentAccount2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] ShortCut = new SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ShortCut[i] = (SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        return ShortCut;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] ShortCut2 = new MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ShortCut2[i] = (MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        return ShortCut2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] ScreenParts = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScreenParts[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        return ScreenParts;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] ScreenParts2 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScreenParts2[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        return ScreenParts2;
                    // Screen cases exist in three forms: Common.ScreenNS, the get-language-data
                    // response namespaces, and the set-language-data request namespaces. Each pair
                    // matches a namespace pair that ConvertFullName maps between.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] Screen10 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Screen10[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        return Screen10;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] Screen10t = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Screen10t[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        return Screen10t;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] Screen12 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Screen12[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        return Screen12;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] Screen12t = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Screen12t[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        return Screen12t;
                    // ScreenListScreen and ScreenListLinkButton have cases only in the
                    // set-language-data namespaces, one per library.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] ScreenListScreen13 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScreenListScreen13[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        return ScreenListScreen13;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] ScreenListScreen13t = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScreenListScreen13t[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        return ScreenListScreen13t;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] ScreenListLinkButon13 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScreenListLinkButon13[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        return ScreenListLinkButon13;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] ScreenListLinkButon13t = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScreenListLinkButon13t[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        return ScreenListLinkButon13t;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] ScreenPartsControl = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScreenPartsControl[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        return ScreenPartsControl;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] ScreenPartsControl2 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ScreenPartsControl2[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        return ScreenPartsControl2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] DocumentSize = new SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++) DocumentSize[i] = (SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        return DocumentSize;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] DocumentSize2 = new MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++) DocumentSize2[i] = (MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        return DocumentSize2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] SpecialAddress = new SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++) SpecialAddress[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        return SpecialAddress;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] SpecialAddress2 = new MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++) SpecialAddress2[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        return SpecialAddress2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] MediaInfo = new SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) MediaInfo[i] = (SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        return MediaInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] MediaInfo2 = new MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) MediaInfo2[i] = (MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        return MediaInfo2;
                    // The account-map element types ScanDocumentAccount, FaxMap and
                    // FaxDocumentAccount sit under Common.AccountMapNS, so both sides of each are
                    // reached through the general Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] FaxMap = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++) FaxMap[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        return FaxMap;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] FaxMap2 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++) FaxMap2[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        return FaxMap2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] FaxDocumentAccount = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) FaxDocumentAccount[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        return FaxDocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] FaxDocumentAccount2 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++) FaxDocumentAccount2[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        return FaxDocumentAccount2;
                }
            }
            // Reached for an empty list and for an element type with no case. AToB treats null as
            // failure, and the destination keeps what it held.
            return null;
        }
        /// <summary>
        /// Follows a dotted path from obj and returns the value at its end. Segment 0 is the root
        /// type name and is skipped, so "ReqX.A.B" returns obj.A.B and "ReqX" alone returns obj
        /// itself. It returns null if any property is missing or any value along the way is null.
        /// Lookup uses public instance properties, and names are case sensitive.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // The list holds each object reached so far: index i holds the value after i segments,
            // so o[i - 1] is always the owner of property s[i].
            System.Collections.ArrayList o = new System.Collections.ArrayList();
            // The first segment is split off but never compared with obj's type. The path is
            // followed on whatever object is passed, whatever root name the table row gives.
            string[] s = target.Split('.');
            // With index 0 holding the root itself, a path of n segments leaves n objects in the
            // list when every step succeeds.
            o.Add(obj);

            for (int i = 1; i < s.Length; i++)
            {
                // The property is looked up by exact name on the runtime type of the current
                // object. A path that runs through an array, such as ...CustomSetting.ControlList
                // where CustomSetting is an array, finds no ControlList on the array type and
                // returns null, so array elements cannot be addressed in a path.
                System.Reflection.PropertyInfo prop = o[i - 1].GetType().GetProperty(s[i]);
                if (prop == null) return null;
                object memberValue = prop.GetValue(o[i - 1], null);
                // A null value stops the walk, so the caller cannot tell a missing property from a
                // property that holds null.
                if (memberValue == null) return null;
                o.Add(memberValue);
            }
            return (object)o[o.Count - 1];
        }
        /// <summary>
        /// Creates an empty counterpart for the given source type name, after translating the name
        /// to the other library. Strings get an empty placeholder, which AToB then replaces by
        /// reference.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String") return "";
            else if (typeName == "System.Net.NetworkCredential") return new System.Net.NetworkCredential();
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // A message-library name is translated to its SDK name first, so the factory is
                // asked for the counterpart type, never the source type itself.
                Instance inst = new Instance();
                return inst.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name goes to the message library's factory after translation, SDK
                // types and System types alike. For System.Int32 the translation returns the name
                // unchanged, and AToB later copies such a value by reference only if this factory
                // returns a non-null object of the same short name.
                MessageSetup5_2Library.Instance inst = new MessageSetup5_2Library.Instance();
                return inst.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// Splits an array into its elements as object[]. Types whose full name starts with
        /// "System." are cast directly. All others are passed to the library's Separate. A null
        /// input gives null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            // Next, System arrays are cast straight to object[]. This relies on array covariance,
            // which holds for reference element types such as String[]; an array of a value type,
            // such as Int32[], would throw InvalidCastException at that cast.
            if (obj == null) return null;
            // The length check keeps Substring from throwing on type names shorter than seven
            // characters.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.") return (object[])obj;
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // Message-library arrays are recognized by the library name in the array type's
                // FullName, for example ...IF.Common.ControlNS.Control[], and are split by that
                // library's Separate.
                MessageSetup5_2Library.Instance inst = new MessageSetup5_2Library.Instance();
                return inst.Separate(obj);
            }
            else
            {
                // SDK-side arrays take the same route, so the message library's Separate receives
                // arrays from both libraries.
                MessageSetup5_2Library.Instance inst = new MessageSetup5_2Library.Instance();
                return inst.Separate(obj);
            }
        }
        /// <summary>
        /// Assigns Value to the property at the end of the dotted path str, under obj. As in
        /// GetTargetObject, str[0] is the root type name and is skipped. A one-segment path sets
        /// nothing and returns true. It returns false if a property name is missing, and any
        /// earlier segments stay as they were. An intermediate null value is not checked here, so
        /// every object along the path must already exist.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value )
        {
            // Same walk as GetTargetObject: o[i - 1] owns property str[i], and index 0 is obj
            // itself.
            System.Collections.ArrayList o = new System.Collections.ArrayList();
            o.Add(obj);
            System.Reflection.PropertyInfo prop = null;
            // Example for the path ResConfirm.Result on a ResConfirm object: i = 1 is both the
            // first and the last segment, so Result is set directly on obj. A property without a
            // public setter makes prop.SetValue throw ArgumentException.
            for (int i = 1; i < str.Length; i++)
            {

                // For the path X.A.B with obj.A null, the second step calls GetType on null and
                // throws NullReferenceException. That exception is not caught here, so it leaves
                // CopyTo.
                prop = o[i - 1].GetType().GetProperty(str[i]);
                // A missing name ends the walk before any assignment, because the only write
                // happens on the last segment.
                if (prop == null) return false;

                // On the last segment, o[o.Count - 1] is the same object as o[i - 1], which is the
                // owner of the final property.
                if (i + 1 == str.Length)
                {
                    //代入文ならValueの値を設定して確定する
                    prop.SetValue(o[o.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate values are read, never created, so the final write lands inside
                    // objects that output already contains.
                    object memberValue = prop.GetValue(o[i - 1], null);
                    o.Add(memberValue);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each mapped value from input to output along the paths in table. Each row holds
        /// two dotted paths, one per side. The first segment of a path is the short type name of
        /// the root object, and the remaining segments are property names. For example, the row
        /// {"ReqRebootNS.Time", "AppReqExtRebootNS.Time"} would copy input.Time to output.Time.
        /// When bTo is true, column 1 is read from input and column 0 is written to output. When
        /// bTo is false, the columns swap. A null input or output is rejected before any work
        /// starts. Values that cannot be read or converted leave the destination property
        /// untouched, so output keeps whatever it held before the call.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null) throw new System.ArgumentNullException("input");
            if (output == null) throw new System.ArgumentNullException("output");
            // With bTo false, these defaults stand: column 0 is read and column 1 is written.
            int sourceColumn = 0;
            // table.Length counts every cell, so the loop's Length / 2 equals the row count only
            // for a table of exactly two columns. A 7-row table has Length 14 and runs rows 0 to
            // 6.
            int targetColumn = 0;
            // Example: ConfirmParameter.ToReqMessage passes true. For its row
            // {AppReqExtConfirm.Session, ReqConfirm.Session}, the value is read from input along
            // ReqConfirm.Session and written to output along AppReqExtConfirm.Session.
            if (bTo) sourceColumn = 1;
            else
                targetColumn = 1;

            //引数はテーブルの0番目と１番目を入れ替える事で逆の処理になる
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A null result here means the source path is broken or holds a null. AToB then
                // returns false, and the row writes nothing.
                object sourceValue = GetTargetObject(table[i, sourceColumn], input);
                // Left null for rows that do not apply. For rows that do apply, it serves only as
                // the ref argument that AToB overwrites.
                object targetValue = null;
                // Rows whose destination root name differs from the output object's short type
                // name are skipped. This lets one table serve several message types, with only the
                // rows for the current output type applied. The comparison uses Type.Name, so
                // namespaces are ignored and the match is case sensitive.
                if (output.GetType().Name == table[i, targetColumn].Split('.')[0])
                {
                    // The current destination value is fetched only to pass it by ref. AToB always
                    // replaces it with a freshly built object, so any existing destination content
                    // at that path is dropped rather than merged.
                    targetValue = GetTargetObject(table[i, targetColumn], output);
                    // Example with ConfirmParameter.ToResSdkIF: for the row
                    // {AppResExtConfirm.Result, ResConfirm.Result}, output's Name ResConfirm
                    // equals the root of column 1. input.Result is converted by AToB into a new
                    // counterpart object, and that object is stored in output.Result.
                    if (this.AToB(sourceValue, ref targetValue))
                    {
                        // The return value is ignored. A missing property on the destination path
                        // silently skips the row.
                        SetValue(output, table[i, targetColumn].Split('.'), targetValue);
                    }
                }
            }
        }

        /// <summary>
        /// Deep-converts objA into a new object of the counterpart type and returns it through
        /// objB. It returns false only when objA is null or an array cannot be rebuilt. Callers use
        /// false to mean "leave the destination as it is". Whatever objB held on entry is
        /// overwritten and never read.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // Recursion ends at nulls and at types under System., and every other branch of the
            // source is walked in full. The source graph must therefore be free of reference
            // cycles, or this method keeps calling itself without end.
            if (objA != null)
            {
                // Arrays are rebuilt element by element, so every element gets its own converted
                // copy. An element that fails to convert is stored as null, which keeps the
                // positions aligned with the source array.
                if (objA.GetType().IsArray)
                {
                    // Elements go into an untyped list first, because the destination element type
                    // is known only after an element has been converted.
                    System.Collections.ArrayList o = new System.Collections.ArrayList();
                    foreach (object element in SeparateObject(objA))
                    {
                        // Each element starts from null, since AToB never reads the incoming value
                        // of its ref parameter.
                        object convertedElement = null;
                        if (AToB(element, ref convertedElement))
                            o.Add(convertedElement);
                        else
                            o.Add(null);
                    }
                    // ToArrayObject picks the typed array from the first non-null converted
                    // element. An array whose elements all convert to null, an empty array, or an
                    // element type missing from its list gives null, and then false.
                    objB = ToArrayObject(o);
                    // Example: a message Common.ControlNS.Control[] of three elements becomes an
                    // SDK Common.ControlNS.Control[3] when the factory creates the translated
                    // type. A source of length zero returns false here, and CopyTo then leaves the
                    // destination property unchanged.
                    if (objB == null) return false;
                    return true;
                }
                else
                {
                    // The counterpart instance is created from the translated type name. For
                    // example, a source type in MessageSetup2_5Library.IF.AppResExtRebootNS
                    // produces an instance from SequenceSetupLibrary.IF.ResRebootNS with the same
                    // short name.
                    objB = InstanceObject(objA.GetType().FullName);
                    // A null from the factory makes this value fail, and the caller keeps its
                    // destination as it was.
                    if (objB == null) return false;
                    if (objA.GetType() == null || objB.GetType() == null) return false;
                    // Properties are copied only when both types share the short name. If the
                    // names differ, the freshly created instance is returned empty and the result
                    // is still true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // Any type under the System namespace, such as String or
                        // NetworkCredential, is copied by reference and is not walked property by
                        // property. The source and destination then share the same instance.
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }

                        // Properties are matched by name only. Source properties with no
                        // same-named destination property are skipped, and destination properties
                        // with no source counterpart keep the defaults from the instance factory.
                        foreach (System.Reflection.PropertyInfo prop in objA.GetType().GetProperties())
                        {
                            // Looked up by the source property's name on the new object. The
                            // nested value is converted recursively, so each level gets its own
                            // translated type.
                            System.Reflection.PropertyInfo wprop = objB.GetType().GetProperty(prop.Name);
                            // A destination property matched here must have a public setter
                            // whenever its value converts, because wprop.SetValue throws
                            // ArgumentException otherwise.
                            if (wprop != null)
                            {
                                // The current destination value is passed only to satisfy the ref
                                // parameter. The recursive call replaces it.
                                object targetValue = wprop.GetValue(objB, null);

                                // A null source property returns false, so the destination
                                // property keeps its default instead of being set to null.
                                if (AToB(prop.GetValue(objA, null), ref targetValue))
                                    wprop.SetValue(objB, targetValue, null);
                            }
                        }
                    }
                    // True is returned even when no property matched or every nested conversion
                    // failed, so the caller always stores the new counterpart, which may be empty.
                    return true;
                }
            }
            // Only a null objA reaches this line.
            return false;
        }
    }
}
