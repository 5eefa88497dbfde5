/*
 * Copies data between two parallel object models, one under the SequenceSetupLibrary namespaces
 * and one under the MessageSetup5_2Library namespaces, by reflection and by rewriting type names.
 * CopyTo drives a copy: for each row of a two-column path table it reads a value from the input
 * with GetTargetObject, rebuilds it for the other side with AToB, and writes it into the output
 * with SetValue. AToB recurses through public properties and arrays, asks InstanceObject for a
 * counterpart instance, and turns collected array elements into typed arrays through
 * ToArrayObject. The two header strings chosen by the constructor, and the bOutFlg and bOutFlg2
 * fields, are the state every name translation in ConvertFullName reads, so they must be settled
 * before CopyTo runs.
 */
using System;
using System.Reflection;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// Copies values between the SDK interface objects and the 4.6 message objects by reflection.
    /// Types on either side are matched by full-name rewriting in ConvertFullName, so each type in
    /// one namespace needs a same-shaped counterpart in the other.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-side types. Every rule in ConvertFullName is built on
        /// it, so it must end with a dot to line up with the SDK prefix.
        /// </summary>
        private string strMessageHeader;

        /// <summary>
        /// Namespace prefix of the SDK-side types. It is always paired with strMessageHeader for
        /// the same group (Define or IF).
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// Define、IF か判別して指定する
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // true selects the Define namespaces, false the IF namespaces. Only type names under
            // the chosen pair are rewritten. Names under the other pair pass through
            // ConvertFullName unchanged.
            if (bDefineItems)
            {
                // Both Define headers end with the same "Define." segment, so the text after the
                // header is a relative namespace path that ConvertFullName can carry to the other
                // side by swapping headers. The library names differ, so no full type name
                // contains both headers, and the test for the message header in InstanceObject and
                // SeparateObject is never ambiguous.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // With this IF pair, a name under either Define namespace contains neither header.
                // ConvertFullName then returns it unchanged, and InstanceObject sends it,
                // untranslated, to the message library's factory.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// When set, the CustomControl ControlList and CustomSetting types of the set request map
        /// to the shared Common.CustomSettingNS types, in both directions.
        /// </summary>
        public bool bOutFlg = false;
        /// <summary>
        /// Same as bOutFlg, but for the get-response types. If both flags are set, the request
        /// mapping is checked first and wins for SDK-side names.
        /// </summary>
        public bool bOutFlg2 = false;

        /// <summary>
        /// Default mapping uses the IF namespaces with both special mappings off, the same as
        /// CopyValue(false).
        /// </summary>
        public CopyValue()
        {
            // Both special CustomSetting mappings start off here. ConvertFullName reads the two
            // public flags on every call, so a caller that needs one sets it after construction
            // and before CopyTo, and it then applies to every name translated during that copy.
            bOutFlg = false;
            bOutFlg2 = false;
            // Only the IF namespaces are linked by this constructor; for types under the Define
            // namespaces an instance made with CopyValue(true) is needed instead.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// SdkIFクラスを String メソッドで間接的に参照するためメッセージのクラス名前空間へ変換する。
        /// </summary>
        private string ConvertFullName(string s)
        {
            // These exact-name rules run before the general namespace rules below. Without them,
            // the generic CustomControl rules would send these classes to ReqSetCustomControlNS
            // and ResGetCustomControlNS instead of Common.CustomSettingNS.
            if (bOutFlg)
            {
                // These tests compare the whole name with ==, unlike the IndexOf tests further
                // down, so only the two named classes are diverted and every other class in
                // AppReqExtSetCustomControlNS still takes the general rule to
                // ReqSetCustomControlNS. The first two tests take message-side names, the next two
                // SDK-side names.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // Reverse direction: an SDK-side shared CustomSettingNS name goes back to the
                // set-request message namespace. With neither flag set the same name falls through
                // to the general Common rule instead, and strSdkIFHeader +
                // "Common.CustomSettingNS.ControlList" becomes strMessageHeader +
                // "Common.CustomSettingNS.ControlList".
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            if (bOutFlg2)
            {
                // Example with bOutFlg2 set: strMessageHeader +
                // "AppResExtGetCustomControlNS.ControlList" becomes strSdkIFHeader +
                // "Common.CustomSettingNS.ControlList", the same SDK name the bOutFlg block gives
                // for the set request, so both message namespaces can meet in one shared SDK type.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // With only bOutFlg2 set, SDK names go back to the get-response namespace:
                // strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" becomes strMessageHeader
                // + "AppResExtGetCustomControlNS.CustomSetting".
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // Each pair below rewrites one namespace in either direction. The first rule whose
            // text occurs in s returns, so rule order decides the result whenever one prefix is
            // contained in another. Only the namespace segment is replaced and the class name
            // after it is kept. For example, strMessageHeader + "AppReqExtRebootNS.X" becomes
            // strSdkIFHeader + "ReqRebootNS.X".
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"); }

            // Every pattern begins with a full header, so it is found only where that namespace
            // segment directly follows the header, and a pattern can only catch another namespace
            // whose name starts with the same text. Within a pair the message test runs first and
            // the SDK test only when it fails; since a name holds at most one header, at most one
            // of them can apply.
            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS") >= 0) { return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS"); }
            
            // Get and Set rules for the same object differ in one word right after "AppReqExt",
            // "AppResExt", "Req" or "Res", so neither pattern starts the other and their order
            // relative to each other does not change any result.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS"); }

            // s.Replace swaps every occurrence of the pattern, not only the first, but a full type
            // name carries its header once, so only the namespace segment changes. For example,
            // strSdkIFHeader + "ResGetDeviceSettingNS.X" becomes strMessageHeader +
            // "AppResExtGetDeviceSettingNS.X".
            if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS"); }
            
            if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS") >= 0) { return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS"); }

            // AccountMapNS comes after AccountMapConfigurationNS, but the order would not matter
            // here: after the shared "AccountMap" text one name continues with "NS" and the other
            // with "Configuration", so neither pattern matches a name from the other namespace.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");}
            else if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS"); }
            
            // Example: strMessageHeader + "AppReqExtSetAccountMapNS.X" becomes strSdkIFHeader +
            // "ReqSetAccountMapNS.X", and when that result is passed in again, no earlier rule
            // matches it and the SDK test of this same pair turns it back into the original text,
            // so this pair undoes its own rewrite.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS") >= 0) { return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS"); }
            
            // In most pairs the SDK namespace is the message namespace with "AppReqExt" or
            // "AppResExt" turned into "Req" or "Res". Nothing in this method applies that renaming
            // in general, so each namespace needs its own explicit pair.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS"); }
            
            if (s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS"); }
            
            if (s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS"); }
            
            if (s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS") >= 0) { return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS"); }
            
            if (s.IndexOf(strMessageHeader + "AppResExtRebootNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResRebootNS") >= 0) { return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS"); }
            
            // Here the namespace name itself changes: the message side says SetApplication while
            // the SDK side says ApplicationRegistration. A new pair with different wording on each
            // side is spelled out the same way, since only the literal texts of a rule decide the
            // result.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS"); }

            // The SDK pattern strSdkIFHeader + "ResApplicationRegistrationNS" is anchored at the
            // header, so it does not catch ResGetApplicationListNS.ApplicationRegistration. The
            // class name after the namespace never takes part in these tests.
            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0) { return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0) { return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS"); }
            
            if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS"); }
            
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS"); }

            // The application list response namespace holds ApplicationRegistration elements, one
            // of the array types ToArrayObject builds for both libraries.
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS"); }

            // With bOutFlg2 off, this rule takes every get-response CustomControl class:
            // strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting" becomes
            // strSdkIFHeader + "ResGetCustomControlNS.CustomSetting". With the flag on, it still
            // takes the classes other than ControlList and CustomSetting.
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS"); }

            // Request and response get-CustomControl rules differ in "Req" and "Res", so bOutFlg2,
            // which names only the response namespace, never affects AppReqExtGetCustomControlNS
            // names.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS"); }

            // On the SDK side, DeviceInfoNS has no Res prefix, unlike the other response
            // namespaces.
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS"); }
            else if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0) { return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS"); }   

            // Icon rules come in get, set and delete groups spread through the list; their order
            // does not matter, since after the header "AppReqExtGetIconNS", "AppReqExtSetIconNS"
            // and "AppReqExtDeleteIconNS" never begin one another.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS"); }

            // After "GetBrowser" the certificate list and application certificate namespaces part
            // at "Certificate" versus "Application", so the browser certificate rules cannot catch
            // each other's names and may stay in any order.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS") >= 0) { return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS") >= 0) { return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS") >= 0) { return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"); }

            // No flag touches the set-response CustomControl namespace, so its names always take
            // this general rule.
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0) { return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS"); }

            // This rule still takes every AppReqExtSetCustomControlNS class except ControlList and
            // CustomSetting when bOutFlg is set, and all of them when it is off.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0) { return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS"); }

            // Language data rules change only the namespace; the classes inside keep their simple
            // names, such as Control, Selection, LinkButton and Screen, which AToB relies on when
            // it compares type names without namespace.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0) { return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS"); }

            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS"); }

            // These namespaces have the same name on both sides; only the header prefix changes.
            if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0) { return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS"); }
            else if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0) { return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS"); }

            // This rule runs before the general Common rule, which would also match these names;
            // both give the same result, because each only swaps the header in front of "Common".
            if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0) { return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS"); }
            else if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0) { return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS"); }

            // StatusInfoNS keeps its name on both sides, so its StatusErrorInfo type has the same
            // relative path in each library, as the pair of StatusErrorInfo cases in ToArrayObject
            // shows.
            if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0) { return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS"); }
            else if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0) { return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS"); }

            // This matches any name whose namespace starts with "Common", for example
            // Common.ControlNS. Any rule placed after this one is never reached for such names, so
            // more specific Common rules must come before it.
            if (s.IndexOf(strMessageHeader + "Common") >= 0) { return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common"); }
            else if (s.IndexOf(strSdkIFHeader + "Common") >= 0) { return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common"); }

            // These delete icon rules sit after the general Common rule but are still reached,
            // because after the header their names start with "AppReqExt", "AppResExt", "Req" or
            // "Res" rather than "Common".
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS") >= 0) { return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS") >= 0) { return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS"); }

            if (s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS") >= 0) { return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS"); }
            else if (s.IndexOf(strSdkIFHeader + "ResDeleteIconNS") >= 0) { return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS"); }

            // A name that matches no rule is returned unchanged, and the Instance factory then
            // gets the original name.
            return s;
        }

        /// <summary>
        /// ArrayListをArray型として返します。
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns></returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Turns the per-element results of AToB into a typed array, so the array can be
            // assigned through PropertyInfo.SetValue to a property of that element type.
            if (ar == null) return null;

            // An empty list falls through to the final return and gives null. AToB then reports
            // failure, so an empty source array leaves the target property untouched.
            if (0 < ar.Count)
            {
                // orgobj only decides which typed array to build; the array is then filled from ar
                // by index, so the first non-null entry is copied like every other.
                object orgobj = null;
                // The element type is taken from the first non-null entry. Null entries keep their
                // slot, so indices match the source array.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        orgobj = ar[i];
                        break;
                    }
                }

                // If every entry is null, the array type cannot be chosen, so null is returned.
                if (orgobj == null) return null;

                // Every element must be of this same type. A later element of another type makes
                // the cast in its case throw InvalidCastException.
                string typename = orgobj.GetType().FullName;
                // The element types seen here are those AToB just built for the target side, so a
                // copy toward the message side hits the MessageSetup5_2Library case and a copy
                // toward the SDK side the SequenceSetupLibrary case. For example, three SDK
                // Selection objects copied to the message side give a
                // MessageSetup5_2Library.IF.Common.ControlNS.Selection[3].
                switch (typename)
                {
                    // Each case creates the array for one concrete type. A type with no case here
                    // makes the method return null, so its arrays are never copied; adding a
                    // mapped type needs a case for both namespaces.
                    case "System.String":
                        {
                            // String elements arrive from AToB as the source strings themselves,
                            // so a source {null, "a", null} gives a new string[3] holding null,
                            // "a" and null, with the middle entry the same string object as in the
                            // source.
                            string[] return_Object = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                // The explicit cast checks each entry against the type of the
                                // first non-null one; a null entry casts to null without error,
                                // which keeps the placeholders for failed elements in this and
                                // every other case.
                                return_Object[i] = (string)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        {
                            // The array built here is stored by PropertyInfo.SetValue, which
                            // accepts it only if it is assignable to the target property's type;
                            // an object[] holding the same elements would be refused, hence one
                            // typed case per element type.
                            MessageSetup5_2Library.IF.Common.ControlNS.Selection[] return_Object = new MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return return_Object;
                        }
                    // The SDK Selection case is taken in the opposite direction: message Selection
                    // elements are rebuilt by InstanceObject through this library's factory, so
                    // their full names start with the SDK header.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        {
                            SequenceSetupLibrary.IF.Common.ControlNS.Selection[] return_Object = new SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return return_Object;
                        }
                    // Common.ControlNS.Control is a different type from the Control classes of the
                    // language data namespaces further down; the switch compares whole full names,
                    // so each needs its own case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        {
                            SequenceSetupLibrary.IF.Common.ControlNS.Control[] return_Object = new SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        {
                            MessageSetup5_2Library.IF.Common.ControlNS.Control[] return_Object = new MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] return_Object = new MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] return_Object = new SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return return_Object;
                        }
                    // This SDK case is reached when bOutFlg or bOutFlg2 diverts message
                    // CustomSetting elements to the shared Common.CustomSettingNS type, and also
                    // when a message Common.CustomSettingNS.CustomSetting is translated by the
                    // general Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] return_Object = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] return_Object = new MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return return_Object;
                        }
                    // The application list pair lies in namespaces with different names on each
                    // side, ResGetApplicationListNS and AppResExtGetApplicationListNS, which
                    // ConvertFullName links by its own rule; both cases are listed so that arrays
                    // copy in either direction.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        {
                            SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] return_Object = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        {
                            MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] return_Object = new MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return return_Object;
                        }
                    // This message-side case takes the elements when SDK
                    // Common.CustomSettingNS.CustomSetting objects are copied with bOutFlg set,
                    // because ConvertFullName then names the set-request message type.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        {
                            MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] return_Object = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                            }
                            return return_Object;
                        }
                    // Common.ScreenNS.Screen is separate from the Screen classes of the language
                    // data namespaces; the element's full namespace alone decides which of these
                    // cases runs.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        {
                            MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] return_Object = new MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        {
                            SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] return_Object = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return return_Object;
                        }
                    // StatusInfoNS is linked by a header swap alone, so the two StatusErrorInfo
                    // full names here differ only in the library part of the header.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] return_Object = new MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] return_Object = new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return return_Object;
                        }
                    // AuthenticationDevice lives in a Common namespace, so its name is translated
                    // by the general Common rule in ConvertFullName; the same holds for every
                    // later Common case in this switch.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] return_Object = new SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] return_Object = new MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return return_Object;
                        }
                    // A nested array, such as one held inside an array element, is handled by the
                    // recursive AToB call for that element, which builds its own list and comes
                    // back here for its own typed array.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] return_Object = new SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] return_Object = new MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return return_Object;
                        }
                    // The print function information types, InterpreterInfo, RawPortInfo, Queue,
                    // PrinterUri and Operation, each need a pair of cases, because each case names
                    // its element type in code.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] return_Object = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] return_Object = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] return_Object = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] return_Object = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] return_Object = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] return_Object = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] return_Object = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] return_Object = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] return_Object = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] return_Object = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return return_Object;
                        }
                        

                    // These language data request types live in AppReqExtSetLanguageDataNS, which
                    // ConvertFullName renames to ReqSetLanguageDataNS; their SDK counterparts are
                    // the ReqSetLanguageDataNS cases that follow.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        {
                            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] return_Object = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        {
                            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] return_Object = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        {
                            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] return_Object = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        {
                            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] return_Object = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        {
                            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] return_Object = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        {
                            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] return_Object = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return return_Object;
                        }
                    // The get-language response group mirrors the request group:
                    // AppResExtGetLanguageDataNS maps to ResGetLanguageDataNS, and each of
                    // Control, Selection and LinkButton has one case per side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        {
                            MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] return_Object = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        {
                            MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] return_Object = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        {
                            MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] return_Object = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        {
                            SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] return_Object = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        {
                            SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] return_Object = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        {
                            SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] return_Object = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return return_Object;
                        }
                    // DetailSettingNS contributes ControlState here and ScreenParts and
                    // ScreenPartsControl further down; all three are translated by the general
                    // Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        {
                            SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] return_Object = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        {
                            MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] return_Object = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] return_Object = new SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] return_Object = new MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] return_Object = new SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] return_Object = new MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return return_Object;
                        }
                    // AccountMapNS supplies ScanDocumentAccount here, and FaxMap and
                    // FaxDocumentAccount further down; each is a separate case because the switch
                    // matches whole full names, never a namespace alone.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] return_Object = new SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] return_Object = new MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] return_Object = new SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] return_Object = new MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] return_Object = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] return_Object = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                            }
                            return return_Object;
                        }
                    // The Screen classes of the language data namespaces come in request and
                    // response forms on each side, four cases in all, apart from the
                    // Common.ScreenNS pair above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        {
                            SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] return_Object = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        {
                            MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] return_Object = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        {
                            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] return_Object = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        {
                            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] return_Object = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        {
                            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] return_Object = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        {
                            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] return_Object = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        {
                            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] return_Object = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        {
                            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] return_Object = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] return_Object = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] return_Object = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] return_Object = new SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] return_Object = new MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] return_Object = new SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] return_Object = new MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] return_Object = new SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] return_Object = new MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] return_Object = new SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] return_Object = new MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] return_Object = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] return_Object = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] return_Object = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] return_Object = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return return_Object;
                        }
                    // BrowserCertificateDetails comes from a Common namespace, so it is translated
                    // by the general Common rule even though the browser certificate requests and
                    // responses have their own namespace rules.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] return_Object = new SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] return_Object = new MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] return_Object = new SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] return_Object = new MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return return_Object;
                        }
                    // ApplicationGroupingSettingNS holds two array element types,
                    // ApplicationGroupingSetting and ApplicationRegistration, each with a case per
                    // side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] return_Object = new SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] return_Object = new MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            }
                            return return_Object;
                        }

                    // The full name keeps this ApplicationRegistration apart from the one in the
                    // application list namespaces; the namespace of the first non-null element
                    // decides which of the two array types is built.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] return_Object = new SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] return_Object = new MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            }
                            return return_Object;
                        }
                    // Here the message case comes first, unlike most pairs; case order in a string
                    // switch does not affect which case runs, since each label matches one exact
                    // value.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] return_Object = new MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            }
                            return return_Object;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] return_Object = new SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                return_Object[i] = (SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            }
                            return return_Object;
                        }
                }
            }

            // Reached for an empty list and for a first non-null element whose full name has no
            // case; AToB turns this null into failure, so the target property is not written.
            return null;
        }

        /// <summary>
        /// オブジェクト内の指定された値をオブジェクトで返します。
        /// </summary>
        /// <param name="target">取得済みオブジェクト</param>
        /// <param name="obj">取得元のオブジェクト</param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // Walks a dotted path from obj. Segment 0 is the root type name and is skipped; each
            // later segment is a property name. For example, "Root.A.B" returns obj.A.B.
            ArrayList arObject = new ArrayList();
            // Example: for "AppResExtConfirm.Result" arChild is {"AppResExtConfirm", "Result"}, so
            // the loop runs once and returns input.Result, or null when Result is null.
            string[] arChild = target.Split("." .ToCharArray());
            arObject.Add(obj);
            // arObject holds the object reached after each segment, so arObject[i - 1] is always
            // the owner of the property named by arChild[i].
            for (int i = 1; i < arChild.Length; i++)
            {
                // Only public properties are found, and lookup is case-sensitive, so the table
                // names must match exactly.
                PropertyInfo pi = arObject[i - 1].GetType().GetProperty(arChild[i]);
                if (pi == null)
                {
                    // A missing property or a null value anywhere along the path gives null, which
                    // AToB treats as nothing to copy.
                    return null;
                }
                else
                {
                    // Values are read with a null index list, so each property on the path must
                    // take no index parameters.
                    object tmpObj = pi.GetValue(arObject[i - 1], null);
                    if (tmpObj == null)
                    {
                        return null;
                    }
                    else
                    {
                        arObject.Add(tmpObj);
                    }
                }
            }

            // With a one-segment path the loop never runs and obj itself is returned, so a row
            // naming only the root class hands the whole input to AToB, although SetValue then
            // writes nothing for a one-segment target.
            return arObject[arObject.Count - 1];
        }

        /// <summary>
        /// 指定の型のオブジェクトをインスタンス化します。
        /// </summary>
        /// <param name="typeName">型名 : 型名.GetType().FullName で取得できる文字列でも可能</param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // Strings get an empty instance here because the Instance factory is only for the
            // mapped types. AToB later replaces it with the source reference.
            if (typeName == typeof(string).FullName)
            {
                // The empty string only has to carry the simple name "String", so that AToB's name
                // comparison passes and its System. branch can swap in the source reference.
                return string.Empty;
            }

            // Credentials are created directly because they lie outside both mapped namespaces.
            if (typeName == typeof(System.Net.NetworkCredential).FullName)
            {
                // This new credential is not what ends up stored: its full name starts with
                // "System.", so AToB replaces it with the source object, and input and output then
                // refer to the same credential instance.
                return new System.Net.NetworkCredential();
            }

            // Both branches create the object from the name translated to the other side: a
            // message-side name becomes an SDK type, which only this library's Instance can build.
            if (0 <= typeName.IndexOf(this.strMessageHeader))
            {
                // Example: strMessageHeader + "Common.ControlNS.Control" contains the message
                // header, so this branch asks this library's factory for strSdkIFHeader +
                // "Common.ControlNS.Control".
                Instance msg = new Instance();
                return msg.Create(this.ConvertFullName(typeName));
            }
            else
            {
                // Every other name ends here: an SDK name is turned into its message counterpart,
                // and a name under neither header, such as a System value type, reaches the
                // message library's factory unchanged, since no rule in ConvertFullName matches
                // it.
                return new MessageSetup5_2Library.Instance().Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Arrayはオブジェクトの配列として返す。
        /// そうでない場合は0番目の要素が格納された配列に入れて返す。
        /// </summary>
        /// <param name="obj">バラしたいオブジェクト</param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // Expects an array. Arrays of System types, such as string[], are cast straight to
            // object[], which only works for arrays of reference types. Arrays of mapped types are
            // split by the Instance factory.
            if (obj == null)
                return null;

            // The length check keeps Substring(0, 7) from throwing on full names shorter than
            // seven characters.
            if (7 < obj.GetType().FullName.Length && "System." == obj.GetType().FullName.Substring(0, 7))
                return (object[])obj;
            else
            {
                // Either branch hands the array to the message library's Separate, whichever
                // header its type name carries.
                if (0 <= obj.GetType().FullName.IndexOf(this.strMessageHeader))
                {
                    MessageSetup5_2Library.Instance msg = new MessageSetup5_2Library.Instance();
                    return msg.Separate(obj);
                }
                else
                {
                    return new MessageSetup5_2Library.Instance().Separate(obj);
                }
            }
        }

        /// <summary>
        /// 指定した子要素へ値を差し込みます。
        /// 二つの引数で指定することで、オブジェクトの一部を更新することもできます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">プロパティ</param>
        /// <param name="Value">値</param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Segment 0 is the root type name, as in GetTargetObject. Only the last property is
            // written; the properties before it are read to reach the owner. A path of one segment
            // writes nothing and returns true.
            ArrayList arObject = new ArrayList();
            arObject.Add(obj);
            PropertyInfo pi = null;
            // Example: for {"Root", "A", "B"} the first pass reads A from obj and stores it in
            // arObject, and the second pass writes Value into B on that A.
            for (int i = 1; i < str.Length; i++)
            {
                pi = arObject[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    // A missing property stops the walk and returns false. Nothing has been
                    // written at that point, because the write happens only at the last segment.
                    return false;
                }
                else
                {
                    if ((i + 1) == str.Length)
                    {
                        // arObject[arObject.Count - 1] is the same owner as arObject[i - 1] here.
                        // PropertyInfo.SetValue throws ArgumentException when the property has no
                        // setter or Value cannot be assigned to its type, which is why arrays
                        // reach this point already typed by ToArrayObject.
                        pi.SetValue(arObject[arObject.Count - 1], Value, null);
                    }
                    else
                    {
                        // Intermediate values are not created here. A null intermediate makes the
                        // next GetType call throw, so the path must already exist down to the
                        // owner of the last property.
                        object tmpObj = pi.GetValue(arObject[i - 1], null);
                        arObject.Add(tmpObj);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 異なるアセンブリのインスタンス間のデータ値の移動を行います。
        /// 複数の階層を持つ型をコピーする場合は、再帰で実行される。
        /// <param name="bTo">true:input→output false:output→input</param>
        /// <param name="table">値の転送テーブル。階層は[.]で区切らなければならない。</param>
        /// <param name="input">入力するオブジェクト</param>
        /// <param name="output">出力するオブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots must exist. Nested targets are created as needed by AToB.
            if (input == null)
                throw new System.ArgumentNullException("input");
            if (output == null)
                throw new System.ArgumentNullException("output");

            // nA is the table column read from input and nB the column written to output. Each row
            // holds a pair of dotted paths, one per side.
            int nA = 0;
            int nB = 0;
            // Example with ToReqMessage: bTo true gives nA = 1 and nB = 0, so "ReqConfirm.Session"
            // is read from the ReqConfirm input and "AppReqExtConfirm.Session" is written to the
            // new AppReqExtConfirm.
            if (bTo)
            {
                // input→outputの変換
                nA = 1;
                nB = 0;
            }
            else
            {
                // output→inputの変換を行う場合
                nA = 0;
                // In ToResSdkIF, bTo false gives nA = 0 and nB = 1, so "AppResExtConfirm.Result"
                // is read from the message and "ResConfirm.Result" is written to the toolkit
                // object. In both confirm tables column 0 names the message side, so the flag
                // picks the direction.
                nB = 1;
            }

            // The table is rows × 2, so Length / 2 is the number of rows. For example, a 5×2 table
            // has Length 10 and copies 5 pairs.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // objA can be null when the source path is missing or contains a null. AToB then
                // returns false and the row is skipped.
                object objA = this.GetTargetObject(table[i, nA], input);
                // Only the output side's root segment is compared below, against the class name
                // without namespace, and rows that fail the check are skipped without notice.
                // GetTargetObject skips the source root unchecked, so in ToReqMessage the row
                // "ReqConfirmNS.Item" still reads input.Item although the input is a ReqConfirm.
                object objB = null;

                // objB が インスタンス化されていなければ処理は行われない。
                //（設定値の抽出であり、出力オブジェクトがnullの可能性もある為）
                //インスタンスが取得できているか型(2.5系/2.0系)が一致しているかを確認
                if (output.GetType().Name == (table[i, nB].Split(new char[] {'.' })[0]))
                {
                    // The current target value is looked up but not reused; AToB always builds a
                    // fresh instance or array, and this replaces the old value.
                    objB = this.GetTargetObject(table[i, nB], output);
                    // AToB receives objB by reference and replaces it; for a source array it may
                    // also set objB to null and return false, in which case nothing is written and
                    // the output keeps its current value.
                    if (this.AToB(objA, ref objB))
                    {
                        // The result of SetValue is ignored, so a target path that does not
                        // resolve simply leaves the row uncopied.
                        this.SetValue(output, table[i, nB].Split(new char[] { '.' }), objB);
                    }
                }
            }
        }

        /// <summary>
        /// objA の 情報を指定されたオブジェクト objB に格納する。
        /// 指定されたオブジェクトがnullの場合は、インスタンス化する。
        /// インスタンス化する場合は、objBへも同一の Namespace/Class が存在する前提になる。
        /// 配列の場合はインスタンスを作成し戻る。
        /// </summary>
        /// <param name="objA">入力オブジェクト</param>
        /// <param name="objB">出力オブジェクト</param>
        /// <returns>成功／失敗</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false. Callers use this to leave the target unchanged, or to
            // put a null entry in an array.
            if (objA == null)
            {
                return false;
            }
            else
            {
                // Arrays are copied element by element into new target-side objects. The incoming
                // objB is always replaced.
                if (objA.GetType().IsArray == true)
                {
                    // Each element goes through a full recursive AToB call with its own tmp, so an
                    // element of a mapped type becomes a new counterpart built property by
                    // property.
                    ArrayList arObject = new ArrayList();
                    foreach (object obj in this.SeparateObject(objA))
                    {
                        object tmp = null;
                        if (this.AToB(obj, ref tmp) == true)
                        {
                            arObject.Add(tmp);
                        }
                        else
                        {
                            // A failed element keeps its position as null, so the target array has
                            // the same length as the source.
                            arObject.Add(null);
                        }
                    }
                    // Returns false when the array is empty, all null, or of an element type not
                    // listed in ToArrayObject.
                    objB = this.ToArrayObject(arObject);
                    // Example: a source array {x, null} of a mapped type gives arObject {x',
                    // null}; if the type of x' has a case in ToArrayObject, a two-element typed
                    // array is built with null at index 1 and true is returned.
                    if (objB == null)
                        return false;
                    else
                        return true;
                }
                else
                {
                    // The target type is the translated name of the source type. The objB passed
                    // in is discarded, so nested targets are always new objects.
                    objB = this.InstanceObject(objA.GetType().FullName);
                    // A null here means the factory asked could not build the translated type; the
                    // caller then leaves its property unset.
                    if (objB == null)
                        return false;
                    else if (objA.GetType() == null || objB.GetType() == null)
                        return false;

                    // Names are compared without namespace. When they differ, nothing is copied,
                    // yet true is still returned, and the caller stores the new empty instance.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // System types such as string are shared by reference, not copied, which
                        // works because they are immutable. Value types arrive boxed from GetValue
                        // and are stored back the same way.
                        if (7 < objA.GetType().FullName.Length && "System." == objA.GetType().FullName.Substring(0, 7))
                        {
                            // Example: copying a string property holding "abc" stores the very
                            // same "abc" object in the target, and the instance InstanceObject
                            // made is dropped.
                            objB = objA; // String, Char, Interger 型など
                            return true;
                        }

                        // Only properties that exist on both sides by name are copied. Properties
                        // present on one side only are skipped without error.
                        PropertyInfo[] propA = objA.GetType().GetProperties();
                        // Each property leads to another AToB call with no record of objects
                        // already visited, so the source graph must be free of reference cycles.
                        // Properties are read with a null index list, so an indexer property would
                        // make GetValue throw.
                        foreach (PropertyInfo pi in propA)
                        {
                            // The lookup is by exact name only. If AToB produces a value not
                            // assignable to the target property's type, the SetValue below throws
                            // ArgumentException, so same-named properties must hold counterpart
                            // types.
                            PropertyInfo piTmp = objB.GetType().GetProperty(pi.Name);
                            if (piTmp != null)
                            {
                                // tObj only fills the ref slot; AToB overwrites it before using
                                // it, so the fresh target's current value never flows into the
                                // copy.
                                object tObj = piTmp.GetValue(objB, null);
                                // The target property is set only when the nested copy succeeds. A
                                // null source property therefore leaves the freshly created
                                // target's default in place.
                                if (this.AToB(pi.GetValue(objA, null), ref tObj) == true)
                                    piTmp.SetValue(objB, tObj, null);
                            }
                        }
                    }
                    // Reaching here means a target instance was created, even if no property was
                    // copied.
                    return true;
                }
            }
        }
    }
}
