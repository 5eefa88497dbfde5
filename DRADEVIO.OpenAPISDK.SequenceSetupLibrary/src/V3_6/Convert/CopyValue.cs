/*
 * Copies values between two parallel object models, one under the message library's namespaces and
 * one under this SDK's, using reflection over a table of dotted property paths. CopyTo reads each
 * row's source value with GetTargetObject, rebuilds it as the counterpart type with AToB and
 * writes it with SetValue. AToB recurses through properties and arrays. It creates counterparts
 * through InstanceObject and the name rules in ConvertFullName, and it splits and reassembles
 * arrays with SeparateObject and ToArrayObject. The constructor's header strings and the two
 * public flags are instance state that ConvertFullName reads, so they must be set before CopyTo.
 */
using System;
using System.Net;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// 設定値保持クラス
    /// </summary>
    internal class CopyValue
    {
        #region　メンバ変数定義
        /// <summary>
        /// メッセージ検索ヘッダー文字列
        /// </summary>
        private string strMessageHeader = null;
        /// <summary>
        /// SDK検索ヘッダー文字列
        /// </summary>
        private string strSdkIFHeader = null;
        #endregion

        /// <summary>
        /// CopyTable出力判別フラグ
        /// </summary>
        public Boolean bOutFlg;

        /// <summary>
        /// CopyTable出力判別フラグ
        /// </summary>
        public Boolean bOutFlg2;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">定義項目判別</param>
        public CopyValue(bool bDefineItems)
        {
            // The two headers decide which namespace family (Define or IF) all of the
            // ConvertFullName rules translate between. Both headers must come from the same
            // family, or no rule will pair up.
            if (bDefineItems == true)
            {
                // With the Define family, every rule in ConvertFullName is built from these two
                // headers. For example, the message namespace
                // ...MessageSetup5_2Library.Define.StatusInfoNS is translated to
                // ...SequenceSetupLibrary.Define.StatusInfoNS, and a name under either IF
                // namespace then matches no rule and is returned unchanged.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                // Both headers end in a dot, so adding a rule word such as StatusInfoNS gives the
                // complete dotted namespace text that each IndexOf call searches for.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // Passing false gives the same headers as the parameterless constructor. This
                // constructor does not assign bOutFlg or bOutFlg2, so both keep the C# default of
                // false until a caller sets them before CopyTo.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // This constructor always uses the IF family. Both flags start off, so no
            // custom-control redirect is applied.
            bOutFlg = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }
        #endregion

        #region ConvertFullName
        /// <summary> 
        /// 文字列置き換え関数
        /// </summary>
        /// <param name="s">置き換え前文字列</param>
        /// <returns>置き換え後文字列</returns>
        private string ConvertFullName(string s)
        {
            //CopyTable出力フラグONの場合はカスタム制御の型名を変換する
            if (bOutFlg == true)
            {
                //　要求発音通話設定値参照要求結果（カスタム制御）
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // With bOutFlg on, the message request's ControlList is mapped to the shared
                    // SDK type Common.CustomSettingNS.ControlList. Without the flag, the namespace
                    // rule further down would give ReqSetCustomControlNS.ControlList instead.
                    // These tests use ==, so only the exact full name is redirected, not longer
                    // names that merely contain it.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                //　要求発音通話設定値参照要求結果（カスタム制御）
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    // The same redirect for CustomSetting. ToArrayObject has cases for both the
                    // SDK Common.CustomSettingNS.CustomSetting and the message
                    // AppReqExtSetCustomControlNS.CustomSetting, so arrays of this class can be
                    // rebuilt in either direction while the flag is on.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }


                //　要求発音通話設定値参照要求結果（カスタム制御）
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // This is the reverse direction of the redirect: the SDK's common ControlList
                    // goes back to the request namespace. With the flag off, the generic Common
                    // rule near the end would send it to the message library's
                    // Common.CustomSettingNS.ControlList instead.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                //　要求発音通話設定値参照要求結果（カスタム制御）
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // With this fourth test the redirect is symmetric. With bOutFlg on, message
                    // AppReqExtSetCustomControlNS.CustomSetting becomes SDK
                    // Common.CustomSettingNS.CustomSetting, and translating that result again
                    // gives the original message name back.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }

            }
            //CopyTable出力フラグ2ONの場合はカスタム制御の型名を変換する
            if (bOutFlg2 == true)
            {
                //　要求発音通話設定値参照応答結果（カスタム制御）　参照結果
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    // bOutFlg2 does the same for the get-custom-control response namespace.
                    // Without it, message AppResExtGetCustomControlNS.ControlList would be mapped
                    // by the namespace rule below to SDK ResGetCustomControlNS.ControlList.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                //　要求発音通話設定値参照応答結果（カスタム制御）　参照結果
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    // Both redirects aim at the same two SDK common types. In the message-to-SDK
                    // direction the flags therefore never conflict, because each flag tests a
                    // different message namespace.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }

                //　要求発音通話設定値参照応答結果（カスタム制御）　参照結果
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // In the SDK-to-message direction, when both flags are on, the bOutFlg tests
                    // above run first and win. The common SDK types then go to the
                    // AppReqExtSetCustomControlNS names and never reach these two tests.
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                //　要求発音通話設定値参照応答結果（カスタム制御）　参照結果
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // This is the last redirect. When neither flag applies, the name continues to
                    // the namespace rules, which test by substring rather than by equality. They
                    // run in the order written, and the first match returns at once.
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // 各文字列置き換えチェック
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
            {   //　ソース発音通話設定値更新要求（account map）
                // IndexOf finds the namespace text anywhere in the name and Replace swaps it, so
                // any class name after the namespace is kept. For example,
                // ...MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS becomes
                // ...SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS, and whatever class
                // name follows is left as it is.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            // SDK-side tests search for text that starts with strSdkIFHeader, which a
            // message-library name never contains. For each pair only one of the two tests can
            // match a given name, and this mirror test undoes the swap made by the one above it.
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
            {	//　要求発音通話設定値更新要求（account map） 
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            // The AccountMap and AccountMapConfiguration groups cannot catch each other's names. A
            // search text ending in AccountMapNS is not a substring of one containing
            // AccountMapConfigurationNS, because the characters after AccountMap differ.
            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS") >= 0)
            {	//　ソース発音通話設定値更新応答結果（account map）
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS") >= 0)
            {	//　要求発音通話設定値更新応答結果（account map）
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            // Most pairs follow one naming pattern: AppReqExt on the message side becomes Req on
            // the SDK side, and AppResExt becomes Res, with the Get or Set word kept. The few
            // rules whose names differ further are marked where they appear.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
            {   //　ソース発音通話設定値参照要求（account map）
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
            {	//　要求発音通話設定値参照要求（account map） 
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS") >= 0)
            {	//　ソース発音通話設定値参照応答結果（account map）
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS") >= 0)
            {	//　要求発音通話設定値参照応答結果（account map）
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }
            // The DeviceSetting group covers four namespaces, get and set, request and response.
            // Each has a mirror rule, so a name under any of them can be translated in both
            // directions.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
            {   //　ソース発音通話設定値参照要求
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
            {	//　要求発音通話設定値参照要求
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS") >= 0)
            {	//　ソース発音通話設定値参照応答結果
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS") >= 0)
            {	//　要求発音通話設定値参照応答結果
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
            {   //　ソース発音通話設定値更新要求
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
            {	//　要求発音通話設定値更新要求 
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS") >= 0)
            {	//　ソース発音通話設定値更新応答結果
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS") >= 0)
            {	//　要求発音通話設定値更新応答結果
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }
            // The account map rules come after the AccountMapConfiguration rules. Because their
            // search texts do not overlap, moving either group would not change any result.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
            {   //　ソース機器アカウント参照情報取得要求処理
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
            {	//　機器アカウント参照情報取得要求処理
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS") >= 0)
            {	//　ソース機器アカウント参照情報取得応答処理
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS") >= 0)
            {	//　機器アカウント参照情報取得応答処理
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
            {   //　ソース機器アカウント参照情報更新要求処理
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
            {	//　機器アカウント参照情報更新要求処理
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS") >= 0)
            {	//　ソース機器アカウント参照情報更新応答処理
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS") >= 0)
            {	//　機器アカウント参照情報更新応答処理
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }
            // Restriction list names follow the plain pattern. ...IF.AppReqExtGetRestrictionListNS
            // becomes ...IF.ReqGetRestrictionListNS, and the SDK test right after it reverses the
            // swap.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS") >= 0)
            {   //　ソース宛先リスト利用制限参照要求
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS") >= 0)
            {	//　宛先リスト利用制限参照要求
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS") >= 0)
            {	//　ソース宛先リスト利用制限参照応答結果
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS") >= 0)
            {	//　宛先リスト利用制限参照応答結果
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0)
            {   //　ソース宛先リスト利用制限更新要求
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") >= 0)
            {	//　宛先リスト利用制限更新要求
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS") >= 0)
            {	//　ソース宛先リスト利用制限更新応答結果
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS") >= 0)
            {	//　宛先リスト利用制限更新応答結果
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            }
            // Round trip for reboot: the namespace ...IF.AppReqExtRebootNS translates to
            // ...SequenceSetupLibrary.IF.ReqRebootNS. Feeding that result back in reaches the SDK
            // test just below, which restores the message namespace.
            if (s.IndexOf(strMessageHeader + "AppReqExtRebootNS") >= 0)
            {   //　ソース機器再起動要求
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqRebootNS") >= 0)
            {	//　機器再起動要求
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtRebootNS") >= 0)
            {	//　ソース機器再起動応答
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResRebootNS") >= 0)
            {	//　機器再起動応答
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }
            // Application registration does not follow the prefix pattern. Message
            // AppReqExtSetApplicationNS maps to SDK ReqApplicationRegistrationNS, not
            // ReqSetApplicationNS. The search text ends in ApplicationNS, so it does not match
            // AppReqExtSetApplicationDetailsNS, which the rules below handle.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {   //　ソースアプリケーション登録要求
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {	//　アプリケーション登録要求
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            // The registration response follows the same pattern: message
            // AppResExtSetApplicationNS pairs with SDK ResApplicationRegistrationNS.
            if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {	//　ソースアプリケーション登録応答結果
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {	//　アプリケーション登録応答結果
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            // The SDK search text ReqSetApplicationDetailsNS and ReqApplicationRegistrationNS are
            // not substrings of each other. The registration rules and the details rules therefore
            // never catch each other's names, whichever order they are in.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {   //　ソースアプリケーション情報更新要求
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {	//　アプリケーション情報更新要求
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {   //　ソースアプリケーション削除要求
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {	//　アプリケーション削除要求
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {	//　ソースアプリケーション削除応答結果
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {	//　アプリケーション削除応答結果
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {   //　ソースアプリケーション情報参照要求
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }  
            if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {	//　アプリケーション情報参照要求
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {	//　ソースアプリケーション情報参照応答結果
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {	//　アプリケーション情報参照応答結果
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            // Only the response namespace of the application list has rules here. Its
            // ApplicationRegistration arrays are rebuilt by the two matching ToArrayObject cases
            // once the element names have been translated.
            if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {	//　ソースアプリケーション一覧参照応答結果
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {	//　アプリケーション一覧参照応答結果
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {	//　ソースカスタムアプリケーション設定参照応答結果
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {	//　カスタムアプリケーション設定参照応答結果
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            // With bOutFlg2 off, the ControlList and CustomSetting names of this response
            // namespace also end here. They keep the response namespace on the SDK side, as
            // ResGetCustomControlNS.ControlList and ResGetCustomControlNS.CustomSetting.
            if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {	//　ソースカスタム制御参照応答結果
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {	//　カスタム制御参照応答結果
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {   //　ソースカスタム制御参照要求
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {	//　カスタム制御参照要求
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            // Device info does not follow the prefix pattern either. Message
            // AppResExtGetDeviceInfoNS maps to SDK DeviceInfoNS, with no Res or Get in the name,
            // and the SDK test below maps it back.
            if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {	//　ソース機器情報参照応答結果
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0)
            {	//　機器情報参照応答結果
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            // Icon get and set, and the custom control and custom application setting updates that
            // follow, use the plain prefix pattern in both directions.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {   //　ソースアイコン参照要求
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }  
            if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0)
            {	//　アイコン参照要求
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0)
            {	//　ソースアイコン参照応答結果
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0)
            {	//　アイコン参照応答結果
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {   //　ソースカスタムアプリケーション設定更新要求
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }  
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {	//　カスタムアプリケーション設定更新要求
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            // Within this stretch, each search text differs from the others right after the header
            // or after Custom. The order of the icon, custom control and custom application
            // setting rules therefore does not change any result.
            if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {	//　ソースカスタム制御設定応答結果
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {	//　カスタム制御設定応答結果
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {   //　ソースカスタム制御設定更新要求
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }  
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {	//　カスタム制御設定更新要求
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0)
            {	//　ソースアイコン設定応答結果
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0)
            {	//　アイコン設定応答結果
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {   //　ソースアイコン設定要求
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            } 
            if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0)
            {	//　アイコン設定要求
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            // Language data namespaces hold the Screen, ScreenListScreen, ScreenListLinkButton,
            // Control, Selection and LinkButton classes that ToArrayObject lists for them. Arrays
            // of those classes get their element names translated by these rules before they are
            // rebuilt.
            if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {   //　ソース言語データ参照要求
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }  
            if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {	//　言語データ参照要求
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {	//　ソース言語データ参照応答結果
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {	//　言語データ参照応答結果
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {   //　ソース言語データ設定要求
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }  
            if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {	//　言語データ設定要求
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            // Language data deletion has request rules only. A response name under a
            // delete-language-data namespace would match no rule and keep its name.
            if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {   //　ソース言語データ削除要求
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            } 
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {	//　言語データ削除要求
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            // From here on, the message and SDK namespaces share the same word, so only the header
            // changes. For example, ...MessageSetup5_2Library.IF.DeviceCommunicationSettingNS
            // becomes ...SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.
            if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {	//　ソース機器通信設定
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {	//　機器通信設定
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {	//　ソース共通通信設定
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {	//　ライブラリ共通設定
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            // StatusInfoNS is also swapped header for header. Message
            // ...IF.StatusInfoNS.StatusErrorInfo becomes
            // ...SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo, the name one of the
            // StatusErrorInfo cases in ToArrayObject checks for.
            if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0)
            {	//　ソースステータス情報
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0)
            {	//　ステータス情報
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            // This generic "Common" rule must stay after the CommonLibrarySettingNS rules.
            // "Common" is a prefix of "CommonLibrarySettingNS", so checking it earlier would give
            // that namespace the wrong translation.
            if (s.IndexOf(strMessageHeader + "Common") >= 0)
            {	//　ソース各種情報定義
                // Common catches every shared type not claimed earlier. For example, message
                // ...MessageSetup5_2Library.IF.Common.ControlNS.Selection matches no earlier test
                // and becomes ...SequenceSetupLibrary.IF.Common.ControlNS.Selection, the name
                // ToArrayObject checks when it rebuilds an array of selections.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
            {	//　各種情報定義
                // The search text ends in Common with no dot, so any namespace under the header
                // whose name only starts with Common would also be caught here if no earlier test
                // had matched it.
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            // A name that matches no rule is returned unchanged, so System types and unlisted
            // types keep their own name. A null name throws at the first IndexOf call.
            return s;
        }
        #endregion

        #region 配列クラス判別
        /// <summary> 
        /// 配列クラス判別
        /// </summary>
        /// <param name="ar">クラス判定対象リスト</param>
        /// <returns>クラス判別結果</returns>
        private object ToArrayObject(ArrayList ar)
        {

            // AToB always passes a list it has just built, so this branch is not reached from
            // there.
            if (ar == null)
            {
                return null;
            }
            // The element type of the result array is taken from the first non-null element, and
            // every element is cast to that type. An element of any other type throws
            // InvalidCastException. Null elements stay null at their own index.
            if (0 < ar.Count)
            {

                // objOne is used only for its type. The values in the list are not inspected
                // beyond the null test.
                object objOne = null;
                // The scan stops at the first non-null element. For a list [null, s1, s2] of
                // strings, the type comes from s1, and index 0 stays null in the returned string
                // array of length 3.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        objOne = ar[i];
                        break;
                    }
                }
                // An empty list, or a list whose elements are all null, gives null. The caller
                // treats that as "nothing to copy".
                if (objOne == null)
                {
                    return null;
                }
                // Only the element types listed here can be rebuilt as typed arrays, and each
                // model's type is listed separately. Any other element type falls through and
                // returns null, which makes AToB report failure for the whole array.
                switch (objOne.GetType().FullName)
                {
                    // String elements arrive here unchanged, because AToB hands a source string
                    // straight back instead of building a new one.
                    case "System.String":
                        // Every model case below has the same shape: allocate an array of
                        // ar.Count, cast element by element, and return the typed array. Every
                        // case names either System.String or a type under an IF namespace. A new
                        // array-valued type needs a case with the exact full name of the converted
                        // element type.
                        string[] arString = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arString[i] = (string)ar[i];
                        }
                   
                        return arString;

                    // This is the name Create receives for SDK selections. SDK
                    // ...IF.Common.ControlNS.Selection translates to it through the Common rule,
                    // so arrays converted toward the message model land in this case.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] arControlNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                   
                        return arControlNS_Selection;

                    // This is the mirror case, reached when message-model selections are converted
                    // toward the SDK model.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] arControlNS_Selection2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlNS_Selection2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                   
                        return arControlNS_Selection2;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] arControlNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }

                        return arControlNS_Control;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] arControlNS_Control2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlNS_Control2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                        }

                        return arControlNS_Control2;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] arLinkButtonNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arLinkButtonNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }

                        return arLinkButtonNS_LinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] arLinkButtonNS_LinkButton2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arLinkButtonNS_LinkButton2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }

                        return arLinkButtonNS_LinkButton2;

                    // The SDK CustomSetting case serves the plain Common rule and both flag
                    // redirects, because all three translate a message custom setting to this one
                    // SDK name.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] arControlNS_Control3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlNS_Control3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }

                        return arControlNS_Control3;

                    // In the SDK-to-message direction this case is used when both flags are off.
                    // With bOutFlg on, the SDK name is sent to the AppReqExtSetCustomControlNS
                    // case instead.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] arControlNS_Control4 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlNS_Control4[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }

                        return arControlNS_Control4;

                    // For application list arrays, message
                    // AppResExtGetApplicationListNS.ApplicationRegistration elements get this SDK
                    // name, and the next case covers the reverse.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] arControlNS_Control5 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlNS_Control5[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }

                        return arControlNS_Control5;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] arControlNS_Control6 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlNS_Control6[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }

                        return arControlNS_Control6;

                    // This case is reached only with bOutFlg on, when SDK common custom settings
                    // are redirected to the request namespace.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] arControlNS_Control7 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlNS_Control7[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }

                        return arControlNS_Control7;

                    // ScreenNS lies under Common, so its arrays are translated by the catch-all
                    // Common rule in both directions.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] arArScreenNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arArScreenNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                        }

                        return arArScreenNS_Screen;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] arArScreenNS_Screen2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arArScreenNS_Screen2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }

                        return arArScreenNS_Screen2;

                    // StatusErrorInfo keeps its namespace word on both sides, so this case and the
                    // next differ only in the library part of the name.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] arStatusInfo = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arStatusInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }

                        return arStatusInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] arStatusInfo2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arStatusInfo2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }

                        return arStatusInfo2;


                    // Authentication device, authentication server information and the
                    // print-function classes that follow all lie under Common. Each message case
                    // and its SDK case differ only in the library part of the name.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] arAuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }

                        return arAuthenticationDevice;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] arAuthenticationDevice2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arAuthenticationDevice2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }

                        return arAuthenticationDevice2;


                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] arAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }

                        return arAuthenticationServerInformation;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] arAuthenticationServerInformation2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arAuthenticationServerInformation2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }

                        return arAuthenticationServerInformation2;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] arInterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }

                        return arInterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] arInterpreterInfo2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arInterpreterInfo2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }

                        return arInterpreterInfo2;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] arRawPortInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arRawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }

                        return arRawPortInfo;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] arRawPortInfo2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arRawPortInfo2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }

                        return arRawPortInfo2;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] arQueue = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arQueue[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }

                        return arQueue;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] arQueue2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arQueue2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }

                        return arQueue2;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] arPrinterUri = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arPrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }

                        return arPrinterUri;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] arPrinterUri2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arPrinterUri2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }

                        return arPrinterUri2;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] arOperation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arOperation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }

                        return arOperation;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] arOperation2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arOperation2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }

                        return arOperation2;

                    // These language data request classes are the names that SDK
                    // ReqSetLanguageDataNS elements translate to, through the rule that maps
                    // ReqSetLanguageDataNS back to AppReqExtSetLanguageDataNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] arControl = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControl[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }

                        return arControl;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] arSelection = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arSelection[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }

                        return arSelection;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] arLinkButton = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }

                        return arLinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] arControl2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControl2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }

                        return arControl2;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] arSelection2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arSelection2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }

                        return arSelection2;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] arLinkButton2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arLinkButton2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }

                        return arLinkButton2;

                    // These response-side language data classes are the names SDK
                    // ResGetLanguageDataNS elements translate to, through the mirror of the
                    // get-language-data response rule.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] arControl3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControl3[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }

                        return arControl3;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] arSelection3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arSelection3[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }

                        return arSelection3;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] arLinkButton3 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arLinkButton3[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }

                        return arLinkButton3;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] arControl4 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControl4[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }

                        return arControl4;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] arSelection4 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arSelection4[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }

                        return arSelection4;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] arLinkButton4 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arLinkButton4[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }

                        return arLinkButton4;

                    // ControlState lies under Common.DetailSettingNS, so the Common rule pairs
                    // this case with the next.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] arControlState = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlState[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }

                        return arControlState;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] arControlState2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arControlState2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }

                        return arControlState2;

				    // Append from SDKSequenceSetupLibraryV360
				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] arDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for(int i = 0; i < ar.Count; i++)
                        {
                            arDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        
                        return arDocumentAccount;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] arDocumentAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for(int i = 0; i < ar.Count; i++)
                        {
                            arDocumentAccount2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        
                        return arDocumentAccount2;

				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] arSpecialAddressAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for(int i = 0; i < ar.Count; i++)
                        {
                            arSpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        
                        return arSpecialAddressAccount;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] arSpecialAddressAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for(int i = 0; i < ar.Count; i++)
                        {
                            arSpecialAddressAccount2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        
                        return arSpecialAddressAccount2;

				    // ScanDocumentAccount, FaxMap and FaxDocumentAccount lie under
				    // Common.AccountMapNS. The account map rules do not touch this namespace,
				    // because their search texts name AppReqExt, AppResExt, Req or Res namespaces,
				    // so the Common rule translates these classes.
				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] arScanDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for(int i = 0; i < ar.Count; i++)
                        {
                            arScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        
                        return arScanDocumentAccount;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] arScanDocumentAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for(int i = 0; i < ar.Count; i++)
                        {
                            arScanDocumentAccount2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        
                        return arScanDocumentAccount2;

				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] arShortCut = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for(int i = 0; i < ar.Count; i++)
                        {
                            arShortCut[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        
                        return arShortCut;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] arShortCut2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for(int i = 0; i < ar.Count; i++)
                        {
                            arShortCut2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        
                        return arShortCut2;

				    // Append from SDKSequenceSetupLibraryV370
				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] arScreenParts = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreenParts[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }

                        return arScreenParts;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] arScreenParts2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreenParts2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }

                        return arScreenParts2;


				    // The two language data Screen classes on the response side map to each other
				    // through the get-language-data response rules, not through Common.
				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] arScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }

                        return arScreen;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] arScreen2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreen2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }

                        return arScreen2;


				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] arScreen3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreen3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }

                        return arScreen3;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] arScreen4 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreen4[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }

                        return arScreen4;


				    // ToArrayObject lists ScreenListScreen and ScreenListLinkButton only under the
				    // language data request namespaces, one case for each model.
				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] arScreenListScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreenListScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }

                        return arScreenListScreen;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] arScreenListScreen2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreenListScreen2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }

                        return arScreenListScreen2;


				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] arScreenListLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }

                        return arScreenListLinkButton;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] arScreenListLinkButton2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreenListLinkButton2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }

                        return arScreenListLinkButton2;


				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] arScreenPartsControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreenPartsControl[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }

                        return arScreenPartsControl;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] arScreenPartsControl2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arScreenPartsControl2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }

                        return arScreenPartsControl2;


				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] arDocumentSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arDocumentSize[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }

                        return arDocumentSize;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] arDocumentSize2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arDocumentSize2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }

                        return arDocumentSize2;


				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] arSpecialAddress = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arSpecialAddress[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }

                        return arSpecialAddress;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] arSpecialAddress2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arSpecialAddress2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }

                        return arSpecialAddress2;

				    // Add from SdkSequenceSetupLibraryV3.8
				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] arMediaInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arMediaInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }

                        return arMediaInfo;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] arMediaInfo2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arMediaInfo2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }

                        return arMediaInfo2;



				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] arFaxMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arFaxMap[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }

                        return arFaxMap;

				    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] arFaxMap2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arFaxMap2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }

                        return arFaxMap2;


				    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] arFaxDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arFaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }

                        return arFaxDocumentAccount;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] arFaxDocumentAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arFaxDocumentAccount2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }

                        return arFaxDocumentAccount2;
                }
            }
            // This point is reached for a list with no elements or for an unlisted element type.
            return null;
        }
        #endregion

        #region Private GetTargetObject
        /// <summary> 
        /// Private GetTargetObject
        /// </summary>
        /// <param name="target">string文字列</param>
        /// <param name="obj">object文字列</param>
        /// <returns>object</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Index 0 holds the root object. Each later index holds the value reached by one more
            // path segment.
            ArrayList arrayList = new ArrayList();
            // Splitting on the dot means a segment can never contain a dot. "ResConfirm.Result"
            // gives two segments: the root name and one property.
            string[] arrayTarget = target.Split('.');

            // Keeping each intermediate object in the list lets every step read its owner from the
            // previous index.
            arrayList.Add(obj);

            // Segment 0 is the root type name, which CopyTo compares and this method skips. For
            // example, "ReqRebootNS.A.B" returns obj.A.B. A path with only one segment returns obj
            // itself.
            for (int i = 1; i < arrayTarget.Length; i++)
            {
                // A null root object throws here. Only null values found later along the path are
                // turned into a null result.
                PropertyInfo info = arrayList[i - 1].GetType().GetProperty(arrayTarget[i]);
                if (info == null)
                {
                    // A property name missing on the current object gives null rather than an
                    // exception, so mismatched table rows are skipped quietly.
                    return null;
                }
                // GetValue with a null index argument reads an ordinary property. A public indexer
                // with this name would need index values and would make the call throw.
                object objTemp = info.GetValue(arrayList[i - 1], null);
                if (objTemp == null)
                {
                    // A null anywhere along the path also gives null, so the caller cannot tell a
                    // missing branch from a null leaf.
                    return null;
                }
                else
                {
                    arrayList.Add(objTemp);
                }
            }
            // After a full walk the list holds one entry per segment, so the last entry is the
            // value at the end of the path.
            return arrayList[arrayList.Count - 1];
        }
        #endregion

        #region InstanceObject
        /// <summary>
        /// オブジェクトのインスタンス取得処理
        /// </summary>
        /// <param name="typeName">型名</param>
        /// <returns>インスタンス化されたオブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            object value = null;

            if (typeName == "System.String")
            {
                // Strings get an empty placeholder only so that AToB has an instance whose type
                // Name it can compare. The System branch in AToB then replaces it with the source
                // string.
                value = "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // NetworkCredential is created directly because it has no counterpart in either
                // model's type tables. Its Name matches the source, so AToB copies its public
                // properties one by one.
                value = new NetworkCredential();
            }
            else
            {
                // Types from the message model are built by this namespace's Instance, and all
                // others by the message library's Instance. In both cases the name is first
                // translated by ConvertFullName, so the object created belongs to the opposite
                // model from the name passed in.
                if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
                {
                    // For example, the message name
                    // ...MessageSetup5_2Library.IF.Common.ControlNS.Selection is translated to
                    // ...SequenceSetupLibrary.IF.Common.ControlNS.Selection before Create sees it.
                    // The unqualified Instance is found through the enclosing namespaces, while
                    // the other branch names the message library's Instance explicitly.
                    Instance ConvertTable = new Instance();
                    // The result may be null when Create does not recognise the translated name;
                    // AToB treats a null here as a failed copy.
                    value = ConvertTable.Create(ConvertFullName(typeName));
                }
                else
                {
                    // Names without the message-library prefix go here, including SDK names and
                    // System names other than the two handled above. A System name passes through
                    // ConvertFullName unchanged, because every rule searches for text that starts
                    // with one of the headers.
                    value = new MessageSetup5_2Library.Instance().Create(ConvertFullName(typeName));
                }
            }

            return value;
        }
        #endregion

        #region SeparateObject
        /// <summary>
        /// オブジェクトの切り出し処理
        /// </summary>
        /// <param name="obj">切り出し対象となるオブジェクト</param>
        /// <returns>切り出しが行われたオブジェクト</returns>
        private object[] SeparateObject(object obj)
        {
            // A null object gives null. AToB does not pass null here, because it checks objA
            // first.
            if (obj == null)
            {
                return null;
            }
            // System types reaching this method are arrays (for example System.String[]) and are
            // cast straight to object[]. An array of a value type, such as int[], cannot be cast
            // that way and throws.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // This is reached for full names longer than seven characters that begin with
                // System. The length test before Substring keeps a name of seven characters or
                // fewer from throwing.
                return (object[])obj;
            }
            // Model objects are split into their elements by the Instance class of the model they
            // belong to.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // Arrays of model types have full names such as
                // ...MessageSetup5_2Library.IF.Common.ControlNS.Selection[]. They do not start
                // with System., so they come here rather than to the cast above.
                Instance ConvertTable = new Instance();
                return ConvertTable.Separate(obj);
            }
            // Everything else, including arrays of SDK-model types, is split by the message
            // library's Instance. AToB iterates the result directly, so a null return would make
            // its foreach throw.
            return new MessageSetup5_2Library.Instance().Separate(obj);
        }
        #endregion

        #region SetValue
        /// <summary> 
        /// Private SetValue
        /// </summary>
        /// <param name="obj">object文字列</param>
        /// <param name="str">string文字列</param>
        /// <param name="Value">設定値</param>
        /// <returns>成功失敗</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList ar = new ArrayList();
            ar.Add(obj);

            PropertyInfo info = null;
            // Segment 0 is the root type name and is skipped, the same way as in GetTargetObject.
            // A path with only one segment sets nothing and still returns true.
            for (int i = 1; i < str.Length; i++)
            {
                // A null intermediate value makes this GetType call throw on the next step. Every
                // object along the destination path above the last segment must therefore already
                // exist.
                info = ar[i - 1].GetType().GetProperty(str[i]);
                if (info == null)
                {
                    // False is returned only for a missing property name. Intermediate properties
                    // read before that point have not been changed.
                    return false;
                }
                // Specifiy the number of Property name' elements of a String array.
                if (i + 1 == str.Length)
                {
                    // ar[ar.Count - 1] is the object reached by the previous segment, which is the
                    // owner of this property.
                    info.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, not created. The final SetValue changes an
                    // existing object in place, and that object is reachable from obj.
                    object temp = info.GetValue(ar[i - 1], null);
                    ar.Add(temp);
                }
            }
            return true;
        }
        #endregion

        #region CopyTo
        /// <summary>
        /// Copy Value for Bモード -> Aモード
        /// </summary>
        /// <param name="bInFlg">判定フラグ</param>
        /// <param name="table">Table</param>
        /// <param name="input">input</param>
        /// <param name="output">output</param>
        public void CopyTo(bool bInFlg, string[,] table, object input, object output)
        {
            // Both objects must be non-null. The table itself is not checked, so a null table
            // throws when its Length is read.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Each table row holds a path for one model in column 0 and the matching path in
            // column 1. bInFlg true copies column 1 into column 0, and false copies column 0 into
            // column 1.
            int from = 0, to = 0;
            // ConfirmParameter.ToResSdkIF passes false with the row {"AppResExtConfirm.Result",
            // "ResConfirm.Result"}, so the value is read from input.Result and written to
            // output.Result. Its request method passes true and reads column 1 instead.
            if (bInFlg == true)
            {
                from = 1;
                to = 0;
            }
            else
            {
                from = 0;
                to = 1;
            }

            // For a two-column table, Length / 2 is the number of rows. For example, 3 rows give a
            // Length of 6, so the loop runs 3 times.
            for (int i = 0; i < ((table.Length / 2)); i++)
            {
                // The source path is walked before the destination check, so a row that is skipped
                // still runs its source property getters. The source path's first segment is not
                // compared with the input's type, because GetTargetObject skips it.
                object objectValue = GetTargetObject(table[i, from], input);
                // In the row traced above, output.GetType().Name is ResConfirm, which equals the
                // root of "ResConfirm.Result", so that row is copied.
                object outObject = null;
       
                // Rows whose destination root name differs from the output object's simple type
                // Name are skipped. This lets one table serve several message types.
                if (output.GetType().Name.ToString() == table[i, to].Split('.')[0])
                {                     
                    // The current destination value is only a starting point: AToB replaces it
                    // with a newly built object whenever it succeeds.
                    outObject = GetTargetObject(table[i, to], output);
               
                    // When AToB fails (a null source, or an array it cannot rebuild), the
                    // destination keeps its existing value.
                    if (AToB(objectValue, ref outObject) == true)
                    {
                        // The bool result of SetValue is ignored, so a destination path naming a
                        // missing property is skipped without notice.
                        SetValue(output, table[i, to].Split('.'), outObject);
                    }
                }
                
            }
        }

        /// <summary>
        /// AtoBMethod
        /// </summary>
        /// <param name="objA">objA</param>
        /// <param name="objB">objB</param>
        /// <returns>判定結果</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false, so null values are never written over the destination.
            if (objA != null)
            {
                // An array is handled here as a whole and is never passed to InstanceObject. Each
                // of its elements goes through a recursive call, which for a nested array takes
                // this branch again.
                if (objA.GetType().IsArray)
                {
                    ArrayList arrayValue = new ArrayList();
                    // Arrays are converted element by element. An element that cannot be converted
                    // becomes null at the same index, so positions and length are kept.
                    foreach (object A in SeparateObject(objA))
                    {
                        // Each element starts from null, so the recursion always builds a new
                        // counterpart instead of reusing anything from the destination array.
                        object value = null;
                        //変換先のクラスが指定されている場合
                        if (AToB(A, ref value) == true)
                        {
                            arrayValue.Add(value);
                        }
                        else
                        {
                            // For example, source elements [a, null, c] give a list of three
                            // entries, [a', null, c']. The null element fails AToB and keeps its
                            // slot.
                            arrayValue.Add(null);
                        }
                    }
                    // The whole array fails when ToArrayObject cannot build a typed array: the
                    // source is empty, every element is null, or the element type is not in its
                    // list.
                    objB = ToArrayObject(arrayValue);

                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // A fresh instance of the counterpart type is created from the source's full
                    // name. Whatever objB held before is discarded.
                    objB = InstanceObject(objA.GetType().FullName);
                    // For example, a source string gets the placeholder "" here, and a model
                    // object gets a new, empty counterpart built by the other model's Instance.
                    if (objB == null)
                    {
                        // The caller's value has already been overwritten with null at this point.
                        // CopyTo, and the property loop below, write nothing when AToB returns
                        // false, so that null is never stored.
                        return false;
                    }
                    if (objA.GetType() != null && objB.GetType() != null)
                    {
                        // Only the simple Name is compared, because the two models use the same
                        // class names in different namespaces. If the names differ, the empty new
                        // instance is still returned as a success.
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // For System types the source object itself is used. Strings are
                            // shared between the two graphs, not copied.
                            if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // The test looks at the full name only. A
                                // System.Net.NetworkCredential source also ends here and is shared
                                // as the same object rather than copied property by property.
                                objB = objA;
                                return true;
                            }
                            // Properties are matched by name, and properties that exist only on
                            // the source are skipped. A property is written only when its own
                            // recursive copy succeeds, so null source values leave the new
                            // instance's defaults in place.
                            foreach (PropertyInfo chrPropertyInfo in objA.GetType().GetProperties())
                            {
                                // The destination property is looked up by the same name. A
                                // property that exists only on the destination keeps whatever the
                                // newly created instance holds.
                                PropertyInfo outPropertyInfo = objB.GetType().GetProperty(chrPropertyInfo.Name);
                                if (outPropertyInfo != null)
                                {
                                    // The current value is passed in, but the recursive call
                                    // replaces it whenever the copy succeeds.
                                    object Value = outPropertyInfo.GetValue(objB, null);
                                    // Each property value goes through the same rules as the
                                    // top-level value: strings are shared, nested model objects
                                    // are rebuilt, and arrays are split and rebuilt. A public
                                    // indexer on the source type would make this GetValue throw,
                                    // because no index is passed.
                                    if (AToB(chrPropertyInfo.GetValue(objA, null), ref Value) == true)
                                    {
                                        // The destination property needs a public setter. Setting
                                        // one that has none throws.
                                        outPropertyInfo.SetValue(objB, Value, null);
                                    }
                                }
                            }
                        }
                    }
                    // True is returned even when no property was copied, because the new
                    // counterpart instance still replaces the destination.
                    return true;
                }
            }
            // This is reached only for a null source, and objB is left exactly as the caller
            // passed it.
            return false;
        }
        #endregion
    }
}
