/*
 * Copies values by reflection between the SDK types and the message-library types, driven by
 * tables of dot-separated property paths. CopyTo handles each table row: GetTargetObject reads the
 * source value, AToB builds a converted copy, and SetValue assigns it on the destination. AToB
 * recurses through properties and arrays, asks InstanceObject for a new object of the opposite
 * library's type, whose name ConvertFullName derives by swapping namespace segments, and rebuilds
 * arrays through ToArrayObject. The constructor's headers and the public flags bOutFlg and
 * bOutFlg2 steer every name conversion, so callers set them before the copy they should affect.
 */
using System;

using System.Reflection;
using System.Collections;
using System.Net;
 
using USING_ALIAS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using USING_ALIAS_SEQCOMM = DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using USING_ALIAS_COMM = DRADEVIO.OpenAPISDK.CommonLibrary;

using USINGALIAS_MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using USINGALIAS_MSG_PRE = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// 対応表シート上のIF項目をSDK項目へコピーする
    /// </summary>
    class CopyValue
    {
        //メッセージ種別毎にアドレスヘッダがことなる為必要。ローカル変数にメッセージ種別を
        //持たないため、生成時にアドレスヘッダを指定し、メンバ変数に保持するように変更
        private string strMessageHeader;    //メッセージプロジェクトのアドレスヘッダ
        /// <summary>
        /// Both headers end in a dot and are fixed for the life of the instance. Every rule in
        /// ConvertFullName and every flag comparison joins one of them to a namespace segment, so a
        /// name only matches a rule when it carries the same kind of header. With the IF headers,
        /// for example, a name under MessageSetup5_2Library.Define passes through ConvertFullName
        /// unchanged, and with the Define headers an IF name passes through unchanged.
        /// </summary>
        private string strSdkIFHeader;      //SDKのメッセージアドレスヘッダ

        //特定値を出力するか否かのフラグ
        public bool bOutFlg = false;
        /// <summary>
        /// Both flags are public and no method here resets them, so a value set before one AToB
        /// call stays in force for every later conversion made through the same instance, nested
        /// ones included, because ConvertFullName reads the flags on each call.
        /// ChangeApplicationDetailsParameter sets bOutFlg to true before converting each
        /// ControlList, which makes the shared Common.CustomSettingNS types resolve to the
        /// AppReqExtSetCustomControlNS message types instead of going through the general Common
        /// mapping.
        /// </summary>
        public bool bOutFlg2 = false;

        /// <summary>
        /// Defineの場合、ヘッダを設定
        /// </summary>
        /// <param name="bDefineItems"></param>
        public CopyValue(bool bDefineItems)
        {
            // The Define and IF namespaces use different address headers, so the headers are fixed
            // here for the lifetime of the instance and every name conversion depends on them.
            if (bDefineItems)
            {
                // With these headers every rule in ConvertFullName looks for Define names instead
                // of IF names. A name under MessageSetup5_2Library.Define.StatusInfoNS, for
                // example, would be rewritten to the same name under
                // SequenceSetupLibrary.Define.StatusInfoNS. InstanceObject and SeparateObject only
                // search for the text MessageSetup5_2Library, without a header, so they choose a
                // factory the same way for both header kinds.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // These are the same IF headers the parameterless constructor sets.
                // ConfirmParameter and ChangeApplicationDetailsParameter both create their
                // CopyValue without arguments, so their conversions only rewrite names under the
                // two IF namespaces and leave Define names as they are.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// 引数なし
        /// </summary>
        public CopyValue()
        {
            // The parameterless form is the same as passing false: it uses IF headers and both
            // custom-setting flags off.
            bOutFlg = false;
            // These assignments repeat the field initializers, so a fresh instance applies none of
            // the custom-setting special cases in ConvertFullName until a caller sets one of the
            // flags on it.
            bOutFlg2 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }
        
        /// <summary>
        /// メッセージのFullNameをSDKのフルネームに変換する
        /// </summary>
        private string ConvertFullName(string s)
        {
            // strRet keeps the input only for the final return; each rule that matches returns a
            // new string from Replace instead. Callers pass Type.FullName values, so s is expected
            // to be non-null. With a null s the first IndexOf call would throw a
            // NullReferenceException, which nothing in this class catches.
            string strRet = s;
            
            // These two flags must be checked before the general rules below. Otherwise the
            // strMessageHeader+"Common" and strSdkIFHeader+"Common" prefix rules would catch the
            // Common.CustomSettingNS names and map them to the wrong namespace.
            if( this.bOutFlg )
            {
                // With bOutFlg set, the SDK's shared Common.CustomSettingNS types map back to the
                // AppReqExtSetCustomControlNS message types. With bOutFlg2 set, they map to the
                // AppResExtGetCustomControlNS types. If both flags are set, bOutFlg wins.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    // These are exact equality tests, not IndexOf searches, so only the two named
                    // types are redirected. Any other type under AppReqExtSetCustomControlNS still
                    // falls through to the general rules below, even while bOutFlg is set.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                } 
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // The reverse pair sends an SDK Common.CustomSettingNS.ControlList name to
                    // AppReqExtSetCustomControlNS.ControlList, the message type to which
                    // ChangeApplicationDetailsParameter casts the result of AToB after it sets
                    // bOutFlg. Without the flag, that SDK name would reach the general Common rule
                    // and become MessageSetup5_2Library.IF.Common.CustomSettingNS.ControlList
                    // instead.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // For CustomSetting arrays converted from the SDK in this mode, ToArrayObject
                    // has a matching case for the AppReqExtSetCustomControlNS.CustomSetting
                    // message type.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            // bOutFlg2 is tested only after the bOutFlg block has fallen through. With both flags
            // on, SDK Common.CustomSettingNS names were already sent to the
            // AppReqExtSetCustomControlNS types above, while message names under
            // AppResExtGetCustomControlNS still reach Common.CustomSettingNS through this block,
            // because the bOutFlg block never compares against them.
            if ( bOutFlg2 )
            {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    // Worked example with bOutFlg2 set:
                    // DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.CustomSetting
                    // returns
                    // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting.
                    // With the flag off, the GetCustomControl rule further down gives
                    // SequenceSetupLibrary.IF.ResGetCustomControlNS.CustomSetting, a different
                    // type name.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // Only this block maps SDK Common.CustomSettingNS names to the get-response
                    // namespace. With neither flag set, the same SDK name reaches the general
                    // Common rule and maps to MessageSetup5_2Library.IF.Common.CustomSettingNS,
                    // the namespace of the message-side CustomSetting case in ToArrayObject.
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // Each rule matches a namespace anywhere in the name, and the first match returns.
            // Only one namespace segment is ever rewritten, and String.Replace changes every
            // occurrence of it.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") )
            {
                // Worked example:
                // DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.X,
                // for any type name X, becomes
                // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.X.
                // Only the header and the namespace segment change; everything after the segment,
                // including nested type names, is kept as it was.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }

            // Each message rule is followed by its inverse, which searches for the SDK header and
            // segment and puts back the message ones. For these pairs, a name converted one way
            // and then the other returns to the name it started from.
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }

            // Responses use AppResExt on the message side and Res on the SDK side, mirroring the
            // AppReqExt and Req pairing of requests. A namespace that has no rule pair anywhere in
            // this method is returned unchanged, and InstanceObject then asks a factory for that
            // unconverted name.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS") )
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader +  "AppResExtSetAccountMapConfigurationNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader +  "ReqGetDeviceSettingNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }

            // Worked example: ...SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.X reaches the
            // inverse rule below and becomes
            // ...MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.X, while the message name
            // goes the other way through this rule. Get and set each have a request pair and a
            // response pair, four pairs in all for device settings.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS" ,strMessageHeader +"AppReqExtSetDeviceSettingNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS") )
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader +  "AppResExtSetDeviceSettingNS");
            }

            // The plain account-map rules come after the configuration rules, but their order does
            // not matter. After the header, the search text must continue with the whole segment,
            // and AppReqExtGetAccountMapNS cannot occur inside a name containing
            // AppReqExtGetAccountMapConfigurationNS, because the characters after AccountMap
            // differ.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS" ,strMessageHeader + "AppResExtGetAccountMapNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS") )
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS" ,strMessageHeader +  "AppResExtSetAccountMapNS");
            }
            
            // Restriction lists, like the account maps, have four pairs: get and set, each for
            // request and response. Worked example:
            // ...MessageSetup5_2Library.IF.AppResExtGetRestrictionListNS.X becomes
            // ...SequenceSetupLibrary.IF.ResGetRestrictionListNS.X, and the inverse rule turns it
            // back.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS" , strMessageHeader + "AppReqExtGetRestrictionListNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS",strSdkIFHeader + "ResGetRestrictionListNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader +  "AppReqExtSetRestrictionListNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS") )
            {
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS" , strMessageHeader + "AppResExtSetRestrictionListNS");
            }

            // The header is part of every search text, so the two sides cannot be confused even
            // where segments look alike. An SDK name such as
            // ...SequenceSetupLibrary.IF.ReqRebootNS.X never contains the message search text, and
            // a message name such as ...MessageSetup5_2Library.IF.AppReqExtRebootNS.X never
            // contains the SDK one.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS" , strMessageHeader + "AppReqExtRebootNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS") )
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }

            // Here the segments differ beyond the Req prefix: the message SetApplication namespace
            // corresponds to the SDK ApplicationRegistration namespace. So
            // ...IF.AppReqExtSetApplicationNS.X becomes ...IF.ReqApplicationRegistrationNS.X, and
            // the inverse restores it. This search cannot match AppReqExtSetApplicationDetailsNS,
            // because NS must follow SetApplication directly.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") )
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }

            // Worked example: ...MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.X
            // becomes ...SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.X. These are the two
            // namespaces ChangeApplicationDetailsParameter converts between, so objects whose
            // types live in them take this pair when AToB builds their counterparts.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") )
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            
            // The ApplicationRegistration element of this namespace has typed-array cases on both
            // sides in ToArrayObject. A registration array from the message response therefore
            // comes out as an SDK ResGetApplicationListNS array, and the reverse also works.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
                    
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }

            // Worked example:
            // ...MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS.X becomes
            // ...SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.X. The set request for
            // custom application settings has its own pair further down, next to the
            // custom-control rules.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

            
            // Without bOutFlg2, the whole AppResExtGetCustomControlNS namespace goes to
            // ResGetCustomControlNS, ControlList and CustomSetting included. With the flag set,
            // those two types were already returned above as Common.CustomSettingNS types, and
            // only the remaining types of the namespace reach this rule.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            
            // Device info is the one pair here whose SDK segment has neither a Req nor a Res
            // prefix. ...MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.X becomes
            // ...SequenceSetupLibrary.IF.DeviceInfoNS.X, and the inverse turns it back.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS") )
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            
            // Browser certificate lists, single certificates and application certificates each
            // have their own request and response pairs. The BrowserCertificateDetails element
            // type lives under Common.BrowserCertificateDetailsNS, so its name is converted by the
            // general Common rule, not by these pairs.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS") )
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS") )
            {
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            }
            
            // Application-certificate names are not caught by the plain browser-certificate
            // searches above. Those need Certificate to follow Browser directly, while these names
            // have Application in between, so ...AppReqExtSetBrowserApplicationCertificateNS.X
            // reaches this group.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS") )
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            }
            
            // Worked example:
            // ...MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.X becomes
            // ...SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.X, and the inverse below
            // turns the SDK name back.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            
            // Names under the set-custom-control response map to ResSetCustomControlNS. Neither
            // flag affects them, because the flag blocks only compare against ControlList and
            // CustomSetting in AppReqExtSetCustomControlNS and AppResExtGetCustomControlNS.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") )
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }

            // While bOutFlg is set, AppReqExtSetCustomControlNS.ControlList and CustomSetting
            // never reach this rule, because the flag block returned earlier. Other types in that
            // namespace, and those two types as well when the flag is off, map to
            // ReqSetCustomControlNS.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");     
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            
            // Worked example: ...MessageSetup5_2Library.IF.AppResExtSetIconNS.X becomes
            // ...SequenceSetupLibrary.IF.ResSetIconNS.X, and ...IF.AppReqExtSetIconNS.X becomes
            // ...IF.ReqSetIconNS.X. The response pair is listed first, which changes nothing,
            // because the two search texts cannot occur in the same name.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS") )
            {
                return s.Replace( strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS") )
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS" , strMessageHeader + "AppReqExtSetIconNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") )
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            
            // Language data has pairs for the get request, the get response, the set request and
            // the delete request. Worked example:
            // ...MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen becomes
            // ...SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen, and ToArrayObject has cases
            // for both of these Screen types.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            
            // ExecuteConnect has request and response pairs, and InterruptCommunicationCheck has a
            // request pair. Each maps AppReqExt or AppResExt to Req or Res and keeps the rest of
            // the segment unchanged.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtExecuteConnectNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS") )
            {
                return s.Replace(strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS");
            }
            
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
            }
            
            // Device report messages use the DevRptExt prefix on the message side and Rpt on the
            // SDK side, unlike the AppReqExt and AppResExt pairs above. So
            // ...IF.DevRptExtNotifyConnectionResultInfoNS.X becomes
            // ...IF.RptNotifyConnectionResultInfoNS.X.
            if ( 0 <= s.IndexOf(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS") )
            {
                return s.Replace(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS", strSdkIFHeader + "RptNotifyConnectionResultInfoNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS") )
            {
                return s.Replace(strSdkIFHeader + "RptNotifyConnectionResultInfoNS" ,strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS");
            }
            
            // For DeviceCommunicationSetting, CommonLibrarySetting and StatusInfo, the segment is
            // the same on both sides, so only the header changes.
            // ...MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo becomes
            // ...SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo, which matches the two
            // StatusErrorInfo cases in ToArrayObject.
            if ( 0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") )
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") )
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS" ,strMessageHeader + "DeviceCommunicationSettingNS");
            }
            
            // CommonLibrarySettingNS starts with the text Common, so the general Common rule below
            // would also match these names. For this pair both rules give the same result, because
            // the segment stays the same and only the header is swapped.
            if ( 0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") )
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") )
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "StatusInfoNS") )
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS") )
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS" ,strMessageHeader + "StatusInfoNS");
            }
            
            // This rule is a short prefix and would also match longer names starting with Common.
            // It must stay after every more specific rule whose namespace begins with the same
            // text.
            if ( 0 <= s.IndexOf(strMessageHeader + "Common") )
            {
                // Worked example: ...MessageSetup5_2Library.IF.Common.ControlNS.Selection becomes
                // ...SequenceSetupLibrary.IF.Common.ControlNS.Selection, the pair handled by the
                // two Selection cases in ToArrayObject. Every Common sub-namespace,
                // CustomSettingNS included when no flag applies, is converted the same way.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            
            if ( 0 <= s.IndexOf(strSdkIFHeader + "Common") )
            {
                return s.Replace(strSdkIFHeader + "Common" ,strMessageHeader + "Common");
            }
            
            // The DeleteIcon rules follow the Common rule but are still reached. Their names
            // continue the header with AppReqExt, AppResExt, ReqDelete or ResDelete rather than
            // Common, so the Common search cannot find them.
            if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS") )
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS") )
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS" , strMessageHeader + "AppReqExtDeleteIconNS");
            }

            if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS") )
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            }

            if ( 0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS") )
            {
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");
            }
            
            // A name that matches no rule comes back unchanged. System types and unknown types are
            // handled this way.
            return strRet;
        }

        /// <summary>
        /// ArraryListからメッセージ配列を生成する
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            // Within this class, ToArrayObject is only called from the array branch of AToB. The
            // entries it receives have already been converted there, so the element types seen
            // here belong to the destination side.
            string strTypeName;
            object arFirst = null;
            int i;
            // A null list, an empty list, a list with only null entries, or an element type not
            // listed below all return null. AToB treats any of these as a failed copy.
            if (ar == null) return null;
            if (0 < ar.Count )
            {
                // The element type is taken from the first non-null entry. Later null entries are
                // kept at their positions in the typed array.
                for (i = 0; i < ar.Count; i++)
                {
                    // Worked example: entries [null, a, b] give arFirst = a, and the case chosen
                    // for a's type builds a typed array [null, a, b] of the same length 3. A null
                    // that AToB stored for a failed element therefore stays at its position.
                    if (ar[i] != null)
                    {
                        arFirst = ar[i];
                        break;
                    }
                }
                if (arFirst == null) return null;
                // The switch compares the exact FullName string, so an element only matches when
                // its namespace and type name are spelled as in a case label. A subclass, or a
                // type with the same short name in another namespace, falls to default.
                strTypeName = arFirst.GetType().FullName;
                
                // Each case builds a typed array, because the destination property is a typed
                // array and object[] cannot be assigned to it. A new element type needs its own
                // case here.
                switch (strTypeName)
                {
                    // String elements arrive unchanged, because AToB passes System values through
                    // as the same object. A string[] source therefore yields a new string[]
                    // holding the same string instances.
                    case "System.String":
                        {
                            // Casting a non-string entry to string throws an InvalidCastException.
                            // All entries are expected to share the first entry's type.
                            string[] arry = new string[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (string)ar[i];
                            }
                            return arry;
                        }
                        
                    // Most element types appear twice, once per library, because AToB fills the
                    // list with objects of the opposite side's type. Converting a message
                    // Common.ControlNS.Selection array, for example, yields SDK Selection objects,
                    // and the SequenceSetupLibrary case that follows builds the output array.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        {
                            USINGALIAS_MSG.IF.Common.ControlNS.Selection[] arry = new USINGALIAS_MSG.IF.Common.ControlNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        {
                            USING_ALIAS.IF.Common.ControlNS.Selection[] arry = new USING_ALIAS.IF.Common.ControlNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        {
                            USING_ALIAS.IF.Common.ControlNS.Control[] arry = new USING_ALIAS.IF.Common.ControlNS.Control[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.ControlNS.Control)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        {
                            USINGALIAS_MSG.IF.Common.ControlNS.Control[] arry = new USINGALIAS_MSG.IF.Common.ControlNS.Control[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.ControlNS.Control)ar[i];
                            }
                            return arry;
                        }
                        
                    // The two Common.LinkButtonNS cases correspond to the Common rule in
                    // ConvertFullName, which swaps only the header. The language-data LinkButton
                    // types further down are separate types and have cases of their own.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            USINGALIAS_MSG.IF.Common.LinkButtonNS.LinkButton[] arry = new USINGALIAS_MSG.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            USING_ALIAS.IF.Common.LinkButtonNS.LinkButton[] arry = new USING_ALIAS.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return arry;
                        }

                    // This SDK type name is what both flag mappings in ConvertFullName produce for
                    // message CustomSetting elements, from AppReqExtSetCustomControlNS with
                    // bOutFlg or from AppResExtGetCustomControlNS with bOutFlg2.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            USING_ALIAS.IF.Common.CustomSettingNS.CustomSetting[] arry = new USING_ALIAS.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return arry;
                        }

                    // The message-side Common.CustomSettingNS.CustomSetting is the name an SDK
                    // CustomSetting maps to when neither flag is set, through the general Common
                    // rule.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            USINGALIAS_MSG.IF.Common.CustomSettingNS.CustomSetting[] arry = new USINGALIAS_MSG.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        {
                            USING_ALIAS.IF.ResGetApplicationListNS.ApplicationRegistration[] arry = new USING_ALIAS.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        {
                            USINGALIAS_MSG.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] arry = new USINGALIAS_MSG.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return arry;
                        }
                        
                    // This message type is the name an SDK Common.CustomSettingNS.CustomSetting
                    // maps to while bOutFlg is set, so this case covers CustomSetting arrays
                    // converted from the SDK in that mode.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        {
                            USINGALIAS_MSG.IF.AppReqExtSetCustomControlNS.CustomSetting[] arry = new USINGALIAS_MSG.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        {
                            USINGALIAS_MSG.IF.Common.ScreenNS.Screen[] arry = new USINGALIAS_MSG.IF.Common.ScreenNS.Screen[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        {
                            USING_ALIAS.IF.Common.ScreenNS.Screen[] arry = new USING_ALIAS.IF.Common.ScreenNS.Screen[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            USINGALIAS_MSG.IF.StatusInfoNS.StatusErrorInfo[] arry = new USINGALIAS_MSG.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            USING_ALIAS.IF.StatusInfoNS.StatusErrorInfo[] arry = new USING_ALIAS.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return arry;
                        }
                        
                    // Authentication device, authentication server and print-function element
                    // types all live in Common sub-namespaces. Their SDK and message names
                    // therefore differ only in the header, which is what the Common rule produces.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            USING_ALIAS.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] arry = new USING_ALIAS.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":   
                        {
                            USINGALIAS_MSG.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] arry = new USINGALIAS_MSG.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            USING_ALIAS.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] arry = new USING_ALIAS.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return arry;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            USINGALIAS_MSG.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] arry = new USINGALIAS_MSG.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            USING_ALIAS.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] arry = new USING_ALIAS.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] arry = new USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            USING_ALIAS.IF.Common.PrintFunctionInformationNS.RawPortInfo[] arry = new USING_ALIAS.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.RawPortInfo[] arry = new USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            USING_ALIAS.IF.Common.PrintFunctionInformationNS.Queue[] arry = new USING_ALIAS.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.Queue[] arry = new USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            USING_ALIAS.IF.Common.PrintFunctionInformationNS.PrinterUri[] arry = new USING_ALIAS.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.PrinterUri[] arry = new USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            USING_ALIAS.IF.Common.PrintFunctionInformationNS.Operation[] arry = new USING_ALIAS.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.Operation[] arry = new USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return arry;
                        }

                    // The language-data namespaces define their own Control, Selection and
                    // LinkButton types, separate from the Common.ControlNS and Common.LinkButtonNS
                    // ones. Each request and response namespace therefore needs its own cases, and
                    // the names on the two sides differ only in the namespace segment that
                    // ConvertFullName rewrites.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        {
                            USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.Control[] arry = new USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        {
                            USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.Selection[] arry = new USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        {
                            USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.LinkButton[] arry = new USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        {
                            USING_ALIAS.IF.ReqSetLanguageDataNS.Control[] arry = new USING_ALIAS.IF.ReqSetLanguageDataNS.Control[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ReqSetLanguageDataNS.Control)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        {
                            USING_ALIAS.IF.ReqSetLanguageDataNS.Selection[] arry = new USING_ALIAS.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ReqSetLanguageDataNS.Selection)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        {
                            USING_ALIAS.IF.ReqSetLanguageDataNS.LinkButton[] arry = new USING_ALIAS.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        {
                            USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.Control[] arry = new USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        {
                            USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.Selection[] arry = new USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        {
                            USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.LinkButton[] arry = new USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        {
                            USING_ALIAS.IF.ResGetLanguageDataNS.Control[] arry = new USING_ALIAS.IF.ResGetLanguageDataNS.Control[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ResGetLanguageDataNS.Control)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        {
                            USING_ALIAS.IF.ResGetLanguageDataNS.Selection[] arry = new USING_ALIAS.IF.ResGetLanguageDataNS.Selection[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ResGetLanguageDataNS.Selection)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        {
                            USING_ALIAS.IF.ResGetLanguageDataNS.LinkButton[] arry = new USING_ALIAS.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        {
                            USING_ALIAS.IF.Common.DetailSettingNS.ControlState[] arry = new USING_ALIAS.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        {
                            USINGALIAS_MSG.IF.Common.DetailSettingNS.ControlState[] arry = new USINGALIAS_MSG.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            USING_ALIAS.IF.Common.DocumentAccountListNS.DocumentAccount[] arry = new USING_ALIAS.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            USINGALIAS_MSG.IF.Common.DocumentAccountListNS.DocumentAccount[] arry = new USINGALIAS_MSG.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            USING_ALIAS.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] arry = new USING_ALIAS.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            USINGALIAS_MSG.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] arry = new USINGALIAS_MSG.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            }
                            return arry;
                        }

                    // ScanDocumentAccount, FaxMap and FaxDocumentAccount all live in
                    // Common.AccountMapNS. When their names are converted, they take the general
                    // Common rule, not the account-map namespace rules, since those searches need
                    // the AccountMap segment directly after the header.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            USING_ALIAS.IF.Common.AccountMapNS.ScanDocumentAccount[] arry = new USING_ALIAS.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            USINGALIAS_MSG.IF.Common.AccountMapNS.ScanDocumentAccount[] arry = new USINGALIAS_MSG.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            USING_ALIAS.IF.Common.ShortCutListNS.ShortCut[] arry = new USING_ALIAS.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            USINGALIAS_MSG.IF.Common.ShortCutListNS.ShortCut[] arry = new USINGALIAS_MSG.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.ShortCutListNS.ShortCut)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            USING_ALIAS.IF.Common.DetailSettingNS.ScreenParts[] arry = new USING_ALIAS.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            USINGALIAS_MSG.IF.Common.DetailSettingNS.ScreenParts[] arry = new USINGALIAS_MSG.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                            }
                            return arry;
                        }

                    // Screen elements exist in the get-response and set-request language-data
                    // namespaces and in Common.ScreenNS, on both sides, and each of these six full
                    // names has a case of its own.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        {
                            USING_ALIAS.IF.ResGetLanguageDataNS.Screen[] arry = new USING_ALIAS.IF.ResGetLanguageDataNS.Screen[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ResGetLanguageDataNS.Screen)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        {
                            USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.Screen[] arry = new USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        {
                            USING_ALIAS.IF.ReqSetLanguageDataNS.Screen[] arry = new USING_ALIAS.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ReqSetLanguageDataNS.Screen)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        {
                            USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.Screen[] arry = new USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                            }
                            return arry;
                        }

                    // ScreenListScreen and ScreenListLinkButton belong to the set-language-data
                    // request namespaces. Like Screen, each is listed for both the SDK side and
                    // the message side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        {
                            USING_ALIAS.IF.ReqSetLanguageDataNS.ScreenListScreen[] arry = new USING_ALIAS.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        {
                            USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] arry = new USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        {
                            USING_ALIAS.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] arry = new USING_ALIAS.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        {
                            USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] arry = new USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            USING_ALIAS.IF.Common.DetailSettingNS.ScreenPartsControl[] arry = new USING_ALIAS.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            USINGALIAS_MSG.IF.Common.DetailSettingNS.ScreenPartsControl[] arry = new USINGALIAS_MSG.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            USING_ALIAS.IF.Common.DocumentSizeListNS.DocumentSize[] arry = new USING_ALIAS.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            USINGALIAS_MSG.IF.Common.DocumentSizeListNS.DocumentSize[] arry = new USINGALIAS_MSG.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            USING_ALIAS.IF.Common.SpecialAddressListNS.SpecialAddress[] arry = new USING_ALIAS.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            USINGALIAS_MSG.IF.Common.SpecialAddressListNS.SpecialAddress[] arry = new USINGALIAS_MSG.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            USING_ALIAS.IF.Common.MediaInfoNS.MediaInfo[] arry = new USING_ALIAS.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            USINGALIAS_MSG.IF.Common.MediaInfoNS.MediaInfo[] arry = new USINGALIAS_MSG.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            USING_ALIAS.IF.Common.InputDeviceInformationNS.InputDevice[] arry = new USING_ALIAS.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            USINGALIAS_MSG.IF.Common.InputDeviceInformationNS.InputDevice[] arry = new USINGALIAS_MSG.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            }
                            return arry;
                        }

                                            
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            USING_ALIAS.IF.Common.AccountMapNS.FaxMap[] arry = new USING_ALIAS.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            USINGALIAS_MSG.IF.Common.AccountMapNS.FaxMap[] arry = new USINGALIAS_MSG.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.AccountMapNS.FaxMap)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            USING_ALIAS.IF.Common.AccountMapNS.FaxDocumentAccount[] arry = new USING_ALIAS.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            USINGALIAS_MSG.IF.Common.AccountMapNS.FaxDocumentAccount[] arry = new USINGALIAS_MSG.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        {
                            USING_ALIAS.IF.Common.RemainingContentAreaNS.Group[] arry = new USING_ALIAS.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.RemainingContentAreaNS.Group)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
                        {
                            // USINGALIAS_MSG_PRE is declared with the same namespace as
                            // USINGALIAS_MSG, so this case builds the same message Group type that
                            // USINGALIAS_MSG would name.
                            USINGALIAS_MSG_PRE.IF.Common.RemainingContentAreaNS.Group[] arry = new USINGALIAS_MSG_PRE.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG_PRE.IF.Common.RemainingContentAreaNS.Group)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        {
                            USING_ALIAS.IF.Common.MFPConfigurationInformationNS.VersionInformation[] arry = 
                                new USING_ALIAS.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                // As in the other cases, every entry must be of the first entry's
                                // type or null. Null entries cast without error and stay null in
                                // the array, while an entry of another type throws
                                // InvalidCastException, which leaves through AToB and CopyTo.
                                arry[i] = (USING_ALIAS.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        {
                            USINGALIAS_MSG.IF.Common.MFPConfigurationInformationNS.VersionInformation[] arry = 
                                new USINGALIAS_MSG.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        {
                            USING_ALIAS.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] arry = 
                                new USING_ALIAS.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        {
                            USINGALIAS_MSG.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] arry = 
                                new USINGALIAS_MSG.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            USING_ALIAS.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] arry = 
                                new USING_ALIAS.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            USINGALIAS_MSG.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] arry = 
                                new USINGALIAS_MSG.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            USING_ALIAS.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] arry = 
                                new USING_ALIAS.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            USINGALIAS_MSG.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] arry = 
                                new USINGALIAS_MSG.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            USING_ALIAS.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] arry = 
                                new USING_ALIAS.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            USINGALIAS_MSG.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] arry = 
                                new USINGALIAS_MSG.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            USING_ALIAS.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] arry = 
                                new USING_ALIAS.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            }
                            return arry;
                        }

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            USINGALIAS_MSG.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] arry = 
                                new USINGALIAS_MSG.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            }
                            return arry;
                        }

                    // The single sign-on cases list the message side first, the reverse of the
                    // surrounding pairs. Case order has no effect, because a switch on a string
                    // matches exactly one label.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":

                        {
                            USINGALIAS_MSG.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] arry = 
                                new USINGALIAS_MSG.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USINGALIAS_MSG.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            }
                            return arry;
                        }
                         
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                       {
                           USING_ALIAS.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] arry = 
                                new USING_ALIAS.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            }
                            return arry;
                        }
                        
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        {
                            USING_ALIAS.IF.Common.ScanFunctionInformationNS.PageSeparation[] arry = 
                                new USING_ALIAS.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                            
                            for (i = 0; i < ar.Count; i++)
                            {
                                arry[i] = (USING_ALIAS.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                            }
                            return arry;
                        }
                        
                    // An element type with no case returns null here. AToB then fails for the
                    // whole array even if every element converted, and CopyTo keeps the
                    // destination's current value.
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// 入力メッセージから、変換元プロパティ値（文字列）を取得
        /// </summary>
        /// <param name="target">"." 区切りのプロパティ文字列</param>
        /// <param name="obj">入力メッセージ</param>
        /// <returns>プロパティに対応したオブジェクト</returns>
        private object GetTargetObject(string target, Object obj)
        {
            // ar keeps the chain of objects walked so far, so ar[i - 1] is always the parent of
            // segment i. Only the last entry is returned.
            ArrayList ar = new ArrayList();
            // Segment 0 is the root type name, so the walk starts at index 1. For example,
            // "Msg.A.B" reads obj.A and then .A.B.
            string[] strAry = target.Split('.');
            ar.Add(obj);
            for (int i = 1; i < strAry.Length; i++)
            {
                // GetProperty with only a name finds public properties and is case-sensitive, so
                // each table path must match the property names exactly as declared.
                PropertyInfo pi = ar[i - 1].GetType().GetProperty(strAry[i]);
                if (pi == null)
                {
                    // An unknown property name in the table returns null here rather than
                    // throwing.
                    return null;    //プロパティが無い場合、nullリターン
                }
                // A value-type property comes back boxed and is never null, so the walk only stops
                // early on a null reference.
                object objChild = pi.GetValue(ar[i - 1], null);
                if (objChild == null)
                {
                    return null;    //インスタンスが生成されていない時、nullリターン
                }
                ar.Add(objChild);
            }
            // Worked example with ConfirmParameter's request table: for the path
            // ReqConfirm.Session, strAry is {ReqConfirm, Session}. One iteration reads
            // input.Session, and that value is returned, or null if Session is unset. A path
            // without a dot runs no iteration and returns obj itself.
            return ar[ar.Count-1];  //最終要素のValueリターン
        }

        /// <summary>
        /// 文字列の名称からインスタンスする
        /// </summary>
        /// <param name="typeName">オブジェクトのフルネーム</param>
        /// <returns>NWからの返却値</returns>
        private object InstanceObject(string typeName)
        {
            // System.String and NetworkCredential are created directly rather than through either
            // Instance factory.
            if (typeName == "System.String")
            {
                // The empty string only lets AToB compare short type names. Because String is a
                // System type, AToB then replaces it with the source string itself.
                return "";
            }
            
            if( typeName == "System.Net.NetworkCredential" )
            {
                // The comparison uses the exact full name, so only this credential type is built
                // directly here. Any other System type falls through to the message library's
                // Instance below, with a name that ConvertFullName leaves unchanged.
                return new System.Net.NetworkCredential();
            }

            // A message-library name is converted to the SDK name and built by the SDK Instance.
            // Any other name is converted and built by the message library's Instance. The result
            // is therefore always of the opposite side's type.
            if ( 0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library") )
            {
                // Worked example: for an AppReqExtSetCustomControlNS.ControlList from the message
                // library with bOutFlg set, Instance is asked to create
                // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList,
                // the name ConvertFullName returns.
                Instance IN = new Instance();
                return IN.Create(this.ConvertFullName(typeName));
            }

            // Names without the message-library text, which covers SDK names and System names
            // other than the two above, go to the message library's Instance. An SDK name under
            // SequenceSetupLibrary.Define is converted here only when the constructor chose the
            // Define headers.
            USINGALIAS_MSG.Instance IN2 = new USINGALIAS_MSG.Instance();
            return IN2.Create(this.ConvertFullName(typeName));
        }

        /// <summary>
        /// NWのオブジェクトを項目単位でバラして返却する
        /// </summary>
        /// <param name="Obj">NW側の返却値</param>
        /// <returns>バラした項目</returns>
        private object [] SeparateObject(object Obj)
        {
            // AToB only calls this with a non-null array, because it checks objA first, so the
            // null result is only reached by other use.
            if (Obj == null)
            {
                return null;
            }

            // The length check keeps Substring(0, 7) in range for short type names.
            if( 7 < Obj.GetType().FullName.Length )
            {
                // Worked example: string[] has the full name System.String[], which begins with
                // System., so it is cast to object[]. A message array such as one of Selection
                // elements instead goes to the Instance chosen below.
                if (Obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Arrays of System types, such as string[], are returned as object[] through
                    // array covariance.
                    return (object[])Obj;
                }
            }

            // As in InstanceObject, a type name containing the message-library text is handed to
            // the Instance resolved in this namespace, and every other name goes to
            // USINGALIAS_MSG.Instance.
            if ( 0 <= Obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library") )
            {
                Instance IN = new Instance();
                return IN.Separate(Obj);
            }

            USINGALIAS_MSG.Instance IN2 = new USINGALIAS_MSG.Instance();
            return IN2.Separate(Obj);
        }

        /// <summary>
        /// 変換先対応項目のセット
        /// </summary>
        /// <param name="Obj"></param>
        /// <param name="str"></param>
        /// <param name="Value">対応するオブジェクトの値</param>
        private bool SetValue(Object Obj, string[] str, object Value)
        {
            // ar holds the chain of parents along the destination path, starting with Obj, which
            // CopyTo passes as the output root. The result only tells whether every segment was
            // found.
            ArrayList ar = new ArrayList();
            ar.Add(Obj);
            PropertyInfo pi;
            for (int i = 1; i < str.Length; i++)
            {
                // As in GetTargetObject, segment 0 is the root type name and is not looked up as a
                // property.
                pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    // A missing property stops the walk before any assignment, so a false return
                    // leaves the destination unchanged. A path with a single segment runs no
                    // iteration and returns true without assigning anything.
                    return false;
                }
                
                // Only the last segment is assigned. Every earlier segment is read, not created,
                // so the intermediate objects must already exist on the destination.
                if( i+1 == str.Length)
                {
                    // ar[ar.Count - 1] is the parent of the last segment, because the last segment
                    // is never added to ar.
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                    // After the assignment, continue ends the loop because i + 1 equals
                    // str.Length, so the last segment's current value is never read here.
                    continue;
                }
                
                // Worked example: for AppReqExtConfirm.Session the loop runs once with i = 1, the
                // last segment, so output.Session is set directly. For a three-segment path,
                // segment 1 is read here and segment 2 is set on it. If that read returns null,
                // the next iteration calls GetType on null and throws NullReferenceException,
                // which CopyTo does not catch.
                object subObj = pi.GetValue(ar[i-1],null);
                ar.Add(subObj);
            }
            return true;
        }

        /// <summary>
        /// AtoB変換を実行する
        /// </summary>
        /// <param name="table">MsgとSDK間の変換表。true の場合、message → SDK変換</param>
        /// <param name="input">コピー対象配列</param>
        /// <param name="output">行き先</param>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
            // Both roots must exist, because every path walk starts from them. A null value deeper
            // in a path is tolerated instead, and that row is simply skipped.
            if (input == null) throw new ArgumentNullException("input");
            if (output == null) throw new ArgumentNullException("output");

            int From, To;
            // bTo true reads from column 1 and writes to column 0. false does the reverse. The
            // same table therefore serves both directions.
            if (bTo) { From = 1; To = 0; }
            else { From = 0; To = 1; }

            // table is a two-column string[,], so Length / 2 is the row count. For example, 3 rows
            // give Length 6, which yields 3 iterations.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // A missing property or a null link anywhere on the source path gives null here.
                // AToB then returns false, so the destination keeps its current value.
                object objA = GetTargetObject(table[i, From], input);
                // objB stays null unless this row is addressed to the output's type, in which case
                // it takes the destination's current value before AToB replaces it.
                object objB = null;
                // The first dot-separated segment of each path names the root type, and rows whose
                // root does not match output's short type name are skipped. This lets one table
                // hold rows for several message types.
                if (output.GetType().Name == table[i, To].Split('.')[0])
                {
                    // Worked example with ConfirmParameter.ToResSdkIF: bTo is false, so the row
                    // {AppResExtConfirm.Result, ResConfirm.Result} reads input.Result. ResConfirm
                    // equals the output's short type name, so AToB converts that value and
                    // SetValue stores it in output.Result. The check uses Type.Name, so the
                    // namespace of the root is not compared.
                    objB = GetTargetObject(table[i, To], output);
                    if (AToB(objA, ref objB))
                    {
                        // The value is written only when AToB reports success, so failed or empty
                        // conversions never overwrite the destination.
                        SetValue(output, table[i, To].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// 変換元から変換先にインスタンスをコピーする
        /// </summary>
        /// <param name="objA">変換元</param>
        /// <param name="objB">変換先</param>
        /// <returns></returns>
        public bool AToB(Object objA, ref Object objB)
        {
            // AToB is public and is also called directly, for example by
            // ChangeApplicationDetailsParameter for each ControlList. The converted value is
            // returned through objB, and the bool tells the caller whether to store it.
            if (objA != null)
            {
                //配列の場合
                if (objA.GetType().IsArray)
                {
                    // On the array path objB is overwritten whatever it held. On failure it holds
                    // the null from ToArrayObject, since it is a ref parameter, and the caller's
                    // variable sees that null.
                    ArrayList ar = new ArrayList();
                    // Each element is converted on its own. A failed element becomes null so that
                    // positions are preserved.
                    foreach (Object a in SeparateObject(objA))
                    {
                        Object obj = null;
                        // Worked example: a source array [a, null, c] gives the list [a', null,
                        // c'], because AToB of a null element returns false. ToArrayObject then
                        // builds a typed array of length 3 from the type of a'.
                        if (AToB(a, ref obj))
                        {
                            ar.Add(obj);
                        }
                        else{
                            ar.Add(null);
                        }
                    }
                    // If the typed array cannot be built, the copy fails and the caller leaves the
                    // destination untouched.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                
                // The destination is always a new instance, so whatever value the caller passed in
                // through objB is replaced.
                objB = InstanceObject(objA.GetType().FullName);

                // A null from InstanceObject means the factory gave nothing for the converted
                // name. objB is left null and the copy fails, so the caller keeps its own value.
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // Properties are copied only when the short type names agree, for example
                // ControlList on both sides. If the names differ, the new empty instance is still
                // returned as a success.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Worked example: for a source string, InstanceObject returned an empty
                    // string, both short names are String, and the System branch hands back the
                    // source string itself. For a message ControlList whose counterpart is also
                    // named ControlList, the names match and the properties are copied below.
                    if (7 < objA.GetType().FullName.Length)
                    {
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // System types are shared, not duplicated. Strings and other System
                            // values pass through as the same object.
                            objB = objA;
                            return true;
                        }
                    }

                    //プロパティをコピーする
                    foreach (PropertyInfo p in objA.GetType().GetProperties())
                    {
                        // Source properties that have no property of the same name on the
                        // destination are skipped.
                        PropertyInfo b = objB.GetType().GetProperty(p.Name);
                        // GetProperties without arguments lists public properties only, so fields
                        // and non-public members are never copied. Properties are paired purely by
                        // name, and their types are reconciled by the recursive AToB call.
                        if (b != null)
                        {
                            // The destination's current value is read only to be passed by
                            // reference, and AToB overwrites it. On failure it becomes null, but
                            // it is not stored.
                            object bB = b.GetValue(objB, null);
                            // Nested objects and arrays are converted recursively. A null source
                            // value leaves the destination property as it is.
                            if (AToB(p.GetValue(objA, null), ref bB))
                            {
                                // The write happens property by property, so a failure on one
                                // property leaves that property as InstanceObject created it,
                                // while the other properties are still copied.
                                b.SetValue(objB, bB, null);
                            }
                        }
                    }
                    
                }

                // True is returned even when every property copy failed, so the caller stores the
                // new instance whenever InstanceObject could build one.
                return true;
            }
            
            // A null source reports failure so that callers do not overwrite the destination with
            // null.
            return false;
        }

    }
}
