/*
 * Copies values between the message setup classes and the SDK interface classes by reflection,
 * driven by tables of dotted property paths. CopyTo walks the table rows, reads each source value
 * with GetTargetObject, converts it with AToB and stores the result with SetValue. AToB builds a
 * new counterpart object for each non-array value through InstanceObject, which gets the matching
 * type name from ConvertFullName, and then copies properties of the same name recursively; arrays
 * are split by SeparateObject and rebuilt by ToArrayObject. The two header strings set at
 * construction and the two public flags are the only state, and every name lookup reads them, so
 * the flags must be set before CopyTo or AToB runs.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// Translates objects between the message setup library and the SDK interface library. Classes
    /// are matched by full type name through prefix rewriting, and values are copied by reflection
    /// along property paths.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Both header strings end with a dot. Every rule in ConvertFullName appends directly to
        /// them, so a header without the trailing dot would match nothing.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// ConvertFullName looks for either header followed by a namespace segment. It replaces
        /// that text with the other header plus the counterpart segment, so the direction of a
        /// lookup follows from which header the name carries.
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// bOutFlg switches on the CustomSetting/ControlList mapping for the set-request message.
        /// bOutFlg2 does the same for the get-response message. Both are read on every name lookup,
        /// so they must be set before CopyTo or AToB is called.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// ChangeApplicationDetailsParameter sets bOutFlg on its instance before each AToB call.
        /// Nothing in this class resets either flag after construction, so a value set once holds
        /// for every later conversion made by the same instance.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// With bDefineItems true, the Define namespaces are mapped instead of the IF namespaces.
        /// The two flags keep their default of false here.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // Only the header strings differ between the two choices. The rename rules in
            // ConvertFullName are the same, so each namespace segment is also looked for under the
            // Define headers. Example: with true,
            // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.Common.X" maps to
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.X".
            if (bDefineItems)
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // With false, this sets the same headers as the parameterless constructor, and the
                // flags are false by default in both cases, so CopyValue(false) and CopyValue()
                // behave alike.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }
        /// <summary>
        /// Maps the IF namespaces with both flags off.
        /// </summary>
        public CopyValue()
        {
            // These assignments match the field defaults. bOutFlg and bOutFlg2 stay false until a
            // caller sets them after construction.
            this.bOutFlg = false;
            this.bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }
        /// <summary>
        /// Maps a full type name from one library onto its counterpart in the other, in either
        /// direction. The direction is decided only by which header prefix the name carries. The
        /// first rule that matches wins and returns at once, so the order of the rules is part of
        /// the mapping. A name that no rule matches comes back unchanged. A null name throws a
        /// NullReferenceException at the first IndexOf call.
        /// </summary>
        private String ConvertFullName(string s)
        {
            // The flagged checks test exact equality, so only these two class names are
            // redirected. Any other class in AppReqExtSetCustomControlNS, and any class nested
            // inside ControlList (whose full name has a "+" suffix), falls through to the generic
            // substring rules below.
            if (bOutFlg)
            {

                // The four flagged pairs must stay ahead of the generic rules below. The generic
                // AppReqExtSetCustomControlNS rule would otherwise rewrite a ControlList or
                // CustomSetting name into ReqSetCustomControlNS. These two classes are instead
                // mapped onto the shared Common.CustomSettingNS types.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // Example:
                    // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList"
                    // becomes
                    // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                    // A message control list is therefore rebuilt as the shared SDK type and not
                    // as a ReqSetCustomControlNS class.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }

                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // ChangeApplicationDetailsParameter uses this direction. It sets bOutFlg and
                // passes an SDK Common.CustomSettingNS.ControlList to AToB. InstanceObject sees a
                // name outside the message library and hands this translated name to the message
                // library's Instance. The caller then casts the result to the
                // AppReqExtSetCustomControlNS ControlList named here.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }

                // With bOutFlg set, SDK CustomSetting elements map here. ToArrayObject has a case
                // for the resulting AppReqExtSetCustomControlNS.CustomSetting type, so an array of
                // them can be rebuilt as a typed message array.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // This is the response-side counterpart of the bOutFlg block, for
            // AppResExtGetCustomControlNS. If both flags are set, bOutFlg wins for the two
            // SDK-side Common.CustomSettingNS names: they map back to the
            // AppReqExtSetCustomControlNS classes, not to AppResExtGetCustomControlNS.
            if(bOutFlg2)
            {

                // Example with bOutFlg2 set:
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.ControlList"
                // becomes the SDK "Common.CustomSettingNS.ControlList". With the flag off, the
                // generic AppResExtGetCustomControlNS rule further down gives
                // "ResGetCustomControlNS.ControlList" instead.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }

                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }

                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }

            }
            // From here on the match is a substring test followed by Replace, so a nested class
            // keeps its own suffix. Example with the parameterless constructor:
            // "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtRebootNS.X" becomes
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.X".
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
            {
                // The generic rules work in groups of four: message to SDK and back, for requests
                // and for responses. Replace swaps only the header plus namespace segment, so the
                // class name after it is kept. Example:
                // "…MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.X" becomes
                // "…SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.X". This fits AToB,
                // which copies properties only when the short class names match.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            // Each segment ends in "NS", so these rules cannot catch the plain account map
            // namespaces. In "IF.ReqSetAccountMapConfigurationNS" the text "ReqSetAccountMap" is
            // followed by "Configuration", not "NS", and the plain rules cannot catch
            // configuration names for the same reason. The relative order of the two groups
            // therefore changes no result.
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            // Response classes follow the same pattern: AppResExt on the message side and Res on
            // the SDK side. "AppReqExt" and "AppResExt" differ in their sixth letter, so request
            // and response rules never match each other's names.
            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            // The Get and Set configuration namespaces differ right after the prefix. Their rules
            // cannot match each other's names, and their order among themselves does not matter.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }
            // Example for the get device setting request:
            // "…MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.X" becomes
            // "…SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.X". The reverse rule right after it
            // turns the result back into the starting name.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            // A value read from the device setting response, for instance from
            // "IF.AppResExtGetDeviceSettingNS.X", comes back on the SDK side as
            // "IF.ResGetDeviceSettingNS.X".
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }
            // SetDeviceSettingParameter builds an AppReqExtSetDeviceSetting message. Each setting
            // group in its table goes through AToB, which uses this pair whenever the group's
            // class sits in the set device setting namespaces.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }
            // Example: "…IF.AppReqExtGetAccountMapNS.X" becomes "…IF.ReqGetAccountMapNS.X".
            // Converting there and back through this pair gives the starting name again.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }
            // SetAccountMapParameter copies SpecialUserType and AccountMap into
            // AppReqExtSetAccountMap. Classes declared in the set account map namespaces pass
            // through this pair. Those under Common.AccountMapNS, such as ScanDocumentAccount,
            // FaxMap and FaxDocumentAccount, reach the final Common rule instead.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            // Reboot response classes go from AppResExtRebootNS to ResRebootNS, next to the
            // request pair that covers the RebootParameter message.
            if (s.IndexOf(strMessageHeader + "AppResExtRebootNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResRebootNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }
            // Here the SDK segment is not simply the message segment without its prefix. The set
            // application message namespace pairs with ReqApplicationRegistrationNS, the namespace
            // of the request that SetApplicationParameter converts. Example:
            // "…IF.AppReqExtSetApplicationNS.X" becomes "…IF.ReqApplicationRegistrationNS.X".
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            // The response pair follows the same renaming, from AppResExtSetApplicationNS to
            // ResApplicationRegistrationNS. "AppResExtSetApplicationNS" is not a substring of
            // "AppResExtSetApplicationDetailsNS", so the two never collide.
            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            // ChangeApplicationDetailsParameter's DetailSetting row relies on this pair for
            // classes in ReqSetApplicationDetailsNS. Classes under Common.DetailSettingNS, such as
            // ControlState and ScreenParts, are handled by the final Common rule instead.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            // Delete application names differ from the set and get application names in the word
            // after the prefix, so none of the earlier application rules can take them.
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            // The get application details pairs mirror the set ones above. "Set" and "Get" differ
            // right after the prefix, so the earlier set rules cannot catch these names.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            // This pair produces the ApplicationRegistration classes of the application list
            // response on both sides. ToArrayObject has a case for each, so a list of
            // registrations is rebuilt as a typed array.
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            // The get custom app setting response maps here. The set request pair, which
            // SetCustomApplicationSettingParameter relies on for its AppButton row, comes further
            // down.
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            // Without bOutFlg2, every class in AppResExtGetCustomControlNS, ControlList included,
            // is renamed into ResGetCustomControlNS by this rule. With the flag set, ControlList
            // and CustomSetting were already returned by the flagged block, and only the other
            // classes reach this line.
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            // The device info response pairs with a namespace named only DeviceInfoNS on the SDK
            // side. Example: "…MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.X" becomes
            // "…SequenceSetupLibrary.IF.DeviceInfoNS.X".
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            // The reverse rule turns "IF.DeviceInfoNS.X" back into
            // "IF.AppResExtGetDeviceInfoNS.X". The SDK header must come directly before the
            // segment for this test to match.
            if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            // When the AppButton value copied by SetCustomApplicationSettingParameter has a class
            // in this namespace, this pair gives its SDK counterpart in
            // ReqSetCustomApplicationSettingNS.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            // The set custom control response rules come before the request rules. The segments
            // differ right after the "AppRes" or "AppReq" prefix, so the order between them does
            // not matter.
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            // Without bOutFlg, a ControlList or CustomSetting from this namespace is renamed into
            // ReqSetCustomControlNS here. With the flag set, those two were already sent to
            // Common.CustomSettingNS, and only the other classes of this namespace still reach
            // this rule.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            // Names under ReqSetCustomControlNS go back to AppReqExtSetCustomControlNS whatever
            // bOutFlg holds. The flag changes only the two Common.CustomSettingNS names.
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            // The set icon request classes map here for the rows of SetIconParameter. The file
            // stream of that request does not pass through this class at all.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            // The Control, Selection, LinkButton and Screen classes of the language data get
            // response are renamed by this pair. ToArrayObject has cases for all four in both
            // AppResExtGetLanguageDataNS and ResGetLanguageDataNS.
            if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            // This pair renames the classes of the set language data request. ToArrayObject has
            // cases in both namespaces for its Control, Selection, LinkButton, Screen,
            // ScreenListScreen and ScreenListLinkButton arrays.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            // Delete language data differs from the get and set names right after the prefix, so
            // the language data pairs above cannot take these names.
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            // From here on the namespace segment is the same on both sides, and only the header
            // changes. Example: "…MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.X"
            // becomes "…SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.X".
            if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            // strMessageHeader + "Common" is also a substring of this name. The final Common rule
            // would give the same result here, because both rules only swap the header.
            if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            // Status info classes, including StatusErrorInfo, keep their namespace name.
            // ToArrayObject has a StatusErrorInfo case for each library, so error lists can be
            // rebuilt in either direction.
            if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            // The Common rule must stay last. "Common" is a prefix of names such as
            // "Common.CustomSettingNS.ControlList", so placing it earlier would swallow the
            // flagged and more specific mappings above.
            if (s.IndexOf(strMessageHeader + "Common") >= 0)
            {
                // Example:
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control" becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control". With
                // both flags off, the Common.CustomSettingNS ControlList and CustomSetting classes
                // also take this path.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
            {
                // SDK Common names return to the message Common namespace with the same relative
                // name. This also covers the CustomSettingNS classes whenever neither flag is set.
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            // Names outside both headers, such as "System.Int32", come back unchanged. The same
            // happens to names under the Define headers when this instance uses the IF headers.
            // InstanceObject then passes the unchanged name to Create.
            return s;
        }
        /// <summary>
        /// Rebuilds an ArrayList of converted elements as a strongly typed array, so that it can be
        /// assigned to an array property by reflection. It returns null for a null or empty list,
        /// for a list of only null entries, and for an element type not listed below. A new element
        /// type must get its own case here, or arrays of it are silently dropped.
        /// </summary>
        private Object ToArrayObject(ArrayList ar)
        {
            // AToB reads a null return as a failed array conversion and returns false.
            if (ar == null) { return null; }
            // An empty list, which comes from an empty source array, also ends in null at the
            // bottom. CopyTo then writes nothing, so the target property keeps its old value.
            if (ar.Count > 0)
            {
                // Example: for a list {null, Selection, Selection} the loop stops at index 1 and
                // the Selection case is chosen. The result is a three-slot array whose first slot
                // is null.
                Object o = null;
                // The element type is taken from the first non-null entry. Null entries are kept
                // as null slots in the result. Entries of a different type make the cast in the
                // chosen case throw an InvalidCastException.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null) { o = ar[i]; break; }
                }
                // A list holding only nulls arises when every element failed in AToB. It ends here
                // as a failed conversion.
                if (o == null) { return null; }
                // Cases come in pairs, one per library, because the conversion can run in either
                // direction.
                switch (o.GetType().FullName)
                {
                    // The copy is element by element with a cast, because an ArrayList cannot be
                    // turned into a typed array without knowing the element type at compile time.
                    case "System.String":
                        // A source string array arrives here with its own elements: for each
                        // string InstanceObject gives "", the short names match, and AToB hands
                        // back the source string itself. Example: {"a", null} gives a string[] of
                        // length 2 with a null second slot.
                        string[] str = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            str[i] = (string)ar[i];
                        }
                        return str;
                    // Message-side Selection arrays result from converting SDK Selection elements,
                    // because the Common rule maps the element class into the message
                    // Common.ControlNS namespace.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[]
                            ControlNSSelection = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlNSSelection[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return ControlNSSelection;
                    // This SDK-side case is the mirror used when Selection elements are converted
                    // out of the message library, as in a response copied with bTo false.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[]
                            ControlNSSelection2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlNSSelection2[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return ControlNSSelection2;
                    // The SDK Control case comes before the message one here, unlike the Selection
                    // pair. Order among cases has no effect, because a switch on full names
                    // matches exactly.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[]
                            ControlNSControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlNSControl[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return ControlNSControl;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[]
                            ControlNSControl2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlNSControl2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return ControlNSControl2;
                    // Link button arrays under Common.LinkButtonNS are mapped by the Common rule.
                    // The language data namespaces have their own LinkButton classes and cases
                    // further down.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[]
                            LinkButtonNSLinkButton2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            LinkButtonNSLinkButton2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return LinkButtonNSLinkButton2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[]
                            LinkButtonNSLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            LinkButtonNSLinkButton[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return LinkButtonNSLinkButton;
                    // SDK CustomSetting arrays appear when message CustomSetting elements are
                    // converted with a flag set, or when message Common.CustomSettingNS elements
                    // pass through the Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[]
                            CustomSettingNSCustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CustomSettingNSCustomSetting[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return CustomSettingNSCustomSetting;
                    // With both flags off, SDK CustomSetting elements are mapped by the Common
                    // rule to this message class. With bOutFlg set they become
                    // AppReqExtSetCustomControlNS.CustomSetting and use the case further down.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[]
                            CustomSettingNSCustomSetting2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CustomSettingNSCustomSetting2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return CustomSettingNSCustomSetting2;
                    // Application list entries live in the list namespaces, not in Common. Their
                    // arrays have their own pair of cases, and the AppResExtGetApplicationListNS
                    // rules produce both types.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[]
                            ResGetApplicationListNSApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetApplicationListNSApplicationRegistration[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return ResGetApplicationListNSApplicationRegistration;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[]
                            AppResExtGetApplicationListNSApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppResExtGetApplicationListNSApplicationRegistration[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return AppResExtGetApplicationListNSApplicationRegistration;
                    // This case covers the flagged AppReqExtSetCustomControlNS.CustomSetting
                    // mapping; no matching ControlList case exists in this switch.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[]
                            AppReqExtSetApplicationNSRegistration = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppReqExtSetApplicationNSRegistration[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }
                        return AppReqExtSetApplicationNSRegistration;
                    // The Common screen classes are separate from the language data Screen classes
                    // further down. Each full name needs its own case even though the short name
                    // is the same.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[]
                            ScaneNSScreen = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScaneNSScreen[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return ScaneNSScreen;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[]
                            ScaneNSScreen2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScaneNSScreen2[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return ScaneNSScreen2;
                    // Error info arrays of either library land in this pair, after the
                    // StatusInfoNS rule has swapped only the header of the element class.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[]
                            StatusInfoNSStatusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            StatusInfoNSStatusErrorInfo[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return StatusInfoNSStatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[]
                            StatusInfoNSStatusErrorInfo2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            StatusInfoNSStatusErrorInfo2[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return StatusInfoNSStatusErrorInfo2;

                    // Authentication device arrays come from Common.AuthenticationDeviceNS on
                    // either side, and the element classes are mapped by the Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[]
                            ControlNSSelection3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlNSSelection3[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return ControlNSSelection3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[]
                            ControlNSSelection4 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlNSSelection4[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return ControlNSSelection4;
                    // Authentication server information arrays follow the same Common mapping, and
                    // each side has its own case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[]
                            AuthenticationInformationNSAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationInformationNSAuthenticationServerInformation[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return AuthenticationInformationNSAuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[]
                            AuthenticationInformationNSAuthenticationServerInformation2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationInformationNSAuthenticationServerInformation2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return AuthenticationInformationNSAuthenticationServerInformation2;
                    // Each of the print function information types (interpreter, raw port, queue,
                    // printer URI and operation) needs a case per library. A print function array
                    // of any other element type returns null here.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[]
                            PrintFunctionInformationNSInterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationNSInterpreterInfo[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return PrintFunctionInformationNSInterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[]
                            PrintFunctionInformationNSInterpreterInfo2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationNSInterpreterInfo2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return PrintFunctionInformationNSInterpreterInfo2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[]
                            RawPortInfoNSRawPortInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            RawPortInfoNSRawPortInfo[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return RawPortInfoNSRawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[]
                            RawPortInfoNSRawPortInfo2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            RawPortInfoNSRawPortInfo2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return RawPortInfoNSRawPortInfo2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[]
                            QueueNSQueue = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            QueueNSQueue[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return QueueNSQueue;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[]
                            QueueNSQueue2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            QueueNSQueue2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return QueueNSQueue2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[]
                            PrinterUringPrinterUri = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrinterUringPrinterUri[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return PrinterUringPrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[]
                            PrinterUringPrinterUri2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrinterUringPrinterUri2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return PrinterUringPrinterUri2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[]
                            OperationNSOperation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OperationNSOperation[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return OperationNSOperation;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[]
                            OperationNSOperation2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OperationNSOperation2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return OperationNSOperation2;
                    // The language data element classes sit in their own request and response
                    // namespaces. Unlike the Common types, they are mapped by the language data
                    // rules in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[]
                            ControlNSControl3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlNSControl3[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return ControlNSControl3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[]
                            ControlNSControl4 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlNSControl4[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return ControlNSControl4;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[]
                            LinkButtonNSControl3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            LinkButtonNSControl3[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return LinkButtonNSControl3;
                    // Converting message AppReqExtSetLanguageDataNS controls gives SDK
                    // ReqSetLanguageDataNS controls, and their array is built here.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[]
                            ReqSetLanguageDataNSControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataNSControl[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return ReqSetLanguageDataNSControl;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[]
                            ReqSetLanguageDataNSSelection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataNSSelection[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return ReqSetLanguageDataNSSelection;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[]
                            ReqSetLanguageDataNSLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataNSLinkButton[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return ReqSetLanguageDataNSLinkButton;
                    // The response side of language data has its own Control, Selection and
                    // LinkButton classes. Their arrays need cases apart from the request ones,
                    // because the full names differ.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[]
                            AppResExtGetLanguageDataNSControl = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppResExtGetLanguageDataNSControl[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return AppResExtGetLanguageDataNSControl;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[]
                            AppResExtGetLanguageDataNSControl4 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppResExtGetLanguageDataNSControl4[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return AppResExtGetLanguageDataNSControl4;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[]
                            AppResExtGetLanguageDataNSControl3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppResExtGetLanguageDataNSControl3[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return AppResExtGetLanguageDataNSControl3;
                    // These SDK cases receive elements converted from AppResExtGetLanguageDataNS
                    // through the get language data response rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[]
                            ResGetLanguageDataNSControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetLanguageDataNSControl[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return ResGetLanguageDataNSControl;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[]
                            ResGetLanguageDataNSSelection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetLanguageDataNSSelection[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return ResGetLanguageDataNSSelection;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[]
                            ResGetLanguageDataNSLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetLanguageDataNSLinkButton[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return ResGetLanguageDataNSLinkButton;
                    // Control state arrays under Common.DetailSettingNS can appear inside a
                    // DetailSetting copied by the application registration and details
                    // conversions.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[]
                            DetailSettingNSControlState = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DetailSettingNSControlState[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return DetailSettingNSControlState;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[]
                            DetailSettingNSControlState2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DetailSettingNSControlState2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return DetailSettingNSControlState2;
                    // DocumentAccount under Common.DocumentAccountListNS is a different type from
                    // ScanDocumentAccount under Common.AccountMapNS further down, so each needs
                    // its own pair of cases.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[]
                            ScanDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanDocumentAccount[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return ScanDocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[]
                            ScanDocumentAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanDocumentAccount2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return ScanDocumentAccount2;
                    // Special address accounts come from Common.SpecialAddressAccountListNS on
                    // each side and are mapped by the Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[]
                            ScanSpecialAddressAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanSpecialAddressAccount[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return ScanSpecialAddressAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[]
                            ScanSpecialAddressAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanSpecialAddressAccount2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return ScanSpecialAddressAccount2;
                    // The account map classes under Common.AccountMapNS get their arrays rebuilt
                    // here and in the FaxMap and FaxDocumentAccount cases below.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[]
                            ScanDocumentAccount3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanDocumentAccount3[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return ScanDocumentAccount3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[]
                            ScanDocumentAccount4 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanDocumentAccount4[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return ScanDocumentAccount4;
                    // Shortcut arrays under Common.ShortCutListNS are mapped by the Common rule,
                    // with one case per library.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[]
                            ScanShortCut = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanShortCut[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return ScanShortCut;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[]
                            ScanShortCut2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanShortCut2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return ScanShortCut2;
                    // Screen part arrays under Common.DetailSettingNS, like the control states,
                    // sit inside a converted DetailSetting.
                    case"DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[]
                            DetailSettingNSScreenParts = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DetailSettingNSScreenParts[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return DetailSettingNSScreenParts;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[]
                            DetailSettingNSScreenParts2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DetailSettingNSScreenParts2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return DetailSettingNSScreenParts2;
                    // The get language data response Screen arrays are paired with the message
                    // AppResExtGetLanguageDataNS.Screen case right after.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[]
                            ResGetLanguageDataNSScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetLanguageDataNSScreen[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }
                        return ResGetLanguageDataNSScreen;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[]
                            ResGetLanguageDataNSScreen2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetLanguageDataNSScreen2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }
                        return ResGetLanguageDataNSScreen2;
                    // The set language data request has its own Screen classes, distinct from the
                    // response Screen and the Common Screen.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[]
                            ReqSetLanguageDataNSScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataNSScreen[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }
                        return ReqSetLanguageDataNSScreen;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[]
                            ReqSetLanguageDataNSScreen2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataNSScreen2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }
                        return ReqSetLanguageDataNSScreen2;
                    // ScreenListScreen and ScreenListLinkButton cases cover both directions,
                    // although SetLanguageDataParameter converts only toward the message.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[]
                            ReqSetLanguageDataNSScreenListScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataNSScreenListScreen[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return ReqSetLanguageDataNSScreenListScreen;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[]
                            ReqSetLanguageDataNSScreenListScreen2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataNSScreenListScreen2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return ReqSetLanguageDataNSScreenListScreen2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[]
                            ReqSetLanguageDataNSScreenListLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataNSScreenListLinkButton[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return ReqSetLanguageDataNSScreenListLinkButton;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[]
                            ReqSetLanguageDataNSScreenListLinkButton2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ReqSetLanguageDataNSScreenListLinkButton2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return ReqSetLanguageDataNSScreenListLinkButton2;
                    // Controls nested in screen parts have their own array type and so their own
                    // case in each library.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[]
                            DetailSettingNSScreenPartsControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DetailSettingNSScreenPartsControl[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return DetailSettingNSScreenPartsControl;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[]
                            DetailSettingNSScreenPartsControl2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DetailSettingNSScreenPartsControl2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return DetailSettingNSScreenPartsControl2;
                    // DocumentSize arrays from Common.DocumentSizeListNS are mapped by the Common
                    // rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[]
                            ScanDocumentSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanDocumentSize[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return ScanDocumentSize;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[]
                            ScanDocumentSize2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanDocumentSize2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return ScanDocumentSize2;
                    // Special address arrays under Common.SpecialAddressListNS are separate from
                    // the special address account arrays above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[]
                            ScanSpecialAddress = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanSpecialAddress[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return ScanSpecialAddress;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[]
                            ScanSpecialAddress2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanSpecialAddress2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return ScanSpecialAddress2;
                    // Media info arrays are handled the same way, with one case for each library.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[]
                            ScanMediaInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanMediaInfo[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return ScanMediaInfo;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[]
                            ScanMediaInfo2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanMediaInfo2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return ScanMediaInfo2;
                    // FaxMap and FaxDocumentAccount are account map types under
                    // Common.AccountMapNS, alongside ScanDocumentAccount above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[]
                            FaxMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxMap[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return FaxMap;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[]
                            FaxMap2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxMap2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return FaxMap2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[]
                            FaxDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxDocumentAccount[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return FaxDocumentAccount;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[]
                            FaxDocumentAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxDocumentAccount2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return FaxDocumentAccount2;
                    // ScanSizeList and FixedFormSizeList are used as array element types here
                    // despite their List names, as the typed arrays built in these cases show.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList[]
                            ScanScanSizeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanScanSizeList[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ScanSizeList)ar[i];
                        }
                        return ScanScanSizeList;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS.ScanSizeList":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS.ScanSizeList[]
                            ScanScanSizeList2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS.ScanSizeList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanScanSizeList2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS.ScanSizeList)ar[i];
                        }
                        return ScanScanSizeList2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList[]
                            ScanFixedFormSizeList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanFixedFormSizeList[i] =
                                (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FixedFormSizeList)ar[i];
                        }
                        return ScanFixedFormSizeList;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS.FixedFormSizeList":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS.FixedFormSizeList[]
                            ScanFixedFormSizeList2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS.FixedFormSizeList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanFixedFormSizeList2[i] =
                                (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS.FixedFormSizeList)ar[i];
                        }
                        return ScanFixedFormSizeList2;
                }
            }
            // This return is reached for an empty list and for any element type without a case.
            // AToB treats both as a failed conversion and returns false.
            return null;
        }
        /// <summary>
        /// Follows a dotted path from obj and returns the value at its end. The first segment names
        /// the root class and is skipped. Example: "ReqX.A.B" returns obj.A.B. The result is null
        /// when any property on the way is missing or any value on the way is null.
        /// </summary>
        private object GetTargetObject(string target,object obj)
        {
            //指定したプロパティまで辿り、一つずつ配列に格納する。
            System.Collections.ArrayList allProp = new System.Collections.ArrayList();
            // Example: "ReqSetIcon.IconType" splits into {"ReqSetIcon", "IconType"}. The first
            // part is skipped without being compared to the type of obj, so the source root name
            // in a table row is not checked anywhere.
            string[] splitTarget = target.Split('.');
            // The root object goes in at index 0, so a path of one segment returns obj itself.
            allProp.Add(obj);
            // Starting at 1 skips the root class name. allProp[i - 1] is always the object reached
            // by the previous segment, since exactly one entry is added per step.
            for (int i = 1; i < splitTarget.Length; i++)
            {
                //Object型からは調べない。配列はコピー元でループさせているのでそれ以外から取ることはない。
                System.Reflection.PropertyInfo propInfo = allProp[i - 1].GetType().GetProperty(splitTarget[i]);
                // A property that does not exist gives the same null as a property whose value is
                // null. In both cases AToB returns false and CopyTo writes nothing for that row.
                if (propInfo == null)
                {
                    return null;
                }
                // GetProperty finds properties by exact name, so every segment of a table path
                // must name a property; fields are not looked up.
                Object value = propInfo.GetValue(allProp[i - 1], null);
                if (value == null)
                {
                    return null;
                }
                allProp.Add(value);
            }
            // The last entry is the value at the end of the path.
            return allProp[allProp.Count - 1];
        }
        /// <summary>
        /// Creates an empty object of the counterpart type for the given full name. The name is
        /// translated through ConvertFullName before creation, so the same flag settings that guide
        /// name mapping also guide which class is built.
        /// </summary>
        private Object InstanceObject(string typeName)
        {
            // Strings get an empty string as a placeholder, because System.String has no
            // parameterless constructor. AToB then replaces it with the source string itself.
            if (typeName == "System.String") { return ""; }
            // NetworkCredential exists in the same form on both sides, so a plain new instance is
            // used rather than a name lookup.
            if (typeName == "System.Net.NetworkCredential") { return new System.Net.NetworkCredential(); }
            // The branch is chosen by whether the source name belongs to the message library. Each
            // side calls Create on a different Instance class with the already translated name.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library") >= 0)
            {
                // Each branch hands Create the name that ConvertFullName translated into the other
                // library. Here a message library name has become an SDK name.
                Instance i = new Instance();
                // Example with bOutFlg set:
                // "…MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList" is created
                // as "…SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                return i.Create(ConvertFullName(typeName));
            }
            // Every name without the message library prefix lands here. This includes framework
            // types other than String and NetworkCredential, whose names ConvertFullName returns
            // unchanged.
            return (new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance()).Create(ConvertFullName(typeName));
        }
        /// <summary>
        /// Turns an array object into Object[] so AToB can walk it. A null input gives null.
        /// </summary>
        private Object[] SeparateObject(Object obj)
        {
            //配列の場合はそのまま返す。配列のみSystem.String[]になるため。
            if (obj == null)
            {
                // AToB calls this only with a non-null array, so this branch is not reached from
                // there.
                return null;
            }
            // Arrays whose full name begins "System.", such as System.String[], are cast directly.
            // This relies on reference-type array covariance; an array of a value type such as
            // System.Int32[] would make this cast throw an InvalidCastException. The length check
            // keeps Substring from throwing on short names.
            if (obj.GetType().FullName.Length > 7)
            {
                // Example: "System.String[]" starts with "System.", so a string array is returned
                // as the same array object, now typed Object[].
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (Object[])obj;
                }
            }
            // Arrays of library types are split by an Instance class. The one used depends on
            // whether the element type belongs to the message library.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library") >= 0)
            {
                // The test uses the array's own full name, such as
                // "…MessageSetup5_2Library.IF.Common.ControlNS.Selection[]", to pick which
                // Separate to call.
                Instance i = new Instance();
                return i.Separate(obj);
            }
            // SDK arrays, and any other array whose name does not start with "System.", go to the
            // message library's Separate.
            return (new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance()).Separate(obj);
        }
        /// <summary>
        /// Sets the value at the end of a dotted path whose first segment is the root class name.
        /// It returns false as soon as a property name is not found; nothing has been written by
        /// then, because only the last segment writes. It returns true once the last segment is
        /// set.
        /// </summary>
        private bool SetValue(Object obj, string[] str, Object Value)
        {
            // Example: {"ResConfirm", "Result"} sets obj.Result on the first pass. {"X", "A", "B"}
            // first adds obj.A and then sets B on that object; obj.A is the same reference, so the
            // write lands inside the output.
            System.Collections.ArrayList allPropertyObject = new System.Collections.ArrayList();
            allPropertyObject.Add(obj);
            PropertyInfo property = null;
            for (int i = 1; i < str.Length; i++)
            {
                //System.Object型を考慮していない。無駄なループを回ることもある
                property = allPropertyObject[i - 1].GetType().GetProperty(str[i]);
                // A missing property at any depth ends the method before the last segment, so
                // nothing is written. CopyTo ignores the result and moves on to the next row.
                if (property == null)
                {
                    return false;
                }
                //最後尾であれば値の格納を行い、次のプロパティ格納用に配列の末尾に要素があると、
                //AddやSetValueのときにNullになっていないため、代入できず抜けてしまう。
                if (i + 1 == str.Length)
                {
                    // On the last segment allPropertyObject[Count - 1] is the same object as [i -
                    // 1], because one object is added per earlier segment.
                    property.SetValue(allPropertyObject[allPropertyObject.Count - 1], Value, null);
                }
                else
                {
                    //配列に子プロパティを格納する
                    Object v = property.GetValue(allPropertyObject[i - 1], null);
                    // A null intermediate value is still added to the list. The next GetType call
                    // on it then throws a NullReferenceException, so every intermediate object on
                    // the path must already exist.
                    allPropertyObject.Add(v);
                }
            }
            // True means the setter of the last property ran.
            return true;
        }
        /// <summary>
        /// Copies values between input and output along the dotted paths listed in table. Each row
        /// holds one path per library, and bTo chooses which column is read and which is written.
        /// Example: with bTo true, a row {"ResX.A", "AppResExtX.A"} reads input.A via
        /// "AppResExtX.A" and writes it to output.A via "ResX.A". Both objects must be non-null.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
            // Input is checked first, so a call with both objects null reports input.
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }
            // Example: ConfirmParameter.ToResSdkIF calls with bTo false. For the row
            // {"AppResExtConfirm.Result", "ResConfirm.Result"}, column 0 is read from the message
            // response and column 1 is written into the new ResConfirm.
            int sourceColumn = 0;
            int targetColumn = 0;
            // bTo true reads column 1 and writes column 0; false reads column 0 and writes column
            // 1.
            if(bTo){
                sourceColumn = 1;
            }else{
                targetColumn = 1;
            }
            // Length/2 equals the row count only because the table has exactly two columns. A
            // table with any other width would be walked wrongly.
            for (int i = 0; i < table.Length / 2; i++)
            {
                //inputから文字列で取得したパスで
                Object input2 = GetTargetObject(table[i, sourceColumn], input);
                //outputへ値をコピー
                Object output2 = null;
                //型が大元のClass名と等しい場合のみOutputにコピーを行う。
                if (output.GetType().Name == table[i, targetColumn].Split('.')[0] )
                {
                    // The target root must equal the short class name of output, so one table can
                    // serve several outputs, as SetApplicationParameter does with two messages.
                    // The source path is walked before this test, even for rows that are then
                    // skipped.
                    output2 = GetTargetObject(table[i, targetColumn], output);
                    // Nothing is written when the source path is missing, when its value is null,
                    // or when the conversion fails. In those cases the target keeps whatever value
                    // it already had.
                    if (AToB(input2, ref output2))
                    {
                        // The returned bool is ignored. A target path that cannot be resolved is
                        // simply not written.
                        SetValue(output, table[i, targetColumn].Split('.'), output2);
                    }
                }
            }
        }
        /// <summary>
        /// Converts objA into an object of the counterpart library and hands it back through objB.
        /// The value objB holds on entry is never merged: it is either replaced by a fresh instance
        /// or by a new array, or left untouched when false is returned. A null objA yields false,
        /// so the caller does not write anything.
        /// </summary>
        public bool AToB(Object objA, ref Object objB)
        {
            // A null source, whether from a missing path or a null property, falls through to
            // false at the end, and callers then leave the target alone.
            if (objA != null)
            {
                // Arrays are converted one element at a time and then rebuilt as a typed array,
                // because a property setter needs the exact element type, not Object[].
                if (objA.GetType().IsArray)
                {
                    //集められた値を格納する配列
                    System.Collections.ArrayList dst = new System.Collections.ArrayList();
                    //Objectの返却配列に格納
                    foreach (Object obj in SeparateObject(objA))
                    {
                        // Each element starts from null, so an element is always converted into a
                        // new object and never merged into an existing one.
                        Object dstObj = null;
                        // An element that is itself an array goes through this same array branch,
                        // so nested arrays are rebuilt level by level.
                        if (AToB(obj, ref dstObj))
                        {
                            dst.Add(dstObj);
                        }
                        else
                        {
                            // A null is added for an element that failed to convert, so that
                            // element positions in the result match the source array.
                            dst.Add(null);
                        }
                    }
                    // The result is null, and the method returns false, when the array is empty,
                    // when every element came back null, or when the element type is not listed in
                    // ToArrayObject.
                    objB = ToArrayObject(dst);
                    //変換できない場合、Arrayに格納された配列の中に1個でも変換できるものがあったらtrueを返す。
                    if (objB == null)
                    {
                        // This false also covers an element type that ToArrayObject does not list,
                        // even when every element converted.
                        return false;
                    }
                    else
                    {
                        // True is returned when at least one element converted and its type has a
                        // case, even if other slots are null.
                        return true;
                    }
                }
                // A non-array value always gets a brand new counterpart instance. Any object
                // already present on the output side is discarded, so properties the source does
                // not carry end up with the instance's defaults.
                objB = InstanceObject(objA.GetType().FullName);
                //SequenceSetupに定義されていないなら変換できないので
                if (objB == null)
                {
                    // A null from Create ends the conversion of this value. Inside an enclosing
                    // property loop, that property then keeps the default of its new parent.
                    return false;
                }
                // The comparison only guards the later member access. Neither branch can fire
                // here, because objA is known to be non-null and objB was checked just above.
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }
                // The two types are compared by short name only, because counterpart classes live
                // in different namespaces. When the short names differ, no property is copied, yet
                // the empty new instance is still returned with true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    if (objA.GetType().FullName.Length > 7)
                    {
                        // Framework types such as System.String are passed on as the same
                        // reference, not rebuilt. The length check keeps Substring from throwing
                        // on full names shorter than 7 characters.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // Example: for a source string "abc", InstanceObject returns "", both
                            // short names are "String", the full name starts with "System.", and
                            // objB becomes "abc" itself. NetworkCredential takes the same path, so
                            // the new credential is dropped and the source credential object is
                            // reused.
                            objB = objA;
                            return true;
                        }
                    }
                    //変数objA内に定義されているPropertyの数だけループを回す
                    foreach (System.Reflection.PropertyInfo aPropInfo in objA.GetType().GetProperties())
                    {
                        //同じ型で同じ名前のPropertyを探し出す
                        System.Reflection.PropertyInfo bPropInfo = objB.GetType().GetProperty(aPropInfo.Name);

                        // Properties are paired by name only. A target property of another type
                        // still goes through AToB, and a property found only on the target is not
                        // touched.
                        if (bPropInfo != null)
                        {
                            //Objectを代入
                            Object propObjB = bPropInfo.GetValue(objB, null);
                            //値を格納
                            if (AToB(aPropInfo.GetValue(objA, null), ref propObjB))
                            {
                                // This is reached only when the nested conversion succeeded, so a
                                // null source property leaves the target property at its default.
                                // A target property without a setter makes SetValue throw here.
                                bPropInfo.SetValue(objB, propObjB, null);
                            }
                        }
                    }
                }
                // True is returned even when no property matched or every nested copy failed; the
                // new instance is still the result.
                return true;
            }
            // This is reached only when objA is null.
            return false;
        }
    }
}
