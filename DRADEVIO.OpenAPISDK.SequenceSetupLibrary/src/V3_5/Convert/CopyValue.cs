/*
 * Copies values by reflection between SDK interface objects and MessageSetup5_2Library message
 * objects, in either direction. CopyTo walks a table of dotted path pairs: it reads each source
 * value with GetTargetObject, converts it with AToB and writes the result with SetValue. AToB
 * creates each counterpart by passing the source type's full name through ConvertFullName to an
 * Instance factory, then copies same-named properties recursively. Arrays are split with
 * SeparateObject, converted element by element, and rebuilt as typed arrays by ToArrayObject. The
 * two headers fixed at construction choose the IF or Define name family, and the public flags
 * bOutFlg and bOutFlg2 reroute the custom-control list and setting types.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// オブジェクト コピークラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// メッセージ出力用のヘッダ
        /// </summary>
        private string strMessageHeader;

        /// <summary>
        /// SDk出力用のヘッダ
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// 出力方向のフラグ(AppReqExtSetCustomControlNS.ControlList、AppReqExtSetCustomControlNS.CustomSettingのみ用)
        /// </summary>
        public bool bOutFlg;

        /// <summary>
        /// 出力方向のフラグ(AppResExtGetCustomControlNS.ControlList、AppResExtGetCustomControlNS.CustomSettingのみ用)
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// 定義部をコピーする為のコンストラクタ
        /// </summary>
        /// <param name="bDefineItems">true:定義部</param>
        public CopyValue(bool bDefineItems)
        {
            // True selects the Define namespaces and false selects the IF namespaces. Every
            // mapping in ConvertFullName is built on the two headers set here, so one instance
            // serves only one of these families.
            if (bDefineItems)
            {
                // With the Define headers, the rules in ConvertFullName match only Define names.
                // For example, ...MessageSetup5_2Library.Define.Common.X reaches the Common
                // fallback and becomes ...SequenceSetupLibrary.Define.Common.X.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                // Both headers end in a dot, so every rule key is a header followed directly by a
                // namespace name. A namespace that merely ends in the same text cannot match,
                // because the header text has to come right before it.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                // ToArrayObject lists only IF full names, so array conversion depends on these
                // headers. Under the Define headers, an array of Define elements matches no case
                // there, and AToB reports the array as failed.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// 引数無しのコンストラクタ
        /// </summary>
        public CopyValue()
        {
            // This constructor uses the IF headers, the same as CopyValue(false). The
            // custom-control flags start off, so only the general mappings apply until a caller
            // sets them.
            bOutFlg = false;
            // The flags are public and this class never resets them. A caller that sets bOutFlg on
            // an instance therefore changes the mapping for every later CopyTo or AToB call on
            // that instance.
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            // The other constructor leaves both flags at the bool default of false, so the two
            // constructors start with the same flag state.
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// コピー対象の型のFullName属性を変換する
        /// </summary>
        /// <param name="s">変換対象の型のFullName</param>
        /// <returns>変換後の型のFullName</returns>
        private string ConvertFullName(string s)
        {
            // CustomControl(RequestControlList)だけは出力の方向により
            // Message->IFの場合は名前空間を外すが
            // IF->Messageの場合は名前空間をつける
            if (bOutFlg)
            {
                //出力方向が(Message->IF)の場合
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // With the flag set, these two message types map to the shared SDK
                    // Common.CustomSettingNS types instead of ReqSetCustomControlNS. This check
                    // runs before the general chain below, which would otherwise map them through
                    // the namespace rename.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    // These flagged tests use exact equality, unlike the substring tests in the
                    // chain below, so only the bare type name matches. For example, with the flag
                    // set, ...AppReqExtSetCustomControlNS.CustomSetting becomes
                    // ...SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting. With the
                    // flag clear, the same name falls to the AppReqExtSetCustomControlNS rule and
                    // becomes ...ReqSetCustomControlNS.CustomSetting.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // The reverse direction sits in the same block. While the flag is set, a
                // Common.CustomSettingNS name on the SDK side maps back to the Set request's
                // namespace instead of Common.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // ChangeApplicationDetailsParameter depends on this: it sets bOutFlg before
                    // calling AToB on an SDK ControlList. The new instance is therefore created as
                    // the message AppReqExtSetCustomControlNS.ControlList, the type its cast
                    // expects.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // ToArrayObject's case for AppReqExtSetCustomControlNS.CustomSetting depends
                    // on this mapping. With the flag set, an array of SDK Common CustomSetting
                    // values becomes an array of that message type.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // The second flag handles the Get response's ControlList and CustomSetting in the same
            // way. It is checked after bOutFlg, so with both flags set, a shared SDK name maps
            // back to the Set request's types.
            if (bOutFlg2)
            {
                //出力方向が(Message->IF)の場合
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    // With bOutFlg2 set, ...AppResExtGetCustomControlNS.ControlList becomes
                    // ...SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList. With it
                    // clear, the AppResExtGetCustomControlNS rule further down gives
                    // ...ResGetCustomControlNS.ControlList instead.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    // This lets a Get response's custom setting array land in ToArrayObject's SDK
                    // Common CustomSetting case instead of needing a case of its own.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // These reverse checks are reached only when bOutFlg is clear. For example, with
                // only bOutFlg2 set, an SDK Common.CustomSettingNS.ControlList becomes
                // ...AppResExtGetCustomControlNS.ControlList.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // The chain below is tested in order and the first hit wins. IndexOf matches any
            // substring, so a longer namespace must be tested before any shorter one it contains.
            // The general Common rule is last so that names such as CommonLibrarySettingNS reach
            // their own rule first.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)//<<<DC対応認証不要機能>>>
            {
                // For example, with the IF headers,
                // "DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetAccountMapConfigurationNS.X"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.X".
                // Replace changes every occurrence of the prefix in the name.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)//<<<DC対応認証不要機能>>>
            {
                // Request conversion with bTo true reaches this branch. InstanceObject passes the
                // SDK full name of each nested ReqSetAccountMapConfigurationNS value here, and
                // MessageSetup5_2Library.Instance then creates the type under
                // AppReqExtSetAccountMapConfigurationNS.
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS") >= 0)//<<<DC対応認証不要機能>>>
            {
                // Response conversion goes the other way. A message
                // AppResExtSetAccountMapConfigurationNS name is mapped here and then created by
                // the unqualified Instance class, because the name contains
                // MessageSetup5_2Library.
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS") >= 0)//<<<DC対応認証不要機能>>>
            {
                // Each operation has up to four branches: message to SDK and SDK to message, for
                // its request and for its response. A new operation needs every pair it uses added
                // before the Common fallback at the end.
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)//<<<DC対応認証不要機能>>>
            {
                // Get requests use the same Req and AppReqExt pairing as the Set requests above.
                // Only the operation name differs.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)//<<<DC対応認証不要機能>>>
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS") >= 0)//<<<DC対応認証不要機能>>>
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS") >= 0)//<<<DC対応認証不要機能>>>
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
            {
                // For example, ...MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.X becomes
                // ...SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.X. The type's own name after
                // the namespace stays as it is.
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
            {
                // The Set device-setting namespaces pair the same way as the Get ones. The request
                // side maps AppReqExt to Req, and the response side maps AppResExt to Res.
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
            {
                // ReqGetAccountMapNS and ReqGetAccountMapConfigurationNS begin alike. The
                // configuration name continues with Configuration where this one has NS, however,
                // so neither substring test catches the other's names.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
            {
                // Names for the Set account map request, for example the nested AccountMap values
                // of that request, convert through this pair.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS") >= 0)
            {
                // The restriction list operations follow the usual pattern, one pair each for the
                // Get and Set request and response namespaces.
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0)
            {
                // Reboot has a request pair and a response pair like the other operations.
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtRebootNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResRebootNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {
                // The SDK side names this operation ApplicationRegistration rather than
                // SetApplication, so AppReqExtSetApplicationNS.X becomes
                // ReqApplicationRegistrationNS.X. The mapping cannot be read off the message name
                // by dropping a prefix.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {
                // The response keeps the same naming: AppResExtSetApplicationNS.X becomes
                // ResApplicationRegistrationNS.X.
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {
                // A property value whose type is in ReqSetApplicationDetailsNS is created on the
                // message side through this branch, under AppReqExtSetApplicationDetailsNS.
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {
                // Deleting an application uses a request pair and a response pair.
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {
                // Get application details uses a request pair and a response pair.
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {
                // Only response names are paired for the application list. A name in an
                // AppReqExtGetApplicationListNS namespace matches no rule in this chain and is
                // returned unchanged.
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                // Get custom application setting has only response rules here. The Set counterpart
                // further down has only request rules.
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {
                // Without bOutFlg2, the Get custom control response's ControlList and
                // CustomSetting also land here. They then become ResGetCustomControlNS types
                // instead of the shared Common ones.
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {
                // The Get custom control request has its own pair, separate from the response
                // namespace handled just above.
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                // The SDK side uses the bare DeviceInfoNS namespace, with no Res prefix, for the
                // device-info response.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                // In the other direction, any ...IF.DeviceInfoNS type becomes the matching
                // AppResExtGetDeviceInfoNS type. The bare SDK namespace is only ever paired with
                // that response.
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {
                // Get icon uses a request pair and a response pair.
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                // Set custom application setting is mapped for the request only.
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {
                // The Set custom control response is a plain pair. No flag affects it.
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {
                // With bOutFlg clear, AppReqExtSetCustomControlNS.ControlList and CustomSetting
                // reach this branch and become ReqSetCustomControlNS types. The flag block at the
                // top of the method intercepts them only while it is set.
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0)
            {
                // Set icon uses a response pair and, just below, a request pair.
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {
                // Get language data uses a request pair and a response pair.
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {
                // Control, Selection, LinkButton, Screen, ScreenListScreen and
                // ScreenListLinkButton of this namespace have ToArrayObject cases on both sides.
                // Arrays of them convert in either direction.
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            else if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {
                // Delete language data is mapped for the request only.
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            else if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                // These namespaces keep the same name on both sides. Only the library header
                // changes.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                // The reverse rule swaps the header back and leaves the namespace name unchanged.
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            else if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                // For example, ...MessageSetup5_2Library.IF.CommonLibrarySettingNS.X becomes
                // ...SequenceSetupLibrary.IF.CommonLibrarySettingNS.X.
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            else if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0)
            {
                // StatusErrorInfo elements pass through this pair, and ToArrayObject has an array
                // case for each side. A list of status errors therefore converts in both
                // directions.
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                // This reverse rule gives SDK status types their message names when data goes
                // toward the message side.
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            else if (s.IndexOf(strMessageHeader + "Common") >= 0)
            {
                // This is the fallback for any Common namespace not handled above, so it must stay
                // after all the more specific rules.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
            {
                // Many element types listed in ToArrayObject, such as ControlNS.Selection,
                // DocumentSizeListNS.DocumentSize and AccountMapNS.FaxMap, get their counterpart
                // names from this pair of fallback rules.
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            else
            {
                // A name that matches no rule is returned unchanged. System types and types from
                // other namespaces pass through this way.
                return s;
            }
        }

        /// <summary>
        /// 変換先の型の配列型のインスタンス生成を行う
        /// </summary>
        /// <param name="ar">配列化する要素のリスト</param>
        /// <returns>配列型のオブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives a null array.
            if (ar == null)
            {
                return null;
            }

            // An empty list also falls through to null, because an empty array of unknown element
            // type cannot be typed.
            if (ar.Count > 0)
            {
                // a is used only for its runtime type. The elements themselves are copied from ar
                // inside the chosen case.
                object a = null;
                int i;
                // The first non-null element decides the array type. Leading nulls are skipped,
                // and the nulls themselves are still copied into their positions.
                for (i = 0; i < ar.Count; i++)
                {
                    // For a list {null, m1, m2}, the test fails at i = 0 and succeeds at i = 1, so
                    // the type of m1 picks the case.
                    if (ar[i] != null)
                    {
                        a = ar[i];
                        break;
                    }
                }

                // If every element is null, the element type cannot be known, so null is returned.
                if (a == null)
                {
                    // For example, a source array of two elements that both failed in AToB gives
                    // {null, null} here, and so no array is returned.
                    return null;
                }

                // Every element must be of the type found above, or the cast in the loop throws
                // InvalidCastException. Each case copies positions one to one, and null elements
                // stay null.
                switch (a.GetType().FullName)
                {
                    // String elements come from System.String sources, which AToB assigns by
                    // reference.
                    case "System.String":
                        // System.String is the only System element type listed. Elements of any
                        // other System type match no case, and the method returns null.
                        string[] output0 = new string[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            // A null slot casts to a null string reference. A source {"a", null}
                            // becomes a string[2] with null at index 1.
                            output0[j] = (string)ar[j];
                        }
                        // The returned string[] is a new array, although its elements are the same
                        // string objects as the source's.
                        return output0;
                    // This case is reached in SDK-to-message copies. Each SDK
                    // Common.ControlNS.Selection element was created again under the message name
                    // through the Common fallback in ConvertFullName, so the array is typed to
                    // match.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        MessageSetup5_2Library.IF.Common.ControlNS.Selection[] output1 = new MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output1[j] = (MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[j];
                        }
                        return output1;
                    // This is the message-to-SDK counterpart of the case above. The element type
                    // is read from the converted elements, so the data decides the direction, not
                    // a parameter.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        IF.Common.ControlNS.Selection[] output2 = new IF.Common.ControlNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output2[j] = (IF.Common.ControlNS.Selection)ar[j];
                        }
                        return output2;
                    // SDK Control arrays come from message Control arrays converted through the
                    // Common fallback. The switch compares exact full names, so a type derived
                    // from Control would not match this case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        IF.Common.ControlNS.Control[] output3 = new IF.Common.ControlNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output3[j] = (IF.Common.ControlNS.Control)ar[j];
                        }
                        return output3;
                    // Message Control arrays are produced when SDK Control elements are copied
                    // with bTo true, or directly through AToB.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        MessageSetup5_2Library.IF.Common.ControlNS.Control[] output4 = new MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output4[j] = (MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[j];
                        }
                        return output4;
                    // The elements of this message LinkButton array are new objects made by AToB,
                    // so later changes to the slots of the source array do not reach it.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] output5 = new MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output5[j] = (MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[j];
                        }
                        return output5;
                    // SDK LinkButton arrays are built when LinkButton elements from a message
                    // response are converted through the Common fallback.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        IF.Common.LinkButtonNS.LinkButton[] output6 = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output6[j] = (IF.Common.LinkButtonNS.LinkButton)ar[j];
                        }
                        return output6;
                    // Besides the Common fallback, either flag routes its own CustomSetting type
                    // to this SDK Common type. The Set request's and the Get response's setting
                    // arrays therefore both end in this case when copied to the SDK side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        IF.Common.CustomSettingNS.CustomSetting[] output7 = new IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output7[j] = (IF.Common.CustomSettingNS.CustomSetting)ar[j];
                        }
                        return output7;
                    // Message Common CustomSetting arrays appear only when neither flag redirects
                    // the SDK Common CustomSetting name. With bOutFlg set, the elements become
                    // AppReqExtSetCustomControlNS types, and with bOutFlg2 alone they become
                    // AppResExtGetCustomControlNS types.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] output8 = new MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output8[j] = (MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[j];
                        }
                        return output8;
                    // SDK application list entries are produced from message
                    // AppResExtGetApplicationListNS entries through the rule that pairs the two
                    // application list namespaces.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        IF.ResGetApplicationListNS.ApplicationRegistration[] output9 = new IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output9[j] = (IF.ResGetApplicationListNS.ApplicationRegistration)ar[j];
                        }
                        return output9;
                    // Message application list entries are produced when SDK
                    // ResGetApplicationListNS entries are copied toward the message side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] output10 = new MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output10[j] = (MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[j];
                        }
                        return output10;
                    // This message type is produced from SDK Common CustomSetting elements only
                    // while bOutFlg is set. With the flag clear, those elements become Common
                    // message types and use the case above.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] output11 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output11[j] = (MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[j];
                        }
                        return output11;
                    // This case is for Screen arrays in the message Common ScreenNS namespace. The
                    // language data namespaces have their own Screen types, with separate cases
                    // further down.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] output12 = new MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output12[j] = (MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[j];
                        }
                        return output12;
                    // SDK Common Screen arrays are the counterpart of the case above, reached
                    // through the Common fallback.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        IF.Common.ScreenNS.Screen[] output13 = new IF.Common.ScreenNS.Screen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output13[j] = (IF.Common.ScreenNS.Screen)ar[j];
                        }
                        return output13;
                    // Status error lists going toward the message side get their element names
                    // from the StatusInfoNS pair in ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] output14 = new MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output14[j] = (MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[j];
                        }
                        return output14;
                    // Status error lists coming from the message side keep their order. For
                    // example, a response error list with two entries becomes an SDK
                    // StatusErrorInfo[2].
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        IF.StatusInfoNS.StatusErrorInfo[] output15 = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output15[j] = (IF.StatusInfoNS.StatusErrorInfo)ar[j];
                        }
                        return output15;
                    // As in every non-string case, the elements of this SDK AuthenticationDevice
                    // array are new SDK objects whose properties AToB copied one by one.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] output16 = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output16[j] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[j];
                        }
                        return output16;
                    // Message AuthenticationDevice arrays are produced when SDK
                    // AuthenticationDevice elements are converted through the Common fallback.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] output17 = new MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output17[j] = (MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[j];
                        }
                        return output17;
                    // In SDK authentication server lists, an element whose conversion failed stays
                    // null at its original index.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] output18 = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output18[j] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[j];
                        }
                        return output18;
                    // Message authentication server lists are the SDK-to-message counterpart of
                    // the case above.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] output19 = new MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output19[j] = (MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[j];
                        }
                        return output19;
                    // This case and the next nine cover the five PrintFunctionInformationNS
                    // element types: InterpreterInfo, RawPortInfo, Queue, PrinterUri and
                    // Operation, each with one case per side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        IF.Common.PrintFunctionInformationNS.InterpreterInfo[] output20 = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output20[j] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[j];
                        }
                        return output20;
                    // Message InterpreterInfo arrays come from copies toward the message side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] output21 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output21[j] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[j];
                        }
                        return output21;
                    // SDK RawPortInfo arrays are built from message elements.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        IF.Common.PrintFunctionInformationNS.RawPortInfo[] output22 = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output22[j] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[j];
                        }
                        return output22;
                    // Message RawPortInfo arrays are built from SDK elements.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] output23 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output23[j] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[j];
                        }
                        return output23;
                    // An SDK Queue list whose first element is null still gets this type, provided
                    // a later element converted.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        IF.Common.PrintFunctionInformationNS.Queue[] output24 = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output24[j] = (IF.Common.PrintFunctionInformationNS.Queue)ar[j];
                        }
                        return output24;
                    // Message Queue arrays are reached when SDK Queue elements go through the
                    // Common fallback toward the message library.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] output25 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output25[j] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[j];
                        }
                        return output25;
                    // The SDK PrinterUri array is sized from ar.Count. AToB adds one entry per
                    // source element, so that count equals the source array's length.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        IF.Common.PrintFunctionInformationNS.PrinterUri[] output26 = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output26[j] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[j];
                        }
                        return output26;
                    // Message PrinterUri arrays are the reverse of the case above.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] output27 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output27[j] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[j];
                        }
                        return output27;
                    // SDK Operation arrays are converted from the message side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        IF.Common.PrintFunctionInformationNS.Operation[] output28 = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output28[j] = (IF.Common.PrintFunctionInformationNS.Operation)ar[j];
                        }
                        return output28;
                    // Message Operation arrays close the PrintFunctionInformationNS group.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] output29 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output29[j] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[j];
                        }
                        return output29;
                    // These message Control arrays of the Set language data request come from SDK
                    // ReqSetLanguageDataNS.Control elements through the ReqSetLanguageDataNS rule,
                    // not the Common fallback. They are therefore a different type from
                    // Common.ControlNS.Control.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] output30 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output30[j] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[j];
                        }
                        return output30;
                    // This Selection of the Set language data request, on the message side, is a
                    // different type from Common.ControlNS.Selection, even though both have the
                    // short name Selection.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] output31 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output31[j] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[j];
                        }
                        return output31;
                    // This is the message-side LinkButton of the Set language data request. It
                    // uses the same namespace pairing as its Control and Selection.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] output32 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output32[j] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[j];
                        }
                        return output32;
                    // The SDK-side Control of the Set language data request is created when
                    // message AppReqExtSetLanguageDataNS controls are copied back to the SDK side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        IF.ReqSetLanguageDataNS.Control[] output33 = new IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output33[j] = (IF.ReqSetLanguageDataNS.Control)ar[j];
                        }
                        return output33;
                    // This is the SDK-side Selection of the Set language data request, paired with
                    // the message case above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        IF.ReqSetLanguageDataNS.Selection[] output34 = new IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output34[j] = (IF.ReqSetLanguageDataNS.Selection)ar[j];
                        }
                        return output34;
                    // This is the SDK-side LinkButton of the Set language data request.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        IF.ReqSetLanguageDataNS.LinkButton[] output35 = new IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output35[j] = (IF.ReqSetLanguageDataNS.LinkButton)ar[j];
                        }
                        return output35;
                    // The message-side Control of the Get language data response is reached when
                    // SDK ResGetLanguageDataNS controls are copied toward the message library.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] output36 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output36[j] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[j];
                        }
                        return output36;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] output37 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output37[j] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[j];
                        }
                        return output37;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] output38 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output38[j] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[j];
                        }
                        return output38;
                    // SDK-side Controls of the Get language data response are produced in the
                    // response direction, from message to SDK.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        IF.ResGetLanguageDataNS.Control[] output39 = new IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output39[j] = (IF.ResGetLanguageDataNS.Control)ar[j];
                        }
                        return output39;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        IF.ResGetLanguageDataNS.Selection[] output40 = new IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output40[j] = (IF.ResGetLanguageDataNS.Selection)ar[j];
                        }
                        return output40;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        IF.ResGetLanguageDataNS.LinkButton[] output41 = new IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output41[j] = (IF.ResGetLanguageDataNS.LinkButton)ar[j];
                        }
                        return output41;
                    // SDK ControlState arrays come from the Common DetailSettingNS namespace
                    // through the fallback rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        IF.Common.DetailSettingNS.ControlState[] output42 = new IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output42[j] = (IF.Common.DetailSettingNS.ControlState)ar[j];
                        }
                        return output42;
                    // DetailSettingNS has three element types with cases here: ControlState,
                    // ScreenParts and ScreenPartsControl, each on both sides.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] output43 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output43[j] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[j];
                        }
                        return output43;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        IF.Common.DocumentAccountListNS.DocumentAccount[] output44 = new IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output44[j] = (IF.Common.DocumentAccountListNS.DocumentAccount)ar[j];
                        }
                        return output44;
                    // Message DocumentAccount arrays come from SDK DocumentAccountListNS elements.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] output45 = new MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output45[j] = (MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[j];
                        }
                        return output45;
                    // SDK SpecialAddressAccount arrays are the message-to-SDK direction of the
                    // pair that follows.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] output46 = new IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output46[j] = (IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[j];
                        }
                        return output46;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] output47 = new MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output47[j] = (MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[j];
                        }
                        return output47;
                    // AccountMapNS contributes three element types with cases here:
                    // ScanDocumentAccount, FaxMap and FaxDocumentAccount.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        IF.Common.AccountMapNS.ScanDocumentAccount[] output48 = new IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output48[j] = (IF.Common.AccountMapNS.ScanDocumentAccount)ar[j];
                        }
                        return output48;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] output49 = new MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output49[j] = (MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[j];
                        }
                        return output49;
                    // ShortCut lists convert in both directions through this case and the next.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        IF.Common.ShortCutListNS.ShortCut[] output50 = new IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output50[j] = (IF.Common.ShortCutListNS.ShortCut)ar[j];
                        }
                        return output50;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] output51 = new MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output51[j] = (MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[j];
                        }
                        return output51;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        IF.Common.DetailSettingNS.ScreenParts[] output52 = new IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output52[j] = (IF.Common.DetailSettingNS.ScreenParts)ar[j];
                        }
                        return output52;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] output53 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output53[j] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[j];
                        }
                        return output53;
                    // This Screen is the only screen type with a case for the Get language data
                    // response. That response has no ScreenList element types, unlike the Set
                    // request.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        IF.ResGetLanguageDataNS.Screen[] output54 = new IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output54[j] = (IF.ResGetLanguageDataNS.Screen)ar[j];
                        }
                        return output54;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] output55 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output55[j] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[j];
                        }
                        return output55;
                    // This is the SDK-side Screen of the Set language data request. Its message
                    // counterpart follows.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        IF.ReqSetLanguageDataNS.Screen[] output56 = new IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output56[j] = (IF.ReqSetLanguageDataNS.Screen)ar[j];
                        }
                        return output56;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] output57 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output57[j] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[j];
                        }
                        return output57;
                    // ScreenListScreen and ScreenListLinkButton of the Set language data request,
                    // with their message counterparts, let ScreenList contents convert in both
                    // directions.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        IF.ReqSetLanguageDataNS.ScreenListScreen[] output58 = new IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output58[j] = (IF.ReqSetLanguageDataNS.ScreenListScreen)ar[j];
                        }
                        return output58;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] output59 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output59[j] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[j];
                        }
                        return output59;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        IF.ReqSetLanguageDataNS.ScreenListLinkButton[] output60 = new IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output60[j] = (IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[j];
                        }
                        return output60;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] output61 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output61[j] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[j];
                        }
                        return output61;
                    // The exact-name switch keeps ScreenPartsControl apart from ScreenParts, even
                    // though one name begins with the other.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        IF.Common.DetailSettingNS.ScreenPartsControl[] output62 = new IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output62[j] = (IF.Common.DetailSettingNS.ScreenPartsControl)ar[j];
                        }
                        return output62;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] output63 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output63[j] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[j];
                        }
                        return output63;
                    // For example, a message DocumentSizeList with three sizes becomes an SDK
                    // DocumentSize[3], in the same order.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        IF.Common.DocumentSizeListNS.DocumentSize[] output64 = new IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output64[j] = (IF.Common.DocumentSizeListNS.DocumentSize)ar[j];
                        }
                        return output64;
                    // Message DocumentSize arrays come from SDK DocumentSizeListNS elements.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] output65 = new MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output65[j] = (MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[j];
                        }
                        return output65;
                    // SpecialAddress lists have one case per side, here and just below.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        IF.Common.SpecialAddressListNS.SpecialAddress[] output66 = new IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output66[j] = (IF.Common.SpecialAddressListNS.SpecialAddress)ar[j];
                        }
                        return output66;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] output67 = new MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output67[j] = (MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[j];
                        }
                        return output67;
                    // MediaInfo lists have one case per side, here and just below.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        IF.Common.MediaInfoNS.MediaInfo[] output68 = new IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output68[j] = (IF.Common.MediaInfoNS.MediaInfo)ar[j];
                        }
                        return output68;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] output69 = new MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output69[j] = (MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[j];
                        }
                        return output69;
                    // FaxMap lists, SDK side first, then message side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        IF.Common.AccountMapNS.FaxMap[] output70 = new IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output70[j] = (IF.Common.AccountMapNS.FaxMap)ar[j];
                        }
                        return output70;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] output71 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output71[j] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[j];
                        }
                        return output71;
                    // FaxDocumentAccount lists, SDK side first, then message side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        IF.Common.AccountMapNS.FaxDocumentAccount[] output72 = new IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output72[j] = (IF.Common.AccountMapNS.FaxDocumentAccount)ar[j];
                        }
                        return output72;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] output73 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output73[j] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[j];
                        }
                        return output73;
                    // Message GroupSettingInfo arrays come from the Common
                    // UbiquitousPrintSettingNS namespace. This case and the next are the last ones
                    // listed.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo":
                        MessageSetup5_2Library.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo[] output74 = new MessageSetup5_2Library.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output74[j] = (MessageSetup5_2Library.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo)ar[j];
                        }
                        return output74;
                    // An element type not matched by this point leaves the switch, and the method
                    // returns null.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo":
                        IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo[] output75 = new IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo[ar.Count];
                        for (int j = 0; j < ar.Count; j++)
                        {
                            output75[j] = (IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo)ar[j];
                        }
                        return output75;
                }
            }

            // A type with no case here gives null, and the caller treats that as a failed copy. A
            // new array element type needs its own case here before arrays of it can be converted.
            return null;
        }

        /// <summary>
        /// path(01.01.01形式)からオブジェクトを取得する
        /// </summary>
        /// <param name="target">path(01.01.01形式)</param>
        /// <param name="obj">親</param>
        /// <returns>targetのオブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // SupObj holds each object along the path. Entry i is the value reached after i
            // segments.
            ArrayList SupObj = new ArrayList();

            //Target情報を分割
            string[] spTarget = target.Split('.');

            // The root object stands for segment 0, which is why the walk starts at index 1.
            SupObj.Add(obj);

            // A one-segment path skips the loop and returns the root object itself.
            for (int i = 1; i < spTarget.Length; i++)
            {
                //指定の子供を取得
                PropertyInfo temp = SupObj[i - 1].GetType().GetProperty(spTarget[i]);

                //無ければ終了
                if (temp == null)
                {
                    // A missing property name ends the walk with null, and no exception is raised.
                    return null;
                }

                // GetValue with a null index argument reads a plain property. A value-type
                // property comes back boxed and so is never null, which keeps the walk going.
                object ob = temp.GetValue(SupObj[i - 1], null);
                //子供がnullなら回れない
                if (ob == null)
                {
                    // A null part way along the path also gives null, because the walk cannot go
                    // further.
                    return null;
                }

                // Entry i of SupObj now holds the value for segment i. For "ReqConfirm.Session",
                // for example, the list becomes [input, input.Session].
                SupObj.Add(ob);
            }
            // The first segment is never compared with the type of obj, so any text before the
            // first dot resolves against whatever root is passed. CopyTo checks that segment only
            // for the output side.
            return SupObj[SupObj.Count - 1];
        }

        /// <summary>
        /// 型を指定してインスタンス生成を行う
        /// </summary>
        /// <param name="typeName">型名(FullName)</param>
        /// <returns>インスタンス生成後の型</returns>
        private object InstanceObject(string typeName)
        {
            // A string gets an empty placeholder. AToB then replaces it with the source string
            // itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // A NetworkCredential source is assigned by reference later in AToB, because its
                // full name starts with System. This new instance only lets the Name comparison
                // there succeed.
                return new System.Net.NetworkCredential();
            }
            else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library") >= 0)
            {
                // A message-side name is mapped to its SDK counterpart and built by the
                // unqualified Instance class. For example,
                // ...MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo is requested as
                // ...SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo.
                return new Instance().Create(ConvertFullName(typeName));
            }
            else
            {
                // All other names go through ConvertFullName to MessageSetup5_2Library.Instance,
                // including SDK names and System names other than the two above. System names
                // match no rule and reach Create unchanged.
                return new MessageSetup5_2Library.Instance().Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Objectを配列型に切り分ける
        /// </summary>
        /// <param name="obj">切り分け前のオブジェクト</param>
        /// <returns>切り分け後のオブジェクト</returns>
        private object[] SeparateObject(object obj)
        {
            // A null array gives null.
            if (obj == null)
            {
                return null;
            }
            else if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // System arrays such as string[] are cast straight to object[], which array
                // covariance allows for reference element types. The length test runs first, so
                // Substring(0, 7) is never called on a name too short for it.
                return (object[])obj;
            }
            else if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library") >= 0)
            {
                // An array of message types, whose full name is its element name followed by [],
                // is split by the unqualified Instance class.
                return new Instance().Separate(obj);
            }
            else
            {
                // Arrays of SDK types are split by MessageSetup5_2Library.Instance, the same
                // factory InstanceObject uses to create message types from SDK names.
                return new MessageSetup5_2Library.Instance().Separate(obj);
            }
        }

        /// <summary>
        /// 指定したアドレスにオブジェクトを代入する
        /// </summary>
        /// <param name="obj">指定したアドレスのトップの型</param>
        /// <param name="str">相対アドレス</param>
        /// <param name="Value">代入するオブジェクト</param>
        /// <returns>(true/false)=(成功/失敗)</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // As in GetTargetObject, segment 0 is the root, and each later segment walks one
            // property deeper.
            ArrayList SupObj = new ArrayList();

            // For example, str = {"AppReqExtConfirm", "Session"} gives one loop pass. In that
            // pass, i + 1 equals the length, so the Session property of obj is set directly.
            SupObj.Add(obj);

            PropertyInfo temp = null;
            for (int i = 1; i < str.Length; i++)
            {
                // Every value reached before the last segment must be non-null, since GetType is
                // called on it here.
                temp = SupObj[i - 1].GetType().GetProperty(str[i]);
                // An unknown property name returns false before anything is written.
                if (temp == null)
                {
                    // The name check at each level runs before the final write, so an unknown
                    // segment anywhere in the path leaves obj unchanged.
                    return false;
                }

                // Only the final segment is assigned. Earlier segments are read so the walk can
                // descend.
                if (i + 1 == str.Length)
                {
                    // The value is written onto the last object reached, which at this point is
                    // SupObj[i - 1].
                    temp.SetValue(SupObj[SupObj.Count - 1], Value, null);
                }
                else
                {
                    // If an intermediate property holds a value type, GetValue returns a boxed
                    // copy, and a write further down changes only that copy.
                    object ob = temp.GetValue(SupObj[i - 1], null);
                    SupObj.Add(ob);
                }
            }
            // This returns true even when the path has a single segment and nothing was written.
            return true;
        }

        /// <summary>
        /// オブジェクトを指定したアドレスにコピーする
        /// </summary>
        /// <param name="bTo">コピー方向</param>
        /// <param name="table">入出力の型テーブル</param>
        /// <param name="input">入力オブジェクト</param>
        /// <param name="output">出力オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are checked before any table row is read, so a null argument fails at
            // once instead of part way through the copy.
            if (input == null)
            {
                // Only the two objects are checked here. A null table fails later, when the loop
                // reads table.Length.
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // The table has two columns, one per side. These two indexes pick which column is read
            // and which is written. One is always 0 and the other 1.
            int iFlgInput = 0;
            // Both indexes start at 0, so one assignment below is enough to make them differ.
            int iFlgOutput = 0;

            // When bTo is true, the source path comes from column 1 and the target path from
            // column 0. When bTo is false, the columns are used the other way round.
            if (bTo)
            {
                // For example, in ConfirmParameter.ToReqMessage the row
                // {"AppReqExtConfirm.Session", "ReqConfirm.Session"} reads ReqConfirm.Session from
                // column 1. It writes AppReqExtConfirm.Session from column 0 when the output
                // type's Name is AppReqExtConfirm.
                iFlgInput = 1;
            }
            else
            {
                // In ToResSdkIF, the row {"AppResExtConfirm.Result", "ResConfirm.Result"} reads
                // from the message and writes to the SDK object. In the converters' tables, column
                // 0 is the message side and column 1 the SDK side, so bTo true means SDK to
                // message.
                iFlgOutput = 1;
            }

            //入出力の型テーブルを参照してコピーを行う
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The first segment of a path names the root type and is skipped. For a row
                // "ReqX.A.B", this resolves input.A.B. The result is null if any step is missing
                // or null.
                object input2 = GetTargetObject(table[i, iFlgInput], input);
                // table.Length counts every cell, so the loop bound above divides it by two to get
                // the row count. A three-row table has Length 6 and runs i = 0, 1, 2.
                object output2 = null;

                // A row is applied only when the first segment of its target path equals the short
                // Name of the output type. That lets one table serve several root types. Rows for
                // other roots are skipped silently.
                if (output.GetType().Name == (table[i, iFlgOutput].Split('.'))[0])
                {
                    // The current target value is fetched only to satisfy the ref parameter. AToB
                    // replaces it with a fresh instance rather than filling it in.
                    output2 = GetTargetObject(table[i, iFlgOutput], output);
                    // The value is written back only when AToB reports success. A null or
                    // unconvertible source therefore leaves the existing target value in place.
                    if (AToB(input2, ref output2))
                    {
                        // The path is split again here, and SetValue also skips segment 0. A
                        // one-segment path makes SetValue return true without writing anything.
                        SetValue(output, table[i, iFlgOutput].Split('.'), output2);
                    }
                }
            }
        }

        /// <summary>
        /// オブジェクトをコピーする
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー先</param>
        /// <returns>(true/false)=(成功/失敗)</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false. Callers then keep whatever the target already held.
            if (objA != null)
            {
                // Arrays are converted element by element into a new array of the counterpart
                // type. They are never copied as a whole.
                if (objA.GetType().IsArray)
                {
                    //配列の切り分け
                    ArrayList o = new ArrayList();
                    // SeparateObject returns the elements as object[] so each one can be converted
                    // recursively.
                    foreach (object obj in SeparateObject(objA))
                    {
                        // For example, an SDK Selection[] of {s1, null, s2} gives elements {m1,
                        // null, m3}. The middle call receives null, returns false, and leaves a
                        // null slot.
                        object convertedElement = null;
                        // The recursive call creates each element fresh, because convertedElement starts as
                        // null.
                        if (AToB(obj, ref convertedElement))
                        {
                            // Strings use the same recursion. Each string element comes back as
                            // the very same string object, so a string[] {"a", "b"} is rebuilt as
                            // a new string[] holding those two references.
                            o.Add(convertedElement);
                        }
                        else
                        {
                            // An element that fails to convert becomes null rather than being
                            // dropped. This keeps the output the same length and in the same order
                            // as the input.
                            o.Add(null);
                        }
                    }
                    // The element type of the new array comes from the first non-null converted
                    // element. An array with no non-null element, or with an unlisted type, gives
                    // null.
                    objB = ToArrayObject(o);

                    // A null result here covers an empty source array, all elements failing, or an
                    // element type with no case in ToArrayObject. In each of these the caller
                    // leaves its target unchanged.
                    if (objB == null)
                    {
                        // objB has already been overwritten with null here. Callers must therefore
                        // rely on the false result, not on the old value of objB.
                        return false;
                    }

                    // A true result hands back a new array. Its elements are new objects, except
                    // System-typed elements such as strings, which are shared with the source.
                    return true;
                }
                else
                {
                    // The counterpart type is found by mapping the source type's FullName through
                    // ConvertFullName. A System.String source yields "" here, and the source
                    // string replaces it below.
                    objB = InstanceObject(objA.GetType().FullName);

                    // A null instance means no counterpart type could be created for this name.
                    // The copy for this value then fails.
                    if (objB == null)
                    {
                        // In this case objB holds null, as in the array failure branch above.
                        return false;
                    }
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // Properties are copied only when both types share the same short Name. If the
                // names differ, the new empty instance is kept and true is still returned.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types such as string are assigned by reference instead of being
                    // walked property by property.
                    if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // For a string, objB held the "" placeholder from InstanceObject. It is
                        // replaced by the source reference, so the target shares the source
                        // string, and a NetworkCredential is handled the same way.
                        objB = objA;
                        return true;
                    }

                    // Properties are matched by name only. A source property with no same-named
                    // target property is ignored, and target-only properties keep their defaults.
                    foreach (PropertyInfo pA in objA.GetType().GetProperties())
                    {
                        // System types return above, so this loop never visits the Chars indexer
                        // of string. A non-System type with an indexer would make the GetValue
                        // call without index arguments throw.
                        PropertyInfo pB = objB.GetType().GetProperty(pA.Name);
                        // The match is by name only, so a same-named property of a different type
                        // is still converted, through the recursive call below.
                        if (pB != null)
                        {
                            //ネストしているものはネストしている下層もコピー
                            object value = pB.GetValue(objB, null);
                            // The copy recurses, so nested objects and arrays are rebuilt on the
                            // target side. A null source property returns false and leaves that
                            // target property at its default.
                            if (AToB(pA.GetValue(objA, null), ref value))
                            {
                                // A target property without a setter would make this SetValue
                                // throw ArgumentException. Every property copied on the
                                // counterpart must therefore be writable.
                                pB.SetValue(objB, value, null);
                            }
                        }
                    }
                }
                // Reaching here counts as success even if no property matched.
                return true;
            }
            // This is reached only for a null source. objB is left exactly as the caller passed
            // it, unlike the failure paths above, which set it to null.
            return false;
        }
    }
}
