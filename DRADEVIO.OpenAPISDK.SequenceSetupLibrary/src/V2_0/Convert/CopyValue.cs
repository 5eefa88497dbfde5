/*
 * Converts objects between the toolkit types under SequenceSetupLibrary and the device message
 * types under MessageSetup5_2Library by reflection, driven by tables of dotted property paths.
 * CopyTo reads each source path with GetTargetObject, converts the value with AToB, and writes the
 * result back through the output path with SetValue. AToB finds the counterpart type by rewriting
 * the source's full name in ConvertFullName and creating it through InstanceObject, then copies
 * same-named properties recursively. Arrays are split by SeparateObject, converted element by
 * element and rebuilt by ToArrayObject. The two headers and two flags are instance state read by
 * ConvertFullName, so a flag affects only calls made after it is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Converting class.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// The name prefixes used by ConvertFullName; each ends with a dot so that appending a
        /// namespace gives a full type name.
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// Every rule in ConvertFullName searches for one of these two headers and writes the
        /// other, so a name is rewritten only when it contains this prefix or strMessageHeader.
        /// InstanceObject and SeparateObject do not use these fields; they test the message library
        /// name directly, so their choice of creator is the same whichever header pair is active.
        /// </summary>
        string strSdkIFHeader;
        /// <summary>
        /// These flags turn on the extra CustomSetting pairings in ConvertFullName, and they must
        /// be set before copying the custom-control messages.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Both flags start false from either constructor, and nothing else in this class changes
        /// them, so a caller sets them on the instance itself. Once set they stay set for every
        /// later call on that instance, including the nested AToB calls made for properties and
        /// array elements, so one flag covers a whole ControlList and everything inside it.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// The argument determines whether to be set to a Define namespace
        /// </summary>
        /// <param name="bDefineItems">true: Define namespace, false: IF namespace</param>
        public CopyValue(bool bDefineItems)
        {
            // The flag only picks which namespace pair is used; both headers are always set
            // together, so ConvertFullName keeps mapping between the two libraries within the same
            // layer.
            if (bDefineItems)
            {
                // With the Define headers, a name under
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.Common" is paired with the
                // matching name under "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common". A
                // name under either IF namespace contains neither Define header, matches no rule,
                // and is returned unchanged.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // These are the same values the parameterless constructor sets, so
                // CopyValue(false) and new CopyValue() build converters with the same mapping;
                // here the flags are not assigned and keep the default false of a bool field.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CopyValue()
        {
            // With both flags false, ConvertFullName uses only its general namespace rules until a
            // caller asks for the custom-control pairing, as ChangeApplicationDetailsParameter
            // does by setting bOutFlg on its instance before converting each ControlList with
            // AToB.
            bOutFlg = false;
            bOutFlg2 = false;
            // ChangeApplicationDetailsParameter and ConfirmParameter in this namespace build their
            // instances with this constructor, so their tables are converted between the two IF
            // namespaces.
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        #region Function
        /// <summary>
        /// The full name of the conversion object
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // With bOutFlg set, the set-custom-control ControlList and CustomSetting types are
            // paired with the shared Common.CustomSettingNS types instead of being handled by the
            // general namespace rules below.
            if (bOutFlg)
            {
                // These are exact comparisons, unlike the substring checks below, so only these
                // two type names are redirected.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // For example,
                    // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList"
                    // becomes
                    // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                    // Without bOutFlg the same name would reach the AppReqExtSetCustomControlNS
                    // rule further down and become
                    // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS.ControlList"
                    // instead.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }

                // The element type of a CustomSetting array is redirected the same way, so each
                // element created while converting such an array is the shared toolkit Common
                // CustomSetting type, which ToArrayObject has a case for.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }

                // This is the direction used when a toolkit Common.CustomSettingNS.ControlList is
                // the source: it is created as the message
                // AppReqExtSetCustomControlNS.ControlList. Without bOutFlg it would fall to the
                // general Common rule and become
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.ControlList".
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }

                // AToB compares only short type names, so moving CustomSetting between namespaces
                // keeps "CustomSetting" on both sides and its member-by-member copy still runs
                // instead of leaving an empty instance.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }


            // bOutFlg2 gives the same pairing for the get-custom-control response; when both flags
            // are set, the bOutFlg pairing wins because it is checked first.
            if (bOutFlg2)
            {
                // For example,
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.ControlList"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                // Without bOutFlg2 it would fall to the AppResExtGetCustomControlNS rule below and
                // become
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomControlNS.ControlList".
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }

                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }

                // The toolkit-side Common.CustomSettingNS names appear in both flag blocks, so one
                // toolkit type has two possible message targets, and the flag that is set decides
                // whether it becomes the set-request type or the get-response type.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }

                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // The first match wins and returns at once, so more specific prefixes must come before
            // the shorter ones they contain; a name such as "...ReqSetAccountMapNS" must not be
            // caught by an earlier broader prefix.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // Replace rewrites every occurrence of the prefix; for example
                // "...MessageSetup2_0Library.IF.AppReqExtRebootNS.Item" becomes
                // "...SequenceSetupLibrary.IF.ReqRebootNS.Item" with the same headers.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS",
                                strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }

            // This is the reverse of the rule above. For a type T,
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.T"
            // becomes
            // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.T".
            // Each namespace is written as a message-to-toolkit rule followed by a
            // toolkit-to-message rule, so the same method serves both directions of CopyTo.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS",
                                strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }

            // Responses follow the same pattern as requests, with AppResExt on the message side
            // paired with Res on the toolkit side, while requests pair AppReqExt with Req.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS",
                                strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS",
                                strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }

            // The get and set account map configuration namespaces are separate on both sides, so
            // each request or response namespace maps only to its own counterpart.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS",
                                strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS",
                                strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS",
                                strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS",
                                strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }

            // Because every test is a substring search, a name matches as soon as the header and
            // namespace appear anywhere in it. Replace then rewrites every occurrence of that text
            // in the name, not only the first.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS",
                                strSdkIFHeader + "ReqGetDeviceSettingNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS",
                                strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS",
                                strSdkIFHeader + "ResGetDeviceSettingNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS",
                                strMessageHeader + "AppResExtGetDeviceSettingNS");
            }


            // Each branch returns at once, so a name is rewritten by one rule only; a name
            // containing two mapped namespaces would have only the one tested first replaced.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS",
                                strSdkIFHeader + "ReqSetDeviceSettingNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS",
                                strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS",
                                strSdkIFHeader + "ResSetDeviceSettingNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS",
                                strMessageHeader + "AppResExtSetDeviceSettingNS");
            }

            // The AccountMapConfiguration rules come earlier, so their names are already handled
            // before this shorter prefix could match them.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                // For a type T,
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtGetAccountMapNS.T"
                // becomes "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.T". The
                // text "AppReqExtGetAccountMapNS" is not contained in
                // "AppReqExtGetAccountMapConfigurationNS", since "NS" follows "AccountMap"
                // directly, so the two groups cannot catch each other's names.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS",
                                strSdkIFHeader + "ReqGetAccountMapNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS",
                                strMessageHeader + "AppReqExtGetAccountMapNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS",
                                strSdkIFHeader + "ResGetAccountMapNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS",
                                strMessageHeader + "AppResExtGetAccountMapNS");
            }

            // Get and set account map use separate namespaces for request and response on both
            // sides, giving four pairs each written in both directions.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS",
                                strSdkIFHeader + "ReqSetAccountMapNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS",
                                strMessageHeader + "AppReqExtSetAccountMapNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS",
                                strSdkIFHeader + "ResSetAccountMapNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS",
                                strMessageHeader + "AppResExtSetAccountMapNS");
            }

            // For a type T, "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS.T"
            // becomes "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.T".
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS",
                                strSdkIFHeader + "ReqRebootNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS",
                                strMessageHeader + "AppReqExtRebootNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtRebootNS",
                                strSdkIFHeader + "ResRebootNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS",
                                strMessageHeader + "AppResExtRebootNS");
            }

            // The names differ between the libraries here: the message-side
            // AppReqExtSetApplicationNS pairs with the toolkit's ReqApplicationRegistrationNS. For
            // a type T,
            // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.T" becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.T".
            // "AppReqExtSetApplicationNS" is not contained in "AppReqExtSetApplicationDetailsNS",
            // so the details rules below are not caught here.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS",
                                strSdkIFHeader + "ReqApplicationRegistrationNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS",
                                strMessageHeader + "AppReqExtSetApplicationNS");
            }

            // The response uses the same renaming, AppResExtSetApplicationNS paired with
            // ResApplicationRegistrationNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS",
                                strSdkIFHeader + "ResApplicationRegistrationNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS",
                                strMessageHeader + "AppResExtSetApplicationNS");
            }

            // For a type T,
            // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.T"
            // becomes "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.T",
            // and the next rule gives the reverse.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS",
                                strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS",
                                strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS",
                                strSdkIFHeader + "ReqDeleteApplicationNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS",
                                strMessageHeader + "AppReqExtDeleteApplicationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS",
                                strSdkIFHeader + "ResDeleteApplicationNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS",
                                strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS",
                                strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS",
                                strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS",
                                strSdkIFHeader + "ResGetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS",
                                strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            // The application list has response rules in this method, and ToArrayObject has
            // ApplicationRegistration cases for both its message and toolkit namespaces, so a list
            // of registrations can be rebuilt as an array in either direction.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS",
                                strSdkIFHeader + "ResGetApplicationListNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS",
                                strMessageHeader + "AppResExtGetApplicationListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS",
                                strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS",
                                strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            // When bOutFlg2 is false this general rule also covers ControlList and CustomSetting
            // from AppResExtGetCustomControlNS, sending them to ResGetCustomControlNS instead of
            // the shared Common types.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS",
                                strSdkIFHeader + "ResGetCustomControlNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS",
                                strMessageHeader + "AppResExtGetCustomControlNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS",
                                strSdkIFHeader + "ReqGetCustomControlNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS",
                                strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            // The device-info response is paired with a namespace that has no request or response
            // prefix on the kit side.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS",
                                strSdkIFHeader + "DeviceInfoNS");
            }

            // The test is the toolkit header followed directly by "DeviceInfoNS", so for a type T,
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS.T" becomes
            // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.T".
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS",
                                strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS",
                                strSdkIFHeader + "ReqGetIconNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS",
                                strMessageHeader + "AppReqExtGetIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS",
                                strSdkIFHeader + "ResGetIconNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS",
                                strMessageHeader + "AppResExtGetIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS",
                                strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS",
                                strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS",
                                strSdkIFHeader + "ResSetCustomControlNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS",
                                strMessageHeader + "AppResExtSetCustomControlNS");
            }

            // AppReqExtSetCustomControlNS names reach this rule whenever bOutFlg is false,
            // ControlList and CustomSetting included, and then go to ReqSetCustomControlNS on the
            // toolkit side.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS",
                                strSdkIFHeader + "ReqSetCustomControlNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS",
                                strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS",
                                strSdkIFHeader + "ResSetIconNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS",
                                strMessageHeader + "AppResExtSetIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS",
                                strSdkIFHeader + "ReqSetIconNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS",
                                strMessageHeader + "AppReqExtSetIconNS");
            }

            // The language-data namespaces have request and response rules for get, and request
            // rules for set and delete; the Control, Selection, LinkButton and Screen types of the
            // get response and set request each have their own cases in ToArrayObject.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS",
                                strSdkIFHeader + "ReqGetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS",
                                strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS",
                                strSdkIFHeader + "ResGetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS",
                                strMessageHeader + "AppResExtGetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS",
                                strSdkIFHeader + "ReqSetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS",
                                strMessageHeader + "AppReqExtSetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS",
                                strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS",
                                strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            // Namespaces with the same name in both libraries are swapped by header only; for a
            // type T,
            // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.T"
            // becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.T".
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS",
                                strSdkIFHeader + "DeviceCommunicationSettingNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS",
                                strMessageHeader + "DeviceCommunicationSettingNS");
            }

            // The header followed by "Common" is also the start of "...IF.CommonLibrarySettingNS",
            // so the Common rule below would catch these names too; since both rules only swap the
            // header, the result is the same either way.
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS",
                                strSdkIFHeader + "CommonLibrarySettingNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS",
                                strMessageHeader + "CommonLibrarySettingNS");
            }

            // StatusInfoNS is swapped by header only, and ToArrayObject has StatusErrorInfo cases
            // for both libraries, so status error lists convert in either direction.
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS",
                                strSdkIFHeader + "StatusInfoNS");
            }

            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS",
                                strMessageHeader + "StatusInfoNS");
            }

            // The broad Common rule comes near the end so the specific namespaces above match
            // first.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // For example,
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection". This
                // pairing lies behind most of the paired Common cases in ToArrayObject.
                return s.Replace(strMessageHeader + "Common",
                                strSdkIFHeader + "Common");
            }

            // A toolkit Common name reaches this rule only if none of the more specific toolkit
            // rules above matched it, which with bOutFlg or bOutFlg2 set excludes the
            // Common.CustomSettingNS ControlList and CustomSetting names.
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common",
                                strMessageHeader + "Common");
            }

            // A name matching no rule, for example a System type, is returned unchanged.
            return s;
        }

        /// <summary>
        /// Class for an Array object that converts an ArrayList object
        /// </summary>
        /// <param name="ar">Array object</param>
        /// <returns></returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list, an empty list, and a list holding only nulls all give null, which the
            // caller treats as nothing to copy.
            if (ar == null) return null;

            // A zero count skips straight to the final return of null, so this method never
            // returns a zero-length array; an empty source array therefore leaves the target
            // property as it was.
            if (0 < ar.Count)
            {
                // Check the type.
                object obj = null;

                // The first non-null element decides the array's element type, so later elements
                // of another type make the cast throw.
                for(int i = 0; i < ar.Count; i++)
                {
                    // Null entries come from elements that failed to convert in AToB. For a list
                    // [null, a, b] the scan stops at index 1, and a's type sets the array type for
                    // all three slots.
                    if(ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }

                // When every entry is null no element type can be chosen, so no array is built.
                if (obj == null) return null;

                // Only the listed element types are handled; an unlisted type falls through to
                // null, so that array property is silently left unset.
                switch(obj.GetType().FullName)
                {
                    // Matching is on the exact full name, so an element whose runtime type is a
                    // subclass of a listed type is not matched even though the cast would succeed.
                    case "System.String":
                        // Null elements keep their slots, since casting null to a reference type
                        // succeeds.
                        string[] obj1 = new string[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj1[i] = (string)ar[i];
                        }

                        return obj1;

                    // Cases come in pairs, one per library, because the elements arriving here
                    // were already converted by AToB and so have the counterpart of the source
                    // element type; for example, a source array of toolkit Common Selection
                    // elements yields message Common Selection elements here.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        MessageSetup5_2Library.IF.Common.ControlNS.Selection[] obj3 = new MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj3[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                        }

                        return obj3;

                    // This toolkit case is the one reached when a message Common Selection array
                    // is converted in the reply direction.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        IF.Common.ControlNS.Selection[] obj4 = new IF.Common.ControlNS.Selection[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj4[i] = (IF.Common.ControlNS.Selection)ar[i];
                        }

                        return obj4;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        IF.Common.ControlNS.Control[] obj5 = new IF.Common.ControlNS.Control[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj5[i] = (IF.Common.ControlNS.Control)ar[i];
                        }

                        return obj5;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        MessageSetup5_2Library.IF.Common.ControlNS.Control[] obj6 = new MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj6[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                        }

                        return obj6;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] obj7 = new MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj7[i] = (MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }

                        return obj7;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        IF.Common.LinkButtonNS.LinkButton[] obj8 = new IF.Common.LinkButtonNS.LinkButton[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj8[i] = (IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }

                        return obj8;

                    // This toolkit CustomSetting case also receives elements that bOutFlg or
                    // bOutFlg2 redirected from the custom-control message namespaces.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        IF.Common.CustomSettingNS.CustomSetting[] obj9 = new IF.Common.CustomSettingNS.CustomSetting[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj9[i] = (IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }

                        return obj9;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] obj10 = new MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj10[i] = (MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }

                        return obj10;

                    // A toolkit array of these is produced when the source is a message
                    // AppResExtGetApplicationListNS array, since ConvertFullName maps that
                    // namespace to ResGetApplicationListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        IF.ResGetApplicationListNS.ApplicationRegistration[] obj11 = new IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj11[i] = (IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }

                        return obj11;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] obj12 = new MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj12[i] = (MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }

                        return obj12;

                    // This message-side case holds the AppReqExtSetCustomControlNS CustomSetting
                    // type that bOutFlg produces from the toolkit's Common CustomSetting elements.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] obj13 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj13[i] = (MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }

                        return obj13;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] obj14 = new MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj14[i] = (MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                        }

                        return obj14;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        IF.Common.ScreenNS.Screen[] obj15 = new IF.Common.ScreenNS.Screen[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj15[i] = (IF.Common.ScreenNS.Screen)ar[i];
                        }

                        return obj15;

                    // Each case builds a new typed array and copies the references from the list,
                    // so the array holds the same converted objects that AToB created.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] obj16 = new MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj16[i] = (MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }

                        return obj16;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        IF.StatusInfoNS.StatusErrorInfo[] obj17 = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj17[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }

                        return obj17;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj18 = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj18[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }

                        return obj18;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj19 = new MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj19[i] = (MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }

                        return obj19;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj20 = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj20[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }

                        return obj20;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj21 = new MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj21[i] = (MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }

                        return obj21;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        IF.Common.PrintFunctionInformationNS.InterpreterInfo[] obj22 = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj22[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }

                        return obj22;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] obj23 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj23[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }

                        return obj23;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        IF.Common.PrintFunctionInformationNS.RawPortInfo[] obj24 = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj24[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }

                        return obj24;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] obj25 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj25[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }

                        return obj25;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        IF.Common.PrintFunctionInformationNS.Queue[] obj26 = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj26[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }

                        return obj26;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] obj27 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj27[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }

                        return obj27;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        IF.Common.PrintFunctionInformationNS.PrinterUri[] obj28 = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj28[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }

                        return obj28;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] obj29 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj29[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }

                        return obj29;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        IF.Common.PrintFunctionInformationNS.Operation[] obj30 = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj30[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }

                        return obj30;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] obj31 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj31[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }

                        return obj31;

                    // The language-data element types live in their own request or response
                    // namespace instead of under Common, so the set request and the get response
                    // each need separate Control, Selection and LinkButton cases.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] obj32 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj32[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }

                        return obj32;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] obj33 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj33[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }

                        return obj33;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] obj34 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj34[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }

                        return obj34;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        IF.ReqSetLanguageDataNS.Control[] obj35 = new IF.ReqSetLanguageDataNS.Control[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj35[i] = (IF.ReqSetLanguageDataNS.Control)ar[i];
                        }

                        return obj35;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        IF.ReqSetLanguageDataNS.Selection[] obj36 = new IF.ReqSetLanguageDataNS.Selection[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj36[i] = (IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }

                        return obj36;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        IF.ReqSetLanguageDataNS.LinkButton[] obj37 = new IF.ReqSetLanguageDataNS.LinkButton[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj37[i] = (IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }

                        return obj37;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] obj38 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj38[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }

                        return obj38;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] obj39 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj39[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }

                        return obj39;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] obj40 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj40[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }

                        return obj40;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        IF.ResGetLanguageDataNS.Control[] obj41 = new IF.ResGetLanguageDataNS.Control[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj41[i] = (IF.ResGetLanguageDataNS.Control)ar[i];
                        }

                        return obj41;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        IF.ResGetLanguageDataNS.Selection[] obj42 = new IF.ResGetLanguageDataNS.Selection[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj42[i] = (IF.ResGetLanguageDataNS.Selection)ar[i];
                        }

                        return obj42;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        IF.ResGetLanguageDataNS.LinkButton[] obj43 = new IF.ResGetLanguageDataNS.LinkButton[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj43[i] = (IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }

                        return obj43;

                    // DetailSettingNS contributes three element types, ControlState, ScreenParts
                    // and ScreenPartsControl, each with a case for both libraries.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        IF.Common.DetailSettingNS.ControlState[] obj44 = new IF.Common.DetailSettingNS.ControlState[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj44[i] = (IF.Common.DetailSettingNS.ControlState)ar[i];
                        }

                        return obj44;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] obj45 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj45[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }

                        return obj45;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        IF.Common.DocumentAccountListNS.DocumentAccount[] obj46 = new IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj46[i] = (IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }

                        return obj46;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] obj47 = new MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj47[i] = (MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }

                        return obj47;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] obj48 = new IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj48[i] = (IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }

                        return obj48;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] obj49 = new MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj49[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }

                        return obj49;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        IF.Common.AccountMapNS.ScanDocumentAccount[] obj50 = new IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj50[i] = (IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }

                        return obj50;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] obj51 = new MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj51[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }

                        return obj51;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        IF.Common.ShortCutListNS.ShortCut[] obj52 = new IF.Common.ShortCutListNS.ShortCut[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj52[i] = (IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }

                        return obj52;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] obj53 = new MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj53[i] = (MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }

                        return obj53;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        IF.Common.DetailSettingNS.ScreenParts[] obj54 = new IF.Common.DetailSettingNS.ScreenParts[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj54[i] = (IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }

                        return obj54;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] obj55 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj55[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }

                        return obj55;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        IF.ResGetLanguageDataNS.Screen[] obj56 = new IF.ResGetLanguageDataNS.Screen[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj56[i] = (IF.ResGetLanguageDataNS.Screen)ar[i];
                        }

                        return obj56;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] obj57 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj57[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }

                        return obj57;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        IF.ReqSetLanguageDataNS.Screen[] obj58 = new IF.ReqSetLanguageDataNS.Screen[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj58[i] = (IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }

                        return obj58;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] obj59 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj59[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }

                        return obj59;

                    // ScreenListScreen and ScreenListLinkButton appear only for the set-language
                    // request namespaces, one case on each side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        IF.ReqSetLanguageDataNS.ScreenListScreen[] obj60 = new IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj60[i] = (IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }

                        return obj60;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] obj61 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj61[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }

                        return obj61;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        IF.ReqSetLanguageDataNS.ScreenListLinkButton[] obj62 = new IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj62[i] = (IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }

                        return obj62;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] obj63 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj63[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }

                        return obj63;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        IF.Common.DetailSettingNS.ScreenPartsControl[] obj64 = new IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj64[i] = (IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }

                        return obj64;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] obj65 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj65[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }

                        return obj65;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        IF.Common.DocumentSizeListNS.DocumentSize[] obj66 = new IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj66[i] = (IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }

                        return obj66;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] obj67 = new MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj67[i] = (MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }

                        return obj67;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        IF.Common.SpecialAddressListNS.SpecialAddress[] obj68 = new IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj68[i] = (IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }

                        return obj68;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] obj69 = new MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj69[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }

                        return obj69;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        IF.Common.MediaInfoNS.MediaInfo[] obj70 = new IF.Common.MediaInfoNS.MediaInfo[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj70[i] = (IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }

                        return obj70;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] obj71 = new MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj71[i] = (MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }

                        return obj71;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        IF.Common.AccountMapNS.FaxMap[] obj72 = new IF.Common.AccountMapNS.FaxMap[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj72[i] = (IF.Common.AccountMapNS.FaxMap)ar[i];
                        }

                        return obj72;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] obj73 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj73[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }

                        return obj73;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        IF.Common.AccountMapNS.FaxDocumentAccount[] obj74 = new IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj74[i] = (IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }

                        return obj74;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] obj75 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj75[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }

                        return obj75;

                }
            }

            // Reached for an empty list and for any element type without a case; AToB then returns
            // false and the target keeps its prior value.
            return null;
        }

        /// <summary>
        /// Retrieve a specific object type.
        /// </summary>
        /// <param name="target">Type of object you want</param>
        /// <param name="obj">Object to be converted</param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // objList holds each value reached so far with the root at index 0, so objList[i - 1]
            // is the owner of segment i.
            ArrayList objList = new ArrayList();
            // Splitting on '.' means a path segment can never contain a dot; the first segment is
            // never compared with obj's type here, and CopyTo checks it only on the output side.
            string[] resultObj = target.Split('.');

            // Storing the root first lets the loop treat it like any other owner.
            objList.Add(obj);

            // Segment 0 names the root type and is not a property, so the walk starts at 1; for
            // "Res.Info.Name" it reads obj.Info, then Info.Name.
            for (int i = 1; i < resultObj.Length; i++)
            {
                // GetProperty looks up a public property by exact, case-sensitive name on the
                // runtime type of the current owner, so the declared type of the property does not
                // limit which properties are found.
                PropertyInfo property = objList[i - 1].GetType().GetProperty(resultObj[i]);

                if (property == null)
                {
                    // A missing property or a null value anywhere along the path ends the walk
                    // with null instead of throwing.
                    return null;
                }
                else
                {
                    // The null index argument means a plain, non-indexed property read.
                    object val = property.GetValue(objList[i - 1], null);

                    if (val == null)
                    {
                        return null;
                    }
                    else
                    {
                        // Each non-null value becomes the owner searched for the next segment.
                        objList.Add(val);
                    }
                }
            }

            // With a single-segment path the loop does not run and the root object itself is
            // returned.
            return objList[objList.Count - 1];
        }

        /// <summary>
        /// Class instance objects that match the property name
        /// </summary>
        /// <param name="typeName">type name</param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // For String
            if (typeName == "System.String")
            {
                // A string is created as an empty string because string has no usable
                // parameterless constructor for this path.
                return "";
            }

            // For NetworkCredential
            if (typeName == "System.Net.NetworkCredential")
            {
                // AToB sees the "System." full name of this object and hands over the source
                // instance itself, so this new NetworkCredential only serves to let the short
                // names match.
                return new System.Net.NetworkCredential();
            }

            // Needed for the message.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // A message-library name is rewritten into a toolkit name and given to the
                // unqualified Instance resolved from this namespace; any other name goes to the
                // message library's Instance after rewriting, so the creator is chosen by the
                // library of the source type.
                Instance instance = new Instance();
                // Whatever Create returns becomes objB in AToB; a null result there makes AToB
                // report failure, so nothing is written for that value.
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // Names outside the message library, including framework names other than the two
                // handled above, also come here after ConvertFullName, which leaves them unchanged
                // because no rule matches them.
                MessageSetup5_2Library.Instance instance = new MessageSetup5_2Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Parsing Array object
        /// </summary>
        /// <param name="obj">Array object</param>
        /// <returns></returns>
        private Object[] SeparateObject(Object obj)
        {
            // A null source yields null, which the caller's foreach would fail on; AToB only calls
            // this for non-null arrays.
            if (obj == null)
            {
                return null;
            }
            else
            {
                // Arrays of framework types, such as System.String[], are cast straight to
                // Object[]; the length test keeps Substring(0, 7) from throwing on short names.
                if (7 < obj.GetType().FullName.Length)
                {
                    // The test is on the array's own full name, so "System.String[]" qualifies,
                    // while arrays of this program's types go to an Instance.Separate call.
                    if (obj.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // The cast relies on array covariance, which applies to arrays whose
                        // elements are reference types such as string.
                        return (Object[])obj;
                    }
                }

                // Needed for the message.
                if(0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
                {
                    // Separate is chosen by the array's library in the same way InstanceObject
                    // chooses Create, but without renaming, since each element still gets its own
                    // conversion in AToB.
                    Instance instance = new Instance();
                    return instance.Separate(obj);
                }
                else
                {
                    MessageSetup5_2Library.Instance instance = new MessageSetup5_2Library.Instance();
                    return instance.Separate(obj);
                }
            }
        }

        /// <summary>
        /// Specify the classification property Value
        /// </summary>
        /// <param name="obj">class object</param>
        /// <param name="str">Classification property</param>
        /// <param name="Value">Value to be set</param>
        /// <returns></returns>
        private bool SetValue(Object obj, string[] str, Object Value)
        {
            // objList mirrors GetTargetObject: index 0 is the root, and each value read is
            // appended so that objList[i - 1] owns segment i.
            ArrayList objList = new ArrayList();

            objList.Add(obj);

            PropertyInfo property = null;

            // Index 0 is the root type name and is skipped; only the last path segment is
            // assigned, earlier ones are only read to reach its owner.
            for (int i = 1; i < str.Length; i++)
            {
                // For the path "AppReqExtConfirm.Session" this looks up Session on the output
                // object itself, and since that is also the last segment it is assigned at once.
                property = objList[i - 1].GetType().GetProperty(str[i]);

                if (property == null)
                {
                    // A missing property at any depth stops before anything is written, so a false
                    // result means the output is unchanged; CopyTo does not check this result.
                    return false;
                }
                else
                {
                    if (i + 1 == str.Length)
                    {
                        // The owner of the last segment is the latest object in the list; for a
                        // path of one segment (just the root name) nothing is set and true is
                        // still returned.
                        property.SetValue(objList[objList.Count - 1], Value, null);
                    }
                    else
                    {
                        // An intermediate value is not null-checked, so a null link in the middle
                        // of the path makes the next GetType call throw instead of returning
                        // false.
                        object val = property.GetValue(objList[i - 1], null);

                        // Appending keeps objList.Count equal to i + 1 after each step, which is
                        // why objList[objList.Count - 1] at the last segment is the same owner as
                        // objList[i - 1].
                        objList.Add(val);
                    }
                }
            }

            // Reached once the last segment has been assigned, or when the path has no segment
            // after the root.
            return true;
        }
        #endregion

        /// <summary>
        /// Conversion of object by specifying two-dimensional array, the input object and output object
        /// </summary>
        /// <param name="table">2-dimensional array</param>
        /// <param name="input">Input object</param>
        /// <param name="output">output object</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are required since every row walks properties of them through
            // reflection.
            if (input == null)
            {
                // Thrown before any row is processed, so a null argument leaves output untouched.
                throw new ArgumentNullException("input");
            }

            if(output == null)
            {
                throw new ArgumentNullException("output");
            }

            // These are column indexes into each table row, iInputNum for the source path and
            // iOutputNum for the target path; both start at 0 and one of them is moved to 1.
            int iInputNum = 0;
            int iOutputNum = 0;

            // bTo picks the column direction: true reads column 1 and writes column 0, false reads
            // column 0 and writes column 1, so one table serves both directions.
            if(bTo)
            {
                // For ConfirmParameter.ToReqMessage this reads "ReqConfirm.Session" from the input
                // and writes "AppReqExtConfirm.Session" on the output.
                iInputNum = 1;
            }
            else
            {
                // ConfirmParameter.ToResSdkIF passes false, so "AppResExtConfirm.Result" is read
                // from the input and "ResConfirm.Result" is written on the output.
                iOutputNum = 1;
            }

            // The table has two columns, so Length / 2 is the row count; for example a 5 x 2 table
            // has Length 10 and gives 5 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object objA = new object();
                object objB = new object();

                // A null here, from a missing property or a null link on the path, makes AToB
                // return false so the row writes nothing.
                objA = GetTargetObject(table[i, iInputNum], input);

                // Each path starts with a root type name, and only rows whose root matches the
                // output's short type name are applied; the rest are silently skipped, letting one
                // table hold rows for several output types.
                if (output.GetType().Name == table[i, iOutputNum].Split('.')[0])
                {
                    // The current output value is read only so it can be passed by ref, and AToB
                    // replaces it whenever the source is not null. Only the output root is
                    // compared; the input root is skipped by GetTargetObject, so
                    // ConfirmParameter's source path "ReqConfirmNS.Item" still reads input.Item.
                    objB = GetTargetObject(table[i, iOutputNum], output);

                    if (AToB(objA, ref objB))
                    {
                        // The value is written back through the path because objB was replaced by
                        // a new object and is not the instance held in the output.
                        SetValue(output, table[i, iOutputNum].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// Convert the specified Objects
        /// </summary>
        /// <param name="objA">Input Object</param>
        /// <param name="objB">Output Object</param>
        /// <returns></returns>
        public bool AToB(object objA, ref Object objB)
        {
            // A null source never overwrites the target, so absent optional values keep whatever
            // the output object already held.
            if (objA != null)
            {
                // Sorting for array.
                if(objA.GetType().IsArray)
                {
                    // Each element is converted on its own; an element that fails becomes a null
                    // slot, so the result keeps the source length and positions.
                    ArrayList arObj = new ArrayList();

                    // SeparateObject returns the array itself for a System array and otherwise
                    // whatever Instance.Separate returns for it.
                    foreach(Object obj in SeparateObject(objA))
                    {
                        // Each element gets a fresh null slot, so nothing from an earlier element
                        // carries into the next recursive call.
                        object newobj = null;

                        // The recursion handles nested arrays and objects alike; a null element
                        // simply fails and is recorded as null.
                        if(AToB(obj, ref newobj))
                        {
                            arObj.Add(newobj);
                        }
                        else
                        {
                            // Adding null keeps the position, so for a source of three elements
                            // where the middle one fails the list is [a, null, c].
                            arObj.Add(null);
                        }
                    }

                    // ToArrayObject types the array from the first non-null converted element; if
                    // every element failed, or the source array was empty, this is null and the
                    // property is not set.
                    objB = ToArrayObject(arObj);

                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // The counterpart type is found by rewriting the full name with
                    // ConvertFullName and creating that type, so any type missing from the mapping
                    // there comes back as a new instance of the wrong library or as null.
                    objB = InstanceObject(objA.GetType().FullName);

                    // A null from InstanceObject ends the conversion of this value with false, so
                    // the caller's target stays as it was.
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (objA.GetType() == null || objB.GetType() == null)
                        {
                            return false;
                        }
                        else
                        {
                            // Only same-named types are copied member by member; if the short
                            // names differ, objB stays the fresh instance and true is still
                            // returned, so the caller overwrites the target with an empty object.
                            if (objA.GetType().Name == objB.GetType().Name)
                            {
                                // The length test guards Substring(0, 7), which would throw on a
                                // full name shorter than seven characters.
                                if (7 < objA.GetType().FullName.Length)
                                {
                                    if (objA.GetType().FullName.Substring(0, 7) == "System.")
                                    {
                                        // A "System." type (string, numbers and the like) is
                                        // handed over by reference rather than rebuilt, so the
                                        // source and target share the same instance.
                                        objB = objA;
                                        // Returning here skips the property loop below, so
                                        // framework values are never copied member by member.
                                        return true;
                                    }
                                }

                                //The property of class A
                                foreach (PropertyInfo proA in objA.GetType().GetProperties())
                                {
                                    //The property of class B  
                                    PropertyInfo proB = objB.GetType().GetProperty(proA.Name);

                                    //if the property exists
                                    if (proB != null)
                                    {
                                        // The current target value is read first and passed by
                                        // ref, but the recursive call always replaces it with a
                                        // new instance, so existing nested target values are never
                                        // merged.
                                        object val = proB.GetValue(objB, null);

                                        // A false result (null source, failed creation, or an
                                        // unmatched array type) leaves the target property
                                        // untouched rather than clearing it.
                                        if (AToB(proA.GetValue(objA, null), ref val))
                                        {
                                            // The write goes to objB, the fresh instance built
                                            // above, so the source object is never changed, though
                                            // nested System values such as strings are shared with
                                            // it.
                                            proB.SetValue(objB, val, null);
                                        }
                                    }
                                }
                            }
                            
                           // Reached both after a member copy and when the short names differ; in
                           // both cases the caller stores objB.
                           return true;
                                
                        }
                    }
                }
            }
            else
            {
                // A null value, whether at the top, for a nested property or for an array element,
                // is the one case that reports false before any object is created.
                return false;
            }
        }
    }
}
