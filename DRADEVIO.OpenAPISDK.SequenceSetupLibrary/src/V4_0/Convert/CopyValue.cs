/*
 * Copies data between the message-library object model and the SDK object model by reflection, in
 * either direction. CopyTo walks a table of property-path pairs: GetTargetObject reads each source
 * value, AToB builds the counterpart object, and SetValue writes it at the target path. AToB
 * recurses through properties and arrays, creating each counterpart from a full type name that
 * ConvertFullName rewrites from one library's namespace to the other's, and splitting and
 * rebuilding arrays through SeparateObject and ToArrayObject. The headers chosen by the
 * constructor and the public bOutFlg flags are the only state, and the flags must be set before
 * CopyTo to take effect.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Net;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS;





namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// オブジェクト間相互コピークラス
    /// </summary>    
    internal class CopyValue
    {
        /// <summary>
        /// メッセージライブラリの定義を表すヘッダ
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// SDKライブラリのIFを表すヘッダ
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// bOutFlg and bOutFlg2 are checked before every general mapping rule in ConvertFullName.
        /// When bOutFlg is set, ControlList and CustomSetting under AppReqExtSetCustomControlNS map
        /// to Common.CustomSettingNS, and back. When bOutFlg2 is set, the same happens for
        /// AppResExtGetCustomControlNS. If both are set, bOutFlg wins for SDK-side names, because
        /// its checks run first.
        /// </summary>
        public bool	bOutFlg;			// 個別コピーフラグ
        /// <summary>
        /// As public fields, both flags are read by ConvertFullName on every call, so a value set
        /// on an instance applies to every later name mapping it makes, including nested objects
        /// and array elements reached through AToB's recursion. The bool constructor never assigns
        /// them, so there they keep the C# default of false.
        /// </summary>
        public bool	bOutFlg2;

        #region 初期化
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="bDefineItems">データ領域フラグ</param>
        public CopyValue(bool bDefineItems)
        {
            // true points both headers at the Define namespaces instead of the IF namespaces.
            // Every rule in ConvertFullName is built from these headers, so they must match the
            // namespace of the objects being copied.
            if (bDefineItems)
            {
                // The two headers must keep the same suffix shape, because each rule swaps one
                // header plus a fixed name for the other header plus a fixed name.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                // With these headers, for example,
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.Common.X" is rewritten by the
                // Common rule into "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.X".
                // InstanceObject and SeparateObject still recognise such names, because they only
                // look for the library prefix, without IF or Define.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // Each header ends in a dot because the rules append bare names to it, so "Common"
                // becomes "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common", and the full
                // header in front of every fragment ties each IndexOf match to this one library.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                // Because every search string starts with one header, a search built from this SDK
                // header can never match a message-library name, and the reverse; so
                // "ReqGetDeviceSettingNS" on the SDK side is never found inside the message name
                // "…MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS".
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public CopyValue()
        {
            // The flags start false, so only the general mapping rules apply until a caller sets
            // them.
            bOutFlg = false;
            bOutFlg2 = false;
            // The default constructor uses the IF namespaces, the same as CopyValue(false).
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }
        #endregion

        #region 指定のフルパス名に置き換え
        /// <summary>
        /// フルパス名の置き換え
        /// ここでフルパス名を指定して置き換えます
        /// </summary>        
        /// <param name="s">フルパス名</param>
        /// <returns>置き換えた後のフルパス名</returns>
        private string ConvertFullName(string s)
        {
            #region 個別コピー
            // These are exact matches on a whole type name, not substring matches. They must run
            // before the general rules: without them, AppReqExtSetCustomControlNS.ControlList
            // would match the general ReqSetCustomControlNS rule further down and map to a type in
            // that namespace instead of Common.CustomSettingNS.
            if ( bOutFlg ) {
                // For example, with the default headers,
                // "DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetCustomControlNS.ControlList"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                if ( s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList" ) {
                    // With the default headers this returns
                    // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList",
                    // the same SDK type that the general Common rule gives for the message-side
                    // Common.CustomSettingNS.ControlList, so while bOutFlg is set two message
                    // types lead to one SDK type.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                } else if ( s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting" ) {
                    // CustomSetting is redirected the same way; any other type under
                    // AppReqExtSetCustomControlNS skips this block and reaches the general
                    // AppReqExtSetCustomControlNS rule, which sends it to ReqSetCustomControlNS.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                } else if ( s == strSdkIFHeader + "Common.CustomSettingNS.ControlList" ) {
                    // This reverse case is what makes SDK-to-message copies land in
                    // AppReqExtSetCustomControlNS. Without bOutFlg the same SDK name falls through
                    // to the Common rule and becomes
                    // "…MessageSetup5_2Library.IF.Common.CustomSettingNS.ControlList".
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                } else if ( s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" ) {
                    // When an SDK CustomSetting array is copied with bOutFlg set, its elements are
                    // created under this message name, and ToArrayObject has a matching
                    // AppReqExtSetCustomControlNS.CustomSetting case to rebuild them into an array
                    // of that type.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // bOutFlg2 is the response-side counterpart of bOutFlg. It only takes effect when
            // bOutFlg did not already return a name.
            if ( bOutFlg2 ) {
                // The message-side names tested here differ from those in the bOutFlg block, so
                // for message-to-SDK copies the two flags never compete; they overlap only on the
                // SDK-side names tested below.
                if ( s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList" ) {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                } else if ( s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting" ) {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                } else if ( s == strSdkIFHeader + "Common.CustomSettingNS.ControlList" ) {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                } else if ( s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" ) {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            #endregion

            //SetAccountMapConfiguration
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // Replace swaps every occurrence of the fragment, so the namespace is rewritten
                // and the rest of the name stays as it is. For example,
                // "…MessageSetup4_0Library.IF.AppReqExtSetAccountMapConfigurationNS.X" becomes
                // "…SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.X".
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                // Each message rule is paired with an SDK rule that undoes it, so one list of
                // rules serves both copy directions; here
                // "…SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.X" goes back to
                // "…MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.X".
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                // Most namespaces follow one pattern: the message prefix "AppResExt" becomes "Res"
                // on the SDK side, as "AppReqExt" becomes "Req". The SetApplication and
                // GetDeviceInfo rules further down are the exceptions.
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }

            //GetAccountMapConfiguration
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                // For example,
                // "…MessageSetup5_2Library.IF.AppReqExtGetAccountMapConfigurationNS.X" becomes
                // "…SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS.X"; only the namespace
                // part changes and the type name X is kept.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }

            //ReqGetDeviceSetting
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                // The chain returns on the first rule that matches, so each name is rewritten at
                // most once; "…MessageSetup5_2Library.IF.AppReqExtGetDeviceSettingNS.X" becomes
                // "…SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.X" and no later rule sees it.
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }

            //ResGetDeviceSetting
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                // Request and response types sit in separate namespaces on both sides, so each
                // operation needs four rules: one per side for the request and one per side for
                // the response.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }

            //ReqSetDeviceSetting
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                // "AppReqExtSetDeviceSettingNS" and "AppReqExtGetDeviceSettingNS" differ in the
                // Get/Set part, so neither fragment is found inside the other and the order of
                // these rule groups does not change any result.
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }

            //ResSetDeviceSetting
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }


			//ReqGetAccountMap
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                // The trailing "NS" keeps this fragment from matching inside
                // "AppReqExtGetAccountMapConfigurationNS", where "Map" is followed by
                // "Configuration", so the configuration rules above never capture account-map
                // names and the reverse.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }

            //ResGetAccountMap
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }

            //ReqSetAccountMap
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                // The same holds for the Set pair: "AppReqExtSetAccountMapNS" is not a substring
                // of "AppReqExtSetAccountMapConfigurationNS", so these names reach this rule.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }

            //ResSetAccountMap
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }

            //ReqGetRestrictionList
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                // For example, "…MessageSetup5_2Library.IF.AppReqExtGetRestrictionListNS.X"
                // becomes "…SequenceSetupLibrary.IF.ReqGetRestrictionListNS.X".
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            }

            //ResGetRestrictionList
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }

            //ReqSetRestrictionList
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }

            //ResSetRestrictionList
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                // A response name such as
                // "…MessageSetup5_2Library.IF.AppResExtSetRestrictionListNS.X" becomes
                // "…SequenceSetupLibrary.IF.ResSetRestrictionListNS.X", and the next rule maps it
                // back.
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            }

            //ReqReboot
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }

            //ResReboot
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                // For example, "…MessageSetup5_2Library.IF.AppResExtRebootNS.X" becomes
                // "…SequenceSetupLibrary.IF.ResRebootNS.X".
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }

            //ReqSetApplication
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // The SDK namespace for this request is ReqApplicationRegistrationNS, not
                // ReqSetApplicationNS, so it cannot be derived from the message name by the prefix
                // pattern. "AppReqExtSetApplicationNS" is not found inside
                // "AppReqExtSetApplicationDetailsNS", because "NS" and "Details" differ, so
                // Details names still reach their own rule below.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                // For example, "…SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.X" becomes
                // "…MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.X".
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }

            //ResSetApplication
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                // The response side uses the same renaming: AppResExtSetApplicationNS on the
                // message side pairs with ResApplicationRegistrationNS on the SDK side.
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }

            //ReqSetApplicationDetails
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            //ReqDeleteApplication
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // For example, "…MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS.X" becomes
                // "…SequenceSetupLibrary.IF.ReqDeleteApplicationNS.X".
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }

            //ResDeleteApplication
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            //AppReqExtGetApplicationDetails
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                // "AppReqExtGetApplicationDetailsNS" and "AppReqExtSetApplicationDetailsNS" differ
                // in Get/Set, so each name matches only the rule for its own operation.
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }

            //ResGetApplicationDetails
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            //ResGetApplicationList
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                // ToArrayObject has ApplicationRegistration cases for both ResGetApplicationListNS
                // and AppResExtGetApplicationListNS, so arrays of registrations mapped by this
                // rule can be rebuilt in either direction.
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }

            //ResGetCustomApplicationSetting
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            //ResGetCustomControl
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                // Reached for AppResExtGetCustomControlNS types when bOutFlg2 is false, and when
                // it is true for every type there except ControlList and CustomSetting; they then
                // map into ResGetCustomControlNS.
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }

            //ReqGetCustomControl
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                // For example, "…MessageSetup5_2Library.IF.AppReqExtGetCustomControlNS.X" becomes
                // "…SequenceSetupLibrary.IF.ReqGetCustomControlNS.X".
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            //ResGetDeviceInformation
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // The SDK namespace here has no Res prefix:
                // "…MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.X" becomes
                // "…SequenceSetupLibrary.IF.DeviceInfoNS.X", and the next rule maps it back.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            //ReqGetIcon
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }

            //ResGetIcon
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                // For example, "…MessageSetup5_2Library.IF.AppResExtGetIconNS.X" becomes
                // "…SequenceSetupLibrary.IF.ResGetIconNS.X".
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }

            //ReqGetBrowserCertificateList
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            }

            //ResGetBrowserCertificateList
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
            {
                // The browser-certificate fragments ("…CertificateListNS", "…CertificateNS",
                // "…ApplicationCertificateNS") never contain one another after the same
                // "AppReqExt…"/"AppResExt…" prefix, because "Browser" is followed by different
                // text, so each name matches only its own rule.
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            }

            //ReqSetBrowserCertificate
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
            {
                // Types under Common.BrowserCertificateDetailsNS are not handled by these
                // certificate rules; they fall through to the final Common rule, which swaps only
                // the header.
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            }

            //ResSetBrowserCertificate
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            }

            //ReqDeleteBrowserCertificate
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            }

            //ResDeleteBrowserCertificate
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
            {
                // For example, "…MessageSetup5_2Library.IF.AppResExtDeleteBrowserCertificateNS.X"
                // becomes "…SequenceSetupLibrary.IF.ResDeleteBrowserCertificateNS.X".
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            }

            //ReqGetBrowserApplicationCertificate
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }

            //ResGetBrowserApplicationCertificate
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
            {
                // For example,
                // "…MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS.X"
                // becomes "…SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.X".
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            }

            //ReqSetBrowserApplicationCertificate
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }

            //ResSetBrowserApplicationCertificate
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            }

            //ReqSetApplicationDetails
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            //ReqSetCustomApplicationSetting
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                // For example,
                // "…MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.X" becomes
                // "…SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.X".
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            //ResSetCustomControl
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                // "AppResExtSetCustomControlNS" carries no bOutFlg special case, so every type in
                // it is mapped by this rule to ResSetCustomControlNS.
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }

            //ReqSetCustomControl
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                // Reached for AppReqExtSetCustomControlNS types when bOutFlg is false, and when it
                // is true for every type there except ControlList and CustomSetting, which the
                // bOutFlg block has already sent to Common.CustomSettingNS.
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                // For example, "…SequenceSetupLibrary.IF.ReqSetCustomControlNS.X" becomes
                // "…MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.X".
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            //ResSetIcon
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            //ReqSetIcon
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                // For example, "…MessageSetup5_2Library.IF.AppReqExtSetIconNS.X" becomes
                // "…SequenceSetupLibrary.IF.ReqSetIconNS.X".
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }

            //AppReqExtGetLanguageData
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            //AppResExtGetLanguageData
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                // ToArrayObject's AppResExtGetLanguageDataNS and ResGetLanguageDataNS cases for
                // Control, Selection, LinkButton and Screen depend on this pair of rules to send
                // array elements to their counterpart namespace.
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            //AppReqExtSetLanguageData
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                // The same holds for the request pair: ToArrayObject lists
                // AppReqExtSetLanguageDataNS and ReqSetLanguageDataNS cases, including
                // ScreenListScreen and ScreenListLinkButton, that this rule and the next connect.
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            //AppReqExtDeleteLanguageData
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                // For example, "…MessageSetup5_2Library.IF.AppReqExtDeleteLanguageDataNS.X"
                // becomes "…SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.X".
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }


            //DeviceCommunicationSetting
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // From here on the namespace keeps its name in both libraries and only the header
                // is swapped: "…MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.X" becomes
                // "…SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.X".
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }

            //CommonLibrarySettingNS
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                // "…IF.Common" also occurs inside "…IF.CommonLibrarySettingNS", but since the
                // Common rule below replaces only the header plus "Common", it would give the same
                // result for these names; this rule and that one agree.
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            //StatusInfo

            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                // ToArrayObject has StatusErrorInfo cases for both libraries' StatusInfoNS, so
                // arrays of that type mapped by this rule can be rebuilt on either side.
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }

            //Common
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // Catch-all for everything under the IF.Common namespaces, such as
                // "…MessageSetup5_2Library.IF.Common.ScreenNS.Screen" to
                // "…SequenceSetupLibrary.IF.Common.ScreenNS.Screen". SDK Common.CustomSettingNS
                // ControlList and CustomSetting names reach it only when neither flag is set.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                // For example, "…SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap" becomes
                // "…MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap", which is the name
                // ToArrayObject's message FaxMap case expects.
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            // Names that no rule matches, such as System types, are returned unchanged.
            return s;
        }
        #endregion

        #region ArrayListの配列化
        /// <summary>
        /// ArrayListの配列化を行います
        /// </summary>
        /// <param name="ar">配列</param>
        /// <returns>配列</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null. An empty list also gives null, through the final return,
            // because no element type can be found.
            if (ar == null)
            {
                return null;
            }

            // The element type is taken from the first non-null entry. Every other entry must be
            // null or castable to that type, or the cast in the chosen case throws
            // InvalidCastException.
            if (0 < ar.Count)
            {
                // Null entries are kept as null slots at their position. For example, a list of
                // [null, a, b] of Screen gives a Screen[3] with slot 0 null.
                object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        // Stopping at the first non-null entry means the later entries are not
                        // inspected here; they are checked only by the cast in the chosen case.
                        break;
                    }
                }

                if (obj == null)
                {
                    // Every entry was null, for example when each element of the source array
                    // failed to convert in AToB; AToB then returns false and the target property
                    // keeps its current value.
                    return null;
                }
                // The switch compares the full type name, so only the listed types can be rebuilt.
                // Any other element type falls through to the final null, which AToB reports as a
                // failed copy.
                switch (obj.GetType().FullName)
                {
                    // Strings are copied through by reference into a string[] of the same length.
                    case "System.String":
                        // A list of three strings gives a string[3]; a null entry stays null,
                        // because casting null to string succeeds.
                        string[] str1 = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            str1[i] = (string)ar[i];
                        }
                        return str1;
                    //Common
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        // Each library's Selection needs its own case because the switch compares
                        // full names. AToB hands in elements already converted into the target
                        // library, so a message-to-SDK copy reaches the SequenceSetupLibrary case
                        // below and an SDK-to-message copy reaches this one.
                        MessageSetup5_2Library.IF.Common.ControlNS.Selection[] select1 = new MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            select1[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return select1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        SequenceSetupLibrary.IF.Common.ControlNS.Selection[] select2 = new SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            select2[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return select2;
                    // Common.ControlNS.Control is a different full name from the language-data
                    // Control types further down, so each needs its own case even though the short
                    // name is the same.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        SequenceSetupLibrary.IF.Common.ControlNS.Control[] con4 = new SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            con4[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return con4;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        MessageSetup5_2Library.IF.Common.ControlNS.Control[] con3 = new MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            con3[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return con3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] lin2 = new MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lin2[i] = (MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return lin2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] lin1 = new SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lin1[i] = (SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return lin1;
                    // This SDK CustomSetting case receives elements converted either from message
                    // Common.CustomSettingNS.CustomSetting or, with bOutFlg or bOutFlg2 set, from
                    // the message CustomSetting types those flags redirect, since all of them map
                    // to this name.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] cus2 = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            cus2[i] = (SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return cus2;
                    // Reached when SDK CustomSetting elements are copied with neither flag set,
                    // because the Common rule then creates them as this message type.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] cus1 = new MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            cus1[i] = (MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return cus1;
                    // These registrations live under ResGetApplicationListNS and
                    // AppResExtGetApplicationListNS, which the ResGetApplicationList rules in
                    // ConvertFullName map into each other.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] app2 = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            app2[i] = (SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return app2;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] app1 = new MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            app1[i] = (MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return app1;
                    // This is the one message-side CustomSetting type under
                    // AppReqExtSetCustomControlNS. It is the type bOutFlg maps to and from, so it
                    // needs its own case.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] cus3 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            cus3[i] = (MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }
                        return cus3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] sc1 = new MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sc1[i] = (MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return sc1;
                    // A message-to-SDK copy of a Common.ScreenNS.Screen array ends here: each
                    // element was created as the SDK Screen named by the Common rule, so the
                    // rebuilt array is an SDK Screen[] of the same length.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] sc2 = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sc2[i] = (SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return sc2;
                    //StatusInfo
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] status1 = new MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            status1[i] = (MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return status1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] status2 = new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            status2[i] = (SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return status2;
                    //AuthenticationDeviceNS
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] au1 = new SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            au1[i] = (SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return au1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] au2 = new MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            au2[i] = (MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return au2;
                    //AuthenticationInformationNS
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] au3 = new SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            au3[i] = (SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return au3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] au4 = new MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            au4[i] = (MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return au4;

                    // PrintFunctionInformationNS contributes five element types with a case per
                    // library: InterpreterInfo, RawPortInfo, Queue, PrinterUri and Operation.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] pr5 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr5[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return pr5;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] pr10 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr10[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return pr10;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] pr13 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr13[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return pr13;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] pr18 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr18[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return pr18;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] pr7 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr7[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return pr7;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] pr15 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr15[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return pr15;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] pr16 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr16[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return pr16;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] pr17 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr17[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return pr17;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] pr4 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr4[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return pr4;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] pr9 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pr9[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return pr9;

                    // The four language-data namespaces each define their own Control, Selection,
                    // LinkButton and Screen types, so those short names recur in many cases;
                    // AppReqExtSetLanguageDataNS pairs with ReqSetLanguageDataNS, and
                    // AppResExtGetLanguageDataNS with ResGetLanguageDataNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] lan40 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan40[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return lan40;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] lan41 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan41[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return lan41;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] lan42 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan42[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return lan42;
                    // Reached on a message-to-SDK copy of an AppReqExtSetLanguageDataNS Control
                    // array, because each element was created under ReqSetLanguageDataNS by the
                    // AppReqExtSetLanguageData rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] lan33 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan33[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return lan33;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] lan26 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan26[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return lan26;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] lan22 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan22[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return lan22;
                    // Reached on an SDK-to-message copy of a ResGetLanguageDataNS Control array,
                    // because the ResGetLanguageData rule sends each element to
                    // AppResExtGetLanguageDataNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] lan38 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan38[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return lan38;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] lan39 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan39[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return lan39;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] lan36 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan36[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return lan36;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] lan30 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan30[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return lan30;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] lan31 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan31[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return lan31;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] lan28 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan28[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return lan28;

                    // DetailSettingNS contributes three element types with a case per library:
                    // ControlState here, ScreenParts and ScreenPartsControl further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] det5 = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            det5[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return det5;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] det1 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            det1[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return det1;
                    //DocumentAccountList
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] doc3 = new SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            doc3[i] = (SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return doc3;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] doc2 = new MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            doc2[i] = (MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return doc2;

                    //SpecialAddressAccountList
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] spe4 = new SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            spe4[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return spe4;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] spe9 = new MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            spe9[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return spe9;

                    // AccountMapNS contributes three element types with a case per library:
                    // ScanDocumentAccount here, FaxMap and FaxDocumentAccount further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] acc8 = new SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            acc8[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return acc8;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] acc4 = new MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            acc4[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return acc4;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] sho5 = new SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sho5[i] = (SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return sho5;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] sho1 = new MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sho1[i] = (MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return sho1;
                    //DetailSetting
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] det2 = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            det2[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return det2;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] det3 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            det3[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return det3;
                    //ResGetLanguageData
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] lan27 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan27[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }
                        return lan27;
                    //AppResExtGetLanguageData
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] lan24 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan24[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }
                        return lan24;
                    //ReqSetLanguageData
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] lan25 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan25[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }
                        return lan25;
                    //AppReqExtSetLanguageData
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] lan43 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan43[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }
                        return lan43;
                    //ReqSetLanguageDataNS
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] lan6 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan6[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return lan6;
                    //AppReqExtSetLanguageDataNS
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] lan120 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan120[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return lan120;
                    //ReqSetLanguageDataNS
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] lan14 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan14[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return lan14;
                    //AppReqExtSetLanguageDataNS
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] lan13 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lan13[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return lan13;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] det6 = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            det6[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return det6;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] det7 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            det7[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return det7;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] doc4 = new SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            doc4[i] = (SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return doc4;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] doc1 = new MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            doc1[i] = (MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return doc1;
                    //SpecialAddressList
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] spe10 = new SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            spe10[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return spe10;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] spe11 = new MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            spe11[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return spe11;
                    //MediaInfo
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] med4 = new SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            med4[i] = (SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return med4;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] med3 = new MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            med3[i] = (MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return med3;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] in1 = new SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            in1[i] = (SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return in1;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] in2 = new MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            in2[i] = (MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return in2;
                    //AccountMapNS
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] ac1 = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ac1[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return ac1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] ac2 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ac2[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return ac2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] ac3 = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ac3[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return ac3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] ac4 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ac4[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return ac4;
                    //BrowserCertificateDetails
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] bro5 = new SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            bro5[i] = (SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        }
                        return bro5;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] bro4 = new MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            bro4[i] = (MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        }
                        return bro4;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] gen6 = new SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            gen6[i] = (SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        }
                        return gen6;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] gen7 = new MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            gen7[i] = (MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        }
                        // Every case ends in a return, so control leaves the switch only when no
                        // case matched the element's full name.
                        return gen7;
                }
            }
            // This is reached both for an empty list and for an element type not in the switch.
            return null;
        }
        #endregion

        #region 指定のプロパティパスから目的のオブジェクトを取得
        /// <summary>
        /// 指定のプロパティパスから目的のオブジェクトを取得
        /// </summary>
        /// <param name="target">プロパティパス</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>取得オブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // getObjList holds the object reached at each step, with the root at index 0, so entry
            // i-1 is always the owner of path segment i.
            ArrayList getObjList = new System.Collections.ArrayList();
            // Segment 0 is never looked up: the root object stands in for it, so its text is not
            // checked here. For "AppResExtConfirm.Result" the split gives ["AppResExtConfirm",
            // "Result"], and only Result is read from the object passed in.
            string[] strPaths = target.Split('.');
            getObjList.Add(obj);

            // Each step looks up the property on the runtime type of the previous value, so a path
            // can go through properties declared only on a derived type.
            for (int i = 1; i < strPaths.Length; i++)
            {
                // Type.GetProperty(string) finds a public property by exact, case-sensitive name
                // on the value's runtime type.
                PropertyInfo tempPropertyInfo = getObjList[i - 1].GetType().GetProperty(strPaths[i]);
                // A missing property and a null value along the path both give null, so the caller
                // cannot tell the two cases apart.
                if (tempPropertyInfo == null)
                {
                    return null;
                }

                // The null index argument reads an ordinary, non-indexed property.
                object tempValue = tempPropertyInfo.GetValue(getObjList[i - 1], null);
                if (tempValue == null)
                {
                    return null;
                }
                // Appending lets the next segment be looked up on this value; for "A.B.C" the list
                // ends as [root, B, C], and C is returned.
                getObjList.Add(tempValue);
            }
            // With a one-segment path the loop does not run, and the root object itself is
            // returned.
            return getObjList[getObjList.Count - 1];
        }
        #endregion

        #region 対象となるObjectの作成
        /// <summary>
        /// 対象となるObjectの作成
        /// </summary>
        /// <param name="typeName">フルパスナ名</param>
        /// <returns>作成されたオブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // The name passed in is the source object's full type name; apart from the two System
            // cases, the object created belongs to the other library.
            if (typeName == "System.String")
            {
                // An empty string stands in as the target. AToB later replaces it with the source
                // string itself.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // This new credential is discarded in AToB: its full name starts with "System.",
                // so AToB shares the source credential by reference. Returning a non-null object
                // is what lets AToB reach that step.
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // A message-library name, under IF or Define, is first converted to its SDK
                // counterpart, for example "…MessageSetup5_2Library.IF.Common.ScreenNS.Screen" to
                // "…SequenceSetupLibrary.IF.Common.ScreenNS.Screen", and that name is passed to
                // Instance.Create.
                Instance ins = new Instance();
                return ins.Create( ConvertFullName(typeName));
            }
            else
            {
                // Every other name, SDK names included, is converted by ConvertFullName and passed
                // to MessageSetup5_2Library.Instance.Create; a name no rule matches is passed on
                // unchanged.
                MessageSetup5_2Library.Instance ins = new MessageSetup5_2Library.Instance();
                return ins.Create( ConvertFullName(typeName));
            }
        }
        #endregion

        #region SDK(Message)オブジェクトを下層オブジェクトに分割する
        /// <summary>
        /// SDK(Message)オブジェクトを下層オブジェクトに分割する 
        /// </summary>
        /// <param name="obj">分割対象オブジェクト</param>
        /// <returns>分割オブジェクト群</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                // AToB only calls this with a non-null array, so this branch serves other callers.
                return null;
            }
            else if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                // Arrays of System types, such as string[] with full name "System.String[]", are
                // returned as object[] directly through reference-array covariance, without a
                // library call. The length check keeps Substring from throwing on a name shorter
                // than seven characters.
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // A message-library array, such as one whose full name is
                // "…MessageSetup5_2Library.IF.Common.ScreenNS.Screen[]", contains the library name
                // and is split by Instance.Separate.
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            else
            {
                // Any other array type, SDK arrays included, is split by
                // MessageSetup5_2Library.Instance.Separate, mirroring the choice made in
                // InstanceObject.
                MessageSetup5_2Library.Instance ins = new MessageSetup5_2Library.Instance();
                return ins.Separate(obj);
            }
        }
        #endregion

        #region Valueの設定
        /// <summary>
        /// Valueの設定
        /// </summary>
        /// <param name="obj">設定対象オブジェクト</param>
        /// <param name="str">プロパティパス</param>
        /// <param name="Value">設定オブジェクト</param>
        /// <returns>結果</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // As in GetTargetObject, segment 0 of the path is skipped and the root stands for it;
            // the list tracks the owner of each next segment.
            ArrayList getObjList = new System.Collections.ArrayList();
            getObjList.Add(obj);
            PropertyInfo tempPropertyInfo = null;

            // With a one-segment path the loop does not run, nothing is assigned, and the method
            // still returns true.
            for (int i = 1; i < str.Length; i++)
            {

                // The lookup uses the runtime type of the object reached so far, the same way
                // GetTargetObject does, so a path readable by GetTargetObject resolves to the same
                // properties here.
                tempPropertyInfo = getObjList[i - 1].GetType().GetProperty(str[i]);
                // False means a property named in the path does not exist on the runtime type
                // reached so far.
                if (tempPropertyInfo == null)
                {
                    return false;
                }

                // Only the last segment is written. Earlier segments are read to reach the object
                // that owns it, so they must already hold non-null objects.
                if (i + 1 == str.Length)
                {
                    // For "AppReqExtConfirm.Session" the first pass is already the last, so
                    // Session is set directly on the output root. PropertyInfo.SetValue throws
                    // ArgumentException if the property has no setter or the value's type does not
                    // fit.
                    tempPropertyInfo.SetValue(getObjList[getObjList.Count - 1], Value, null);
                    break;
                }
                else
                {
                    // For "A.B.C", pass 1 reads B from the root and stores it, and pass 2 then
                    // writes C on that stored B.
                    object tempObj = tempPropertyInfo.GetValue(getObjList[i - 1], null);
                    getObjList.Add(tempObj);
                }
            }
            // True only says no segment was missing on the way; it does not show that a value was
            // written.
            return true;
        }
        #endregion

        #region 指定した範囲のCopyを行う
        /// <summary>
        /// 指定した範囲のCopyを行う
        /// </summary>
        /// <param name="bTo">方向</param>
        /// <param name="table">対応表</param>
        /// <param name="input">入力オブジェクト</param>
        /// <param name="output">出力オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                // Both checks run before any row is read, so a null argument leaves the other
                // object untouched.
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int fromNum = 0;
            int toNum = 0;
            // true reads column 1 and writes column 0. false reads column 0 and writes column 1.
            if (bTo)
            {
                // Worked through ConfirmParameter.ToReqMessage: with true, the row
                // {"AppReqExtConfirm.Session", "ReqConfirm.Session"} reads Session from the
                // ReqConfirm input and writes it to AppReqExtConfirm.Session on the output.
                fromNum = 1;
            }
            else
            {
                // With false, as in ConfirmParameter.ToResSdkIF, the row
                // {"AppResExtConfirm.Result", "ResConfirm.Result"} reads Result from the
                // AppResExtConfirm input and writes it to ResConfirm.Result.
                toNum = 1;
            }

            // table.Length counts every cell, so dividing by 2 gives the row count for a
            // two-column table. For example, 3 rows have Length 6, which gives 3 iterations.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // Rows run in table order and each is handled on its own, so a later row with the
                // same target path overwrites what an earlier row wrote.
                object tempObj = null;
                // If the source path is missing or hits a null, tempObj is null. AToB then returns
                // false, and the target keeps its current value.
                tempObj = GetTargetObject(table[i, fromNum], input);

                object outputObj = null;

                // A row is applied only when the target path's first segment equals the output
                // object's short type name. This lets one table serve several output types.
                if (output.GetType().Name == table[i, toNum].Split('.')[0])
                {
                    // The current target value is fetched, but AToB replaces it with a newly
                    // created object rather than filling it in.
                    outputObj = GetTargetObject(table[i, toNum], output);

                    // AToB fails when the source value is null, when an array cannot be rebuilt by
                    // ToArrayObject, or when the factory gives null for the type; in each case
                    // SetValue is skipped and the output property keeps its value.
                    if (AToB(tempObj, ref outputObj))
                    {
                        // The value is written back through the full path only when AToB reports
                        // success.
                        SetValue(output, table[i, toNum].Split('.'), outputObj);
                    }
                }
            }
        }
        #endregion

        #region OjbectからObjectへのデータコピー
        /// <summary>
        /// OjbectからObjectへのデータコピー
        /// </summary>
        /// <param name="objA">入力オブジェクト</param>
        /// <param name="objB">出力オブジェクト</param>
        /// <returns>結果</returns>
        public bool AToB(object objA, ref object objB)
        {
            // The method is recursive: CopyTo calls it once per table row, and it calls itself for
            // each array element and each property both objects share.
            if (objA != null)
            {
                // Arrays are copied element by element, and the copies are rebuilt into a typed
                // array by ToArrayObject.
                if (objA.GetType().IsArray)
                {
                    // AR gets one entry per source element, failed or not, so a source array of
                    // four elements gives AR.Count 4 and a rebuilt array of length 4.
                    ArrayList AR = new ArrayList();

                    // For a string[] SeparateObject returns the array itself as object[]; library
                    // arrays are split by the library's Instance.Separate.
                    foreach (object obj in SeparateObject(objA))
                    {
                        // Each element is converted into a fresh object: for a non-null element
                        // the initial null is replaced by InstanceObject, and a null element makes
                        // the recursive call return false, which adds a null slot.
                        object convertedElement = null;
                        // An element that fails to copy becomes a null slot, so the array keeps
                        // its length and element positions.
                        if (AToB(obj, ref convertedElement))
                        {
                            AR.Add(convertedElement);
                        }
                        else
                        {
                            AR.Add(null);
                        }
                    }
                    // Worked example: a message Common.ScreenNS.Screen array of three elements
                    // yields three SDK Screen objects, so ToArrayObject takes its SDK Screen case
                    // and returns an SDK Screen[3].
                    objB = ToArrayObject(AR);
                    // A null result means the array was empty or its element type is not in
                    // ToArrayObject. The target property is then left unchanged.
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }

                // objB is always replaced with a new instance here, so any existing target object
                // is discarded, not updated.
                if ((objB = InstanceObject(objA.GetType().FullName)) == null)
                {
                    // InstanceObject gives null only when the library factory's Create does, so
                    // the caller keeps its current value for such a type.
                    return false;
                }

                if ((objA.GetType() == null) || (objB.GetType() == null))
                {
                    return false;
                }


                // Properties are copied only when the short type names match. When they differ,
                // objB stays a new, unfilled instance, and true is still returned.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Types under System, such as strings, are shared by reference instead of
                    // copied property by property. This replaces the placeholder made by
                    // InstanceObject.
                    if ((7 < objA.GetType().FullName.Length) && (objA.GetType().FullName.Substring(0, 7) == "System."))
                    {
                        objB = objA;
                        return true;
                    }

                    // Each public property on the source is matched by name on the target.
                    // Properties that exist only on the source are skipped.
                    PropertyInfo[] tempInfo = objA.GetType().GetProperties();
                    // GetProperties() returns the public properties of the runtime type, inherited
                    // ones included, in an order reflection does not guarantee, so no property's
                    // copy may depend on another being copied first.
                    foreach (PropertyInfo tInfo in tempInfo)
                    {
                        // Matching is by exact name on the created target's runtime type; a
                        // property renamed in only one library is silently left at the target's
                        // default.
                        PropertyInfo bProInfo = objB.GetType().GetProperty(tInfo.Name);
                        if (bProInfo != null)
                        {
                            // bObj holds whatever the factory put in that property. It is passed
                            // by reference but replaced by AToB whenever aObj is non-null, so it
                            // survives only when the source property is null.
                            object bObj = bProInfo.GetValue(objB, null);
                            // An exception thrown by a getter is not caught here; reflection wraps
                            // it in TargetInvocationException and it propagates out through
                            // CopyTo.
                            object aObj = tInfo.GetValue(objA, null);

                            // Each property is copied recursively, so nested objects and arrays
                            // are mapped to the other library too. A null source property leaves
                            // the target's value in place.
                            if (AToB(aObj, ref bObj))
                            {
                                // Library-typed values written here are always new instances of
                                // the other library, while System-typed values such as strings are
                                // the same objects the source holds.
                                bProInfo.SetValue(objB, bObj, null);
                            }
                        }

                    }

                }
                // True means objB holds a new object. It does not mean every property was copied.
                return true;
            }
            // A null source is the only case that reaches here; returning false tells every caller
            // to leave the target as it was.
            return false;
        }
        #endregion
    }
}
