/*
 * Copies data by reflection between message-library objects and their same-named counterparts in
 * the SDK interface library. CopyTo takes a table of paired property paths. For each row,
 * GetTargetObject reads the source value, AToB builds a counterpart and copies matching properties
 * into it recursively, and SetValue stores the result at the output path. InstanceObject creates
 * each counterpart under the name that ConvertFullName derives by rewriting the namespace prefix.
 * Arrays are split by SeparateObject, converted element by element and rebuilt by ToArrayObject.
 * The headers and flags are instance state that ConvertFullName reads, so a flag must be set
 * before the copy that needs it.
 */
using System;
using System.Net;
using System.Collections;
using System.Reflection;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_0.Convert
{
    /// <summary>
    /// This class copies values between the message types and the SDK interface types. It pairs
    /// classes by name and rewrites namespaces with ConvertFullName. An instance holds the
    /// namespace headers and the two flags, so one instance is configured for one pair of header
    /// sets.
    /// </summary>
    internal class CopyValue
    {
        // メッセージは、名前空間違いでもクラスが同じであれば代入可能とする
        private string strMessageHeader = null;
        /// <summary>
        /// These two headers are prefixes of full type names. Every rule in ConvertFullName builds
        /// on them, so both must end with "." to match real namespaces.
        /// </summary>
        private string strSdkIFHeader = null;
        /// <summary>
        /// When set, this flag maps the custom-control request's ControlList and CustomSetting to
        /// the shared SDK CustomSettingNS types. Callers set it before copying that request.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// This flag does the same as bOutFlg for the custom-control response types.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// 定義体、IFを切り替えるコンストラクタ
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // true selects the Define namespaces and false selects the IF namespaces. The flags
            // are not assigned here, so they keep the bool default of false.
            if (bDefineItems == true)
            {
                // Every rule in ConvertFullName is built from these two fields, so an instance
                // made this way converts only between the two Define namespaces. An IF type name
                // contains neither header and comes back unchanged. The switch in ToArrayObject
                // lists only IF element types and System.String, so with these headers an array of
                // Define elements matches no case and is not copied.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // These are the same two IF headers that the parameterless constructor sets, so
                // new CopyValue(false) and new CopyValue() give instances that convert names
                // alike.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Both special custom-control mappings start disabled, so only the generic namespace
            // rules apply until a caller sets them.
            bOutFlg = false;
            bOutFlg2 = false;

            // ChangeApplicationDetailsParameter and ConfirmParameter create their instances with
            // this constructor, so both work on the IF namespaces.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// クラスのFullNameを変換する
        /// </summary>
        /// <param name="s">変換前クラスのFullName</param>
        /// <returns>変換後クラスのFullName</returns>
        private string ConvertFullName(string s)
        {
            // The checks under both flags use exact equality and run before the generic namespace
            // rules. Without them, a name like "AppReqExtSetCustomControlNS.ControlList" would
            // fall through to the ReqSetCustomControlNS rule. The SDK Common.CustomSettingNS types
            // would also fall through, to the Common rule.
            if (bOutFlg)
            {
                // An example with the IF headers and bOutFlg set:
                // "DRADEVIO.OpenAPISDK.MessageSetup5_0Library.IF.AppReqExtSetCustomControlNS.ControlList"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // The return value is a complete full name, not the result of Replace on s, so
                    // only this one class is redirected. Every other type in
                    // AppReqExtSetCustomControlNS still goes through the generic rule further down
                    // and lands in ReqSetCustomControlNS.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                // CustomSetting gets the same treatment and becomes the SDK
                // Common.CustomSettingNS.CustomSetting type. ToArrayObject has a case for that
                // type, so an array of converted custom settings can be rebuilt as a typed array.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // The SDK side has a single shared CustomSettingNS. Which message namespace it
                // maps back to therefore depends on the flags. When both flags are set, bOutFlg is
                // checked first and decides the SDK-to-message direction.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // This reverse rule keeps a round trip stable. A message ControlList that was
                    // converted to the SDK type and back returns to AppReqExtSetCustomControlNS,
                    // not to the message Common.CustomSettingNS namespace that the generic Common
                    // rule would produce.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // The type returned here, AppReqExtSetCustomControlNS.CustomSetting, has its
                    // own case in ToArrayObject, so an array converted from the SDK side to the
                    // message side under bOutFlg can be rebuilt with the right element type.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // The SDK-to-message rules under bOutFlg2 are reached only when bOutFlg is false or
            // its SDK checks did not match.
            if (bOutFlg2)
            {
                // bOutFlg2 covers the GetCustomControl response. Its ControlList and CustomSetting
                // go to the same shared SDK types as the request's, so one SDK ControlList type
                // stands for both messages, and the flags decide which message type it returns to.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // Without either flag, an SDK Common.CustomSettingNS name is not caught here. It
                // reaches the generic Common rule and becomes the message Common.CustomSettingNS
                // type instead of a type in the response namespace.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // From here on, the first rule whose prefix occurs anywhere in s wins, and Replace
            // swaps every occurrence of that prefix. Because of this, order matters. A more
            // general prefix placed earlier takes every name under a more specific one that
            // appears later.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS",
                    strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            // Each namespace is covered by up to four rules: message request to SDK request, the
            // reverse, message response to SDK response, and its reverse. For example,
            // strMessageHeader + "AppReqExtSetAccountMapConfigurationNS.X" becomes strSdkIFHeader
            // + "ReqSetAccountMapConfigurationNS.X", and this rule turns that name back into the
            // first one.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS",
                    strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS",
                    strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS",
                    strMessageHeader + "AppResExtSetAccountMapConfigurationNS");

            // The Get and Set account-map configuration namespaces are separate on each side, and
            // each keeps its verb. For example, message AppReqExtGetAccountMapConfigurationNS.X
            // maps to SDK ReqGetAccountMapConfigurationNS.X and never to the Set namespace.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS",
                    strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS",
                    strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS",
                    strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS",
                    strMessageHeader + "AppResExtGetAccountMapConfigurationNS");

            // The Get rules for device settings come before the Set rules, but their relative
            // order has no effect. The full prefixes differ at "Get" and "Set", so neither
            // contains the other.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS",
                    strSdkIFHeader + "ReqGetDeviceSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS",
                    strMessageHeader + "AppReqExtGetDeviceSettingNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS",
                    strSdkIFHeader + "ResGetDeviceSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS",
                    strMessageHeader + "AppResExtGetDeviceSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS",
                    strSdkIFHeader + "ReqSetDeviceSettingNS");
            // An example of a reverse rule: strSdkIFHeader + "ReqSetDeviceSettingNS.X" contains
            // the prefix searched for, so Replace gives strMessageHeader +
            // "AppReqExtSetDeviceSettingNS.X". InstanceObject then creates that type through the
            // message library's Instance.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS",
                    strMessageHeader + "AppReqExtSetDeviceSettingNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS",
                    strSdkIFHeader + "ResSetDeviceSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS",
                    strMessageHeader + "AppResExtSetDeviceSettingNS");

            // ReqGetAccountMapNS and ReqGetAccountMapConfigurationNS share the stem
            // ReqGetAccountMap, but the next character ("N" or "C") differs. Neither full prefix
            // therefore contains the other, and the configuration rules above cannot capture plain
            // account-map names.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS",
                    strSdkIFHeader + "ReqGetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS",
                    strMessageHeader + "AppReqExtGetAccountMapNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS",
                    strSdkIFHeader + "ResGetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS",
                    strMessageHeader + "AppResExtGetAccountMapNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS",
                    strSdkIFHeader + "ReqSetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS",
                    strMessageHeader + "AppReqExtSetAccountMapNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS",
                    strSdkIFHeader + "ResSetAccountMapNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS",
                    strMessageHeader + "AppResExtSetAccountMapNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS",
                    strSdkIFHeader + "ReqGetRestrictionListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS",
                    strMessageHeader + "AppReqExtGetRestrictionListNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS",
                    strSdkIFHeader + "ResGetRestrictionListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS",
                    strMessageHeader + "AppResExtGetRestrictionListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS",
                    strSdkIFHeader + "ReqSetRestrictionListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS",
                    strMessageHeader + "AppReqExtSetRestrictionListNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS",
                    strSdkIFHeader + "ResSetRestrictionListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS",
                    strMessageHeader + "AppResExtSetRestrictionListNS");

            // The Reboot request and response map one to one. The AppReqExt and AppResExt prefixes
            // become Req and Res, and the rest of the namespace name stays the same.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
                return s.Replace(strMessageHeader + "AppReqExtRebootNS",
                    strSdkIFHeader + "ReqRebootNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
                return s.Replace(strSdkIFHeader + "ReqRebootNS",
                    strMessageHeader + "AppReqExtRebootNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
                return s.Replace(strMessageHeader + "AppResExtRebootNS",
                    strSdkIFHeader + "ResRebootNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
                return s.Replace(strSdkIFHeader + "ResRebootNS",
                    strMessageHeader + "AppResExtRebootNS");

            // In this group the names differ by more than the prefix. Message
            // AppReqExtSetApplicationNS maps to SDK ReqApplicationRegistrationNS, so searching for
            // one name does not find the other.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS",
                    strSdkIFHeader + "ReqApplicationRegistrationNS");
            // The reverse rule sends SDK ReqApplicationRegistrationNS types back to
            // AppReqExtSetApplicationNS, so that SDK namespace pairs with the SetApplication
            // message only.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS",
                    strMessageHeader + "AppReqExtSetApplicationNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS",
                    strSdkIFHeader + "ResApplicationRegistrationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS",
                    strMessageHeader + "AppResExtSetApplicationNS");

            // This pair maps the nested types of the SetApplicationDetails request in both
            // directions. Only request rules exist here, with no response rules in this group.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS",
                    strSdkIFHeader + "ReqSetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS",
                    strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS",
                    strSdkIFHeader + "ReqDeleteApplicationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS",
                    strMessageHeader + "AppReqExtDeleteApplicationNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS",
                    strSdkIFHeader + "ResDeleteApplicationNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS",
                    strMessageHeader + "AppResExtDeleteApplicationNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS",
                    strSdkIFHeader + "ReqGetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS",
                    strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS",
                    strSdkIFHeader + "ResGetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS",
                    strMessageHeader + "AppResExtGetApplicationDetailsNS");
            // GetApplicationList appears here only on the response side. A name under
            // AppReqExtGetApplicationListNS matches none of these rules, and, since it does not
            // contain the Common prefix either, it is returned unchanged.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS",
                    strSdkIFHeader + "ResGetApplicationListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS",
                    strMessageHeader + "AppResExtGetApplicationListNS");

            // These rules pair the GetCustomApplicationSetting request and response with their SDK
            // namespaces, using the same four-rule pattern as the groups above.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS",
                    strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS",
                    strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS",
                    strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS",
                    strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            // These rules come after the exact checks under bOutFlg2. With that flag set, the
            // response's ControlList and CustomSetting go to the shared SDK namespace, and every
            // other type in AppResExtGetCustomControlNS is handled here.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS",
                    strSdkIFHeader + "ResGetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS",
                    strMessageHeader + "AppResExtGetCustomControlNS");

            // The GetCustomControl request has no special case under either flag. All of its types
            // map by prefix to ReqGetCustomControlNS.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS",
                    strSdkIFHeader + "ReqGetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS",
                    strMessageHeader + "AppReqExtGetCustomControlNS");

            // The GetDeviceInfo response maps to an SDK namespace without the Res prefix. For
            // example, message AppResExtGetDeviceInfoNS.X becomes SDK DeviceInfoNS.X.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS",
                    strSdkIFHeader + "DeviceInfoNS");
            // The SDK header sits directly in front of "DeviceInfoNS" in the search string. This
            // rule therefore matches only names directly under SDK DeviceInfoNS, not a longer
            // namespace name that merely ends in DeviceInfoNS.
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
                return s.Replace(strSdkIFHeader + "DeviceInfoNS",
                    strMessageHeader + "AppResExtGetDeviceInfoNS");

            // The GetIcon rules cover AppReqExtGetIconNS and AppResExtGetIconNS. SetIcon and
            // DeleteIcon have their own rules further down, and their prefixes differ at the verb,
            // so these earlier rules do not take their names.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS",
                    strSdkIFHeader + "ReqGetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqGetIconNS",
                    strMessageHeader + "AppReqExtGetIconNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtGetIconNS",
                    strSdkIFHeader + "ResGetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
                return s.Replace(strSdkIFHeader + "ResGetIconNS",
                    strMessageHeader + "AppResExtGetIconNS");

            // GetBrowserCertificateListNS and GetBrowserApplicationCertificateNS both begin with
            // GetBrowser but differ right after it. Each has its own rules, and neither catches
            // the other's names, whatever the order.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS",
                    strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS",
                    strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS",
                    strSdkIFHeader + "ResGetBrowserCertificateListNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS",
                    strMessageHeader + "AppResExtGetBrowserCertificateListNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS",
                    strSdkIFHeader + "ReqSetBrowserCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS",
                    strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS",
                    strSdkIFHeader + "ResSetBrowserCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS",
                    strMessageHeader + "AppResExtSetBrowserCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS",
                    strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS",
                    strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS",
                    strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS",
                    strMessageHeader + "AppResExtDeleteBrowserCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS",
                    strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS",
                    strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS",
                    strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS",
                    strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS",
                    strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS",
                    strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS",
                    strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS",
                    strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS",
                    strSdkIFHeader + "ReqSetApplicationDetailsNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS",
                    strMessageHeader + "AppReqExtSetApplicationDetailsNS");

            // Only the request side of SetCustomApplicationSetting appears here. There is no rule
            // for an AppResExtSetCustomApplicationSettingNS name, so such a name would pass
            // through unchanged.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS",
                    strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS",
                    strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            // The SetCustomControl response comes before its request. The two prefixes differ at
            // Res and Req, so the order between them does not change any result.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS",
                    strSdkIFHeader + "ResSetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS",
                    strMessageHeader + "AppResExtSetCustomControlNS");

            // Without bOutFlg, the request's ControlList and CustomSetting reach this rule and map
            // into SDK ReqSetCustomControlNS rather than the shared Common.CustomSettingNS
            // namespace. The flag must be set before AToB runs to get the shared types.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS",
                    strSdkIFHeader + "ReqSetCustomControlNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS",
                    strMessageHeader + "AppReqExtSetCustomControlNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppResExtSetIconNS",
                    strSdkIFHeader + "ResSetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
                return s.Replace(strSdkIFHeader + "ResSetIconNS",
                    strMessageHeader + "AppResExtSetIconNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS",
                    strSdkIFHeader + "ReqSetIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
                return s.Replace(strSdkIFHeader + "ReqSetIconNS",
                    strMessageHeader + "AppReqExtSetIconNS");

            // Language-data types keep their own namespaces on each side. For example, message
            // AppReqExtSetLanguageDataNS.Screen maps to SDK ReqSetLanguageDataNS.Screen, which is
            // why ToArrayObject has separate cases for each of these Screen types.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS",
                    strSdkIFHeader + "ReqGetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS",
                    strMessageHeader + "AppReqExtGetLanguageDataNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS",
                    strSdkIFHeader + "ResGetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS",
                    strMessageHeader + "AppResExtGetLanguageDataNS");

            // The SetLanguageData rules connect the message request types with the SDK
            // ReqSetLanguageDataNS types. These are the same pairs that the Control, Selection,
            // LinkButton, Screen, ScreenListScreen and ScreenListLinkButton cases of ToArrayObject
            // list for that request.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS",
                    strSdkIFHeader + "ReqSetLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS",
                    strMessageHeader + "AppReqExtSetLanguageDataNS");
            // DeleteLanguageData has request rules only. There is no response namespace for it in
            // this method.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS",
                    strSdkIFHeader + "ReqDeleteLanguageDataNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS",
                    strMessageHeader + "AppReqExtDeleteLanguageDataNS");

            // The ExecuteConnect request and response follow the usual pattern, with AppReqExt and
            // AppResExt becoming Req and Res.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
                return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS",
                    strSdkIFHeader + "ReqExecuteConnectNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
                return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS",
                    strMessageHeader + "AppReqExtExecuteConnectNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtExecuteConnectNS"))
                return s.Replace(strMessageHeader + "AppResExtExecuteConnectNS",
                    strSdkIFHeader + "ResExecuteConnectNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS"))
                return s.Replace(strSdkIFHeader + "ResExecuteConnectNS",
                    strMessageHeader + "AppResExtExecuteConnectNS");

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
                return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS",
                    strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
                return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS",
                    strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
            // Device reports use a DevRptExt prefix on the message side and an Rpt prefix on the
            // SDK side. For example, DevRptExtNotifyConnectionResultInfoNS.X maps to
            // RptNotifyConnectionResultInfoNS.X.
            if (0 <= s.IndexOf(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"))
                return s.Replace(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS",
                    strSdkIFHeader + "RptNotifyConnectionResultInfoNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS"))
                return s.Replace(strSdkIFHeader + "RptNotifyConnectionResultInfoNS",
                    strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS");

            // DeviceCommunicationSettingNS has the same name in both libraries, so only the header
            // part of the full name changes.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS",
                    strSdkIFHeader + "DeviceCommunicationSettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS",
                    strMessageHeader + "DeviceCommunicationSettingNS");

            // This name begins with "Common", so the generic Common rule below would also match
            // it. That rule would give the same result here because the name is identical on both
            // sides, and this rule simply catches it first.
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS",
                    strSdkIFHeader + "CommonLibrarySettingNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS",
                    strMessageHeader + "CommonLibrarySettingNS");

            // An example: strMessageHeader + "StatusInfoNS.StatusErrorInfo" becomes strSdkIFHeader
            // + "StatusInfoNS.StatusErrorInfo". Both of those element types have a case in
            // ToArrayObject.
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
                return s.Replace(strMessageHeader + "StatusInfoNS",
                    strSdkIFHeader + "StatusInfoNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
                return s.Replace(strSdkIFHeader + "StatusInfoNS",
                    strMessageHeader + "StatusInfoNS");

            // This rule matches any name that contains header + "Common" and maps Common
            // subnamespaces one-to-one between the libraries. Any rule placed after it that also
            // begins with "Common" is never reached for such names.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
                return s.Replace(strMessageHeader + "Common",
                    strSdkIFHeader + "Common");
            // An example: strSdkIFHeader + "Common.ControlNS.Selection" becomes strMessageHeader +
            // "Common.ControlNS.Selection". Under bOutFlg or bOutFlg2, the two SDK CustomSettingNS
            // types are taken by the exact checks earlier and never reach this rule.
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
                return s.Replace(strSdkIFHeader + "Common",
                    strMessageHeader + "Common");

            // The DeleteIcon rules come after the Common rule. Their names do not contain header +
            // "Common", so they are still reached for delete-icon types.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS",
                    strSdkIFHeader + "ReqDeleteIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS",
                    strMessageHeader + "AppReqExtDeleteIconNS");
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS",
                    strSdkIFHeader + "ResDeleteIconNS");
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS",
                    strMessageHeader + "AppResExtDeleteIconNS");

            // A name that matches no rule is returned unchanged. A type outside both headers, or
            // one without a counterpart, is then created under its own name.
            return s;
        }

        /// <summary>
        /// ArrayListを配列（具象クラス）に変換する
        /// </summary>
        /// <param name="ar">変換前 ArrayListオブジェクト</param>
        /// <returns>変換後 データ無し：null、 配列オブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // AToB always passes the list it has just built, so a null list arrives here only from
            // some other caller.
            if (ar == null)
            {
                // 代入するものがないので、nullを返す
                return null;
            }

            // An empty list has no element to infer a type from, so it falls through to the final
            // return null, the same as a null list.
            if (0 < ar.Count)
            {
                // The result is assigned to a property whose type is a specific array. An object[]
                // would not fit such a property, so the method builds an array whose element type
                // is the class of the elements, choosing it by name.
                object Check = null;
                // The first non-null element decides the array type. Leading nulls are skipped.
                // For example, [null, "a", "b"] yields string[3] { null, "a", "b" }.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        Check = ar[i];
                        break;
                    }
                }

                // When every element is null, the element type cannot be known, so the whole array
                // is reported as absent.
                if (Check == null)
                {
                    return null;
                }

                // The switch is on the exact runtime FullName. A derived type, or a type without a
                // case, returns null, and AToB then treats the array as not copied.
                switch (Check.GetType().FullName)
                {
                    // System.String is the only System type with a case. A list whose first
                    // non-null element is, for example, a boxed number matches no case and
                    // produces null.
                    case "System.String":
                        // Every element must be castable to the type of the first non-null
                        // element. A mixed list throws InvalidCastException. Null slots cast
                        // without error and stay null.
                        string[] value0 = new string[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value0[index] = (string)ar[index];
                        return value0;
                    // Each pair of cases covers the same class in the message library and in the
                    // SDK library. Whichever direction AToB converts in, the rebuilt array
                    // therefore has the element type of the target side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] value1 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value1[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[index];
                        return value1;
                    // Case order has no effect. A string switch goes to the label equal to the
                    // runtime name, and every label here is distinct.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] value2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value2[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[index];
                        return value2;
                    // Control and Selection from Common.ControlNS have cases in both libraries.
                    // The Control and Selection types of the language-data namespaces are
                    // different classes with different full names, so they have separate cases
                    // further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] value3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value3[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[index];
                        return value3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] value4 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value4[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[index];
                        return value4;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] value5 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value5[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[index];
                        return value5;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] value6 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value6[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[index];
                        return value6;
                    // The SDK and message Common CustomSetting cases sit here, and the
                    // AppReqExtSetCustomControlNS.CustomSetting case follows. Together they cover
                    // the element types that ConvertFullName can produce for custom settings with
                    // bOutFlg set or unset.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] value7 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value7[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[index];
                        return value7;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] value8 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value8[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[index];
                        return value8;
                    // ApplicationRegistration exists in several namespaces. These two cases cover
                    // only the GetApplicationList pair, and the pair in
                    // ApplicationGroupingSettingNS has its own cases near the end.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] value9 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value9[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[index];
                        return value9;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] value10 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value10[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[index];
                        return value10;
                    // This case serves the direction from SDK to message under bOutFlg. In that
                    // direction, ConvertFullName sends the SDK Common CustomSetting type to this
                    // message type.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] value11 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value11[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[index];
                        return value11;
                    // Screen has cases in several namespaces: Common.ScreenNS on both sides here,
                    // and the Get and Set language-data namespaces further down. Each is a
                    // distinct class with its own array type.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] value12 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value12[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[index];
                        return value12;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] value13 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value13[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[index];
                        return value13;
                    // The StatusInfoNS rules map these two types onto each other, so an array of
                    // error information converts in either direction.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] value14 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value14[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[index];
                        return value14;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] value15 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value15[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[index];
                        return value15;
                    // Common element types such as this one reach their counterpart through the
                    // generic Common rule. Both sides have a case, so their arrays convert in
                    // either direction.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] value16 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value16[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[index];
                        return value16;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] value17 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value17[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[index];
                        return value17;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] value18 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value18[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[index];
                        return value18;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] value19 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value19[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[index];
                        return value19;
                    // Five element types from PrintFunctionInformationNS have cases in both
                    // libraries: InterpreterInfo, RawPortInfo, Queue, PrinterUri and Operation.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] value20 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value20[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[index];
                        return value20;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] value21 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value21[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[index];
                        return value21;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] value22 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value22[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[index];
                        return value22;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] value23 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value23[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[index];
                        return value23;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] value24 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value24[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[index];
                        return value24;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] value25 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value25[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[index];
                        return value25;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] value26 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value26[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[index];
                        return value26;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] value27 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value27[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[index];
                        return value27;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] value28 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value28[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[index];
                        return value28;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] value29 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value29[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[index];
                        return value29;
                    // The Control, Selection and LinkButton arrays of the SetLanguageData request
                    // have cases for the message namespace here and for the SDK
                    // ReqSetLanguageDataNS namespace a few cases down. ConvertFullName maps one to
                    // the other through the SetLanguageData rules.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] value30 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value30[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[index];
                        return value30;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] value31 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value31[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[index];
                        return value31;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] value32 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value32[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[index];
                        return value32;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] value33 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value33[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[index];
                        return value33;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] value34 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value34[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[index];
                        return value34;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] value35 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value35[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[index];
                        return value35;
                    // The GetLanguageData response has its own Control, Selection and LinkButton
                    // cases on both sides. These classes are separate from the request's and from
                    // Common.ControlNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] value36 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value36[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[index];
                        return value36;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] value37 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value37[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[index];
                        return value37;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] value38 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value38[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[index];
                        return value38;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] value39 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value39[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[index];
                        return value39;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] value40 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value40[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[index];
                        return value40;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] value41 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value41[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[index];
                        return value41;
                    // DetailSettingNS contributes three element types with cases in both
                    // libraries: ControlState, ScreenParts and ScreenPartsControl.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] value42 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value42[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[index];
                        return value42;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] value43 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value43[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[index];
                        return value43;
                    // Account lists under Common have cases on both sides: DocumentAccount here,
                    // SpecialAddressAccount next, and GeneralDocumentAccount near the end.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] value44 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value44[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[index];
                        return value44;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] value45 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value45[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[index];
                        return value45;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] value46 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value46[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[index];
                        return value46;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] value47 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value47[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[index];
                        return value47;
                    // AccountMapNS types live under Common, so ConvertFullName maps these arrays'
                    // elements through the generic Common rule, not through the Get or Set
                    // account-map rules.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] value48 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value48[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[index];
                        return value48;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] value49 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value49[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[index];
                        return value49;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] value50 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value50[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[index];
                        return value50;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] value51 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value51[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[index];
                        return value51;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] value52 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value52[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[index];
                        return value52;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] value53 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value53[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[index];
                        return value53;
                    // The GetLanguageData response Screen needs its own pair of cases because its
                    // full name differs from the Screen in Common.ScreenNS and from the one in the
                    // Set request.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] value54 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value54[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[index];
                        return value54;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] value55 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value55[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[index];
                        return value55;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] value56 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value56[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[index];
                        return value56;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] value57 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value57[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[index];
                        return value57;
                    // ScreenListScreen and ScreenListLinkButton have cases only for the
                    // SetLanguageData request namespaces on both sides.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] value58 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value58[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[index];
                        return value58;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] value59 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value59[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[index];
                        return value59;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] value60 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value60[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[index];
                        return value60;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] value61 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value61[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[index];
                        return value61;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] value62 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value62[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[index];
                        return value62;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] value63 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value63[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[index];
                        return value63;
                    // DocumentSize and SpecialAddress arrays come from Common list namespaces and
                    // have cases in both libraries.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] value64 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value64[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[index];
                        return value64;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] value65 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value65[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[index];
                        return value65;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] value66 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value66[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[index];
                        return value66;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] value67 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value67[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[index];
                        return value67;
                    // MediaInfo and InputDevice are Common types with a case on each side, so
                    // their arrays are rebuilt in either direction.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] value68 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value68[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[index];
                        return value68;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] value69 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value69[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[index];
                        return value69;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] value70 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value70[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[index];
                        return value70;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] value71 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value71[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[index];
                        return value71;
                    // FaxMap and FaxDocumentAccount belong to Common.AccountMapNS with
                    // ScanDocumentAccount above, and all three have a case on both sides.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] value72 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value72[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[index];
                        return value72;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] value73 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value73[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[index];
                        return value73;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] value74 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value74[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[index];
                        return value74;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] value75 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value75[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[index];
                        return value75;
                    // The Group type of RemainingContentAreaNS is rebuilt here in both libraries.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] value76 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value76[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[index];
                        return value76;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] value77 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value77[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[index];
                        return value77;
                    // The MFPConfigurationInformationNS arrays, VersionInformation and
                    // EnhancedFontInformation, each have a case in both libraries.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[] value78 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value78[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[index];
                        return value78;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[] value79 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value79[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[index];
                        return value79;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] value80 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value80[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[index];
                        return value80;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] value81 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value81[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[index];
                        return value81;
                    // BrowserCertificateDetails lives under Common, so its arrays map through the
                    // generic Common rule rather than through the browser-certificate request and
                    // response rules.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] value82 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value82[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[index];
                        return value82;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] value83 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value83[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[index];
                        return value83;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] value84 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value84[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[index];
                        return value84;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] value85 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value85[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[index];
                        return value85;
                    // ApplicationGroupingSettingNS supplies two element types,
                    // ApplicationGroupingSetting and its own ApplicationRegistration, each with a
                    // case on both sides.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] value86 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value86[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[index];
                        return value86;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] value87 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value87[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[index];
                        return value87;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] value88 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value88[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[index];
                        return value88;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] value89 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value89[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[index];
                        return value89;
                    // Here the message case comes before the SDK case, unlike most pairs. The
                    // order has no effect on which case matches.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] value90 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value90[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[index];
                        return value90;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] value91 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value91[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[index];
                        return value91;
                    // PageSeparation is the last case, and only its SDK type is listed. Arrays are
                    // rebuilt here only when the first non-null element is that SDK class.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] value92 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                        for (int index = 0; index < ar.Count; index++)
                            value92[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[index];
                        return value92;
                }
            }

            // The same null result covers the empty list, the all-null list and an unknown element
            // type.
            return null;
        }

        /// <summary>
        /// プロパティのテキスト表現からオブジェクトを取得する。
        /// </summary>
        /// <param name="target">プロパティのテキスト表現（"hoge.foo"等）</param>
        /// <param name="obj">プロパティを参照するオブジェクト</param>
        /// <returns>オブジェクトが存在しない パス異常、メンバ変数がnull：null、 オブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // The first path segment names the root type and is skipped. For example,
            // "ReqGetIconNS.Icon.Data" reads obj.Icon.Data. A one-segment path returns obj itself.
            ArrayList trail = new ArrayList();
            // Split always returns at least one segment, even for an empty string, so list[0]
            // exists, and the loop runs once for each segment after the first.
            string[] list = target.Split('.');

            trail.Add(obj);
            // trail[i - 1] is always the object reached so far, because exactly one entry is added
            // for each segment that is resolved.
            for (int i = 1; i < list.Length; i++)
            {
                // GetProperty looks up public members by exact, case-sensitive name. A misspelt
                // segment gives null here rather than an exception.
                PropertyInfo pi =
                    trail[i - 1].GetType().GetProperty(list[i]);
                if (pi == null)
                {
                    // パス異常
                    return null;
                }
                // The getters along the path run in order. An exception thrown by one of them is
                // not caught here and propagates out through CopyTo.
                object temp = pi.GetValue(trail[i - 1], null);
                // A null member part-way along the path ends the walk with null. For the caller
                // this is the same as "no value to copy".
                if (temp == null)
                {
                    // メンバがnull
                    return null;
                }
                trail.Add(temp);
            }
            return trail[trail.Count - 1];
        }

        /// <summary>
        /// 指定の型のTypeのオブジェクトを生成する。
        /// </summary>
        /// <param name="typeName">生成するオブジェクトの型名</param>
        /// <returns>オブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // A string gets the empty string as its starting value. AToB later replaces it with
            // the source reference in any case.
            if (typeName == "System.String")
            {
                return "";
            }
            // NetworkCredential is created directly rather than through Create.
            if (typeName == "System.Net.NetworkCredential")
            {
                // The fresh object only has to pass AToB's null check. Both names are
                // NetworkCredential and the full name starts with "System.", so AToB then hands
                // over the source object itself.
                return new NetworkCredential();
            }
            // Both branches pass the counterpart name from ConvertFullName to Create, so the
            // object returned is the other library's type. The caller treats a null result as
            // "cannot copy".
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // IndexOf matches the library prefix anywhere in the name, so message types from
                // the Define namespace take this branch as well as IF types.
                Instance ins = new Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            // Every other name goes to the message library's Instance with its converted name.
            // That includes SDK types, System types other than the two above and types from other
            // assemblies. What Create returns for a name it does not know decides whether AToB
            // copies such a value, since a null makes AToB return false.
            return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// オブジェクトから取り出しても良い値を配列で返す
        /// </summary>
        /// <param name="obj">分離対象オブジェクト</param>
        /// <returns>取り出し対象オブジェクト配列</returns>
        private object[] SeparateObject(object obj)
        {
            // AToB calls this only with a non-null array, so the null return serves direct callers
            // only.
            if (obj == null)
            {
                return null;
            }

            // The length guard keeps Substring from throwing on names of 7 characters or fewer. A
            // System type here is expected to be an array whose elements are references. Such an
            // array converts to object[] through array covariance, but an array of value types
            // such as int[] throws InvalidCastException.
            if (7 < obj.GetType().FullName.Length &&
                obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // An example: a string[] has the full name "System.String[]", so the same array is
                // returned, seen as object[], and its elements go to AToB one by one.
                return (object[])obj;
            }
            // Arrays of library types are split by Separate, so each element can be converted on
            // its own by AToB.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // The same prefix test as in InstanceObject chooses which library's Instance
                // splits the array into its elements.
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            // Arrays whose type name neither starts with "System." nor contains the
            // message-library prefix go to the message library's Instance. This includes SDK
            // arrays.
            return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Separate(obj);
        }

        /// <summary>
        /// 指定したプロパティにValueをセットする
        /// </summary>
        /// <param name="obj">セット対象</param>
        /// <param name="str">文字列配列のプロパティ</param>
        /// <param name="Value">セット値</param>
        /// <returns>セット判定 False：セットしない True：セット要求あり</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // The trail mirrors GetTargetObject. Index 0 is the root and the leading type-name
            // segment is skipped, so both methods read the same path the same way.
            ArrayList objTrail = new ArrayList();
            objTrail.Add(obj);
            PropertyInfo objPi = null;

            // With a one-segment path the loop never runs, and the method returns true although
            // nothing was written.
            for (int i = 1; i < str.Length; i++)
            {
                // This is the same exact-name public-property lookup that GetTargetObject uses, so
                // a path that one method can read, the other can resolve.
                objPi = objTrail[i - 1].GetType().GetProperty(str[i]);
                // A missing property returns false before anything is written, because the only
                // assignment happens at the last segment.
                if (objPi == null)
                {
                    return false;
                }

                // Only the last segment is assigned. The earlier segments just walk the path. For
                // "ResX.A.B", the value is set on output.A.B.
                if (i + 1 == str.Length)
                {
                    // The last entry of the trail is the same object as objTrail[i - 1] here,
                    // namely the parent of the property being set.
                    objPi.SetValue(objTrail[objTrail.Count - 1], Value, null);
                }
                else
                {
                    // An intermediate null is added to the trail, and the next iteration throws
                    // NullReferenceException when it calls GetType on it. Every parent along the
                    // path must therefore already exist in the output.
                    object objTemp = objPi.GetValue(objTrail[i - 1], null);
                    objTrail.Add(objTemp);
                }
            }
            // true means the value was assigned. It is not a check that the value differs from the
            // previous one.
            return true;
        }

        /// <summary>
        /// クラス設計書(WebAPI集約)_05_エクスポートの「IFクラスの設計」に基づき値を保持した、
        /// MessageSetup版のメッセージパラメータインスタンスから、
        /// SequenceSetup版のメッセージパラメータインスタンスに詰め替えて配列型で返却する。
        /// </summary>
        /// <param name="bTo">変換方法 trueならA→B falseならB→A</param>
        /// <param name="table">[0, 0：出力Keyプロパティ 1：出力プロパティ　格納] [1, 0：入力Keyプロパティ 1：入力プロパティ　格納]</param>
        /// <param name="input">値の取得元</param>
        /// <param name="output">値のセット先</param>
        public void CopyTo(
            bool bTo,
            string[,] table,
            object input,
            object output)
        {
            // Both objects are required up front. GetTargetObject and SetValue call GetType on
            // them without checking for null.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // These are column indexes into the table. Exactly one of them becomes 1, and the
            // other stays 0.
            int nInput = 0;
            int nOutput = 0;

            // bTo selects the table columns. When it is true, values are read from column 1 and
            // written to column 0. When it is false, the columns are swapped, so one table
            // describes both directions.
            if (bTo)
            {
                // An example from ConfirmParameter.ToReqMessage: with bTo true and the row {
                // "AppReqExtConfirm.Session", "ReqConfirm.Session" }, input.Session is read and,
                // because output is an AppReqExtConfirm, its converted copy is written to
                // output.Session.
                nInput = 1;
            }
            else
            {
                // An example from ConfirmParameter.ToResSdkIF: with bTo false and the row {
                // "AppResExtConfirm.Result", "ResConfirm.Result" }, input.Result is read through
                // column 0 and written to output.Result because the output type is named
                // ResConfirm.
                nOutput = 1;
            }

            // The table is an n-by-2 string array, so Length / 2 is the row count. Each row is
            // copied on its own, and a row that yields nothing leaves the output untouched for
            // that path.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The input side is read before the output type check. A row for another output
                // type still walks its input path and runs the getters, then drops the value. The
                // input path's first segment is never compared, so it only has to be right after
                // its first dot.
                object objA = GetTargetObject(table[i, nInput], input);
                object objB = null;
                // A row is applied only when the first segment of its output path equals the
                // simple type name of output. For example, "ResGetIconNS.Icon.Data" is used only
                // when output's type is named ResGetIconNS. This lets one table serve several
                // message types, and rows for other types are skipped silently.
                if (output.GetType().Name == table[i, nOutput].Split('.')[0])
                {
                    // objB gets the value currently at the target, but AToB replaces it with a new
                    // instance whenever objA is non-null. The existing target value therefore
                    // never survives a copy.
                    objB = GetTargetObject(table[i, nOutput], output);
                    // When objA is null (the input path was missing or hit a null member), AToB
                    // returns false. The output property keeps whatever value it already had.
                    if (AToB(objA, ref objB))
                    {
                        // The full split path is passed, including the leading type-name segment.
                        // SetValue skips index 0 in the same way GetTargetObject does.
                        SetValue(output, table[i, nOutput].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// 指定したオブジェクトのプロパティを比較し
        /// 一致したものをコピー
        /// </summary>
        /// <param name="objA">値参照オブジェクト</param>
        /// <param name="objB">値格納オブジェクト</param>
        /// <returns>コピー判定 False：コピーなし True：コピーあり</returns>
        public bool AToB(
            object objA,
            ref object objB)
        {
            // CopyTo calls this once per row, and it calls itself for each array element and each
            // matching property. The recursion stops at null values, at System types and at pairs
            // whose type names differ.
            if (objA != null)
            {
                // For arrays, each element is converted on its own and the results are rebuilt
                // into a typed array. The element type is taken from the first element that
                // converts to non-null.
                if (objA.GetType().IsArray)
                {
                    // ar receives exactly one entry per source element, in source order, so
                    // ToArrayObject sees the same length and positions as the source array.
                    ArrayList ar = new ArrayList();
                    // A foreach over a null result would throw NullReferenceException, so
                    // SeparateObject must return an array for any array it is given.
                    foreach (object ObjectValue in SeparateObject(objA))
                    {
                        // Object1 is reset to null for each element, so an element that fails
                        // cannot carry over the previous element's value.
                        object Object1 = null;
                        // An element that fails to convert still takes a slot as null. The result
                        // array keeps the source length and the positions of the other elements,
                        // so [a, null, b] becomes three slots.
                        if (AToB(ObjectValue, ref Object1))
                        {
                            ar.Add(Object1);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // objB is assigned even when the result is null. When every element is null,
                    // or the element type has no case in ToArrayObject, the method returns false,
                    // but the caller's variable has already been set to null.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    // Arrays return here, so the comparison of type names and the walk over
                    // properties below apply only to non-array values.
                    return true;
                }
                else
                {
                    // A non-array value always gets a fresh counterpart built from its type name.
                    // ConvertFullName picks the type from the other library, so the copy crosses
                    // namespaces rather than sharing the source object.
                    objB = InstanceObject(objA.GetType().FullName);
                    // A null means no counterpart type could be created. The caller's objB is
                    // already null when false is returned.
                    if (objB == null)
                    {
                        return false;
                    }
                }
                if (objA.GetType() == null ||
                    objB.GetType() == null)
                {
                    // 代入するものがないので、メソッドを抜ける。
                    return false;
                }

                // Types are matched by simple Name, not FullName. A message type and its
                // counterpart from the other library therefore count as the same class, which is
                // the rule in the class comment. When the names differ, no properties are copied,
                // and the call still returns true with the blank instance.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // The check for "System." types compares 7 characters only when the name is
                    // longer than 7, so Substring never throws. For a System type, the source
                    // object itself is handed over instead of its properties being walked. For a
                    // string, this yields the same immutable value.
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                    // Properties are paired by name only. A source property without a same-named
                    // target property is skipped, and each matched value is copied recursively, so
                    // nested objects and arrays are converted at every depth.
                    foreach (PropertyInfo piFrom in objA.GetType().GetProperties())
                    {
                        // The target property is found by name only. If its declared type does not
                        // accept the counterpart built by the recursive call,
                        // PropertyInfo.SetValue throws ArgumentException, and this method does not
                        // catch it.
                        PropertyInfo piTo = objB.GetType().GetProperty(piFrom.Name);
                        if (piTo != null)
                        {
                            // The target's current value is read only to satisfy the ref
                            // parameter. The recursive call overwrites it whenever the source
                            // value is non-null.
                            object ObjectTo = piTo.GetValue(objB, null);
                            if (AToB(piFrom.GetValue(objA, null), ref ObjectTo))
                            {
                                // The setter runs only when the recursive copy reports success. A
                                // null source property leaves the target property at whatever the
                                // fresh instance initialised it to.
                                piTo.SetValue(objB, ObjectTo, null);
                            }
                        }
                    }
                }
                // Success is reported for the object as a whole even when some of its properties
                // were skipped or failed. The caller stores objB as it is.
                return true;
            }
            else
            {
                // A null source reports "nothing copied" and leaves objB exactly as the caller
                // passed it.
                return false;
            }
        }
    }
}
