/*
 * Copies values between the message library's object graph and the toolkit's parallel graph, whose
 * classes keep their short names under different namespaces. CopyTo walks a table of dotted
 * property paths, resolves each source value with GetTargetObject and passes it to AToB, which
 * recurses through arrays and public properties. For each object, AToB maps the type name through
 * ConvertFullName, creates the counterpart with InstanceObject and copies the same-named
 * properties. SeparateObject splits arrays and ToArrayObject rebuilds them. SetValue then writes
 * each result along its target path, and the instance's header pair and two flags steer every name
 * mapping in that walk.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using System.Text.RegularExpressions;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_2.Convert
{
    /// <summary>
    /// Every recursive call reads the header pair and the flags of the same instance. A copy that
    /// needs the Define family, or the custom-setting redirection, therefore needs its own
    /// instance, configured before CopyTo is called.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Prefix of the message-library names. Each mapping rule in ConvertFullName is this prefix
        /// or its toolkit twin plus a namespace segment, so a name with any other prefix matches
        /// none of the message-side rules.
        /// </summary>
        private String strMessageHeader; // Copy from MessageSetup5_2Library
        /// <summary>
        /// Prefix of the toolkit names, paired with strMessageHeader. Both prefixes end with a dot,
        /// so a rule such as header plus "Common" matches only a segment that starts right after
        /// the prefix.
        /// </summary>
        private String strSdkIFHeader; // SDK Stand-alone IF

        // True if the type is different from this operation.
        public Boolean bOutFlg;
        /// <summary>
        /// When true, ConvertFullName maps the two CustomSetting classes of the custom-control
        /// response namespace to the shared Common.CustomSettingNS classes and back. bOutFlg does
        /// the same for the custom-control request namespace. Neither constructor sets either flag
        /// to true, so a caller has to set them on the instance before calling CopyTo.
        /// </summary>
        public Boolean bOutFlg2;

        /// <summary>
        /// The header pair decides which namespace family ConvertFullName maps. True maps names
        /// under Define, and false maps names under IF. This constructor does not assign bOutFlg or
        /// bOutFlg2, so both keep the default of false.
        /// </summary>
        public CopyValue(Boolean bDefineItems)
        {
            // The flag is read only here. It fixes both prefixes for the life of the instance, and
            // no other member of the class reassigns them.
            if (bDefineItems)
            {
                // Copy exactly according to DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.XXX
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                // With these prefixes, a name made of the message Define prefix plus "Common.X"
                // becomes the toolkit Define prefix plus "Common.X" by the general Common rule.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // Copy according to DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.XXX
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                // These are the same prefixes the parameterless constructor sets, so
                // CopyValue(false) and CopyValue() map names alike.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Same as passing false to the other constructor, with both special-case flags cleared.
        /// </summary>
        public CopyValue()
        {
            // Writing false gives the values the fields would have by default. The flags stay
            // false until a caller assigns them.
            bOutFlg = false;
            bOutFlg2 = false;
            // Copy according to DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.XXX
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Convert full class name.
        /// </summary>
        /// <param name="s">full name of the class</param>
        /// <returns>converted full name of the class</returns>
        private String ConvertFullName(String s)
        {
            // These exact-match rules are checked before the general substring rules below. That
            // way the two CustomSetting classes of the request or response namespace map to the
            // shared Common.CustomSettingNS classes instead of keeping their own namespace. When
            // both flags are set, bOutFlg is checked first. A name that matches neither exact rule
            // falls through to the general rules.
            if (bOutFlg == true)
            {
                // Each pair is two-way. Message-side names map to the toolkit side and
                // toolkit-side names map back. A name carries only one header, so at most one
                // direction can match.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
            }
            // bOutFlg2 covers the response namespace of the custom-control read. For example, with
            // the IF prefixes and bOutFlg2 true, the message name ending in
            // AppResExtGetCustomControlNS.ControlList becomes the toolkit name ending in
            // Common.CustomSettingNS.ControlList. With the flag false, the general rule below
            // turns it into ResGetCustomControlNS.ControlList. Every other class in that namespace
            // takes the general rule either way.
            if (bOutFlg2 == true)
            {
                // Only the two exact class names are compared. A toolkit
                // Common.CustomSettingNS.ControlList therefore maps to a custom-control namespace
                // only while a flag is set. With both flags false, it takes the plain Common rule
                // and becomes the message library's Common.CustomSettingNS.ControlList.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
            }

            // The name is matched by substring search, not by prefix. Replace rewrites only the
            // matched namespace part and keeps the rest. For example, header +
            // "AppReqExtRebootNS.Item" becomes the toolkit header + "ReqRebootNS.Item". An array
            // suffix such as "[]" is kept as well. The first rule that matches wins, so order
            // matters wherever one searched string contains another. For instance,
            // "CommonLibrarySettingNS" must stay above the plain "Common" rule, or it would be
            // caught by that rule.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
                return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
                return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtExecuteConnectNS"))
                return s.Replace(strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS"))
                return s.Replace(strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
                return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
                return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
            else if (0 <= s.IndexOf(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"))
                return s.Replace(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS", strSdkIFHeader + "RptNotifyConnectionResultInfoNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS"))
                return s.Replace(strSdkIFHeader + "RptNotifyConnectionResultInfoNS", strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS");
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");

            // A name that matches no rule comes back unchanged. This covers System types and names
            // under the other header set, so an IF name passes through untouched when this object
            // was built for Define names.
            return s;
        }
        /// <summary>
        /// generate the object filled with the value using type of ArrayList
        /// </summary>
        /// <param name="ar">Array list of the value for obj</param>
        /// <returns>The object filled with the value</returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // Builds a typed array from the converted elements. The element type is the runtime
            // type of the first non-null entry. Every other non-null entry must have that same
            // type, or the cast in its case throws InvalidCastException. Null entries are cast as
            // null and keep their slot, so the result length always equals ar.Count.
            if (ar == null) return null;
            // An empty list reaches the final return null, the same as an all-null list or an
            // element type with no case below.
            if (0 < ar.Count)
            {
                Object ob = null;
                // For example, with entries {null, x, y} the scan stops at index 1, and the type
                // of x decides the array type. Index 0 stays null in the result.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        ob = ar[i];
                        break;
                    }
                }
                if (ob == null) return null;
                // The switch is keyed on the exact full name, so only the types listed here can be
                // rebuilt into arrays. Any other element type makes the array conversion fail in
                // AToB, and the array property is then left as it was.
                switch (ob.GetType().FullName)
                {
                    // Strings reach this point unchanged, because AToB passes System values
                    // through as the same reference.
                    case "System.String":
                        // For a String[] source, SeparateObject casts it directly, AToB hands back
                        // each string as it is, and this case builds a new String[] of the same
                        // length. The target gets a new array that holds the same string
                        // references, and null strings stay null.
                        String[] ss_0 = new String[ar.Count];
                        for (int j_0 = 0; j_0 < ar.Count; j_0++)
                        {
                            ss_0[j_0] = (String)ar[j_0];
                        }
                        return ss_0;
                    // Converted elements of this type come from toolkit
                    // IF.Common.ControlNS.Selection sources, which the plain Common rule in
                    // ConvertFullName maps to this message-library type. Its toolkit twin is the
                    // next case, used for the opposite direction.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] ss_1 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int j_1 = 0; j_1 < ar.Count; j_1++)
                        {
                            // The cast is a reference conversion, so each slot holds the very
                            // object AToB created for that index.
                            ss_1[j_1] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[j_1];
                        }
                        // Each case returns at once, so exactly one case runs per call, and the
                        // order of the cases never changes which one matches.
                        return ss_1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] ss_2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int j_2 = 0; j_2 < ar.Count; j_2++)
                        {
                            ss_2[j_2] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[j_2];
                        }
                        return ss_2;
                    // Elements of this type come from message-library Common.ControlNS.Control
                    // sources converted toward the toolkit. AToB rebuilds each Control property by
                    // property before it reaches this list, so the array holds new objects, not
                    // the source ones.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] ss_3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int j_3 = 0; j_3 < ar.Count; j_3++)
                        {
                            ss_3[j_3] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[j_3];
                        }
                        return ss_3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] ss_4 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int j_4 = 0; j_4 < ar.Count; j_4++)
                        {
                            ss_4[j_4] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[j_4];
                        }
                        return ss_4;
                    // Both LinkButton families are listed, so a LinkButton array converts in
                    // either direction. The case is picked by the family of the converted element,
                    // not of the source element.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] ss_5 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int j_5 = 0; j_5 < ar.Count; j_5++)
                        {
                            ss_5[j_5] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[j_5];
                        }
                        return ss_5;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] ss_6 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int j_6 = 0; j_6 < ar.Count; j_6++)
                        {
                            ss_6[j_6] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[j_6];
                        }
                        return ss_6;
                    // A message-library Common.CustomSettingNS.CustomSetting element becomes this
                    // type by the Common rule. With bOutFlg or bOutFlg2 set, the CustomSetting of
                    // the matching custom-control namespace also maps here through the exact-match
                    // rules.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] ss_7 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int j_7 = 0; j_7 < ar.Count; j_7++)
                        {
                            ss_7[j_7] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[j_7];
                        }
                        return ss_7;
                    // Toolkit Common CustomSetting elements land here when neither flag is set,
                    // because the Common rule then maps them to the message library's Common
                    // namespace.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] ss_8 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int j_8 = 0; j_8 < ar.Count; j_8++)
                        {
                            ss_8[j_8] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[j_8];
                        }
                        return ss_8;
                    // Message elements from AppResExtGetApplicationListNS arrive here through the
                    // application-list rule, which rewrites that namespace as
                    // ResGetApplicationListNS and keeps the short name ApplicationRegistration.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] ss_9 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int j_9 = 0; j_9 < ar.Count; j_9++)
                        {
                            ss_9[j_9] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[j_9];
                        }
                        return ss_9;
                    // Toolkit ResGetApplicationListNS elements map back here. The
                    // ApplicationRegistration class of ApplicationGroupingSettingNS is a different
                    // type with its own pair of cases further down, and only the exact full name
                    // tells them apart.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] ss_10 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int j_10 = 0; j_10 < ar.Count; j_10++)
                        {
                            ss_10[j_10] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[j_10];
                        }
                        return ss_10;
                    // This case is reached when bOutFlg is true and toolkit
                    // Common.CustomSettingNS.CustomSetting elements are redirected to the
                    // custom-control request namespace. It is the only custom-control namespace
                    // type in this switch. A CustomSetting element that bOutFlg2 sends to the
                    // response namespace finds no case, so its array comes back null and the
                    // target keeps its value.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] ss_11 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int j_11 = 0; j_11 < ar.Count; j_11++)
                        {
                            ss_11[j_11] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[j_11];
                        }
                        return ss_11;
                    // Common.ScreenNS.Screen is distinct from the Screen classes of the language
                    // data namespaces, which have cases of their own below. The exact full name
                    // decides which case applies.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] ss_12 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int j_12 = 0; j_12 < ar.Count; j_12++)
                        {
                            ss_12[j_12] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[j_12];
                        }
                        return ss_12;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] ss_13 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int j_13 = 0; j_13 < ar.Count; j_13++)
                        {
                            ss_13[j_13] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[j_13];
                        }
                        return ss_13;
                    // Status error entries map through the StatusInfoNS rule, which keeps the
                    // namespace name and swaps only the prefix. Both families therefore use
                    // StatusInfoNS.StatusErrorInfo, and each has a case.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] ss_14 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int j_14 = 0; j_14 < ar.Count; j_14++)
                        {
                            ss_14[j_14] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[j_14];
                        }
                        return ss_14;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] ss_15 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int j_15 = 0; j_15 < ar.Count; j_15++)
                        {
                            ss_15[j_15] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[j_15];
                        }
                        return ss_15;
                    // Authentication device entries map by the Common rule. For example, message
                    // IF.Common.AuthenticationDeviceNS.AuthenticationDevice becomes toolkit
                    // IF.Common.AuthenticationDeviceNS.AuthenticationDevice, and a list of those
                    // is built here.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ss_16 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int j_16 = 0; j_16 < ar.Count; j_16++)
                        {
                            ss_16[j_16] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[j_16];
                        }
                        return ss_16;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ss_17 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int j_17 = 0; j_17 < ar.Count; j_17++)
                        {
                            ss_17[j_17] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[j_17];
                        }
                        return ss_17;
                    // Authentication server information sits under
                    // Common.AuthenticationInformationNS and is listed for both families, so such
                    // lists convert in either direction.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ss_18 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int j_18 = 0; j_18 < ar.Count; j_18++)
                        {
                            ss_18[j_18] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[j_18];
                        }
                        return ss_18;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ss_19 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int j_19 = 0; j_19 < ar.Count; j_19++)
                        {
                            ss_19[j_19] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[j_19];
                        }
                        return ss_19;
                    // PrintFunctionInformationNS contributes five element types, InterpreterInfo,
                    // RawPortInfo, Queue, PrinterUri and Operation. Each has a case for both
                    // families, and each maps by the Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ss_20 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int j_20 = 0; j_20 < ar.Count; j_20++)
                        {
                            ss_20[j_20] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[j_20];
                        }
                        return ss_20;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ss_21 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int j_21 = 0; j_21 < ar.Count; j_21++)
                        {
                            ss_21[j_21] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[j_21];
                        }
                        return ss_21;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ss_22 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int j_22 = 0; j_22 < ar.Count; j_22++)
                        {
                            ss_22[j_22] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[j_22];
                        }
                        return ss_22;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ss_23 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int j_23 = 0; j_23 < ar.Count; j_23++)
                        {
                            ss_23[j_23] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[j_23];
                        }
                        return ss_23;
                    // This Queue is the print information class. A System.Collections.Queue
                    // element has a different full name and would not match this case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] ss_24 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int j_24 = 0; j_24 < ar.Count; j_24++)
                        {
                            ss_24[j_24] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[j_24];
                        }
                        return ss_24;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] ss_25 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int j_25 = 0; j_25 < ar.Count; j_25++)
                        {
                            ss_25[j_25] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[j_25];
                        }
                        return ss_25;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] ss_26 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int j_26 = 0; j_26 < ar.Count; j_26++)
                        {
                            ss_26[j_26] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[j_26];
                        }
                        return ss_26;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] ss_27 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int j_27 = 0; j_27 < ar.Count; j_27++)
                        {
                            ss_27[j_27] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[j_27];
                        }
                        return ss_27;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] ss_28 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int j_28 = 0; j_28 < ar.Count; j_28++)
                        {
                            ss_28[j_28] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[j_28];
                        }
                        return ss_28;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] ss_29 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int j_29 = 0; j_29 < ar.Count; j_29++)
                        {
                            ss_29[j_29] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[j_29];
                        }
                        return ss_29;
                    // Toolkit ReqSetLanguageDataNS.Control elements become this type through the
                    // set-language-data rule. Control, Selection and LinkButton of both the set
                    // and the get language data namespaces each have a case for both families, so
                    // those lists convert either way.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] ss_30 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int j_30 = 0; j_30 < ar.Count; j_30++)
                        {
                            ss_30[j_30] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[j_30];
                        }
                        return ss_30;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] ss_31 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int j_31 = 0; j_31 < ar.Count; j_31++)
                        {
                            ss_31[j_31] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[j_31];
                        }
                        return ss_31;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] ss_32 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int j_32 = 0; j_32 < ar.Count; j_32++)
                        {
                            ss_32[j_32] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[j_32];
                        }
                        return ss_32;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] ss_33 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int j_33 = 0; j_33 < ar.Count; j_33++)
                        {
                            ss_33[j_33] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[j_33];
                        }
                        return ss_33;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] ss_34 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int j_34 = 0; j_34 < ar.Count; j_34++)
                        {
                            ss_34[j_34] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[j_34];
                        }
                        return ss_34;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] ss_35 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int j_35 = 0; j_35 < ar.Count; j_35++)
                        {
                            ss_35[j_35] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[j_35];
                        }
                        return ss_35;
                    // Get-language-data reply elements, for example the message name ending in
                    // AppResExtGetLanguageDataNS.Control, come from toolkit ResGetLanguageDataNS
                    // elements through the get-language-data rule.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] ss_36 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int j_36 = 0; j_36 < ar.Count; j_36++)
                        {
                            ss_36[j_36] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[j_36];
                        }
                        return ss_36;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] ss_37 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int j_37 = 0; j_37 < ar.Count; j_37++)
                        {
                            ss_37[j_37] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[j_37];
                        }
                        return ss_37;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] ss_38 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int j_38 = 0; j_38 < ar.Count; j_38++)
                        {
                            ss_38[j_38] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[j_38];
                        }
                        return ss_38;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] ss_39 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int j_39 = 0; j_39 < ar.Count; j_39++)
                        {
                            ss_39[j_39] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[j_39];
                        }
                        return ss_39;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] ss_40 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int j_40 = 0; j_40 < ar.Count; j_40++)
                        {
                            ss_40[j_40] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[j_40];
                        }
                        return ss_40;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] ss_41 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int j_41 = 0; j_41 < ar.Count; j_41++)
                        {
                            ss_41[j_41] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[j_41];
                        }
                        return ss_41;
                    // DetailSettingNS contributes three element types, ControlState, ScreenParts
                    // and ScreenPartsControl, each listed for both families.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] ss_42 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int j_42 = 0; j_42 < ar.Count; j_42++)
                        {
                            ss_42[j_42] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[j_42];
                        }
                        return ss_42;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] ss_43 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int j_43 = 0; j_43 < ar.Count; j_43++)
                        {
                            ss_43[j_43] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[j_43];
                        }
                        return ss_43;
                    // Document accounts map by the Common rule, keeping their namespace segment.
                    // For example, message IF.Common.DocumentAccountListNS.DocumentAccount becomes
                    // toolkit IF.Common.DocumentAccountListNS.DocumentAccount.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] ss_44 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int j_44 = 0; j_44 < ar.Count; j_44++)
                        {
                            ss_44[j_44] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[j_44];
                        }
                        return ss_44;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] ss_45 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int j_45 = 0; j_45 < ar.Count; j_45++)
                        {
                            ss_45[j_45] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[j_45];
                        }
                        return ss_45;
                    // SpecialAddressAccount and the SpecialAddress class further down are distinct
                    // types in distinct namespaces, each with its own pair of cases.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] ss_46 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int j_46 = 0; j_46 < ar.Count; j_46++)
                        {
                            ss_46[j_46] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[j_46];
                        }
                        return ss_46;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] ss_47 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int j_47 = 0; j_47 < ar.Count; j_47++)
                        {
                            ss_47[j_47] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[j_47];
                        }
                        return ss_47;
                    // AccountMapNS contributes ScanDocumentAccount, FaxMap and FaxDocumentAccount
                    // in both families. They map through the Common rule, not the account-map
                    // namespace rules, because their namespace sits under Common.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] ss_48 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int j_48 = 0; j_48 < ar.Count; j_48++)
                        {
                            ss_48[j_48] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[j_48];
                        }
                        return ss_48;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] ss_49 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int j_49 = 0; j_49 < ar.Count; j_49++)
                        {
                            ss_49[j_49] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[j_49];
                        }
                        return ss_49;
                    // Shortcut entries come from Common.ShortCutListNS on either side, and the
                    // Common rule keeps the namespace and short name as they are.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] ss_50 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int j_50 = 0; j_50 < ar.Count; j_50++)
                        {
                            ss_50[j_50] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[j_50];
                        }
                        return ss_50;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] ss_51 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int j_51 = 0; j_51 < ar.Count; j_51++)
                        {
                            ss_51[j_51] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[j_51];
                        }
                        return ss_51;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] ss_52 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int j_52 = 0; j_52 < ar.Count; j_52++)
                        {
                            ss_52[j_52] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[j_52];
                        }
                        return ss_52;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] ss_53 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int j_53 = 0; j_53 < ar.Count; j_53++)
                        {
                            ss_53[j_53] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[j_53];
                        }
                        return ss_53;
                    // The language data screen classes are separate from Common.ScreenNS.Screen.
                    // Screen is listed for the set and get namespaces in both families, while
                    // ScreenListScreen and ScreenListLinkButton are listed only for the set
                    // namespaces.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] ss_54 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int j_54 = 0; j_54 < ar.Count; j_54++)
                        {
                            ss_54[j_54] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[j_54];
                        }
                        return ss_54;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] ss_55 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int j_55 = 0; j_55 < ar.Count; j_55++)
                        {
                            ss_55[j_55] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[j_55];
                        }
                        return ss_55;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] ss_56 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int j_56 = 0; j_56 < ar.Count; j_56++)
                        {
                            ss_56[j_56] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[j_56];
                        }
                        return ss_56;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] ss_57 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int j_57 = 0; j_57 < ar.Count; j_57++)
                        {
                            ss_57[j_57] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[j_57];
                        }
                        return ss_57;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] ss_58 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int j_58 = 0; j_58 < ar.Count; j_58++)
                        {
                            ss_58[j_58] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[j_58];
                        }
                        return ss_58;
                    // For example, the toolkit name ending in
                    // ReqSetLanguageDataNS.ScreenListScreen becomes the message name ending in
                    // AppReqExtSetLanguageDataNS.ScreenListScreen, and a list of those is built
                    // here.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] ss_59 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int j_59 = 0; j_59 < ar.Count; j_59++)
                        {
                            ss_59[j_59] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[j_59];
                        }
                        return ss_59;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] ss_60 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int j_60 = 0; j_60 < ar.Count; j_60++)
                        {
                            ss_60[j_60] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[j_60];
                        }
                        return ss_60;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] ss_61 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int j_61 = 0; j_61 < ar.Count; j_61++)
                        {
                            ss_61[j_61] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[j_61];
                        }
                        return ss_61;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] ss_62 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int j_62 = 0; j_62 < ar.Count; j_62++)
                        {
                            ss_62[j_62] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[j_62];
                        }
                        return ss_62;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] ss_63 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int j_63 = 0; j_63 < ar.Count; j_63++)
                        {
                            ss_63[j_63] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[j_63];
                        }
                        return ss_63;
                    // Document sizes map by the Common rule. For example, toolkit
                    // IF.Common.DocumentSizeListNS.DocumentSize elements arrive through the next
                    // case's twin when converted from message-library sources.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] ss_64 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int j_64 = 0; j_64 < ar.Count; j_64++)
                        {
                            ss_64[j_64] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[j_64];
                        }
                        return ss_64;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] ss_65 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int j_65 = 0; j_65 < ar.Count; j_65++)
                        {
                            ss_65[j_65] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[j_65];
                        }
                        return ss_65;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] ss_66 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int j_66 = 0; j_66 < ar.Count; j_66++)
                        {
                            ss_66[j_66] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[j_66];
                        }
                        return ss_66;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] ss_67 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int j_67 = 0; j_67 < ar.Count; j_67++)
                        {
                            ss_67[j_67] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[j_67];
                        }
                        return ss_67;
                    // A new list type needs a case for the converted element's exact full name,
                    // usually one per family. Without one, AToB reports failure for that array,
                    // and the target keeps its old value.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] ss_68 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int j_68 = 0; j_68 < ar.Count; j_68++)
                        {
                            ss_68[j_68] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[j_68];
                        }
                        return ss_68;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] ss_69 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int j_69 = 0; j_69 < ar.Count; j_69++)
                        {
                            ss_69[j_69] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[j_69];
                        }
                        return ss_69;
                    // Input device entries from Common.InputDeviceInformationNS are listed for
                    // both families, so they convert either way.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] ss_70 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int j_70 = 0; j_70 < ar.Count; j_70++)
                        {
                            ss_70[j_70] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[j_70];
                        }
                        return ss_70;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] ss_71 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int j_71 = 0; j_71 < ar.Count; j_71++)
                        {
                            ss_71[j_71] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[j_71];
                        }
                        return ss_71;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] ss_72 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int j_72 = 0; j_72 < ar.Count; j_72++)
                        {
                            ss_72[j_72] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[j_72];
                        }
                        return ss_72;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] ss_73 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int j_73 = 0; j_73 < ar.Count; j_73++)
                        {
                            ss_73[j_73] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[j_73];
                        }
                        return ss_73;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] ss_74 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int j_74 = 0; j_74 < ar.Count; j_74++)
                        {
                            ss_74[j_74] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[j_74];
                        }
                        return ss_74;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] ss_75 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int j_75 = 0; j_75 < ar.Count; j_75++)
                        {
                            ss_75[j_75] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[j_75];
                        }
                        return ss_75;
                    // Only RemainingContentAreaNS's Group is listed, so a class named Group from
                    // any other namespace finds no case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] ss_76 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for (int j_76 = 0; j_76 < ar.Count; j_76++)
                        {
                            ss_76[j_76] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[j_76];
                        }
                        return ss_76;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] ss_77 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for (int j_77 = 0; j_77 < ar.Count; j_77++)
                        {
                            ss_77[j_77] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[j_77];
                        }
                        return ss_77;
                    // MFPConfigurationInformationNS contributes VersionInformation and
                    // EnhancedFontInformation, each listed for both families.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[] ss_78 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                        for (int j_78 = 0; j_78 < ar.Count; j_78++)
                        {
                            ss_78[j_78] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[j_78];
                        }
                        return ss_78;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[] ss_79 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                        for (int j_79 = 0; j_79 < ar.Count; j_79++)
                        {
                            ss_79[j_79] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[j_79];
                        }
                        return ss_79;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] ss_80 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                        for (int j_80 = 0; j_80 < ar.Count; j_80++)
                        {
                            ss_80[j_80] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[j_80];
                        }
                        return ss_80;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] ss_81 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                        for (int j_81 = 0; j_81 < ar.Count; j_81++)
                        {
                            ss_81[j_81] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[j_81];
                        }
                        return ss_81;
                    // BrowserCertificateDetails sits under Common, so it maps by the Common rule
                    // rather than by the rules for the browser certificate namespaces.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] ss_82 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int j_82 = 0; j_82 < ar.Count; j_82++)
                        {
                            ss_82[j_82] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[j_82];
                        }
                        return ss_82;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] ss_83 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int j_83 = 0; j_83 < ar.Count; j_83++)
                        {
                            ss_83[j_83] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[j_83];
                        }
                        return ss_83;
                    // General document accounts come from their own Common namespace, apart from
                    // DocumentAccountListNS, and each family has a case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] ss_84 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int j_84 = 0; j_84 < ar.Count; j_84++)
                        {
                            ss_84[j_84] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[j_84];
                        }
                        return ss_84;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] ss_85 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int j_85 = 0; j_85 < ar.Count; j_85++)
                        {
                            ss_85[j_85] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[j_85];
                        }
                        return ss_85;
                    // Both ApplicationGroupingSettingNS classes, the grouping setting and its
                    // ApplicationRegistration, are listed for both families.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] ss_86 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int j_86 = 0; j_86 < ar.Count; j_86++)
                        {
                            ss_86[j_86] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[j_86];
                        }
                        return ss_86;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] ss_87 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int j_87 = 0; j_87 < ar.Count; j_87++)
                        {
                            ss_87[j_87] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[j_87];
                        }
                        return ss_87;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] ss_88 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int j_88 = 0; j_88 < ar.Count; j_88++)
                        {
                            ss_88[j_88] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[j_88];
                        }
                        return ss_88;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] ss_89 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int j_89 = 0; j_89 < ar.Count; j_89++)
                        {
                            ss_89[j_89] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[j_89];
                        }
                        return ss_89;
                    // This pair lists the message-library case first, unlike most pairs, but the
                    // order of cases in a switch on strings has no effect on which one matches.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] ss_90 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int j_90 = 0; j_90 < ar.Count; j_90++)
                        {
                            ss_90[j_90] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[j_90];
                        }
                        return ss_90;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] ss_91 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int j_91 = 0; j_91 < ar.Count; j_91++)
                        {
                            ss_91[j_91] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[j_91];
                        }
                        return ss_91;
                    // Only the toolkit type is listed for PageSeparation. Its arrays therefore
                    // convert only when the elements come out as the toolkit type, that is, from
                    // message-library sources. The opposite direction ends in null and leaves the
                    // target unchanged.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] ss_92 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                        for (int j_92 = 0; j_92 < ar.Count; j_92++)
                        {
                            ss_92[j_92] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[j_92];
                        }
                        return ss_92;
                }
            }
            // Every name listed above is under IF or is System.String. With a CopyValue(true)
            // instance, an array of Define-family objects therefore always ends here and its
            // conversion fails.
            return null;
        }

        /// <summary>
        /// get the object pointed out by some property name
        /// </summary>
        /// <param name="target">the target destcription(e.q. Conpany.Name)</param>
        /// <param name="obj">the company object</param>
        /// <returns>the obj pointed out by the target</returns>
        private Object GetTargetObject(String target, Object obj)
        {
            // Resolves a path such as "Company.Name" against obj. Segment 0 names the root and is
            // not looked up, so "Company.Name" returns obj.Name. A one-segment path returns obj
            // itself.
            ArrayList alObj = new ArrayList();
            // For example, "ReqSetIcon.FileName" splits into {"ReqSetIcon", "FileName"}, the loop
            // runs once and returns obj.FileName. A path with no dot gives one segment, so the
            // loop does not run.
            String[] strArray = target.Split('.');
            // alObj holds the object reached after each segment, so index i - 1 is always the
            // owner of segment i.
            alObj.Add(obj);
            for (int i = 1; i < strArray.Length; i++)
            {
                // GetProperty finds public properties by exact, case-sensitive name. If the name
                // is overloaded, it throws AmbiguousMatchException.
                PropertyInfo piTarget =
                    alObj[i - 1].GetType().GetProperty(strArray[i]);
                // A missing property or a null value anywhere along the path ends the walk with
                // null. The caller cannot tell these two cases apart.
                if (piTarget == null) return null;
                // The null index argument reads a plain property. Lookup is on the runtime type of
                // the owner, so a property declared only on a derived type is still found.
                Object targetTemp = piTarget.GetValue(alObj[i - 1], null);
                if (targetTemp == null) return null;
                alObj.Add(targetTemp);
            }
            // The result can be of any type, array or not, and CopyTo passes it straight to AToB.
            return alObj[alObj.Count - 1];
        }
        /// <summary>
        /// instance object
        /// </summary>
        /// <param name="typeName">typeName name</param>
        /// <returns>instanced object</returns>
        private Object InstanceObject(String typeName)
        {
            // Creates an empty object of the counterpart type of typeName.
            Object obj = null;
            // These are exact full-name comparisons. Any other System type falls through to the
            // factories below with its name unchanged by ConvertFullName.
            if (typeName == "System.String")
            {
                // An empty string is enough here, because AToB replaces it with the source string
                // right after the name check.
                return "";
            }
            if (typeName == "System.Net.NetworkCredential")
            {
                // The new credential only has to pass AToB's null and name checks. Its full name
                // starts with "System.", so AToB then replaces it with the source credential
                // itself, and source and target share one credential object.
                return new System.Net.NetworkCredential();
            }
            // Names from the message library are mapped to their toolkit names, and the
            // toolkit-side Instance creates them. All other names are mapped the other way and
            // created by the message library's Instance. The factory is always picked by the
            // family of the source name, not the target name.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance objI = new Instance();
                // For example,
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control" reaches
                // Create as
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control". The
                // short name stays as it was, because only the namespace segment is replaced.
                obj = objI.Create(ConvertFullName(typeName));
                return obj;
            }
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance objI2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance();
            // Toolkit names come here, along with every name under neither library prefix. For
            // example, with the IF prefixes, the toolkit name ending in
            // IF.StatusInfoNS.StatusErrorInfo reaches Create as the message library's
            // IF.StatusInfoNS.StatusErrorInfo, while a System name other than the two above
            // arrives unchanged.
            obj = objI2.Create(ConvertFullName(typeName));
            // A null return makes AToB report failure, so its caller keeps the value it had.
            return obj;
        }

        /// <summary>
        /// divide the object
        /// </summary>
        /// <param name="obj">object</param>
        /// <returns>divided object</returns>
        private Object[] SeparateObject(Object obj)
        {
            // Splits an array into its elements as Object[].
            if (obj == null) return null;
            // For example, "System.String[]" is 15 characters long and starts with "System.", so
            // it takes the direct cast. The length test only keeps Substring from throwing on a
            // name shorter than 7 characters.
            if (7 < obj.GetType().FullName.Length)
            {
                // Arrays of System types are cast directly. This relies on reference-element array
                // covariance, for example from String[] to Object[], so the elements must be of
                // reference types.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // The cast returns the same array object, not a copy, and AToB only reads from
                    // it.
                    return (Object[])obj;
                }
            }
            // Arrays of library types are split by the Instance of the family they belong to,
            // which is the same selection rule as in InstanceObject.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance objI = new Instance();
                // For example, a message-library IF.Common.ControlNS.Control[] has a full name
                // containing the message-library prefix, so it is split by the Instance created
                // here.
                return objI.Separate(obj);
            }
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance objI2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance();
            // Toolkit arrays, and any non-System array under neither prefix, are split by the
            // message library's Instance. AToB's foreach then converts the returned elements one
            // by one.
            return objI2.Separate(obj);
        }
        /// <summary>
        /// set value to the obj
        /// </summary>
        /// <param name="obj">Company structure class</param>
        /// <param name="str">target</param>
        /// <param name="Value">the value you want to set</param>
        private Boolean SetValue(Object obj, String[] str, Object Value)
        {
            // Writes Value at the end of the path in str. Segment 0 names the root and is skipped,
            // the same as in GetTargetObject. A path with a single segment sets nothing and still
            // returns true.
            ArrayList alObj = new ArrayList();
            // alObj[0] is the root, and one object is added for each intermediate segment.
            alObj.Add(obj);
            PropertyInfo piTarget = null;
            // For example, with {"AppReqExtSetIcon", "FileName"} the loop runs once with i = 1,
            // finds FileName on the root and writes Value there. With three segments A.B.C, i = 1
            // reads B into the list and i = 2 writes C on that B.
            for (int i = 1; i < str.Length; i++)
            {
                piTarget =
                    alObj[i - 1].GetType().GetProperty(str[i]);
                // A missing property returns false. No value has been written at this point,
                // because the only write happens on the last segment.
                if (piTarget == null) return false;
                // The value goes to the last object collected. That object is the owner of the
                // final property, since one object is collected per intermediate segment.
                if (i + 1 == str.Length) piTarget.SetValue(
                    alObj[alObj.Count - 1], Value, null);
                else
                {
                    // An intermediate property that is null is added to the list as null. The
                    // lookup for the next segment then throws NullReferenceException. In CopyTo,
                    // the path was already resolved by GetTargetObject before this call.
                    Object objectTemp = piTarget.GetValue(alObj[i - 1], null);
                    alObj.Add(objectTemp);
                }
            }
            // CopyTo ignores this result, so a path that fails here writes nothing and reports
            // nothing.
            return true;
        }

        /// <summary>
        /// Copies values between the objects of the two families, driven by a table of property
        /// paths. Each row of table holds two paths such as "Company.Name": column 0 names one side
        /// and column 1 the other. The first segment of a path is the short type name of the root
        /// object, and the remaining segments are property names walked from that root. A null
        /// input or output throws ArgumentNullException before anything is read.
        /// </summary>
        public void CopyTo(Boolean bTo, String[,] table, Object input, Object output)
        {
            // Both checks run before the table is read, so a null object throws even when the
            // table is empty.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Both columns start at 0 and exactly one of them then becomes 1, so the source and
            // target columns always differ.
            int sourceColumn = 0;
            int targetColumn = 0;
            // bTo picks the direction. When true, values are read from column 1 and written
            // through column 0. When false, they are read from column 0 and written through column
            // 1.
            if (bTo)
            {
                // For example, with bTo true, the row
                // {"AppReqExtSetLanguageData.SpecifiedLanguage",
                // "ReqSetLanguageData.SpecifiedLanguage"} reads input.SpecifiedLanguage and writes
                // output.SpecifiedLanguage, provided the runtime type of output is named
                // AppReqExtSetLanguageData.
                sourceColumn = 1;
            }
            else
            {
                // bTo false reverses the columns. For example, the row
                // {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}
                // reads input.Result through column 0 and writes it through column 1 when the type
                // of output is named ResSetBrowserCertificate.
                targetColumn = 1;
            }

            // A String[n,2] table has Length 2n, so this is the row count. For example, a 3x2
            // table has Length 6 and gives 3 rows. A table with any other second dimension would
            // break this count.
            int iLength = table.Length / 2;
            // Rows are processed top to bottom, so when two rows target the same path, the later
            // successful row wins. The root segment of the source path is never checked against
            // the type of input, because GetTargetObject skips segment 0.
            for (int i = 0; i < iLength; i++)
            {
                // A is null when the path does not resolve on input. AToB then returns false and
                // the row writes nothing.
                Object A = GetTargetObject(table[i, sourceColumn], input);
                // AToB only assigns its ref argument and never reads it, so the value fetched into
                // B below has no effect on the result.
                Object B = null;
                // A row is used only when the root segment of its output path equals the short
                // type name of output. Rows meant for other output types are skipped silently, so
                // one table can serve several message types.
                if (output.GetType().Name == table[i, targetColumn].Split('.')[0])
                {
                    // The current value is fetched only to be passed by ref. AToB replaces it with
                    // a fresh object whenever it succeeds on a non-array value.
                    B = GetTargetObject(table[i, targetColumn], output);
                    // The value is written only when the conversion succeeds. On failure, the
                    // existing output value stays as it was.
                    if (AToB(A, ref B))
                    {
                        // SetValue skips the root segment just as GetTargetObject did, so both
                        // calls walk the same properties of output.
                        SetValue(output, table[i, targetColumn].Split('.'), B);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into an object of the counterpart family and returns it through objB. The
        /// method recurses through arrays and public properties. It returns false, leaving objB
        /// unchanged, when objA is null, when no counterpart instance can be created, or when an
        /// array cannot be rebuilt. The recursion follows the object graph as it stands, so its
        /// depth equals the nesting depth of the message.
        /// </summary>
        public Boolean AToB(Object objA, ref Object objB)
        {
            // A null objA falls to the final return false. CopyTo and the property loop then leave
            // their targets as they were.
            if (objA != null)
            {
                // Arrays are handled element by element, because the counterpart array must have
                // the counterpart element type. That type can only be fixed once a converted
                // element exists.
                if (objA.GetType().IsArray)
                {
                    // alArray gets exactly one entry for each source element, in source order,
                    // either the converted object or null.
                    ArrayList alArray = new ArrayList();
                    // SeparateObject returns null for a null array. This branch is only reached
                    // with a non-null objA, so the foreach always has a sequence to walk.
                    foreach(Object o in SeparateObject(objA))
                    {
                        // oNew starts as null for each element and AToB never reads it, so no
                        // value carries over from one element to the next.
                        Object oNew = null;
                        // Each element goes through the full conversion, so an element that is
                        // itself an array is rebuilt too. ToArrayObject lists no array element
                        // types, though, so an outer array of arrays comes back null.
                        if (AToB(o, ref oNew))
                        {
                            alArray.Add(oNew);
                        }
                        else
                        {
                            // A failed or null element keeps its slot as null, so the rebuilt
                            // array has the same length and index order as the source. For
                            // example, {a, null, c} becomes {a', null, c'}.
                            alArray.Add(null);
                        }
                    }
                    // The element type of the new array comes from the first non-null converted
                    // element. An empty or all-null array, or an element type that ToArrayObject
                    // does not list, yields null. The method then reports failure, and the caller
                    // leaves its value untouched.
                    objB = ToArrayObject(alArray);
                    // For example, a source Control[] holding two message-library controls yields
                    // two toolkit Control objects. The toolkit Control case in ToArrayObject
                    // builds a two-slot toolkit Control[] from them, and the method returns true.
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The counterpart type is found by mapping the full name through
                    // ConvertFullName. System.String and NetworkCredential are created directly
                    // instead.
                    objB = InstanceObject(objA.GetType().FullName);
                    // For example, a message-library IF.Common.ControlNS.Control yields a new,
                    // empty toolkit IF.Common.ControlNS.Control here, which the property loop
                    // below then fills.
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    // The short names must match before properties are copied. ConvertFullName
                    // rewrites only namespace segments, so a correctly mapped pair keeps the same
                    // short name, for example ControlList on both sides. When the names differ,
                    // the freshly created object is returned unfilled and the method still reports
                    // success.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // The length check keeps Substring(0, 7) from throwing on short names.
                        // "System." is exactly 7 characters.
                        if (7 < objA.GetType().FullName.Length)
                        {
                            // This is the same "System." test as in SeparateObject, applied to
                            // single values. It runs only after the short-name check, so a System
                            // value passes through only when InstanceObject produced an object
                            // with the same short name, such as the empty string for
                            // System.String.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // Values of System types are passed through as the same reference
                                // rather than copied, because both families share these types. For
                                // strings this has no visible effect, since strings cannot be
                                // changed.
                                objB = objA;
                                // After this return the property loop is not reached, so a System
                                // value is never taken apart property by property, and the ref
                                // result is the source object itself.
                                return true;
                            }
                        }
                        // Properties are matched by name only. A source property that has no
                        // counterpart of the same name is skipped, and a counterpart property that
                        // has no source keeps the value the new instance started with.
                        foreach (PropertyInfo pInfoA in objA.GetType().GetProperties())
                        {
                            // GetProperty looks up the counterpart by exact, case-sensitive name
                            // on the runtime type of objB. Each source property is converted
                            // separately, so one failing property does not stop the others.
                            PropertyInfo pInfoB = objB.GetType().GetProperty(pInfoA.Name);
                            // Each same-named property whose value converts needs a public setter
                            // on objB, because SetValue on a property without one throws
                            // ArgumentException.
                            if (pInfoB != null)
                            {
                                // Here target holds the starting value of the fresh instance. As
                                // with B in CopyTo, it is passed by ref only and never read.
                                Object target = pInfoB.GetValue(objB, null);

                                // The property is assigned only on success. A null source property
                                // therefore leaves the default of the new instance in place
                                // instead of writing null.
                                if (AToB(pInfoA.GetValue(objA, null), ref target))
                                    pInfoB.SetValue(objB, target, null);
                            }
                        }
                    }
                    // True here also covers partial copies. A property that failed to convert
                    // keeps its starting value, yet the object still counts as converted, and the
                    // caller stores it.
                    return true;
                }
            }
            return false;
        }
    }
}
