/*
 * Converts objects between the MessageSetup5_2Library types and the SequenceSetupLibrary types by
 * reflection, in either direction. CopyTo walks a two-column table of dotted property paths. For
 * each row it reads the source value with GetTargetObject, converts it with AToB and writes it
 * into the output with SetValue. AToB builds each counterpart object recursively through
 * InstanceObject, whose type name is translated by ConvertFullName. It then copies same-named
 * properties and rebuilds typed arrays through SeparateObject and ToArrayObject. The namespace
 * prefixes chosen by the constructor and the two public flags are the only shared state, and the
 * flags change the name mapping, so callers set them before converting.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// MessageSetup層、SDK層間のオブジェクトを相互に変換します。
    /// </summary>
    internal class CopyValue
    {
        /// <summary>MessageSetup層のメッセージ名前空間</summary>
        private string strMessageHeader;

        /// <summary>SDK層の定義が格納されているクラス</summary>
        private string strSdkIFHeader;

        /// <summary>アプリ制御SET命令(拡張関数)要求のControlListのSDK層、MessageSetup層間での引渡し可否を格納する変数</summary>
        public bool bOutFlg = false;

        /// <summary>アプリ制御GET命令(拡張関数)応答のControlListのSDK層、MessageSetup層間での引渡し可否を格納する変数</summary>
        public bool bOutFlg2 = false;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">Define名前空間を使用する場合true、IF名前空間を使用する場合false</param>
        public CopyValue( bool bDefineItems )
        {
            // Selects which pair of namespace prefixes every name mapping uses. Both prefixes end
            // with a dot, so the suffixes appended in ConvertFullName form full type names.
            if ( bDefineItems )
            {
                // The library test in InstanceObject and SeparateObject looks only for the text
                // DRADEVIO.OpenAPISDK.MessageSetup5_2Library, so these Define names are routed the
                // same way as IF names. A type name from the IF family matches none of the rules
                // built from these two fields, so ConvertFullName returns it unchanged while this
                // pair is active.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // This pair is identical to the one the parameterless constructor sets, so
                // CopyValue(false) and CopyValue() produce the same name mapping. This constructor
                // does not touch bOutFlg or bOutFlg2, which keep their field initializers of
                // false. That leaves the exact-match CustomControl branches in ConvertFullName
                // switched off until a caller sets them.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // 各変数などを初期化
            bOutFlg = false;
            // Both flags are false after either constructor. Only a caller assigning the public
            // fields can switch on the exact-match branches at the top of ConvertFullName. Nothing
            // in this class clears them again, so one instance keeps the same mapping for every
            // later conversion.
            bOutFlg2 = false;
            
            // These are the IF prefixes. The case labels in ToArrayObject are also written with IF
            // names, so array rebuilding lines up with the types this pair of prefixes produces.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// メッセージ設定層の型名、SDK層の型名を文字列置換して戻します。
        /// </summary>
        /// <param name="s">型名の文字列</param>
        /// <returns>置換した型名の文字列</returns>
        private string ConvertFullName( string s )
        {
            // 2次元配列が引渡しできないにより
            if ( bOutFlg )
            {
                // These branches are exact comparisons, not substring matches. Array names such as
                // "...ControlList[]" do not hit them and fall through to the general rules.
                if ( s == ( strMessageHeader + "AppReqExtSetCustomControlNS.ControlList" ) )
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if ( s == ( strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting" ) )
                {
                    // The CustomSetting of the set request is sent to the shared
                    // Common.CustomSettingNS type as well. A CustomSetting and the ControlList it
                    // holds are therefore created in the same SDK namespace while the flag is on.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if ( s == ( strSdkIFHeader + "Common.CustomSettingNS.ControlList" ) )
                {
                    // This is the reverse direction: the shared SDK ControlList goes back to the
                    // set-request namespace. Without bOutFlg, this SDK name would reach the Common
                    // rule near the end and become the MessageSetup
                    // Common.CustomSettingNS.ControlList instead.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if ( s == ( strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" ) )
                {
                    // The SDK CustomSetting maps back to the set-request CustomSetting. The SDK
                    // side has a single type for what the MessageSetup side keeps per message, so
                    // only the flag decides which message type is produced.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // 2次元配列が引渡しできないにより
            if ( bOutFlg2 )
            {
                // This is the get-response counterpart of the block above. It is tested only after
                // the bOutFlg block, so when both flags are true an SDK Common.CustomSettingNS
                // name returns the AppReqExtSetCustomControlNS form, and the reverse branches here
                // are not reached.
                if ( s == ( strMessageHeader + "AppResExtGetCustomControlNS.ControlList" ) )
                {
                    // With bOutFlg2 set, the get-response ControlList also collapses onto the
                    // single SDK Common.CustomSettingNS.ControlList. On the SDK side this type is
                    // the same one the set-request block produces.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if ( s == ( strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting" ) )
                {
                    // The get-response CustomSetting maps to the shared SDK CustomSetting.
                    // ToArrayObject has a case for that SDK name, so an array of these converted
                    // elements can be rebuilt.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if ( s == ( strSdkIFHeader + "Common.CustomSettingNS.ControlList" ) )
                {
                    // The SDK ControlList maps back to AppResExtGetCustomControlNS only when
                    // bOutFlg is false, because otherwise the earlier block has already returned.
                    // With both flags false, the Common rule handles it instead.
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if ( s == ( strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" ) )
                {
                    // This is the last exact-match branch. When it does not apply, the name
                    // continues into the substring rules below, which are tested regardless of the
                    // flags.
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // The rules below are substring matches and the first hit wins. Array names and nested
            // type names are therefore renamed too. For example, "...AppReqExtRebootNS.Foo[]"
            // becomes "...ReqRebootNS.Foo[]". Keep the longer and more specific names ahead of any
            // shorter name that is a prefix of them.
            if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetAccountMapConfigurationNS" ) )
            {
                return s.Replace( strMessageHeader + "AppReqExtSetAccountMapConfigurationNS",
                    strSdkIFHeader + "ReqSetAccountMapConfigurationNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetAccountMapConfigurationNS" ) )
            {
                // Each MessageSetup rule is followed by its inverse for the SDK name. For names
                // outside the flag branches, mapping a name and then mapping the result again
                // gives the original name back.
                return s.Replace( strSdkIFHeader + "ReqSetAccountMapConfigurationNS",
                    strMessageHeader + "AppReqExtSetAccountMapConfigurationNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtSetAccountMapConfigurationNS" ) )
            {
                // Response names follow the same scheme as requests. AppResExt on the MessageSetup
                // side becomes Res on the SDK side, and the rest of the namespace segment stays as
                // it is.
                return s.Replace( strMessageHeader + "AppResExtSetAccountMapConfigurationNS",
                    strSdkIFHeader + "ResSetAccountMapConfigurationNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResSetAccountMapConfigurationNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResSetAccountMapConfigurationNS",
                    strMessageHeader + "AppResExtSetAccountMapConfigurationNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetAccountMapConfigurationNS" ) )
            {
                // The configuration rules precede the plain account-map rules. Here the order does
                // not change the outcome, because AccountMapConfigurationNS does not contain
                // AccountMapNS as a substring: the letter after AccountMap differs.
                return s.Replace( strMessageHeader + "AppReqExtGetAccountMapConfigurationNS",
                    strSdkIFHeader + "ReqGetAccountMapConfigurationNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetAccountMapConfigurationNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetAccountMapConfigurationNS",
                    strMessageHeader + "AppReqExtGetAccountMapConfigurationNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetAccountMapConfigurationNS" ) )
            {
                // The test uses the full header plus the namespace segment, so a name from the
                // other layer can never match a rule meant for this layer. The two headers differ
                // in their library part.
                return s.Replace( strMessageHeader + "AppResExtGetAccountMapConfigurationNS",
                    strSdkIFHeader + "ResGetAccountMapConfigurationNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetAccountMapConfigurationNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetAccountMapConfigurationNS",
                    strMessageHeader + "AppResExtGetAccountMapConfigurationNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetDeviceSettingNS" ) )
            {
                // The Get and Set device-setting rules are separate entries. A substring search
                // for the Get form cannot hit a Set name, because the word after AppReqExt
                // differs.
                return s.Replace( strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetDeviceSettingNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetDeviceSettingNS" ) )
            {
                // The response rule for device settings swaps AppResExtGetDeviceSettingNS for
                // ResGetDeviceSettingNS. A nested type in that namespace keeps its own name after
                // the swap.
                return s.Replace( strMessageHeader + "AppResExtGetDeviceSettingNS",
                    strSdkIFHeader + "ResGetDeviceSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetDeviceSettingNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetDeviceSettingNS",
                    strMessageHeader + "AppResExtGetDeviceSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetDeviceSettingNS" ) )
            {
                // The set-request rule for device settings follows the same pattern. Its inverse
                // comes right after, so either layer's name is recognised at this point of the
                // chain.
                return s.Replace( strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetDeviceSettingNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtSetDeviceSettingNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtSetDeviceSettingNS",
                    strSdkIFHeader + "ResSetDeviceSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResSetDeviceSettingNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResSetDeviceSettingNS",
                    strMessageHeader + "AppResExtSetDeviceSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetAccountMapNS" ) )
            {
                // AppReqExtGetAccountMapNS is not a prefix of
                // AppReqExtGetAccountMapConfigurationNS, since NS follows AccountMap in one and
                // Configuration in the other. These rules would match correctly in either order
                // relative to the configuration rules.
                return s.Replace( strMessageHeader + "AppReqExtGetAccountMapNS",
                    strSdkIFHeader + "ReqGetAccountMapNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetAccountMapNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetAccountMapNS",
                    strMessageHeader + "AppReqExtGetAccountMapNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetAccountMapNS" ) )
            {
                // The account-map response maps to ResGetAccountMapNS. Types under
                // Common.AccountMapNS are not touched by this rule, because they carry Common
                // rather than a message name after the header.
                return s.Replace( strMessageHeader + "AppResExtGetAccountMapNS",
                    strSdkIFHeader + "ResGetAccountMapNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetAccountMapNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetAccountMapNS",
                    strMessageHeader + "AppResExtGetAccountMapNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetAccountMapNS" ) )
            {
                // The set-request pair for account maps swaps the namespace only. A name such as
                // ...AppReqExtSetAccountMapNS.X[] keeps its array suffix.
                return s.Replace( strMessageHeader + "AppReqExtSetAccountMapNS",
                    strSdkIFHeader + "ReqSetAccountMapNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetAccountMapNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetAccountMapNS",
                    strMessageHeader + "AppReqExtSetAccountMapNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtSetAccountMapNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtSetAccountMapNS",
                    strSdkIFHeader + "ResSetAccountMapNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResSetAccountMapNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResSetAccountMapNS",
                    strMessageHeader + "AppResExtSetAccountMapNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetRestrictionListNS" ) )
            {
                // The restriction-list rules pair Get and Set for request and response. Each
                // direction is a separate branch, so the first matching branch returns and later
                // ones are not consulted.
                return s.Replace( strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetRestrictionListNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetRestrictionListNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtGetRestrictionListNS",
                    strSdkIFHeader + "ResGetRestrictionListNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetRestrictionListNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetRestrictionListNS",
                    strMessageHeader + "AppResExtGetRestrictionListNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetRestrictionListNS" ) )
            {
                // The set-request restriction list follows the same pattern. Its SDK name,
                // ReqSetRestrictionListNS, is tested right after, so the pair sits together in the
                // chain.
                return s.Replace( strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetRestrictionListNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtSetRestrictionListNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtSetRestrictionListNS",
                    strSdkIFHeader + "ResSetRestrictionListNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResSetRestrictionListNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResSetRestrictionListNS",
                    strMessageHeader + "AppResExtSetRestrictionListNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtRebootNS" ) )
            {
                return s.Replace( strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqRebootNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtRebootNS" ) )
            {
                // The reboot response maps to ResRebootNS. Request and response rules are tested
                // separately, so a name containing AppReqExtRebootNS never reaches this branch.
                return s.Replace( strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResRebootNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetApplicationNS" ) )
            {
                // Here the two layers use different words. AppReqExtSetApplicationNS on the
                // MessageSetup side corresponds to ReqApplicationRegistrationNS on the SDK side,
                // so the SDK name cannot be derived by dropping App and Ext.
                return s.Replace( strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqApplicationRegistrationNS" ) )
            {
                // AppReqExtSetApplicationNS is tested before AppReqExtSetApplicationDetailsNS. The
                // shorter name is not a substring of the longer one, because Application is
                // followed by NS in one and by Details in the other, so the order does not
                // misroute details names.
                return s.Replace( strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtSetApplicationNS" ) )
            {
                // The response side of application registration also changes its word:
                // AppResExtSetApplicationNS and ResApplicationRegistrationNS are counterparts.
                return s.Replace( strMessageHeader + "AppResExtSetApplicationNS",
                    strSdkIFHeader + "ResApplicationRegistrationNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResApplicationRegistrationNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResApplicationRegistrationNS",
                    strMessageHeader + "AppResExtSetApplicationNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetApplicationDetailsNS" ) )
            {
                return s.Replace( strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetApplicationDetailsNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtDeleteApplicationNS" ) )
            {
                // The delete-application pair keeps the word Delete on both sides. The first
                // branch that matches returns, so at most one Replace runs per call.
                return s.Replace( strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqDeleteApplicationNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtDeleteApplicationNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResDeleteApplicationNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetApplicationDetailsNS" ) )
            {
                // The get-application-details rules match both request and response namespaces.
                // Because every rule includes the header, a type from SetApplicationDetails cannot
                // be taken for a GetApplicationDetails one.
                return s.Replace( strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetApplicationDetailsNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetApplicationDetailsNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetApplicationDetailsNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetApplicationListNS" ) )
            {
                // The application-list response maps to ResGetApplicationListNS. An
                // ApplicationRegistration element inside it becomes
                // ResGetApplicationListNS.ApplicationRegistration, which is one of the element
                // types ToArrayObject rebuilds.
                return s.Replace( strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetApplicationListNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetCustomApplicationSettingNS" ) )
            {
                // The custom application-setting get pair swaps AppReqExt and AppResExt for Req
                // and Res. The segment after them is the same in both layers.
                return s.Replace( strMessageHeader + "AppReqExtGetCustomApplicationSettingNS",
                    strSdkIFHeader + "ReqGetCustomApplicationSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetCustomApplicationSettingNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetCustomApplicationSettingNS",
                    strMessageHeader + "AppReqExtGetCustomApplicationSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetCustomApplicationSettingNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtGetCustomApplicationSettingNS",
                    strSdkIFHeader + "ResGetCustomApplicationSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetCustomApplicationSettingNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetCustomApplicationSettingNS",
                    strMessageHeader + "AppResExtGetCustomApplicationSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetCustomControlNS" ) )
            {
                // For custom control get, the response is tested before the request. When bOutFlg2
                // is set, the exact ControlList and CustomSetting names of this response were
                // already returned at the top. Other types in this namespace, and arrays of them,
                // still arrive here.
                return s.Replace( strMessageHeader + "AppResExtGetCustomControlNS",
                    strSdkIFHeader + "ResGetCustomControlNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetCustomControlNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetCustomControlNS",
                    strMessageHeader + "AppResExtGetCustomControlNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetCustomControlNS" ) )
            {
                // The get-request custom control names map to ReqGetCustomControlNS. The flag
                // branches at the top never handle request names of this message.
                return s.Replace( strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetCustomControlNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetDeviceInfoNS" ) )
            {
                // This is another pair with unequal names. The MessageSetup get-device-info
                // response namespace maps to a plain DeviceInfoNS on the SDK side, and back again.
                return s.Replace( strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "DeviceInfoNS" ) )
            {
                // The SDK test includes the SDK header followed directly by DeviceInfoNS. Names
                // such as ...IF.ResGetDeviceSettingNS do not contain that text and are not taken
                // here.
                return s.Replace( strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetIconNS" ) )
            {
                // The icon get pair maps AppReqExtGetIconNS and AppResExtGetIconNS to ReqGetIconNS
                // and ResGetIconNS. The set and delete icon rules appear further down and do not
                // overlap these names.
                return s.Replace( strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetIconNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetIconNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetIconNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetBrowserCertificateListNS" ) )
            {
                // The browser-certificate rules map the list, set and delete messages one to one.
                // Their namespace suffixes otherwise stay the same.
                return s.Replace( strMessageHeader + "AppReqExtGetBrowserCertificateListNS",
                    strSdkIFHeader + "ReqGetBrowserCertificateListNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetBrowserCertificateListNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetBrowserCertificateListNS",
                    strMessageHeader + "AppReqExtGetBrowserCertificateListNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetBrowserCertificateListNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtGetBrowserCertificateListNS",
                    strSdkIFHeader + "ResGetBrowserCertificateListNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetBrowserCertificateListNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetBrowserCertificateListNS",
                    strMessageHeader + "AppResExtGetBrowserCertificateListNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetBrowserCertificateNS" ) )
            {
                // AppReqExtSetBrowserCertificateNS is tested before
                // AppReqExtSetBrowserApplicationCertificateNS. It is not a substring of the longer
                // name, since Browser is followed by Certificate in one and Application in the
                // other, so both are routed correctly.
                return s.Replace( strMessageHeader + "AppReqExtSetBrowserCertificateNS",
                    strSdkIFHeader + "ReqSetBrowserCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetBrowserCertificateNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetBrowserCertificateNS",
                    strMessageHeader + "AppReqExtSetBrowserCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtSetBrowserCertificateNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtSetBrowserCertificateNS",
                    strSdkIFHeader + "ResSetBrowserCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResSetBrowserCertificateNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResSetBrowserCertificateNS",
                    strMessageHeader + "AppResExtSetBrowserCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtDeleteBrowserCertificateNS" ) )
            {
                return s.Replace( strMessageHeader + "AppReqExtDeleteBrowserCertificateNS",
                    strSdkIFHeader + "ReqDeleteBrowserCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqDeleteBrowserCertificateNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqDeleteBrowserCertificateNS",
                    strMessageHeader + "AppReqExtDeleteBrowserCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtDeleteBrowserCertificateNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtDeleteBrowserCertificateNS",
                    strSdkIFHeader + "ResDeleteBrowserCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResDeleteBrowserCertificateNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResDeleteBrowserCertificateNS",
                    strMessageHeader + "AppResExtDeleteBrowserCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS" ) )
            {
                // These application-certificate names are longer than the plain certificate names
                // tested above. As shown for the set pair, the shorter names are not contained in
                // them, so reaching these branches does not depend on their place in the chain.
                return s.Replace( strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS",
                    strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS",
                    strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS",
                    strSdkIFHeader + "ResGetBrowserApplicationCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetBrowserApplicationCertificateNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetBrowserApplicationCertificateNS",
                    strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS" ) )
            {
                return s.Replace( strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS",
                    strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS",
                    strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS",
                    strSdkIFHeader + "ResSetBrowserApplicationCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResSetBrowserApplicationCertificateNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResSetBrowserApplicationCertificateNS",
                    strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetCustomApplicationSettingNS" ) )
            {
                // Only the request form of the custom application-setting set message has rules
                // here. Its counterpart names are ReqSetCustomApplicationSettingNS on the SDK
                // side.
                return s.Replace( strMessageHeader + "AppReqExtSetCustomApplicationSettingNS",
                    strSdkIFHeader + "ReqSetCustomApplicationSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetCustomApplicationSettingNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetCustomApplicationSettingNS",
                    strMessageHeader + "AppReqExtSetCustomApplicationSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtSetCustomControlNS" ) )
            {
                // For custom control set, the response is again tested before the request. With
                // bOutFlg set, the exact set-request ControlList and CustomSetting names were
                // already handled by the first block.
                return s.Replace( strMessageHeader + "AppResExtSetCustomControlNS",
                    strSdkIFHeader + "ResSetCustomControlNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResSetCustomControlNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResSetCustomControlNS",
                    strMessageHeader + "AppResExtSetCustomControlNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetCustomControlNS" ) )
            {
                // An array name such as ...AppReqExtSetCustomControlNS.ControlList[] reaches this
                // rule even when bOutFlg is set, because the flag branches compare whole strings.
                // It becomes ...ReqSetCustomControlNS.ControlList[] with the SDK header.
                return s.Replace( strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetCustomControlNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtSetIconNS" ) )
            {
                // The set-icon response is tested before the set-icon request. The two names
                // differ in Req and Res, so neither contains the other.
                return s.Replace( strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResSetIconNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetIconNS" ) )
            {
                return s.Replace( strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetIconNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtGetLanguageDataNS" ) )
            {
                // The language-data rules cover get in both directions, and set and delete for
                // requests. Each namespace holds its own Control, Selection, LinkButton and Screen
                // types, which ToArrayObject lists separately.
                return s.Replace( strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqGetLanguageDataNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtGetLanguageDataNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResGetLanguageDataNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtSetLanguageDataNS" ) )
            {
                // The set-language-data request maps to ReqSetLanguageDataNS. Element types such
                // as ScreenListScreen in this namespace keep their names and only change
                // namespace.
                return s.Replace( strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqSetLanguageDataNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtDeleteLanguageDataNS" ) )
            {
                // The delete-language-data request maps to ReqDeleteLanguageDataNS. As with the
                // other pairs, the inverse follows immediately.
                return s.Replace( strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqDeleteLanguageDataNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtExecuteConnectNS" ) )
            {
                // The execute-connect pair covers request and response. Names are mapped by
                // swapping AppReqExt or AppResExt for Req or Res.
                return s.Replace( strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqExecuteConnectNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtExecuteConnectNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResExecuteConnectNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtInterruptCommunicationCheckNS" ) )
            {
                // The interrupt-communication-check rules cover the request namespace. The inverse
                // maps ReqInterruptCommunicationCheckNS back to the MessageSetup name.
                return s.Replace( strMessageHeader + "AppReqExtInterruptCommunicationCheckNS",
                    strSdkIFHeader + "ReqInterruptCommunicationCheckNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqInterruptCommunicationCheckNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqInterruptCommunicationCheckNS",
                    strMessageHeader + "AppReqExtInterruptCommunicationCheckNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS" ) )
            {
                // Report messages use a DevRptExt prefix on the MessageSetup side and Rpt on the
                // SDK side, so DevRptExtNotifyConnectionResultInfoNS pairs with
                // RptNotifyConnectionResultInfoNS.
                return s.Replace( strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS",
                    strSdkIFHeader + "RptNotifyConnectionResultInfoNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "RptNotifyConnectionResultInfoNS" ) )
            {
                // The SDK report name maps back to the DevRptExt form. After this point, the
                // remaining rules are namespaces that both layers name alike.
                return s.Replace( strSdkIFHeader + "RptNotifyConnectionResultInfoNS",
                    strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "DeviceCommunicationSettingNS" ) )
            {
                // For device communication settings, library settings and status info, only the
                // header changes. For example,
                // ...MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo becomes
                // ...SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo.
                return s.Replace( strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "DeviceCommunicationSettingNS" ) )
            {
                return s.Replace( strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "CommonLibrarySettingNS" ) )
            {
                // CommonLibrarySettingNS sits above the Common rule. The header plus Common is a
                // prefix of the header plus CommonLibrarySettingNS, so the Common rule would also
                // match it. Both rules swap only the header, so the text produced is the same
                // either way.
                return s.Replace( strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "CommonLibrarySettingNS" ) )
            {
                return s.Replace( strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "StatusInfoNS" ) )
            {
                // The status-info rule swaps only the header. This keeps StatusErrorInfo arrays
                // within the pair of labels ToArrayObject has for them.
                return s.Replace( strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "StatusInfoNS" ) )
            {
                return s.Replace( strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "Common" ) )
            {
                // The Common rule catches every name under Common and any namespace whose segment
                // begins with Common, and only swaps the header. For example,
                // ...MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] becomes
                // ...SequenceSetupLibrary.IF.Common.ScreenNS.Screen[].
                return s.Replace( strMessageHeader + "Common", strSdkIFHeader + "Common" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "Common" ) )
            {
                // This is the SDK to MessageSetup form of the Common rule. With both flags false,
                // it is also what handles the SDK Common.CustomSettingNS ControlList and
                // CustomSetting names.
                return s.Replace( strSdkIFHeader + "Common", strMessageHeader + "Common" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppReqExtDeleteIconNS" ) )
            {
                // The delete-icon rules come after the Common rule. They are still reached,
                // because these names do not contain the header followed by Common.
                return s.Replace( strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ReqDeleteIconNS" ) )
            {
                return s.Replace( strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS" );
            }
            else if ( 0 <= s.IndexOf( strMessageHeader + "AppResExtDeleteIconNS" ) )
            {
                return s.Replace( strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS" );
            }
            else if ( 0 <= s.IndexOf( strSdkIFHeader + "ResDeleteIconNS" ) )
            {
                // The delete-icon response pair is the last rule. A name that matched nothing up
                // to here is returned as given, and InstanceObject then passes it to a factory
                // unchanged.
                return s.Replace( strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS" );
            }
            // Names from neither layer, such as System types, pass through unchanged.
            return s;
        }

        /// <summary>
        /// オブジェクトを配列オブジェクト型に変換します。
        /// </summary>
        /// <param name="ar">オブジェクト</param>
        /// <returns>配列オブジェクト</returns>
        private object ToArrayObject( ArrayList ar )
        {
            // A null list gives null, which AToB treats as a failed array conversion. In that case
            // the destination keeps its previous value.
            if ( ar == null )
            {
                return null;
            }
            // An empty list gives null, so the caller reports failure for empty arrays.
            if ( 0 < ar.Count )
            {
                // obj ends up holding a sample element whose runtime type names the array type to
                // build. It stays null only when every slot is null.
                object obj = null;
                // The scan stops at the first non-null element. For example, a list of null,
                // Selection, null picks the Selection at index 1.
                for ( int i = 0; i < ar.Count; i++ )
                {
                    if ( ar[i] != null )
                    {
                        obj = ar[i];
                        break;
                    }
                }
                // A list that holds only nulls has no type to build an array from, so null is
                // returned.
                if ( obj == null )
                {
                    // Null slots come from elements AToB could not convert. An array made only of
                    // failures therefore gives no typed array at all.
                    return null;
                }
                // Every element is cast to the type of the first non-null element. A later element
                // of a different type would throw InvalidCastException, and a type with no case
                // here gives null.
                switch ( obj.GetType().FullName )
                {
                    // Casting null to a reference type succeeds, so null slots are copied into the
                    // typed array. For example, a list of null, "a", null gives a string[3]
                    // holding null, "a", null.
                    case "System.String":
                    {
                        // The new array has the full list length, including null slots, so indexes
                        // line up with the source array that AToB walked.
                        string[] result = new string[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (string)ar[i];
                        }
                        return result;
                    }
                    // Element types appear with labels for both layers. AToB builds arrays in
                    // either direction, and the elements here are already converted to the target
                    // layer.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return result;
                    }
                    // The SDK Selection label is reached when MessageSetup
                    // Common.ControlNS.Selection elements were converted. The Common rule in
                    // ConvertFullName maps that namespace by swapping only the header.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return result;
                    }
                    // The Control labels follow the same pairing. Each case casts to the exact
                    // type named in its label, and the label must equal the element's FullName
                    // character for character.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return result;
                    }
                    // FullName separates a nested type from its outer type with '+'. A label
                    // written only with dots therefore matches only types declared directly in a
                    // namespace.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return result;
                    }
                    // The SDK CustomSetting label is reached from the MessageSetup Common
                    // CustomSetting. With bOutFlg or bOutFlg2 set, it is also reached from the
                    // set-request or get-response CustomSetting, since ConvertFullName sends all
                    // of them to this SDK name.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return result;
                    }
                    // Application registrations from the list response have a label for each
                    // layer. This matches the ConvertFullName pair that swaps
                    // AppResExtGetApplicationListNS and ResGetApplicationListNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS
                                .ApplicationRegistration)ar[i];
                        }
                        return result;
                    }
                    // This label is what converting SDK
                    // ResGetApplicationListNS.ApplicationRegistration elements produces. The
                    // application-list rule changes only the namespace segment, so the short type
                    // name stays the same.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar
                                .Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS
                                .ApplicationRegistration)ar[i];
                        }
                        return result;
                    }
                    // An SDK Common.CustomSettingNS.CustomSetting array lands here when bOutFlg is
                    // set, because ConvertFullName then maps each element to this set-request
                    // type. With both flags off, the elements map to the MessageSetup
                    // Common.CustomSettingNS label above instead.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS
                                .CustomSetting)ar[i];
                        }
                        return result;
                    }
                    // Screen arrays under Common.ScreenNS are matched in both layers. The
                    // language-data messages have their own Screen types further down with
                    // different labels.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return result;
                    }
                    // StatusErrorInfo elements keep their namespace suffix between layers, because
                    // the StatusInfoNS rule swaps only the header. The two labels differ only in
                    // that header.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return result;
                    }
                    // AuthenticationDevice and the authentication-server labels below are Common
                    // types. They reach these labels through the general Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar
                                .Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS
                                .AuthenticationDevice)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[
                                ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice
                                )ar[i];
                        }
                        return result;
                    }
                    // The label is split over two lines only for layout. It is still a single
                    // constant compared with the element's FullName.
                    case
                        "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[]
                            result =
                                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS
                                    .AuthenticationServerInformation[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS
                                .AuthenticationServerInformation)ar[i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[]
                            result =
                                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS
                                    .AuthenticationServerInformation[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS
                                .AuthenticationServerInformation)ar[i];
                        }
                        return result;
                    }
                    // The print-function information types, InterpreterInfo, RawPortInfo, Queue,
                    // PrinterUri and Operation, each have one label per layer under
                    // Common.PrintFunctionInformationNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
                                .InterpreterInfo)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[
                                ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo
                                )ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[
                                i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[
                                i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[
                                i];
                        }
                        return result;
                    }
                    // Language data has its own Control, Selection and LinkButton types per
                    // message, separate from the Common ControlNS and LinkButtonNS ones above. The
                    // label must name the exact message namespace.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return result;
                    }
                    // The SDK set-language-data labels are reached from MessageSetup
                    // AppReqExtSetLanguageDataNS elements, mapped by the set-language-data rule.
                    // Going the other way produces the MessageSetup labels above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return result;
                    }
                    // The get-language-data response types are listed separately from the
                    // set-request ones. Converted elements carry the namespace of the message they
                    // came from.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return result;
                    }
                    // DetailSettingNS has several array element types, ControlState, ScreenParts
                    // and ScreenPartsControl. Each needs its own pair of labels, because the
                    // switch matches the full type name.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return result;
                    }
                    // Account list element types under Common are matched by the Common rule in
                    // ConvertFullName. That rule produces the labels of the other layer, which
                    // appear in adjacent cases.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[
                                i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[
                                ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount
                                )ar[i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS
                                .SpecialAddressAccount[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS
                                .SpecialAddressAccount)ar[i];
                        }
                        return result;
                    }
                    // Types under Common.AccountMapNS are mapped by the Common rule, not by the
                    // get or set account-map rules, since those rules expect a message name right
                    // after the header.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return result;
                    }
                    // The language-data Screen types are distinct from Common.ScreenNS.Screen. An
                    // array of them only matches these message-specific labels.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }
                        return result;
                    }
                    // ScreenListScreen and ScreenListLinkButton appear only under the
                    // set-language-data namespaces. Their labels pair the SDK ReqSetLanguageDataNS
                    // with the MessageSetup AppReqExtSetLanguageDataNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen
                                )ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar
                                .Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton
                                )ar[i];
                        }
                        return result;
                    }
                    // ScreenPartsControl is the last DetailSettingNS element type listed. Like the
                    // others, it is cast element by element into an array of the length of the
                    // list.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return result;
                    }
                    // The document-size, special-address, media-info and input-device types are
                    // all Common types. They are listed for both layers because AToB converts in
                    // either direction.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return result;
                    }
                    // FaxMap and FaxDocumentAccount come from Common.AccountMapNS, as does
                    // ScanDocumentAccount above. Each has its own case because the element type
                    // fixes the array type.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
                        }
                        return result;
                    }
                    // The MFP configuration types, version and enhanced font information, are
                    // listed per layer. An array of either is rebuilt only when its first non-null
                    // element has one of these exact names.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[
                                ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
                                .VersionInformation)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[
                                ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS
                                .VersionInformation)ar[i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[]
                            result =
                                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
                                    .EnhancedFontInformation[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS
                                .EnhancedFontInformation)ar[i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[]
                            result =
                                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS
                                    .EnhancedFontInformation[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS
                                .EnhancedFontInformation)ar[i];
                        }
                        return result;
                    }
                    // Browser-certificate detail arrays are rebuilt under
                    // Common.BrowserCertificateDetailsNS. This namespace is not touched by the
                    // browser-certificate message rules in ConvertFullName.
                    case
                        "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[]
                            result =
                                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS
                                    .BrowserCertificateDetails[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS
                                .BrowserCertificateDetails)ar[i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[]
                            result =
                                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS
                                    .BrowserCertificateDetails[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS
                                .BrowserCertificateDetails)ar[i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[
                                ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS
                                .GeneralDocumentAccount)ar[i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[]
                            result =
                                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS
                                    .GeneralDocumentAccount[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS
                                .GeneralDocumentAccount)ar[i];
                        }
                        return result;
                    }
                    // The application grouping types are Common types mapped by the Common rule.
                    // Grouping settings and the registrations inside them each need a case.
                    case
                        "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[]
                            result =
                                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS
                                    .ApplicationGroupingSetting[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS
                                .ApplicationGroupingSetting)ar[i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS
                            .ApplicationGroupingSetting[] result =
                                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS
                                    .ApplicationGroupingSetting[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS
                                .ApplicationGroupingSetting)ar[i];
                        }
                        return result;
                    }
                    // ApplicationRegistration exists under Common.ApplicationGroupingSettingNS and
                    // under the application-list response. Each has its own label, because the
                    // switch matches the full namespace and not the short name.
                    case
                        "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[
                                ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS
                                .ApplicationRegistration)ar[i];
                        }
                        return result;
                    }
                    case
                        "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS
                            .ApplicationRegistration[] result =
                                new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS
                                    .ApplicationRegistration[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS
                                .ApplicationRegistration)ar[i];
                        }
                        return result;
                    }
                    // Single sign-on setting arrays have a label for each layer. Both labels name
                    // the Common.SingleSignOnSettingListNS namespace.
                    case
                        "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] result =
                            new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[
                                ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS
                                .SingleSignOnSetting)ar[i];
                        }
                        return result;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[
                                ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS
                                .SingleSignOnSetting)ar[i];
                        }
                        return result;
                    }
                    // Adding a new array element type needs a case here with the exact FullName
                    // for each layer. A mapping in ConvertFullName alone is not enough, because
                    // without a case the whole array conversion reports failure.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] result =
                            new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                        for ( int i = 0; i < ar.Count; i++ )
                        {
                            result[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[
                                i];
                        }
                        return result;
                    }
                }
            }
            // Reached for an empty list or an element type that has no case.
            return null;
        }

        /// <summary>
        /// プロパティ名をたどって対象のオブジェクトを取得します
        /// </summary>
        /// <param name="target">オブジェクト名　例：output.Header.OAuth</param>
        /// <param name="obj">出力先オブジェクト</param>
        /// <returns>対象のオブジェクト</returns>
        private object GetTargetObject( string target, object obj )
        {
            // result keeps every object along the path, starting with obj, so result[i - 1] is
            // always the parent of segment i.
            ArrayList result = new ArrayList();
            // Splitting on '.' gives the segments. For example, "output.Header.OAuth" gives three
            // segments and two property lookups, on output and then on Header.
            string[] arr = target.Split( new char[] { '.' } );
            result.Add( obj );
            for ( int i = 1; i < arr.Length; i++ )
            {
                // The first path segment stands for obj itself, so resolution starts at index 1.
                // For example, "output.Header.OAuth" evaluates to obj.Header.OAuth.
                PropertyInfo pi = result[i - 1].GetType().GetProperty( arr[i] );
                // An unknown property name returns null instead of throwing, so a rule for a
                // property missing on one layer is just skipped.
                if ( pi == null )
                {
                    return null;
                }
                // A null value partway along the path also stops the walk with null, since nothing
                // deeper can be read.
                object pobj = pi.GetValue( result[i - 1], null );
                if ( pobj == null )
                {
                    return null;
                }
                result.Add( pobj );
            }
            // With a one-segment path the loop does not run and obj itself is returned. Otherwise
            // the value of the last segment is returned.
            return result[result.Count - 1];
        }

        /// <summary>
        /// オブジェクトの型名からインスタンスを生成します。
        /// </summary>
        /// <param name="typeName">オブジェクトの型名</param>
        /// <returns>インスタンス化したオブジェクト</returns>
        private object InstanceObject( string typeName )
        {
            // Strings are created directly because they are not produced by either Instance
            // factory. An empty string is returned, and AToB later replaces it with the source
            // reference.
            if ( typeName == "System.String" )
            {
                return "";
            }
            else if ( typeName == "System.Net.NetworkCredential" )
            {
                // A NetworkCredential is created with its parameterless constructor. AToB then
                // sees a System type with the same short name and passes the source object on
                // instead, so this instance only serves to let the name check succeed.
                return new System.Net.NetworkCredential();
            }
            else if ( 0 <= typeName.IndexOf( "DRADEVIO.OpenAPISDK.MessageSetup5_2Library" ) )
            {
                // A MessageSetup source name is mapped by ConvertFullName into the SDK namespace
                // before creation, and the unqualified Instance factory is used. For example,
                // ...MessageSetup5_2Library.IF.AppReqExtRebootNS.X is created under the name
                // ...SequenceSetupLibrary.IF.ReqRebootNS.X.
                Instance inst = new Instance();
                return inst.Create( ConvertFullName( typeName ) );
            }
            else
            {
                // Every other name, including SDK names and System names other than the two above,
                // goes to the MessageSetup5_2Library factory after mapping. A name ConvertFullName
                // does not recognise reaches Create unchanged, and a null result makes AToB report
                // failure.
                DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance inst = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance();
                return inst.Create( ConvertFullName( typeName ) );
            }
        }

        /// <summary>
        /// オブジェクトの持つプロパティを戻します。
        /// </summary>
        /// <param name="obj">プロパティ取得するオブジェクト</param>
        /// <returns>プロパティの値</returns>
        private object[] SeparateObject( object obj )
        {
            // A null source yields null, and iterating over that result in AToB would throw.
            if ( obj == null )
            {
                return null;
            }
            else if ( 7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring( 0, 7 ) == "System." )
            {
                // In the shown code, AToB calls this method only for arrays. A reference-type
                // array such as string[] converts to object[] through array covariance and is
                // enumerated element by element. The length test before Substring keeps Substring
                // from throwing on names shorter than seven characters.
                return (object[])obj;
            }
            else if ( 0 <= obj.GetType().FullName.IndexOf( "DRADEVIO.OpenAPISDK.MessageSetup5_2Library" ) )
            {
                // An array type's FullName includes its element's namespace, for example
                // ...MessageSetup5_2Library.IF.Common.ScreenNS.Screen[]. MessageSetup arrays are
                // therefore detected here and split by the unqualified Instance helper.
                Instance inst = new Instance();
                return inst.Separate( obj );
            }
            else
            {
                // All remaining arrays, such as SDK-layer arrays, are split by the
                // MessageSetup5_2Library helper. AToB treats each returned entry as one element to
                // convert.
                DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance inst = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance();
                return inst.Separate( obj );
            }
        }

        /// <summary>
        /// オブジェクトにプロパティをセットします。
        /// </summary>
        /// <param name="obj">プロパティセットする対象オブジェクト</param>
        /// <param name="str">オブジェクトのプロパティ名</param>
        /// <param name="Value">オブジェクトにセットするバリュー</param>
        /// <returns>成功した場合は<c>true</c>、失敗した場合は<c>false</c></returns>
        private bool SetValue( Object obj, string[] str, Object Value )
        {
            // al mirrors the chain built in GetTargetObject: al[0] is the root, and each later
            // entry is the value of the next path segment.
            ArrayList al = new ArrayList();

            al.Add( obj );
            PropertyInfo pi = null;
            // Intermediate objects are read along the path and only the last property is assigned.
            // With a one-segment path the loop never runs, nothing is set, and the method still
            // returns true.
            for ( int i = 1; i < str.Length; i++ )
            {
                // Each lookup uses the runtime type of the current parent, so properties declared
                // on a derived type are found too. A missing property stops with false before
                // anything is written.
                pi = al[i - 1].GetType().GetProperty( str[i] );
                if ( pi == null )
                {
                    return false;
                }
                // On the final segment, al holds the parent object as its last entry, so the value
                // is assigned to the parent.
                if ( ( i + 1 ) == str.Length )
                {
                    // Worked example for the path "output", "Header", "OAuth". At i = 1 the value
                    // of output.Header is stored in al[1]. At i = 2, the last segment, OAuth is
                    // assigned on al[1].
                    pi.SetValue( al[al.Count - 1], Value, null );
                }
                else
                {
                    // Intermediate objects are not created here. The path up to the parent must
                    // already be populated in the output.
                    object tobj = pi.GetValue( al[i - 1], null );
                    al.Add( tobj );
                }
            }
            // true means the path was walked, not that a value changed. CopyTo does not check this
            // result.
            return true;
        }

        /// <summary>
        /// 指定された出力オブジェクトを、指定された入力オブジェクトを元に生成します。
        /// </summary>
        /// <param name="bTo">引渡しが小→大（SDK層→MessageSetup層）の場合はtrue、大→小（MessageSetup層→SDK層）の場合はfalse</param>
        /// <param name="table">変数のルールを格納した文字配列</param>
        /// <param name="input">引数</param>
        /// <param name="output">戻り値</param>
        public bool CopyTo( bool bTo, string[,] table, object input, object output )
        {
            // Both objects must exist before any rule is applied, so a null argument throws here
            // rather than leaving the output half-filled.
            if ( input == null )
            {
                throw new ArgumentNullException( "input" );
            }
            else if ( output == null )
            {
                throw new ArgumentNullException( "output" );
            }

            // sourceColumn is the table column read from the input and targetColumn is the column written in the
            // output. With bTo true, column 1 is read and column 0 is written; with bTo false it
            // is the other way round.
            int sourceColumn = 0;
            //  Source -> Destination
            int targetColumn = 0;
            // Read together with the bTo description, column 1 holds SDK-side paths and column 0
            // holds MessageSetup-side paths. The same table then serves both directions.
            if ( bTo )
            {
                sourceColumn = 1;
            }
            else
            {
                targetColumn = 1;
            }

            // The table has two columns, so Length / 2 is the number of rows. For example, a 5-row
            // table has Length 10 and the loop runs 5 times.
            for ( int i = 0; i < ( table.Length / 2 ); i++ )
            {
                // A rule whose source path breaks on a missing property or a null value gives null
                // here. AToB then returns false, and the output is left untouched for that row.
                object sourceValue = GetTargetObject( table[i, sourceColumn], input );
                // targetValue stays null for rows that are skipped. Only rows passing the
                // type-name test below read a destination value from output.
                object targetValue = null;
                // A rule is applied only when the first segment of its destination path equals the
                // short type name of output. Rows meant for other message types are skipped, so
                // one table can serve several output types.
                if ( output.GetType().Name == table[i, targetColumn].Split( new char[] { '.' } )[0] )
                {
                    // The current destination value is only a placeholder. AToB replaces it with a
                    // freshly built object.
                    targetValue = GetTargetObject( table[i, targetColumn], output );
                    // The result is written back through the full path only when the conversion
                    // succeeds. A failed conversion keeps whatever value the output already had.
                    if ( this.AToB( sourceValue, ref targetValue ) )
                    {
                        // The destination path is split again so SetValue can walk from output to
                        // the parent. Its first segment, already checked against the type name, is
                        // skipped there just as in GetTargetObject.
                        this.SetValue( output, table[i, targetColumn].Split( new char[] { '.' } ), targetValue );
                    }
                }
            }
            // Failures within a row are not reported. The method returns true whenever every row
            // was visited without an exception.
            return true;
        }
        #region ExchangeHelper
        /// <summary>
        /// 指定された出力オブジェクトを、指定された入力オブジェクトを元に生成します。
        /// </summary>
        /// <param name="objA">入力オブジェクト</param>
        /// <param name="objB">出力オブジェクト</param>
        public bool AToB( object objA, ref object objB )
        {
            // A null source counts as failure. Callers then keep the destination value they
            // already had instead of writing null over it.
            if ( objA != null )
            {
                // Arrays are converted element by element, because the element types differ
                // between the two layers. The typed array is then rebuilt by ToArrayObject.
                if ( objA.GetType().IsArray )
                {
                    // ar collects converted elements in the order SeparateObject returns them, one
                    // entry per element, so successes and null slots keep their positions.
                    ArrayList ar = new ArrayList();
                    foreach ( object obj in this.SeparateObject( objA ) )
                    {
                        object resObj = null;
                        // The recursive call creates each counterpart element from scratch, so
                        // resObj starts as null.
                        if ( AToB( obj, ref resObj ) )
                        {
                            ar.Add( resObj );
                        }
                        else
                        {
                            // A failed element is kept as a null slot so the converted array keeps
                            // the same length and index order as the source.
                            ar.Add( null );
                        }
                    }
                    // ToArrayObject returns null for an empty array, for an array of only nulls
                    // and for an unlisted element type. In each of those cases this method reports
                    // failure.
                    objB = this.ToArrayObject( ar );
                    if ( objB == null )
                    {
                        return false;//異常終了
                    }
                    // On success objB is a typed array, such as Screen[] of the target layer,
                    // which SetValue can assign to an array property of that element type.
                    return true;
                }
                else
                {
                    // The counterpart object is created from the source type name after it has
                    // been mapped into the other layer's namespace by ConvertFullName.
                    objB = this.InstanceObject( objA.GetType().FullName );
                    // objB was replaced outright by the factory result, so the value passed in by
                    // CopyTo or by the property loop below is not used for non-arrays. A null from
                    // the factory fails this object, and the caller keeps its destination value.
                    if ( objB == null )
                    {
                        return false;//異常終了
                    }
                    if ( objA.GetType() == null || objB.GetType() == null )
                    {
                        return false;//異常終了
                    }
                    // Properties are copied only when the short type names agree. When they
                    // differ, the new instance is still returned as a success, with whatever
                    // values it was created with.
                    if ( objA.GetType().Name == objB.GetType().Name )
                    {
                        // For System types the source reference itself is passed on and no copy is
                        // made. Strings are immutable, so sharing them is harmless.
                        if ( 7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring( 0, 7 ) == "System." )
                        {
                            objB = objA;
                            return true;
                        }
                        // Properties are matched by name. A source property with no same-named
                        // counterpart is skipped without an error.
                        foreach ( PropertyInfo pi in objA.GetType().GetProperties() )
                        {
                            // The lookup uses the destination's runtime type. Differences in
                            // property type are handled by the recursive call, which builds a
                            // value of the destination's own kind. For example, an array property
                            // goes through the array branch and a string property through the
                            // System branch.
                            PropertyInfo pi2 = objB.GetType().GetProperty( pi.Name );
                            if ( pi2 != null )
                            {
                                // The current value is fetched only to satisfy the ref parameter.
                                // The recursive call builds a new value in its place.
                                object objtmp = pi2.GetValue( objB, null );
                                // A property is written only when its conversion succeeds. A null
                                // source property therefore leaves the destination's default in
                                // place.
                                if ( AToB( pi.GetValue( objA, null ), ref objtmp ) )
                                {
                                    // The converted value is written into the new object.
                                    // Recursion goes one level deeper for each nested object or
                                    // array property of the source.
                                    pi2.SetValue( objB, objtmp, null );
                                }
                            }
                        }
                    }
                    // This is reached both after copying and when the short names differ. In
                    // either case objB holds the newly created instance.
                    return true;
                }
            }
            else
            {
                // false tells callers there is no value. CopyTo then skips SetValue, and the
                // property loop leaves that destination property as the factory created it.
                return false;//異常終了
            }
        }
        #endregion
    }
}
