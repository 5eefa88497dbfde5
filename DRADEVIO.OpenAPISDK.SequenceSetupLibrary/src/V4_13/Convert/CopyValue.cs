/*
 * Copies values between the SDK interface classes and the device message classes by reflection,
 * driven by tables of dotted property paths. CopyTo walks each table row: GetTargetObject reads
 * the source value, AToB builds a counterpart object of the other library's type, and SetValue
 * stores it at the target path. AToB finds each counterpart class through ConvertFullName, which
 * swaps a namespace prefix between the two libraries, and through InstanceObject, which asks an
 * Instance factory to create that class. Arrays are split by SeparateObject, copied element by
 * element, and rebuilt into typed arrays by ToArrayObject. The two header prefixes fixed at
 * construction and the two public custom-control flags are the only instance state, and
 * ConvertFullName reads all four on every lookup, so a caller sets the flags before the copy that
 * needs them.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert {
    /// <summary>
    /// Copy Value between SDKnamespace class and Messagenamespace class.
    /// </summary>
    class CopyValue {
        /// <summary>
        /// Namespace prefix of the device message library, ending in a dot. Every message-side rule
        /// in ConvertFullName is this prefix followed by one namespace name, so the prefix chosen
        /// at construction decides which class names any rule can match.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SDK interface library. It differs from the message prefix in the
        /// library segment, so a given class name can satisfy the rule for only one side of any
        /// pair, never both.
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// When true, ConvertFullName maps the ControlList and CustomSetting classes of the
        /// set-request custom-control message to and from the shared Common.CustomSettingNS
        /// classes. The field is public and stays set until a caller clears it, so a CopyValue that
        /// is reused after setting it keeps this mapping for every later copy.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// The same switch for the get-response custom-control message classes. ConvertFullName
        /// reads it only after the bOutFlg checks have failed to return.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems"></param>
        public CopyValue( bool bDefineItems ) {

            // bDefineItems selects the Define namespaces instead of the IF namespaces for both
            // headers. Every rule in ConvertFullName is built from these two prefixes.
            if ( bDefineItems ) {
                // This constructor leaves both flags at their bool default of false. With the
                // Define prefixes, a class name under either IF namespace contains no rule text,
                // so ConvertFullName returns it unchanged.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else {
                // These are the same IF prefixes the parameterless constructor assigns, so new
                // CopyValue(false) and new CopyValue() behave alike.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// コンストラクタ（1.0.6.xxx）
        /// </summary>
        public CopyValue() {
            // Both custom-control flags start off, so ConvertFullName uses only namespace rules
            // until a caller sets them before copying.
            bOutFlg = false;
            // Both flags are written here explicitly. The other constructor leaves them at their
            // defaults, which gives the same starting state.
            bOutFlg2 = false;

            // The parameterless form always works on the IF namespaces.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            // Example with these prefixes:
            // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon becomes
            // DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.ReqSetIcon. Only
            // the namespace part is swapped, and the class name after it is kept.
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";

        }

        /// <summary>
        /// クラスのフルネーム変換
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName( string s ) {

            //CustomControl用
            if ( bOutFlg ) {
                // These custom-control checks run before the namespace rules below, and they only
                // run when their flag is set. Under them, the ControlList and CustomSetting
                // classes of the set-request message namespace map to the shared
                // Common.CustomSettingNS classes rather than to ReqSetCustomControlNS. Without the
                // flag, the namespace rule further down decides.
                if ( s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList" ) {
                    // Exact equality is used here, not IndexOf, so only this one class is
                    // remapped. Any other class under AppReqExtSetCustomControlNS, such as a
                    // nested control type, falls through to the namespace rule for that namespace
                    // further down.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if ( s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting" ) {
                    // Example with the IF prefixes:
                    // DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting
                    // becomes
                    // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting.
                    // AToB therefore creates the SDK Common class for each message custom setting
                    // element.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // This is the reverse direction. A shared Common.CustomSettingNS class turns into
                // the set-request message class only while bOutFlg is on. Otherwise the generic
                // Common rule near the end maps it to the message library's Common namespace.
                if ( s == strSdkIFHeader + "Common.CustomSettingNS.ControlList" ) {
                    // InstanceObject takes this direction when an SDK ControlList is the source.
                    // The SDK name is passed in here and the set-request message class name comes
                    // back, and the message library's Instance then creates that class.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if ( s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" ) {
                    // ControlList and CustomSetting each need their own rule. AToB recurses into
                    // every property and converts each nested class name on its own, so mapping
                    // one class never carries the other along.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            //CustomControl用
            if ( bOutFlg2 ) {
                // This is the same mapping for the get-response message namespace. If both flags
                // are set, bOutFlg is checked first and wins for the SDK-to-message direction.
                if ( s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList" ) {
                    // Message-side names checked under the two flags never collide, because the
                    // namespaces differ. A get-response name is never caught by the set-request
                    // checks above, so for the message-to-SDK direction both flags can be set at
                    // once.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if ( s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting" ) {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                if ( s == strSdkIFHeader + "Common.CustomSettingNS.ControlList" ) {
                    // With only bOutFlg2 set, an SDK Common.CustomSettingNS.ControlList is created
                    // as AppResExtGetCustomControlNS.ControlList rather than as the message
                    // library's Common class.
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if ( s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting" ) {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            //以下のクラスが逆転、順転する場合があるので逆転させる

            if ( s.IndexOf( strMessageHeader + "AppReqExtSetAccountMapConfigurationNS" ) >= 0 ) {
                // Example: "<message header>AppReqExtSetAccountMapConfigurationNS.X" becomes "<SDK
                // header>ReqSetAccountMapConfigurationNS.X". The class part after the namespace is
                // kept as is.
                return s.Replace( strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS" );
            }
            // Each pair maps in both directions, so the same method turns message names into SDK
            // names and SDK names into message names.
            if ( s.IndexOf( strSdkIFHeader + "ReqSetAccountMapConfigurationNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtSetAccountMapConfigurationNS" ) >= 0 ) {
                // Most pairs follow one naming pattern: AppReqExt on the message side becomes Req
                // on the SDK side, and AppResExt becomes Res. The pairs that break this pattern
                // are noted where they appear.
                return s.Replace( strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResSetAccountMapConfigurationNS" ) >= 0 ) {
                // Each SDK-side check follows its message-side partner. A name can satisfy only
                // one of the two because the headers differ, so the order within a pair does not
                // change the result.
                return s.Replace( strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtGetAccountMapConfigurationNS" ) >= 0 ) {
                // Get and Set classes have separate pairs. The verb is part of the search text, so
                // a Get class name never takes a Set rule, and a Set class name never takes a Get
                // rule.
                return s.Replace( strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetAccountMapConfigurationNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtGetAccountMapConfigurationNS" ) >= 0 ) {
                // CopyTo never needs these rules for the root message classes, because it is
                // handed the output object and passes only property values through AToB. The rules
                // matter for the nested classes inside each namespace.
                return s.Replace( strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetAccountMapConfigurationNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtGetDeviceSettingNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetDeviceSettingNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtGetDeviceSettingNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetDeviceSettingNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtSetDeviceSettingNS" ) >= 0 ) {
                // Set device setting classes use the same pattern. A class X under
                // AppReqExtSetDeviceSettingNS becomes ReqSetDeviceSettingNS.X on the SDK side with
                // its class name unchanged.
                return s.Replace( strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetDeviceSettingNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtSetDeviceSettingNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResSetDeviceSettingNS" ) >= 0 ) {
                // This is the last of the device setting rules. A response class under
                // ResSetDeviceSettingNS comes back as AppResExtSetDeviceSettingNS with the same
                // class name.
                return s.Replace( strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS" );
            }


            // The AccountMapConfiguration rules above come first. This search text is not
            // contained in those longer names, so the order between the two groups does not change
            // matches, but new names sharing a prefix should be placed before any shorter rule
            // that contains them.
            if ( s.IndexOf( strMessageHeader + "AppReqExtGetAccountMapNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetAccountMapNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtGetAccountMapNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetAccountMapNS" ) >= 0 ) {
                // The account map request and response rules for Get and Set follow the Req/Res
                // pattern in full. Each is found by its exact namespace text, so a name belongs to
                // at most one of these four pairs.
                return s.Replace( strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtSetAccountMapNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetAccountMapNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtSetAccountMapNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResSetAccountMapNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS" );
            }

            //Restrict
            if ( s.IndexOf( strMessageHeader + "AppReqExtGetRestrictionListNS" ) >= 0 ) {
                // The restriction list rules share no search text with the account map or device
                // setting rules before them, so their position in this chain does not change which
                // rule a name takes.
                return s.Replace( strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetRestrictionListNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtGetRestrictionListNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetRestrictionListNS" ) >= 0 ) {
                // Example: DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRestrictionListNS.X
                // becomes
                // DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetRestrictionListNS.X.
                return s.Replace( strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtSetRestrictionListNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetRestrictionListNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtSetRestrictionListNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResSetRestrictionListNS" ) >= 0 ) {
                // The set restriction list request and response mirror the Get pair above, one
                // rule for each direction.
                return s.Replace( strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS" );
            }


            //Reboot

            if ( s.IndexOf( strMessageHeader + "AppReqExtRebootNS" ) >= 0 ) {
                // Reboot has only a request pair and a response pair. As elsewhere, the class name
                // after the namespace is not renamed.
                return s.Replace( strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqRebootNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtRebootNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResRebootNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS" );
            }

            //ApplicationRegistration
            if ( s.IndexOf( strMessageHeader + "AppReqExtSetApplicationNS" ) >= 0 ) {
                // This pair breaks the naming pattern. The set-application message namespace
                // corresponds to ReqApplicationRegistrationNS on the SDK side, so a class X under
                // AppReqExtSetApplicationNS becomes ReqApplicationRegistrationNS.X.
                return s.Replace( strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqApplicationRegistrationNS" ) >= 0 ) {
                // This is the reverse rule: an SDK application registration class is created as
                // the set-application message class that has the same class name.
                return s.Replace( strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtSetApplicationNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResApplicationRegistrationNS" ) >= 0 ) {
                // Application registration responses break the pattern in the same way:
                // ResApplicationRegistrationNS on the SDK side pairs with
                // AppResExtSetApplicationNS on the message side.
                return s.Replace( strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtSetApplicationDetailsNS" ) >= 0 ) {
                // This name is not caught by the set-application rule above, because
                // "SetApplicationNS" does not occur inside "SetApplicationDetailsNS". The two
                // rules therefore do not depend on their order.
                return s.Replace( strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetApplicationDetailsNS" ) >= 0 ) {
                // The application details conversion copies from SDK classes under
                // ReqSetApplicationDetailsNS, and this rule turns their nested class names into
                // message names when AToB builds their counterparts.
                return s.Replace( strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtDeleteApplicationNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqDeleteApplicationNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtDeleteApplicationNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResDeleteApplicationNS" ) >= 0 ) {
                // The delete application request and response each map in both directions, like
                // the other Req/Res pairs.
                return s.Replace( strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtGetApplicationDetailsNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetApplicationDetailsNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtGetApplicationDetailsNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetApplicationDetailsNS" ) >= 0 ) {
                // The get application details rules are separate from the set ones, because the
                // verb is part of the search text.
                return s.Replace( strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtGetApplicationListNS" ) >= 0 ) {
                // Only the response side of the application list has a pair here. A class under an
                // application list request namespace matches no rule and comes back unchanged.
                return s.Replace( strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetApplicationListNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtGetCustomApplicationSettingNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetCustomApplicationSettingNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtGetCustomApplicationSettingNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetCustomApplicationSettingNS" ) >= 0 ) {
                // The get custom application setting request and response follow the plain Req/Res
                // pattern.
                return s.Replace( strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS" );
            }

            // With bOutFlg2 off, classes under the get-response custom-control namespace are
            // mapped here by namespace only.
            if ( s.IndexOf( strMessageHeader + "AppResExtGetCustomControlNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetCustomControlNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtGetCustomControlNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetCustomControlNS" ) >= 0 ) {
                // The get custom-control request classes have no flag-controlled mapping and are
                // always mapped by namespace.
                return s.Replace( strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS" );
            }

            // The SDK side of this pair has no Res prefix. Any SDK name containing "<SDK
            // header>DeviceInfoNS" maps back to the get-device-info response namespace.
            if ( s.IndexOf( strMessageHeader + "AppResExtGetDeviceInfoNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "DeviceInfoNS" ) >= 0 ) {
                // The search text ends in "IF.DeviceInfoNS", so it matches only names directly
                // under that namespace. A name such as IF.ResGetDeviceInfoNS.X does not contain it
                // and is not caught here.
                return s.Replace( strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppReqExtGetIconNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetIconNS" ) >= 0 ) {
                // The get icon request and response pairs follow the Req/Res pattern.
                return s.Replace( strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppResExtGetIconNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetIconNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS" );
            }

            //Browser Certificate 
            if ( s.IndexOf( strMessageHeader + "AppReqExtGetBrowserCertificateListNS" ) >= 0 ) {
                // The browser certificate list, set, delete and application certificate requests
                // and responses each have their own pair.
                return s.Replace( strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetBrowserCertificateListNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppResExtGetBrowserCertificateListNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetBrowserCertificateListNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppReqExtSetBrowserCertificateNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetBrowserCertificateNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppResExtSetBrowserCertificateNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResSetBrowserCertificateNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppReqExtDeleteBrowserCertificateNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqDeleteBrowserCertificateNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppResExtDeleteBrowserCertificateNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResDeleteBrowserCertificateNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetBrowserApplicationCertificateNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS" ) >= 0 ) {
                // AppReqExtSetBrowserCertificateNS is not a substring of
                // AppReqExtSetBrowserApplicationCertificateNS. The earlier set rule therefore
                // never captures application certificate names, and each family keeps its own
                // rule.
                return s.Replace( strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResSetBrowserApplicationCertificateNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtSetCustomApplicationSettingNS" ) >= 0 ) {
                // The set custom application setting request maps
                // AppReqExtSetCustomApplicationSettingNS to ReqSetCustomApplicationSettingNS,
                // keeping the class name.
                return s.Replace( strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetCustomApplicationSettingNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS" );
            }

            // With bOutFlg off, classes under the set-request custom-control namespace reach this
            // rule and keep their class name under ReqSetCustomControlNS.
            if ( s.IndexOf( strMessageHeader + "AppResExtSetCustomControlNS" ) >= 0 ) {
                // Response classes of the set custom-control message have no flag-controlled
                // mapping and always map by namespace.
                return s.Replace( strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResSetCustomControlNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS" );
            }


            if ( s.IndexOf( strMessageHeader + "AppReqExtSetCustomControlNS" ) >= 0 ) {
                // A set-request custom-control class also reaches this rule while bOutFlg is on,
                // if it is not ControlList or CustomSetting. For example, a class X under
                // AppReqExtSetCustomControlNS always becomes ReqSetCustomControlNS.X.
                return s.Replace( strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetCustomControlNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtSetIconNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResSetIconNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppReqExtSetIconNS" ) >= 0 ) {
                // The set icon request and response map by namespace only, with the Req/Res
                // pattern.
                return s.Replace( strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetIconNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS" );
            }

            //LanguageData

            if ( s.IndexOf( strMessageHeader + "AppReqExtGetLanguageDataNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqGetLanguageDataNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtGetLanguageDataNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResGetLanguageDataNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtSetLanguageDataNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqSetLanguageDataNS" ) >= 0 ) {
                // SDK language data classes such as ReqSetLanguageDataNS.Screen become
                // AppReqExtSetLanguageDataNS.Screen here. ToArrayObject has a case for both, so
                // arrays of them can be rebuilt in either direction.
                return s.Replace( strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppReqExtDeleteLanguageDataNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqDeleteLanguageDataNS" ) >= 0 ) {
                // The delete language data request has only a request pair. No response namespace
                // for it appears in this chain.
                return s.Replace( strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS" );
            }
            //ExecuteConnect
            if ( s.IndexOf( strMessageHeader + "AppReqExtExecuteConnectNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqExecuteConnectNS" ) >= 0 ) {
                // The execute connect request and response map by the Req/Res pattern.
                return s.Replace( strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtExecuteConnectNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResExecuteConnectNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS" );
            }
            if ( s.IndexOf( strMessageHeader + "AppReqExtInterruptCommunicationCheckNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqInterruptCommunicationCheckNS" ) >= 0 ) {
                // The interrupt communication check has only a request pair.
                return s.Replace( strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS" );
            }
            if ( s.IndexOf( strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS" ) >= 0 ) {
                // The connection result report uses Dev and Rpt prefixes instead of App and Req:
                // DevRptExtNotifyConnectionResultInfoNS maps to RptNotifyConnectionResultInfoNS.
                return s.Replace( strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS", strSdkIFHeader + "RptNotifyConnectionResultInfoNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "RptNotifyConnectionResultInfoNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "RptNotifyConnectionResultInfoNS", strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS" );
            }
            //DeviceCommunicationSetting
            if ( s.IndexOf( strMessageHeader + "DeviceCommunicationSettingNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "DeviceCommunicationSettingNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS" );
            }
            //CommonLibrarySetting
            if ( s.IndexOf( strMessageHeader + "CommonLibrarySettingNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "CommonLibrarySettingNS" ) >= 0 ) {
                // "<header>CommonLibrarySettingNS" also contains "<header>Common". The result is
                // the same either way, because only the prefix before Common changes and the
                // namespace name is identical on both sides.
                return s.Replace( strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS" );
            }
            //StatusInfo
            if ( s.IndexOf( strMessageHeader + "StatusInfoNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "StatusInfoNS" ) >= 0 ) {
                // StatusInfoNS is another namespace that has the same name in both libraries, so
                // only the library prefix is replaced.
                return s.Replace( strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS" );
            }
            //MessageSetupLibraryとの重複回避のため
            if ( s.IndexOf( strMessageHeader + "Common" ) >= 0 ) {
                // Every message name under IF.Common that no earlier rule caught ends up here. For
                // example, DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen
                // becomes DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen, a
                // pair that ToArrayObject lists for Screen arrays.
                return s.Replace( strMessageHeader + "Common", strSdkIFHeader + "Common" );
            }
            if ( s.IndexOf( strSdkIFHeader + "Common" ) >= 0 ) {
                // SDK Common.CustomSettingNS classes are mapped here when neither custom-control
                // flag is set, so they become the message library's Common classes.
                return s.Replace( strSdkIFHeader + "Common", strMessageHeader + "Common" );
            }

            // These icon-delete rules come after the Common rule. That is fine only because their
            // names do not contain "Common".
            if ( s.IndexOf( strMessageHeader + "AppReqExtDeleteIconNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ReqDeleteIconNS" ) >= 0 ) {
                return s.Replace( strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS" );
            }

            if ( s.IndexOf( strMessageHeader + "AppResExtDeleteIconNS" ) >= 0 ) {
                return s.Replace( strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS" );
            }
            if ( s.IndexOf( strSdkIFHeader + "ResDeleteIconNS" ) >= 0 ) {
                // This is the last rule before the pass-through. The delete icon response maps
                // AppResExtDeleteIconNS to ResDeleteIconNS.
                return s.Replace( strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS" );
            }

            // Names matching no rule, including System types and names under other prefixes, come
            // back unchanged.
            return s;

        }


        /// <summary>
        /// ArrayListの配列化
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        private Object ToArrayObject( ArrayList ar ) {

            // Null input stays null, and so does an empty list or a list whose elements are all
            // null. AToB treats a null result as a failed copy.
            if ( ar == null ) {
                // AToB, the only caller, always passes a newly built list.
                return null;
            }
            // An empty list, which comes from an empty source array, skips to the final return
            // null. AToB then reports failure, so an empty source array leaves the target's
            // existing value in place instead of writing an empty array.
            if ( ar.Count > 0 ) {
                // o will hold the first non-null element, and its type picks the typed array to
                // build.
                Object o = null;
                // i is declared outside the loops, so the scan loop and every copy loop below
                // reuse it.
                int i;
                //最初の要素を見つける
                for ( i = 0; i < ar.Count; i++ ) {
                    if ( ar[i] != null ) {
                        o = ar[i];
                        break;
                    }
                }
                // Every slot is null, for example when each element copy in AToB failed, so no
                // typed array can be chosen.
                if ( o == null ) {
                    return null;
                }
                // Every later element is cast to that first element's type. An element of another
                // type makes the cast throw InvalidCastException.
                switch ( o.GetType().FullName ) {
                // Strings are copied into a string[] by reference. Strings are immutable, so the
                // copy does not share mutable state.
                case "System.String":
                    // The array length is ar.Count including null slots, so positions match the
                    // source array exactly.
                    string[] s = new string[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        // Casting a null slot to a reference type yields null, so null slots
                        // survive. The same holds in every case below.
                        s[i] = (string)ar[i];
                    }
                    return s;
                // Every supported element type needs its own case, for both the message-library
                // and the SDK variant. An array whose element type has no case falls to default,
                // returns null, and is left uncopied by the caller.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                    // AToB fills the list with counterpart instances, so an SDK Selection source
                    // array produces this message Selection array, and the next case covers the
                    // reverse direction.
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] _IF_Common_ControlNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ControlNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                    }
                    return _IF_Common_ControlNS_Selection;
                // The switch compares FullName exactly. If the first non-null element is of a
                // derived class, its name matches no case and the array is dropped.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] _IF_Common_ControlNS_Selection2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ControlNS_Selection2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                    }
                    return _IF_Common_ControlNS_Selection2;
                // Control and Selection arrays of the shared ControlNS namespace go through the
                // generic Common rule in ConvertFullName, so both library forms need a case.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] _ControlNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _ControlNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                    }
                    return _ControlNS_Control;
                // This is the message-library Control form. Its element instances come from the
                // message library's Instance when AToB copies SDK Control arrays toward a message.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] _IF_Common_ControlNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ControlNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                    }
                    return _IF_Common_ControlNS_Control;
                // LinkButton arrays of the Common namespace have a message case and an SDK case,
                // as Control and Selection do.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] _IF_Common_LinkButtonNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_LinkButtonNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    }
                    return _IF_Common_LinkButtonNS_LinkButton;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] _IF_Common_LinkButtonNS_LinkButton2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_LinkButtonNS_LinkButton2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    }
                    return _IF_Common_LinkButtonNS_LinkButton2;
                // The SDK Common CustomSetting is the element type produced when a flag maps
                // message custom-control CustomSetting elements to the shared SDK class.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] _IF_Common_CustomSettingNS_CustomSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_CustomSettingNS_CustomSetting[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                    }
                    return _IF_Common_CustomSettingNS_CustomSetting;
                // Message Common CustomSetting arrays arise when SDK Common CustomSetting elements
                // are converted with both custom-control flags off, through the generic Common
                // rule.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] IF_Common_CustomSettingNS_CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_Common_CustomSettingNS_CustomSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                    }
                    return IF_Common_CustomSettingNS_CustomSetting;

                // Application list entries under ResGetApplicationListNS and
                // AppResExtGetApplicationListNS differ only in namespace, and ConvertFullName
                // pairs them by its application list rule.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] _IF_ResGetApplicationListNS_ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_ResGetApplicationListNS_ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                    }
                    return _IF_ResGetApplicationListNS_ApplicationRegistration;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] IF_AppResExtGetApplicationListNS_ApplicationRegistration = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppResExtGetApplicationListNS_ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                    }
                    return IF_AppResExtGetApplicationListNS_ApplicationRegistration;
                // Only the message side of the set-request custom-control CustomSetting has a
                // case. With bOutFlg on, the SDK direction produces Common CustomSetting elements
                // instead, and those have a case above.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] IF_AppReqExtSetCustomControlNS_CustomSetting = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppReqExtSetCustomControlNS_CustomSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                    }
                    return IF_AppReqExtSetCustomControlNS_CustomSetting;
                // Common ScreenNS Screen arrays have a case for each library. The request- and
                // response-specific Screen classes of language data have their own cases further
                // down.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] _IF_Common_ScreenNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ScreenNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                    }
                    return _IF_Common_ScreenNS_Screen;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] _IF_Common_ScreenNS_Screen2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ScreenNS_Screen2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                    }
                    return _IF_Common_ScreenNS_Screen2;
                // Status error entries use the StatusInfoNS rule, which keeps the namespace name
                // the same on both sides.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] _IF_StatusInfoNS_StatusErrorInfo = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_StatusInfoNS_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    }
                    return _IF_StatusInfoNS_StatusErrorInfo;
                // This is the SDK form of the status error entry, built when a message status
                // error array is copied toward the SDK.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] _IF_StatusInfoNS_StatusErrorInfo2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_StatusInfoNS_StatusErrorInfo2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    }
                    return _IF_StatusInfoNS_StatusErrorInfo2;
                // AuthenticationDevice arrays in the Common namespace have one case for each
                // library.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] _IF_Common_AuthenticationDeviceNS_AuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AuthenticationDeviceNS_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    }
                    return _IF_Common_AuthenticationDeviceNS_AuthenticationDevice;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] _IF_Common_AuthenticationDeviceNS_AuthenticationDevice2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AuthenticationDeviceNS_AuthenticationDevice2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    }
                    return _IF_Common_AuthenticationDeviceNS_AuthenticationDevice2;
                // Authentication server information arrays likewise come in an SDK form and a
                // message form.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] _IF_Common_AuthenticationInformationNS_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AuthenticationInformationNS_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    }
                    return _IF_Common_AuthenticationInformationNS_AuthenticationServerInformation;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] _IF_Common_AuthenticationInformationNS_AuthenticationServerInformation2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AuthenticationInformationNS_AuthenticationServerInformation2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    }
                    return _IF_Common_AuthenticationInformationNS_AuthenticationServerInformation2;
                // Each PrintFunctionInformationNS class, from InterpreterInfo through Operation,
                // has a pair of cases, one for each library.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] _IF_Common_PrintFunctionInformationNS_InterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_InterpreterInfo;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] _IF_Common_PrintFunctionInformationNS_InterpreterInfo2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_InterpreterInfo2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_InterpreterInfo2;
                // This is the SDK raw port information form. The message form follows, so raw port
                // arrays copy in both directions.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] _IF_Common_PrintFunctionInformationNS_RawPortInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_RawPortInfo;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] _IF_Common_PrintFunctionInformationNS_RawPortInfo2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_RawPortInfo2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_RawPortInfo2;
                // Queue arrays of the print function information have an SDK case and a message
                // case.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] _IF_Common_PrintFunctionInformationNS_Queue = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_Queue[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_Queue;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] _IF_Common_PrintFunctionInformationNS_Queue2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_Queue2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_Queue2;
                // PrinterUri arrays likewise have a case for each library.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] _IF_Common_PrintFunctionInformationNS_PrinterUri = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_PrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_PrinterUri;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] _IF_Common_PrintFunctionInformationNS_PrinterUri2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_PrinterUri2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_PrinterUri2;
                // Operation arrays are the last of the print function information pairs.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] _IF_Common_PrintFunctionInformationNS_Operation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_Operation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_Operation;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] _IF_Common_PrintFunctionInformationNS_Operation2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_PrintFunctionInformationNS_Operation2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    }
                    return _IF_Common_PrintFunctionInformationNS_Operation2;
                // Language data controls use request-specific classes rather than Common ones.
                // Control, Selection and LinkButton therefore each need their own case for every
                // request and response namespace.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] IF_AppReqExtSetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppReqExtSetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                    }
                    return IF_AppReqExtSetLanguageDataNS_Control;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] IF_AppReqExtSetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppReqExtSetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                    }
                    return IF_AppReqExtSetLanguageDataNS_Selection;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] IF_AppReqExtSetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppReqExtSetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                    }
                    return IF_AppReqExtSetLanguageDataNS_LinkButton;
                // These are the SDK request counterparts of the three message classes above,
                // created when message language data arrays are copied toward the SDK.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] IF_ReqSetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_ReqSetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                    }
                    return IF_ReqSetLanguageDataNS_Control;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] IF_ReqSetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_ReqSetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                    }
                    return IF_ReqSetLanguageDataNS_Selection;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] IF_ReqSetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_ReqSetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                    }
                    return IF_ReqSetLanguageDataNS_LinkButton;
                // The get language data response classes form a separate set of three, paired with
                // the ResGetLanguageDataNS SDK classes below.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] IF_AppResExtGetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppResExtGetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                    }
                    return IF_AppResExtGetLanguageDataNS_Control;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] IF_AppResExtGetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppResExtGetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                    }
                    return IF_AppResExtGetLanguageDataNS_Selection;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] IF_AppResExtGetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppResExtGetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                    }
                    return IF_AppResExtGetLanguageDataNS_LinkButton;
                // ResGetLanguageDataNS Control, Selection and LinkButton are the SDK side of the
                // response classes above.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] IF_ResGetLanguageDataNS_Control = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_ResGetLanguageDataNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                    }
                    return IF_ResGetLanguageDataNS_Control;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] IF_ResGetLanguageDataNS_Selection = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_ResGetLanguageDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                    }
                    return IF_ResGetLanguageDataNS_Selection;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] IF_ResGetLanguageDataNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_ResGetLanguageDataNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                    }
                    return IF_ResGetLanguageDataNS_LinkButton;
                // ControlState arrays of the Common DetailSettingNS have a case for each library.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] _IF_Common_DetailSettingNS_ControlState = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DetailSettingNS_ControlState[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                    }
                    return _IF_Common_DetailSettingNS_ControlState;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] _IF_Common_DetailSettingNS_ControlState2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DetailSettingNS_ControlState2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                    }
                    return _IF_Common_DetailSettingNS_ControlState2;
                // DocumentAccount arrays of the document account list have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] _IF_Common_DocumentAccountListNS_DocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DocumentAccountListNS_DocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                    }
                    return _IF_Common_DocumentAccountListNS_DocumentAccount;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] _IF_Common_DocumentAccountListNS_DocumentAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DocumentAccountListNS_DocumentAccount2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                    }
                    return _IF_Common_DocumentAccountListNS_DocumentAccount2;
                // SpecialAddressAccount arrays have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] _IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                    }
                    return _IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] _IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                    }
                    return _IF_Common_SpecialAddressAccountListNS_SpecialAddressAccount2;
                // ScanDocumentAccount arrays of the account map namespace have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] _IF_Common_AccountMapNS_ScanDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AccountMapNS_ScanDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                    }
                    return _IF_Common_AccountMapNS_ScanDocumentAccount;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] _IF_Common_AccountMapNS_ScanDocumentAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AccountMapNS_ScanDocumentAccount2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                    }
                    return _IF_Common_AccountMapNS_ScanDocumentAccount2;
                // ShortCut arrays of the shortcut list have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] _IF_Common_ShortCutListNS_ShortCut = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ShortCutListNS_ShortCut[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                    }
                    return _IF_Common_ShortCutListNS_ShortCut;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] _IF_Common_ShortCutListNS_ShortCut2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ShortCutListNS_ShortCut2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
                    }
                    return _IF_Common_ShortCutListNS_ShortCut2;
                // ScreenParts arrays of the detail setting namespace have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] _IF_Common_DetailSettingNS_ScreenParts = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DetailSettingNS_ScreenParts[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                    }
                    return _IF_Common_DetailSettingNS_ScreenParts;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] _IF_Common_DetailSettingNS_ScreenParts2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DetailSettingNS_ScreenParts2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                    }
                    return _IF_Common_DetailSettingNS_ScreenParts2;
                // The response-specific Screen class of language data is distinct from the Common
                // ScreenNS Screen handled earlier, and the switch tells them apart by namespace.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] _IF_ResGetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_ResGetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                    }
                    return _IF_ResGetLanguageDataNS_Screen;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] _IF_AppResExtGetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_AppResExtGetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                    }
                    return _IF_AppResExtGetLanguageDataNS_Screen;
                // The set-request Screen of language data pairs with
                // AppReqExtSetLanguageDataNS.Screen below, which is the mapping SetLanguageData
                // requests go through.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] _IF_ReqSetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_ReqSetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                    }
                    return _IF_ReqSetLanguageDataNS_Screen;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] IF_AppReqExtSetLanguageDataNS_Screen = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppReqExtSetLanguageDataNS_Screen[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                    }
                    return IF_AppReqExtSetLanguageDataNS_Screen;
                // ScreenListScreen arrays of the set language data request have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] _IF_ReqSetLanguageDataNS_ScreenListScreen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_ReqSetLanguageDataNS_ScreenListScreen[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                    }
                    return _IF_ReqSetLanguageDataNS_ScreenListScreen;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] IF_AppReqExtSetLanguageDataNS_ScreenListScreen = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppReqExtSetLanguageDataNS_ScreenListScreen[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                    }
                    return IF_AppReqExtSetLanguageDataNS_ScreenListScreen;
                // ScreenListLinkButton arrays of the same request have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] _IF_ReqSetLanguageDataNS_ScreenListLinkButton = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_ReqSetLanguageDataNS_ScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                    }
                    return _IF_ReqSetLanguageDataNS_ScreenListLinkButton;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] IF_AppReqExtSetLanguageDataNS_ScreenListLinkButton = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        IF_AppReqExtSetLanguageDataNS_ScreenListLinkButton[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                    }
                    return IF_AppReqExtSetLanguageDataNS_ScreenListLinkButton;
                // ScreenPartsControl arrays of the detail setting namespace have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] _IF_Common_DetailSettingNS_ScreenPartsControl = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DetailSettingNS_ScreenPartsControl[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                    }
                    return _IF_Common_DetailSettingNS_ScreenPartsControl;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] _IF_Common_DetailSettingNS_ScreenPartsControl2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DetailSettingNS_ScreenPartsControl2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                    }
                    return _IF_Common_DetailSettingNS_ScreenPartsControl2;
                // DocumentSize arrays of the document size list have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] _IF_Common_DocumentSizeListNS_DocumentSize = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DocumentSizeListNS_DocumentSize[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                    }
                    return _IF_Common_DocumentSizeListNS_DocumentSize;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] _IF_Common_DocumentSizeListNS_DocumentSize2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_DocumentSizeListNS_DocumentSize2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                    }
                    return _IF_Common_DocumentSizeListNS_DocumentSize2;
                // SpecialAddress arrays have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] _IF_Common_SpecialAddressListNS_SpecialAddress = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_SpecialAddressListNS_SpecialAddress[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                    }
                    return _IF_Common_SpecialAddressListNS_SpecialAddress;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] _IF_Common_SpecialAddressListNS_SpecialAddress2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_SpecialAddressListNS_SpecialAddress2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                    }
                    return _IF_Common_SpecialAddressListNS_SpecialAddress2;
                // MediaInfo arrays have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] _IF_Common_MediaInfoNS_MediaInfo = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_MediaInfoNS_MediaInfo[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                    }
                    return _IF_Common_MediaInfoNS_MediaInfo;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] _IF_Common_MediaInfoNS_MediaInfo2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_MediaInfoNS_MediaInfo2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                    }
                    return _IF_Common_MediaInfoNS_MediaInfo2;
                // InputDevice arrays of the input device information have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] _IF_Common_InputDeviceInformationNS_InputDevice = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_InputDeviceInformationNS_InputDevice[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                    }
                    return _IF_Common_InputDeviceInformationNS_InputDevice;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] _IF_Common_InputDeviceInformationNS_InputDevice2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_InputDeviceInformationNS_InputDevice2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                    }
                    return _IF_Common_InputDeviceInformationNS_InputDevice2;
                // FaxMap arrays of the account map namespace have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] _IF_Common_AccountMapNS_FaxMap = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AccountMapNS_FaxMap[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                    }
                    return _IF_Common_AccountMapNS_FaxMap;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] _IF_Common_AccountMapNS_FaxMap2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AccountMapNS_FaxMap2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
                    }
                    return _IF_Common_AccountMapNS_FaxMap2;
                // FaxDocumentAccount arrays of the account map namespace have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] _IF_Common_AccountMapNS_FaxDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AccountMapNS_FaxDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                    }
                    return _IF_Common_AccountMapNS_FaxDocumentAccount;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] _IF_Common_AccountMapNS_FaxDocumentAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_AccountMapNS_FaxDocumentAccount2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                    }
                    return _IF_Common_AccountMapNS_FaxDocumentAccount2;
                // This is the SDK form of the remaining content area Group, built when a message
                // Group array is copied toward the SDK.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] _IF_Common_RemainingContentAreaNS_Group = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_RemainingContentAreaNS_Group[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[i];
                    }
                    return _IF_Common_RemainingContentAreaNS_Group;
                // This case matches a type under the MessageSetup4_8Library namespace. A
                // RemainingContentAreaNS.Group array from the 4_13 message library has no case
                // here.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] _IF_Common_RemainingContentAreaNS_Group2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_RemainingContentAreaNS_Group2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
                    }
                    return _IF_Common_RemainingContentAreaNS_Group2;
                // VersionInformation arrays of the configuration information have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[] _IF_Common_MFPConfigurationInformationNS_VersionInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_MFPConfigurationInformationNS_VersionInformation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                    }
                    return _IF_Common_MFPConfigurationInformationNS_VersionInformation;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[] _IF_Common_MFPConfigurationInformationNS_VersionInformation2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_MFPConfigurationInformationNS_VersionInformation2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                    }
                    return _IF_Common_MFPConfigurationInformationNS_VersionInformation2;
                // EnhancedFontInformation arrays of the configuration information have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] _IF_Common_MFPConfigurationInformationNS_EnhancedFontInformation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_MFPConfigurationInformationNS_EnhancedFontInformation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                    }
                    return _IF_Common_MFPConfigurationInformationNS_EnhancedFontInformation;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] _IF_Common_MFPConfigurationInformationNS_EnhancedFontInformation2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_MFPConfigurationInformationNS_EnhancedFontInformation2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                    }
                    return _IF_Common_MFPConfigurationInformationNS_EnhancedFontInformation2;
                // BrowserCertificateDetails arrays have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] _IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                    }
                    return _IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] _IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                    }
                    return _IF_Common_BrowserCertificateDetailsNS_BrowserCertificateDetails2;
                // GeneralDocumentAccount arrays have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] _IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                    }
                    return _IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] _IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                    }
                    return _IF_Common_GeneralDocumentAccountListNS_GeneralDocumentAccount2;
                // ApplicationGroupingSetting arrays of the Common namespace have both forms.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] _IF_Common_ApplicationGroupingSettingNS_ApplicationGroupingSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ApplicationGroupingSettingNS_ApplicationGroupingSetting[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                    }
                    return _IF_Common_ApplicationGroupingSettingNS_ApplicationGroupingSetting;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] _IF_Common_ApplicationGroupingSettingNS_ApplicationGroupingSetting2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ApplicationGroupingSettingNS_ApplicationGroupingSetting2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                    }
                    return _IF_Common_ApplicationGroupingSettingNS_ApplicationGroupingSetting2;
                // This ApplicationRegistration is a different class from the one in the
                // application list response. The switch tells them apart by their full namespace.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] _IF_Common_ApplicationGroupingSettingNS_ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ApplicationGroupingSettingNS_ApplicationRegistration[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                    }
                    return _IF_Common_ApplicationGroupingSettingNS_ApplicationRegistration;
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] _IF_Common_ApplicationGroupingSettingNS_ApplicationRegistration2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ApplicationGroupingSettingNS_ApplicationRegistration2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                    }
                    return _IF_Common_ApplicationGroupingSettingNS_ApplicationRegistration2;
                // The message case is listed before the SDK case here. The order of cases in a
                // switch does not affect which one matches.
                case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] _IF_Common_SingleSignOnSettingListNS_SingleSignOnSetting = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_SingleSignOnSettingListNS_SingleSignOnSetting[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                    }
                    return _IF_Common_SingleSignOnSettingListNS_SingleSignOnSetting;
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] _IF_Common_SingleSignOnSettingListNS_SingleSignOnSetting2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_SingleSignOnSettingListNS_SingleSignOnSetting2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                    }
                    return _IF_Common_SingleSignOnSettingListNS_SingleSignOnSetting2;
                // Only the SDK form has a case. A message array copies into the SDK, but an SDK
                // PageSeparation array copied toward a message gives null and is not written.
                case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] _IF_Common_ScanFunctionInformationNS_PageSeparation = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                    for ( i = 0; i < ar.Count; i++ ) {
                        _IF_Common_ScanFunctionInformationNS_PageSeparation[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                    }
                    return _IF_Common_ScanFunctionInformationNS_PageSeparation;
                // An unknown element type returns null, the same as an empty list.
                default:
                    // Falling out of the switch reaches the shared return null below.
                    break;
                }
            }
            // Reached for an empty list and for any element type without a case; AToB cannot tell
            // the two apart.
            return null;
        }

        /// <summary>
        /// 値の取得
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        private object GetTargetObject( string target, object obj ) {
            // ar keeps every object along the path, so step i reads from the object found at step
            // i - 1.
            ArrayList ar = new ArrayList();
            // Example: "ReqConfirm.Session" splits into ["ReqConfirm", "Session"]. The loop runs
            // once, reads obj.Session and returns it.
            string[] s = target.Split( '.' );

            // The root segment is never compared with obj's type, so a source path is read from
            // obj whatever its first segment says.
            ar.Add( obj );

            // Index 0 of the path is the root type name, which matches obj itself, so the property
            // walk starts at segment 1.
            for ( int i = 1; i < s.Length; i++ ) {

                // GetProperty matches the exact case-sensitive public name. A path segment that is
                // misspelled or refers to a field ends the walk with null.
                PropertyInfo pi = ar[i - 1].GetType().GetProperty( s[i] );

                //値の取得に失敗したら戻る
                if ( pi == null ) {
                    // A missing property returns null, which AToB treats like a null value, so
                    // CopyTo skips the row.
                    return null;
                }

                // A getter that throws is not caught here; the exception leaves CopyTo.
                Object o = pi.GetValue( ar[i - 1], null );

                //値が無ければ戻る
                if ( o == null ) {
                    // A null link ends the walk with null. A null leaf value also returns null, so
                    // callers cannot tell "absent" from "null".
                    return null;
                }

                // Only non-null values are added, so ar never holds null. With a one-segment path
                // the loop does not run and the final entry is obj itself.
                ar.Add( o );
            }

            //最後の項目のみ返す
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Class名からClass生成
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject( string typeName ) {
            // String targets start as an empty string. AToB then replaces it with the source
            // string itself.
            if ( typeName == "System.String" ) {
                // The placeholder has the same type name as a string source, so AToB's short-name
                // check passes and its System branch runs.
                return "";
            }
            // NetworkCredential is created directly because neither Instance factory is used for
            // it.
            if ( typeName == "System.Net.NetworkCredential" ) {
                // NetworkCredential is a System type, so AToB's System branch then passes the
                // source credential through by reference instead of copying its properties.
                return new System.Net.NetworkCredential();
            }
            // The counterpart name comes from ConvertFullName, so the factory is asked for the
            // other side's class. Message-library names go to the Instance type in scope here; all
            // other names go to the message library's Instance.
            if ( typeName.IndexOf( "DRADEVIO.OpenAPISDK.MessageSetup5_2Library" ) >= 0 ) {
                // The namespace test runs on the source name before conversion. A message-library
                // source asks this side's factory for the SDK class, and an SDK source asks the
                // message library's factory.
                Instance instance = new Instance();
                // ConvertFullName runs with the flag values current at this moment, so the class
                // created for a custom-control name depends on bOutFlg and bOutFlg2 during the
                // copy.
                return instance.Create( ConvertFullName( typeName ) );
            }
            else {
                // A name that matches no rule is passed to the factory unchanged. If the factory
                // returns null, AToB returns false and the value is not copied.
                return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Create( ConvertFullName( typeName ) );
            }
        }

        /// <summary>
        /// オブジェクトから、その配下のオブジェクトを返す
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject( object obj ) {

            if ( obj == null ) {
                return null;
            }

            // The length test keeps Substring from throwing on names shorter than 7 characters.
            // Arrays of System types such as string[] are cast straight to object[].
            if ( obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring( 0, 7 ) == "System." ) {
                // The cast relies on array covariance: an array of a reference type such as
                // string[] is also an object[], so the same array is returned and its elements are
                // read directly.
                return (object[])obj;
            }
            else {
                // Arrays of library types are split into their elements by an Instance factory,
                // chosen by the same namespace test used in InstanceObject.
                if ( obj.GetType().FullName.IndexOf( "DRADEVIO.OpenAPISDK.MessageSetup5_2Library" ) >= 0 ) {
                    Instance instance = new Instance();
                    // Library array types are split by the Instance in scope here, mirroring
                    // InstanceObject's choice. Each element it returns feeds one recursive AToB
                    // call.
                    return instance.Separate( obj );
                }
                else {
                    // Every other array, including SDK library arrays, is split by the message
                    // library's Instance.
                    return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Separate( obj );
                }
            }
        }

        /// <summary>
        /// 値をセット
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue( object obj, string[] str, object Value ) {

            // ar holds the chain of objects read so far, starting with the output root.
            ArrayList ar = new ArrayList();

            ar.Add( obj );

            // pi is declared outside the loop so the last segment's property can be assigned after
            // the walk.
            PropertyInfo pi = null;
            // Example: ["AppReqExtConfirm", "Session"] runs once with i = 1; since i + 1 equals
            // the length, Session is assigned on the root right away. A property without a public
            // setter makes PropertyInfo.SetValue throw ArgumentException.
            for ( int i = 1; i < str.Length; i++ ) {

                // The walk follows the same rule as GetTargetObject: segment 0 is the root type
                // name and each later segment is a public property of the previous object.
                pi = ar[i - 1].GetType().GetProperty( str[i] );

                //オブジェクトが見つからない場合は戻る
                if ( pi == null ) {
                    // Returns false without assigning anything when a segment does not name a
                    // property. Assignments made before that point cannot happen, because only the
                    // last segment is ever assigned.
                    return false;
                }

                // Only the last segment is assigned. Earlier segments are only read, so the
                // intermediate objects must already exist on the output.
                if ( i + 1 == str.Length ) {
                    //値をセット
                    pi.SetValue( ar[ar.Count - 1], Value, null );
                }
                else {
                    // ar[i - 1] is always the last entry, because every step adds exactly one
                    // object.
                    Object o = pi.GetValue( ar[i - 1], null );
                    ar.Add( o );
                }
            }
            // True is returned once the last segment has been assigned.
            return true;
        }

        /// <summary>
        /// CopyTo
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo( bool bTo, string[,] table, object input, object output ) {
            // Column 0 holds paths rooted at one class and column 1 paths rooted at the other.
            // Which column is read depends only on bTo, not on which library each column names.
            int sourceColumn = 0;
            int targetColumn = 1;

            // Both arguments are checked before any row runs, so a null argument throws before the
            // output is touched.
            if ( input == null ) {
                throw new ArgumentNullException( "input" );
            }

            if ( output == null ) {
                throw new ArgumentNullException( "output" );
            }

            //bToがtrueの場合に値がセットされる
            if ( bTo ) {
                // The table's columns are swapped by direction. With bTo false, column 1 is read
                // from input and column 0 is written to output. With bTo true, column 0 is read
                // and column 1 is written.
                sourceColumn = 1;
                targetColumn = 0;
            }

            // table is read as rows of two paths, so Length / 2 is the row count: a [3,2] table
            // has Length 6 and gives k = 0, 1, 2. A table with more than two columns would not be
            // walked row by row.
            for ( int k = 0; k < table.Length / 2; k++ ) {
                // Trace for bTo true with the row {"AppReqExtConfirm.Session",
                // "ReqConfirm.Session"}: column 1 is read from input as input.Session, and column
                // 0 is written to output.Session, but only if output's type Name is
                // "AppReqExtConfirm".
                Object o;
                //横方向を置き換えインデックスとして使用しているので変換内容の上下を変えた場合は見直しが必要
                o = GetTargetObject( table[k, sourceColumn], input );

                // s stays null for rows skipped by the root-name check below.
                Object s = null;

                // A row is applied only when the first segment of its target path equals the
                // output's short type name. For example, "ResX.Body.Name" is written only into an
                // object whose type Name is "ResX". One table can therefore hold rows for several
                // root types.
                if ( output.GetType().Name == table[k, targetColumn].Split( '.' )[0] ) {
                    // Whatever the output already held at this path is not merged into the copy;
                    // the whole member is replaced by the new counterpart object.
                    s = GetTargetObject( table[k, targetColumn], output );
                    // AToB replaces s with a fresh counterpart object. The write happens only on
                    // success, so a null source or an unknown array type keeps the output's
                    // current value.
                    if ( AToB( o, ref s ) ) {
                        // The target path is split again for SetValue. A two-segment path such as
                        // "AppReqExtConfirm.Session" assigns output.Session directly.
                        SetValue( output, table[k, targetColumn].Split( '.' ), s );
                    }
                }
            }
        }

        /// <summary>
        /// 値の設定
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        public bool AToB( object objA, ref object objB ) {
            // A null source returns false, so callers keep whatever the target already holds.
            if ( objA != null ) {
                // Arrays are copied element by element through the recursion, and the results are
                // then rebuilt into a typed array.
                if ( objA.GetType().IsArray ) {
                    // ar collects the converted elements in source order for ToArrayObject.
                    ArrayList ar = new ArrayList();

                    //配下のオブジェクトみんなを対象にする
                    foreach ( object o in SeparateObject( objA ) ) {

                        // B starts null for each element; the recursive call creates the element's
                        // counterpart itself.
                        object B = null;
                        // A failed element copy adds a null slot instead of being skipped. Length
                        // and index positions then match the source: a 3-element source with a
                        // null middle element gives a 3-element result with a null middle slot.
                        if ( AToB( o, ref B ) ) {
                            // A successful element copy adds its new counterpart, not the source
                            // element, so the rebuilt array holds objects of the other library's
                            // type.
                            ar.Add( B );
                        }
                        else {
                            // A null source element lands here as null. An element whose own copy
                            // fails also becomes null, and its siblings are still copied.
                            ar.Add( null );
                        }
                    }
                    // If ToArrayObject cannot build a typed array (empty, all null, or unknown
                    // element type), the whole array copy fails.
                    objB = ToArrayObject( ar );
                    // On failure objB has already been set to null, but CopyTo writes only when
                    // AToB returns true.
                    if ( objB == null ) {
                        return false;
                    }
                    // The typed array is returned through objB, and the caller stores it with
                    // SetValue or PropertyInfo.SetValue.
                    return true;

                }
                else {
                    // The target is always a new counterpart instance. Any object passed in
                    // through objB is discarded.
                    objB = InstanceObject( objA.GetType().FullName );

                    // A null from the factory means no counterpart class could be created, so this
                    // property is left uncopied.
                    if ( objB == null ) {
                        return false;
                    }

                    if ( objA.GetType() == null || objB.GetType() == null ) {
                        return false;
                    }

                    //Source.Nameと、Target.Nameが合致しない場合、比較、処理が出来ないためです
                    if ( objA.GetType().Name == objB.GetType().Name ) {
                        // System values such as strings are passed through as the same reference
                        // instead of being copied property by property.
                        if ( objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring( 0, 7 ) == "System." ) {
                            // For System types the counterpart built by InstanceObject is dropped
                            // here; it was needed only so its name could be compared.
                            objB = objA;
                            // Returning true lets the caller store the source reference itself,
                            // for example the same string object.
                            return true;
                        }

                        // Properties are copied one at a time, so a failed nested copy on one
                        // property does not stop the rest.
                        foreach ( PropertyInfo info in objA.GetType().GetProperties() ) {

                            // Source properties with no public property of the same name on the
                            // target are skipped without error.
                            PropertyInfo pInfo = objB.GetType().GetProperty( info.Name );

                            // A null source value makes the nested AToB return false, so the
                            // target property keeps whatever the new counterpart's constructor
                            // gave it.
                            if ( pInfo != null ) {
                                // o serves only as the ref slot. For a reference-type property the
                                // nested call replaces it with a new object.
                                object o = pInfo.GetValue( objB, null );

                                //SourceのList一覧を配下も含めない値の状態でTargetに順次代入していく
                                if ( AToB( info.GetValue( objA, null ), ref o ) ) {
                                    // The target property needs a public setter. A get-only
                                    // property with a matching name makes PropertyInfo.SetValue
                                    // throw ArgumentException, which ends the whole copy.
                                    pInfo.SetValue( objB, o, null );
                                }
                            }
                        }

                    }
                    // The result is true even when the short names differ. In that case no
                    // property was copied and objB is the bare counterpart, which CopyTo still
                    // writes.
                    return true;

                }
            }
            else {
                // Inside the array branch, this false turns the element into a null slot instead
                // of a dropped one.
                return false;
            }
        }
    }
}
