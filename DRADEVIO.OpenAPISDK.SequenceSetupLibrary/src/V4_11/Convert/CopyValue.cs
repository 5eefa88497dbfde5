/*
 * Converts object graphs between the SDK setup interface types and the message-library types by
 * reflection. CopyTo walks a table of dotted path pairs. It reads each source value with
 * GetTargetObject, converts it with AToB and writes the result with SetValue. AToB recurses
 * through properties and arrays: InstanceObject creates each counterpart from the name that
 * ConvertFullName produces, SeparateObject splits arrays into elements, and ToArrayObject rebuilds
 * a typed array. Every name conversion reads the two namespace headers and the two custom-setting
 * flags, so set them before CopyTo or AToB runs and keep them fixed for that conversion.
 */
using System;
using System.Collections;
using System.Net;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// Converts setup data between the SDK interface types and the 4.11 message types. Each type is
    /// matched to its counterpart by full type name: a counterpart instance is created, and then
    /// properties with the same name are copied one by one, recursing into nested objects and
    /// arrays.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-library types. The constructors set it to either the
        /// Define or the IF namespace. Every rename rule in ConvertFullName is built on this
        /// prefix.
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SDK-side types. It always uses the same Define or IF choice as
        /// strMessageHeader, so one instance only converts within one of those two namespace
        /// families.
        /// </summary>
        string strSdkIFHeader;
        /// <summary>
        /// When set, ConvertFullName maps the CustomSetting and ControlList types in the message
        /// request namespace for setting custom controls onto the shared SDK Common.CustomSettingNS
        /// types. The reverse direction maps those Common types back. Set this before calling
        /// CopyTo or AToB, because it is read on every name conversion.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Same as bOutFlg, but for the message response namespace for getting custom controls. If
        /// both flags are set, bOutFlg is checked first. In that case the SDK
        /// Common.CustomSettingNS types always convert back to the request namespace.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// The flags keep their default of false here. true selects the Define namespaces and false
        /// selects the IF namespaces.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // The choice is made once for each instance. Both headers end with a dot, so each rule
            // that joins a header to a namespace name yields a complete dotted prefix such as
            // header + "Common". With true, the rules compare against the Define namespaces. An
            // IF-namespace name then matches no rule, and ConvertFullName returns it unchanged.
            if (bDefineItems)
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Same as CopyValue(false): IF namespaces, with both custom-setting flags cleared.
        /// </summary>
        public CopyValue()
        {
            // Setting the flags here gives the same values as the field defaults.
            // ChangeApplicationDetailsParameter sets bOutFlg only after its CopyTo call and before
            // its AToB call, so its first copy runs with the general rules alone.
            this.bOutFlg = false;
            this.bOutFlg2 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Maps a full type name from one library to its counterpart in the other, in either
        /// direction. The first rule whose prefix occurs anywhere in the name wins, and only that
        /// prefix is replaced. The rest of the name (nested namespace and class) is kept. For
        /// example, header + "AppReqExtRebootNS.X" becomes SDK header + "ReqRebootNS.X". A name
        /// that matches no rule is returned unchanged. Any later Instance.Create then receives a
        /// name from the same library it came from.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // These flag checks compare exact names and must run before the general rules below.
            // Otherwise the Common rule, or the request/response rules for custom controls, would
            // claim the name first.
            if (this.bOutFlg)
            {
                // Only the two exact class names are redirected. Other classes in the same
                // namespace fall through to the ReqSetCustomControlNS rule further down.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // Example with the IF headers and bOutFlg set:
                    // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList"
                    // becomes
                    // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                    // Unlike the prefix rules below, this result is built whole rather than by
                    // Replace. The namespace moves from the request namespace to
                    // Common.CustomSettingNS, and the class name stays ControlList.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                // This is an if, not an else if, but the branch before it returns. The checks
                // therefore still act as one ordered series of exact comparisons, and the first
                // equal name wins.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // While bOutFlg is set, an SDK Common.CustomSettingNS.ControlList is sent to
                    // the message request namespace. Without the flag it would fall through to the
                    // Common rule and become message header +
                    // "Common.CustomSettingNS.ControlList". ChangeApplicationDetailsParameter sets
                    // bOutFlg before its AToB call on a ControlList, so it depends on this branch.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // This is the CustomSetting half of the same redirection. Because it matches
                    // only the exact class name, other classes under the SDK
                    // Common.CustomSettingNS still go through the Common rule even while bOutFlg
                    // is set.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // Checked after bOutFlg. An SDK Common.CustomSettingNS name reaches this block only
            // when bOutFlg is false.
            if (this.bOutFlg2)
            {
                // Example with bOutFlg2 set: message header +
                // "AppResExtGetCustomControlNS.CustomSetting" becomes SDK header +
                // "Common.CustomSettingNS.CustomSetting". A reply to a get-custom-control request
                // therefore converts into the shared Common type, and ToArrayObject has an array
                // case for that type.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // With only bOutFlg2 set, a round trip keeps its namespace. A message response
                    // ControlList becomes the SDK Common ControlList, and converting that back
                    // gives the message response ControlList again, not the request one.
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // AccountMap更新関連
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // Each rule is a pair. The message-side prefix is tested first and renamed to the
                // SDK side; otherwise the SDK-side prefix is renamed back. Keep both halves when
                // adding a rule so conversion stays symmetric.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");

            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                // Example: SDK header + "ReqSetAccountMapConfigurationNS.X" becomes message header
                // + "AppReqExtSetAccountMapConfigurationNS.X". String.Replace changes every
                // occurrence, but a full type name holds the header only once, so only the
                // namespace prefix is rewritten and the class part stays as it was.
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }

            // The response pair is tested only after both request halves miss. The prefixes differ
            // in "Req" versus "Res", so a request name can never match a response rule, and the
            // reverse holds too.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }

            // AccountMap取得関連
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                // Get and Set are separate rules. "AppReqExtGetAccountMapConfigurationNS" is not a
                // substring of the Set name, so the Set rules above cannot claim a Get name. Their
                // order relative to each other therefore does not change any result.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");

            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                // Example: message header + "AppResExtGetAccountMapConfigurationNS.X" becomes SDK
                // header + "ResGetAccountMapConfigurationNS.X". The reverse branch below turns
                // that result back into the input name exactly.
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }

            // 装置設定情報取得関連
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                // Device-setting names keep their tail. Message header +
                // "AppReqExtGetDeviceSettingNS.X" becomes SDK header + "ReqGetDeviceSettingNS.X",
                // and the else branch undoes exactly that, so a name converted twice ends where it
                // began.
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");

            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                // This is the response half for getting device settings. It is reached only when
                // the name holds neither the request message prefix nor the request SDK prefix
                // above.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }

            // 装置設定更新関連
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                // Set and Get device-setting prefixes differ in the verb right after the App…Ext
                // or Req/Res part, so neither prefix contains the other. Moving these blocks would
                // not change which rule a name hits.
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");

            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                // Example: SDK header + "ResSetDeviceSettingNS.X" misses every earlier rule, hits
                // the else branch here, and becomes message header +
                // "AppResExtSetDeviceSettingNS.X".
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }

            // AccountMap取得関連
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                // These rules come after the account-map configuration rules. "AccountMapNS" and
                // "AccountMapConfigurationNS" diverge right after "AccountMap", so neither prefix
                // is a substring of the other, and each name can reach only its own rule.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                // Example: message header + "AppResExtGetAccountMapNS.X" becomes SDK header +
                // "ResGetAccountMapNS.X". The match is a substring search, so the prefix must
                // appear in full, header included. A name from the Define family does not match
                // while the IF headers are in use.
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                // This is the request half for setting the account map. The same Req/Res pairing
                // as in the Get rules applies: message App…Ext prefixes map to SDK Req/Res
                // prefixes of the same verb.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                // This is the response half for setting the account map. It is reached only when
                // the name contains none of the account-map prefixes tested above.
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }

            // 利用できるアプリの設定
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                // Example: message header + "AppReqExtGetRestrictionListNS.X" becomes SDK header +
                // "ReqGetRestrictionListNS.X". The reverse branch maps the SDK name back, so
                // converted objects can return to the message side with the same class names.
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");

            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                // This is the response half for getting the restriction list. As with the other
                // pairs, the message-side test runs first, so a name holding both prefixes would
                // take the message-to-SDK direction.
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                // Get and Set restriction-list prefixes differ in the verb, so the earlier Get
                // rules cannot catch these Set names.
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                // This is the response half for setting the restriction list. It is reached only
                // after every Get and Set request rule for restriction lists has missed.
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                // With the Define headers,
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.AppReqExtRebootNS.X" becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqRebootNS.X". The same rule
                // list serves both namespace families because each prefix is built from the
                // instance's headers.
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                // This is the reboot response pair. Example: SDK header + "ResRebootNS.X" becomes
                // message header + "AppResExtRebootNS.X".
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }

            // The message-side name and the SDK-side name differ in wording here, not just in the
            // "App…Ext" part. Look the pairs up through this table rather than deriving one name
            // from the other.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // Example: message header + "AppReqExtSetApplicationNS.X" becomes SDK header +
                // "ReqApplicationRegistrationNS.X". This shorter message prefix is not a substring
                // of "AppReqExtSetApplicationDetailsNS", because the text after "Application"
                // differs, so details names go on to their own rule.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                // This is the response half of the registration pair, with the same change of
                // wording. Message header + "AppResExtSetApplicationNS.X" becomes SDK header +
                // "ResApplicationRegistrationNS.X".
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                // ChangeApplicationDetailsParameter copies from an SDK ReqSetApplicationDetails
                // into a message AppReqExtSetApplicationDetails. Nested objects whose type lies in
                // the SDK ReqSetApplicationDetailsNS take the else branch and are created under
                // the message AppReqExtSetApplicationDetailsNS.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // Example: message header + "AppReqExtDeleteApplicationNS.X" becomes SDK header +
                // "ReqDeleteApplicationNS.X". "DeleteApplicationNS" shares no prefix with the Set
                // rules above, so their order does not matter.
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                // This is the response half for deleting an application. The reverse branch maps
                // SDK ResDeleteApplicationNS names back to the message response namespace.
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                // This is the request pair for getting application details.
                // "GetApplicationDetailsNS" and "SetApplicationDetailsNS" differ in the verb, so
                // the Set rule above never claims a Get name.
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                // This is the response pair for getting application details. Example: message
                // header + "AppResExtGetApplicationDetailsNS.X" becomes SDK header +
                // "ResGetApplicationDetailsNS.X".
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                // Only the response pair is listed for the application list. ToArrayObject has
                // matching array cases for ApplicationRegistration in both the SDK
                // ResGetApplicationListNS and the message AppResExtGetApplicationListNS.
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                // This is the request pair for getting the custom application setting. Example:
                // message header + "AppReqExtGetCustomApplicationSettingNS.X" becomes SDK header +
                // "ReqGetCustomApplicationSettingNS.X".
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                // This is the response pair for getting the custom application setting. It is
                // distinct from the custom-control rules further down because
                // "CustomApplicationSettingNS" and "CustomControlNS" diverge after "Custom".
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                // With bOutFlg2 clear, every class in this response namespace, ControlList and
                // CustomSetting included, is renamed to SDK ResGetCustomControlNS here. With
                // bOutFlg2 set, those two classes have already been redirected to
                // Common.CustomSettingNS, and only the others reach this rule.
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                // This is the request pair for getting custom controls. No flag affects it,
                // because the flag blocks compare only against the response and set-request
                // namespaces.
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            // The SDK side of this pair has no Req/Res prefix. Any SDK type name containing SDK
            // header + "DeviceInfoNS" is mapped to the response namespace for getting device info.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // Example: message header + "AppResExtGetDeviceInfoNS.X" becomes SDK header +
                // "DeviceInfoNS.X". Because the header ends with a dot, SDK header +
                // "DeviceInfoNS" does not match a name such as SDK header + "ResGetDeviceInfoNS",
                // where other text sits between the dot and "DeviceInfoNS".
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                // The get-icon rules sit before the Common rule and the delete-icon rules sit
                // after it. None of these prefixes contains "Common", so both groups are still
                // reached.
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                // This is the response pair for getting an icon. Example: SDK header +
                // "ResGetIconNS.X" becomes message header + "AppResExtGetIconNS.X".
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
            {
                // This is the request pair for getting the browser certificate list. Its prefix
                // ends in "ListNS", so it is distinct from the single-certificate Set and Delete
                // rules that follow.
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
            {
                // This is the response pair for the certificate list. It reuses the same class
                // part on both sides, so only the namespace part of the name changes.
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
            {
                // "SetBrowserCertificateNS" is not a substring of
                // "SetBrowserApplicationCertificateNS", because the text after "SetBrowser"
                // differs. The application-certificate names below are therefore not caught here.
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
            {
                // This is the response pair for setting a browser certificate. Example: message
                // header + "AppResExtSetBrowserCertificateNS.X" becomes SDK header +
                // "ResSetBrowserCertificateNS.X".
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
            {
                // This is the request pair for deleting a browser certificate. The verb keeps it
                // apart from the Get and Set certificate rules above.
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
            {
                // This is the response pair for deleting a browser certificate. The reverse branch
                // maps SDK ResDeleteBrowserCertificateNS names back to the message response
                // namespace.
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                // This is the request pair for getting the browser application certificate. It is
                // reached only after every earlier certificate rule has missed, none of which is a
                // substring of this prefix.
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
            {
                // This is the response pair for getting the browser application certificate.
                // Example: SDK header + "ResGetBrowserApplicationCertificateNS.X" becomes message
                // header + "AppResExtGetBrowserApplicationCertificateNS.X".
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                // This is the request pair for setting the browser application certificate. The
                // message prefix carries the extra "Application" word that keeps it apart from the
                // plain Set certificate rule.
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
            {
                // This is the response pair for setting the browser application certificate.
                // Example: message header + "AppResExtSetBrowserApplicationCertificateNS.X"
                // becomes SDK header + "ResSetBrowserApplicationCertificateNS.X".
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                // This is the request pair for setting the custom application setting. Example:
                // message header + "AppReqExtSetCustomApplicationSettingNS.X" becomes SDK header +
                // "ReqSetCustomApplicationSettingNS.X".
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                // This is the response pair for setting custom controls. The bOutFlg block
                // compares only against the request namespace, so this response namespace is
                // always handled here.
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                // With bOutFlg clear, every class in the set-custom-control request namespace is
                // renamed to SDK ReqSetCustomControlNS. With bOutFlg set, ControlList and
                // CustomSetting have already been sent to Common.CustomSettingNS, and only other
                // classes arrive here.
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                // This is the response pair for setting an icon. Its prefix differs from the
                // get-icon and delete-icon rules in the verb, so each icon name reaches only its
                // own rule.
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                // This is the request pair for setting an icon. Example: SDK header +
                // "ReqSetIconNS.X" becomes message header + "AppReqExtSetIconNS.X".
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                // Language-data types in these namespaces get array cases of their own in
                // ToArrayObject. Control, Selection, LinkButton and Screen arrays under the SDK
                // ReqSetLanguageDataNS and ResGetLanguageDataNS, and their message counterparts,
                // are rebuilt there after this rename.
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");

            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                // This is the response pair for getting language data. Example: message header +
                // "AppResExtGetLanguageDataNS.Control" becomes SDK header +
                // "ResGetLanguageDataNS.Control", the element type of one of ToArrayObject's
                // cases.
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                // This is the request pair for setting language data. Example: SDK header +
                // "ReqSetLanguageDataNS.Selection" becomes message header +
                // "AppReqExtSetLanguageDataNS.Selection", which ToArrayObject can turn into a
                // typed array.
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                // This is the request pair for deleting language data. The verb separates it from
                // the Get and Set language-data rules, so their order does not matter.
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
            {
                // This is the request pair for executing a connect. Example: message header +
                // "AppReqExtExecuteConnectNS.X" becomes SDK header + "ReqExecuteConnectNS.X".
                return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtExecuteConnectNS"))
            {
                // This is the response pair for executing a connect. The reverse branch maps SDK
                // ResExecuteConnectNS names back to the message response namespace.
                return s.Replace(strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
            {
                // Only the request pair is listed for interrupting the communication check.
                // Example: SDK header + "ReqInterruptCommunicationCheckNS.X" becomes message
                // header + "AppReqExtInterruptCommunicationCheckNS.X".
                return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"))
            {
                // Here the message-side prefix starts with "DevRptExt" instead of "AppReqExt" or
                // "AppResExt", and the SDK side uses "Rpt". Message header +
                // "DevRptExtNotifyConnectionResultInfoNS.X" becomes SDK header +
                // "RptNotifyConnectionResultInfoNS.X".
                return s.Replace(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS", strSdkIFHeader + "RptNotifyConnectionResultInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "RptNotifyConnectionResultInfoNS", strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS");
            }

            // For these three namespaces only the header changes; the namespace name is the same
            // on both sides.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // Example:
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.X"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.X".
                // Only the library part of the header differs.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

            // This rule has to stay ahead of the Common rule. A header + "Common" search also
            // matches "CommonLibrarySettingNS", and the Common rule would then rename it only by
            // accident of a shared prefix.
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                // Example: message header + "CommonLibrarySettingNS.X" becomes SDK header +
                // "CommonLibrarySettingNS.X". This is the same result the Common rule would give,
                // so only the rule order depends on this block.
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                // StatusInfoNS keeps its name on both sides. ToArrayObject's StatusErrorInfo cases
                // build arrays for the types this rule produces in either library.
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }

            // This is a broad prefix rule. It catches every name under the Common namespaces,
            // including Common.CustomSettingNS when neither flag is set. Any more specific rule
            // for a Common-prefixed name must come before it.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // Example: message header + "Common.ControlNS.Selection" becomes SDK header +
                // "Common.ControlNS.Selection". Because the path under Common is kept, many
                // ToArrayObject cases come in pairs that differ only in the library prefix.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                // This is the reverse of the Common rule. Any SDK name containing SDK header +
                // "Common" that no earlier exact or prefix rule claimed is moved under message
                // header + "Common".
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }

            // Reached only for names that no earlier rule matched. A name containing a Common
            // prefix never gets here.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                // This is the request pair for deleting an icon. Example: message header +
                // "AppReqExtDeleteIconNS.X" becomes SDK header + "ReqDeleteIconNS.X".
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            }

            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
            {
                // This is the response pair for deleting an icon. It is the last rule. A name that
                // misses it falls through to the final return and keeps its original library
                // prefix.
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");
            }

            // No rule matched. The name is returned as given, still naming a type in its own
            // library.
            return s;
        }

        /// <summary>
        /// Builds a typed array from converted elements, because property setters need the exact
        /// array type, not object[]. The element type is taken from the first non-null entry, and
        /// every non-null entry must be of that same type or the cast throws. Null entries stay
        /// null at the same index, so length and order are kept. An empty list or an element type
        /// not listed here yields null, and the caller then treats the conversion as failed.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }
            // Zero elements yields null, not an empty array, so an empty source array leaves the
            // destination property as it was.
            if (0 < ar.Count)
            {
                // Example: for a list [null, a, b], the scan skips index 0 and picks a. The type
                // of a selects the case, and the built array keeps null at index 0.
                object obj = null;
                // Scans past leading nulls. These appear where individual element conversions
                // failed in AToB.
                for (int nCount = 0; nCount < ar.Count; nCount++)
                {
                    if (ar[nCount] != null)
                    {
                        obj = ar[nCount];
                        break;
                    }
                }
                // Every element is null, as happens when each element failed in AToB. The result
                // is null, and AToB then reports the whole array as failed.
                if (obj == null)
                {
                    return null;
                }
                // Switches on the full type name of an element, so a renamed or newly added item
                // type needs its own case. Both library variants are listed because conversion
                // runs in both directions.
                switch (obj.GetType().FullName)
                {
                    // Strings come from AToB unchanged, because System types are passed through by
                    // reference.
                    case "System.String":
                        {
                            // Example: a source string[] {"a", null} is split by SeparateObject.
                            // "a" passes through AToB as the same instance, and null fails and
                            // stays null. The result is a new string[2] holding "a" and null.
                            string[] array = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (string)ar[i];
                            }
                            return array;
                        }
                    // The list holds elements that are already converted. Message-side Selection
                    // elements therefore appear when an SDK Selection array is converted toward
                    // the message library.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return array;
                        }
                    // This is the SDK-side Selection case, reached when a message Selection array
                    // is converted toward the SDK. The Common rule maps the element type between
                    // the two Common.ControlNS namespaces.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return array;
                        }
                    // Control arrays come in the same pair as Selection. This SDK case is reached
                    // when converting from the message side, the message case below when
                    // converting toward it.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return array;
                        }
                    // LinkButton elements under Common.ControlNS's sibling Common.LinkButtonNS are
                    // renamed by the Common rule. This case and the next one differ only in the
                    // library prefix.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return array;
                        }
                    // With bOutFlg or bOutFlg2 set, custom-setting elements from either message
                    // namespace become this SDK Common type. This case therefore serves replies
                    // and requests for custom controls alike.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return array;
                        }
                    // This case is reached when CustomSetting elements are converted toward the
                    // message side with neither flag set. The Common rule then maps SDK
                    // Common.CustomSettingNS to the message Common.CustomSettingNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return array;
                        }
                    // These elements come from the application-list response pair in
                    // ConvertFullName. A message
                    // AppResExtGetApplicationListNS.ApplicationRegistration becomes this SDK type
                    // before the array is built.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return array;
                        }
                    // This is the message-side application-list element, reached when an SDK
                    // application list is converted back. It is matched by full name, so it is not
                    // confused with the ApplicationRegistration under
                    // Common.ApplicationGroupingSettingNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return array;
                        }
                    // This case is reached with bOutFlg set, when SDK Common CustomSetting
                    // elements are redirected to the request namespace for setting custom controls
                    // and then gathered into an array.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                            }
                            return array;
                        }
                    // Screen under Common.ScreenNS is renamed by the Common rule. It is a
                    // different type from the language-data Screen cases further down, which are
                    // matched by their own full names.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return array;
                        }
                    // StatusErrorInfo names are produced by the StatusInfoNS rule, which keeps the
                    // namespace name. This case and the next one differ only in the library
                    // prefix.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return array;
                        }
                    // AuthenticationDevice arrays in either library fall under
                    // Common.AuthenticationDeviceNS. The Common rule renames the element type, and
                    // this pair of cases turns the converted list into the matching typed array.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return array;
                        }
                    // AuthenticationServerInformation elements live in
                    // Common.AuthenticationInformationNS. The namespace name and the class name
                    // differ, but matching is on the full type name only, so that does not matter
                    // here.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return array;
                        }
                    // The print-function types InterpreterInfo, RawPortInfo, Queue, PrinterUri and
                    // Operation each have an SDK and a message case in this switch. All of them
                    // are renamed by the Common rule under Common.PrintFunctionInformationNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return array;
                        }
                    // These language-data cases cover the message request namespace for setting
                    // language data. They are reached when SDK ReqSetLanguageDataNS arrays are
                    // converted toward the message side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return array;
                        }
                    // These are the SDK counterparts of the request language-data cases above.
                    // They are reached when message AppReqExtSetLanguageDataNS arrays are
                    // converted to the SDK side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return array;
                        }
                    // These are the response-side language-data cases from getting language data.
                    // Their names come from the AppResExtGetLanguageDataNS to ResGetLanguageDataNS
                    // rule rather than the Common rule.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return array;
                        }
                    // ControlState under Common.DetailSettingNS is renamed by the Common rule.
                    // ScreenParts and ScreenPartsControl in the same namespace have their own
                    // cases further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return array;
                        }
                    // DocumentAccount arrays under Common.DocumentAccountListNS are handled by
                    // this pair. GeneralDocumentAccount is a separate type with its own cases,
                    // because matching is by exact full name.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return array;
                        }
                    // This pair covers SpecialAddressAccount under
                    // Common.SpecialAddressAccountListNS. SpecialAddress under
                    // Common.SpecialAddressListNS is a different element type, listed further
                    // down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return array;
                        }
                    // ScanDocumentAccount elements live in Common.AccountMapNS. FaxMap and
                    // FaxDocumentAccount in the same namespace have their own cases further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return array;
                        }
                    // This pair covers ShortCut elements under Common.ShortCutListNS. It is
                    // renamed by the Common rule like the other Common cases.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return array;
                        }
                    // This pair covers ScreenParts under Common.DetailSettingNS. Nested
                    // ScreenPartsControl arrays inside these elements are rebuilt through their
                    // own cases during the recursive property copy.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                            }
                            return array;
                        }
                    // This Screen is the language-data type for getting language data, separate
                    // from the Common.ScreenNS Screen cases. Its full name differs, so it needs
                    // its own case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                            }
                            return array;
                        }
                    // ScreenListScreen and ScreenListLinkButton exist only for the
                    // set-language-data request namespaces. Each has one SDK case and one message
                    // case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            }
                            return array;
                        }
                    // This pair covers ScreenPartsControl under Common.DetailSettingNS. It is
                    // reached for arrays nested inside ScreenParts elements during recursive
                    // conversion.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            }
                            return array;
                        }
                    // This pair covers DocumentSize arrays under Common.DocumentSizeListNS. It is
                    // renamed by the Common rule, with the class name unchanged.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            }
                            return array;
                        }
                    // This pair covers SpecialAddress under Common.SpecialAddressListNS, distinct
                    // from SpecialAddressAccount above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            }
                            return array;
                        }
                    // This pair covers MediaInfo under Common.MediaInfoNS. The same cast-by-index
                    // loop keeps nulls and order.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return array;
                        }
                    // This pair covers InputDevice under Common.InputDeviceInformationNS. The
                    // namespace and class names differ, but only the full name is matched.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            }
                            return array;
                        }
                    // This pair covers FaxMap, a second element type in Common.AccountMapNS next
                    // to ScanDocumentAccount.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return array;
                        }
                    // This pair covers FaxDocumentAccount, a third element type in
                    // Common.AccountMapNS. Each type has its own array case, so an array mixing
                    // them would fail the cast.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return array;
                        }
                    // This pair covers Group under Common.RemainingContentAreaNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
                            }
                            return array;
                        }
                    // VersionInformation and EnhancedFontInformation both live in
                    // Common.MFPConfigurationInformationNS and each has its own pair of cases.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                            }
                            return array;
                        }
                    // This pair covers BrowserCertificateDetails under
                    // Common.BrowserCertificateDetailsNS. It is renamed by the Common rule, not by
                    // the browser-certificate request and response rules.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            }
                            return array;
                        }
                    // This pair covers GeneralDocumentAccount under
                    // Common.GeneralDocumentAccountListNS, separate from DocumentAccount.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return array;
                        }
                    // ApplicationGroupingSetting and the ApplicationRegistration in the same
                    // Common namespace each have a pair of cases. Nested registration arrays
                    // inside a grouping are rebuilt during recursion.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            }
                            return array;
                        }
                    // This ApplicationRegistration is matched by full name, so it is kept apart
                    // from the ResGetApplicationListNS and AppResExtGetApplicationListNS
                    // registration cases above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            }
                            return array;
                        }
                    // This pair covers SingleSignOnSetting under Common.SingleSignOnSettingListNS.
                    // Here the message-side case is listed first, but order has no effect in a
                    // switch on exact strings.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] array = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            }
                            return array;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            }
                            return array;
                        }
                    // Only the SDK Common.ScanFunctionInformationNS.PageSeparation is listed, so
                    // arrays of this element are built only when converting toward the SDK. A
                    // message-side PageSeparation element reaches the default case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] array = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                array[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                            }
                            return array;
                        }
                    // An element type not listed here leaves the destination array property
                    // unchanged.
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Walks a dotted path such as "Root.A.B" from obj. The first segment is only the root
        /// type's name and is skipped, so a one-segment path returns obj itself. It returns null as
        /// soon as a property is missing or a value along the way is null.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList arrayList = new ArrayList();
            // Example: "AppResExtConfirm.Result" splits into two segments. Segment 0 is only a
            // label, so the loop starts at index 1 and returns obj.Result.
            string[] array = target.Split('.');
            arrayList.Add(obj);
            for (int i = 1; i < array.Length; i++)
            {
                // Each property is looked up on the runtime type of the current value. A path can
                // therefore reach members of the actual object even when a declared property type
                // is more general.
                PropertyInfo property = arrayList[i - 1].GetType().GetProperty(array[i]);
                if (property == null)
                {
                    return null;
                }
                object value = property.GetValue(arrayList[i - 1], null);
                // A null value along a source path ends the walk with null. CopyTo passes that
                // null to AToB, which returns false, so the row writes nothing.
                if (value == null)
                {
                    return null;
                }
                arrayList.Add(value);
            }
            // The last entry is the value at the end of the path. For a one-segment path that
            // entry is obj itself.
            return arrayList[arrayList.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart for a value of the given type. Message-library types are
        /// created through the local Instance factory using the converted SDK name; all other types
        /// go through the message library's factory using the converted name. Strings become "" and
        /// credentials a new NetworkCredential. Both are later replaced, because AToB passes System
        /// values through by reference.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // This is a placeholder only. AToB sees that String matches String and replaces it
                // with the source string.
                return "";
            }
            if (typeName == "System.Net.NetworkCredential")
            {
                // This is a placeholder as well. Its short name matches the source, and AToB then
                // shares the source credential instead.
                return new System.Net.NetworkCredential();
            }
            // The direction is chosen by substring, so any name containing the message-library
            // prefix counts as message-side.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // Example: for message type header + "Common.ControlNS.Control", ConvertFullName
                // returns the SDK name, and the local Instance factory is asked to create that SDK
                // object.
                Instance instance = new Instance();
                return (object)instance.Create(this.ConvertFullName(typeName));
            }
            else
            {
                // Every other name goes to the message library's factory after renaming. That
                // includes SDK types and System types other than the two handled above.
                MessageSetup5_2Library.Instance instance = new MessageSetup5_2Library.Instance();
                return (object)instance.Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array-typed value into its elements as object[]. Returns null for null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // A System array, such as string[], is cast directly. This only works for arrays of
            // reference types, because a value-type array cannot be cast to object[].
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // Example: a string[] of length 3 is returned as the same array typed as object[].
                // AToB then iterates the original elements without copying them.
                return (object[])obj;
            }
            // Library arrays are split by the factory of their own library.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // A message-library array is passed to the local Instance factory, the same
                // factory InstanceObject uses for message-side types.
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                // An array from any other library, SDK arrays included, is split by the message
                // library's factory, and the result is cast to object[].
                MessageSetup5_2Library.Instance instance = new MessageSetup5_2Library.Instance();
                return (object[])instance.Separate(obj);
            }
        }

        /// <summary>
        /// Assigns Value at a dotted path below obj, skipping the first segment the same way as
        /// GetTargetObject. Intermediate objects are read, never created. It returns false only
        /// when a property name is not found on the current object.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList arrayList = new ArrayList();
            arrayList.Add(obj);
            PropertyInfo propertyInfo = null;
            // A one-segment path has nothing to set. The loop does not run, true is returned, and
            // obj is left unchanged.
            for (int i = 1; i < str.Length; i++)
            {
                propertyInfo = arrayList[i - 1].GetType().GetProperty(str[i]);
                if (propertyInfo == null)
                {
                    return false;
                }
                // Only the last segment is assigned. The target is the last object added to the
                // list, which is obj itself for a two-segment path such as "ResConfirm.Result".
                if (i + 1 == str.Length)
                {
                    // When the path has just one property, this sets it directly on obj.
                    propertyInfo.SetValue(arrayList[arrayList.Count - 1], Value, null);
                }
                else
                {
                    // The intermediate value is read from the previous object. If it is null, the
                    // next GetType call fails, so every object above the last segment must already
                    // exist before the call.
                    object value = propertyInfo.GetValue(arrayList[i - 1], null);
                    arrayList.Add(value);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies mapped values from input to output according to table. Each row of table is a
        /// pair of dotted paths. bTo selects the direction: true reads column 1 and writes column
        /// 0, false reads column 0 and writes column 1. Both objects must be non-null.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both checks run before any row is processed, so a null argument leaves output
            // untouched.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            int sourceColumn = 0;
            int targetColumn = 0;
            if (bTo)
            {
                // Example from ConfirmParameter.ToReqMessage: bTo is true, so sourceColumn is 1
                // and targetColumn is 0. Row 0 then reads "ReqConfirm.Session" from input and
                // writes "AppReqExtConfirm.Session" on output.
                sourceColumn = 1;
            }
            else
            {
                targetColumn = 1;
            }
            // table.Length counts every cell, so half of it is the number of rows. For example, a
            // 3×2 table has Length 6, giving 3 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A missing or null source path gives null, and AToB then returns false, so that
                // row is skipped.
                object targetObject = this.GetTargetObject(table[i, sourceColumn], input);
                // This holds the converted value. It stays null, and nothing is written, when the
                // row does not belong to output's type.
                object value = null;
                // A row is applied only when the destination path starts with the output's short
                // type name. This lets one table serve several message types, each picking only
                // its own rows.
                if (output.GetType().Name == table[i, targetColumn].Split('.')[0])
                {
                    // The current destination value is passed in, but AToB replaces it with a
                    // freshly created object.
                    value = this.GetTargetObject(table[i, targetColumn], output);
                    // The value is written only when conversion succeeded. If it failed, the
                    // existing destination value stays.
                    if (this.AToB(targetObject, ref value))
                    {
                        // Example from ConfirmParameter.ToResSdkIF: row 0 reads input.Result, AToB
                        // builds a new counterpart, and SetValue assigns it to output.Result.
                        this.SetValue(output, table[i, targetColumn].Split('.'), value);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into a new counterpart object in objB, recursively. Returns false, without
        /// touching objB, when objA is null. Returns false when the counterpart cannot be created
        /// or, for arrays, when no typed array could be built. Any other object returns true, even
        /// when its short type name differs from the created counterpart. In that case objB is an
        /// empty new instance with no properties copied.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false at the end without changing objB. Callers then keep
            // whatever destination value they already hold.
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    // The list collects converted elements in source order. ToArrayObject later
                    // picks the typed array from the first non-null entry.
                    var ar = new ArrayList();
                    // Each element is converted on its own. A failed element is stored as null so
                    // that indexes line up with the source array.
                    foreach (object obj in this.SeparateObject(objA))
                    {
                        // Each element starts from an empty slot. A successful AToB call fills it
                        // with a new counterpart, or with the same instance for System values.
                        object value = null;
                        if (this.AToB(obj, ref value))
                        {
                            ar.Add(value);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // objB is set here even on failure, because the null result itself signals
                    // that the conversion failed.
                    objB = this.ToArrayObject(ar);
                    // This branch is reached for an empty source array or one whose elements all
                    // failed. The caller then leaves its destination as it was.
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The counterpart is looked up by renamed full name. For System types,
                    // InstanceObject returns a placeholder that is replaced just below.
                    objB = this.InstanceObject(objA.GetType().FullName);
                    // A null from the factory means no counterpart could be created for the
                    // converted name, so this value cannot be converted.
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    // Properties are copied only when the short class names match. The libraries
                    // keep the same class names and differ only in namespaces, which
                    // ConvertFullName maps.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // System values, such as strings and credentials, are shared by reference,
                        // not rebuilt.
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // Example: for the string "ABC", InstanceObject returns "", both short
                            // names are String, and objB becomes the same "ABC" instance.
                            objB = objA;
                            return true;
                        }
                        // Properties are matched by name. A property missing on the destination is
                        // skipped, and a source value that fails to convert leaves the
                        // destination's default value in place.
                        foreach (PropertyInfo propertyInfoA in objA.GetType().GetProperties())
                        {
                            // GetProperty matches the exact, case-sensitive name. A property whose
                            // name differs between the two libraries is not copied.
                            PropertyInfo propertyInfoB = objB.GetType().GetProperty(propertyInfoA.Name);
                            if (propertyInfoB != null)
                            {
                                // The destination's current value is read only to pass it by
                                // reference. For a non-null source, AToB overwrites it with a new
                                // counterpart.
                                object value = propertyInfoB.GetValue(objB, null);
                                if (this.AToB(propertyInfoA.GetValue(objA, null), ref value))
                                {
                                    // Example: on a new counterpart, a string property is set to
                                    // the source's own string, while a null source property makes
                                    // AToB return false, so the counterpart's own value for it
                                    // stays.
                                    propertyInfoB.SetValue(objB, value, null);
                                }
                            }
                        }
                    }
                    // True means only that a counterpart exists. Properties that failed to convert
                    // keep the values the new instance was created with.
                    return true;
                }
            }
            // This is reached only when objA is null. objB keeps the value the caller passed in.
            return false;
        }
    }
}
