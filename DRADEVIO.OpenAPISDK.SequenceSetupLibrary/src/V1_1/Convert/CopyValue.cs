/*
 * Copies values between SDK interface objects and message-library objects by following two-column
 * path tables and using reflection. CopyTo uses its direction flag to pick which column is read
 * and which is written, reads each source value with GetTargetObject and passes it to AToB. AToB
 * recurses through properties and arrays and creates each target node with InstanceObject, which
 * gets the target type name from ConvertFullName swapping the two namespace prefixes. Arrays are
 * split with SeparateObject and rebuilt with ToArrayObject, and SetValue writes the result back
 * along the target path. The two public flags change how the custom-control types map and stay set
 * on the instance until cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Net;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_1.Convert
{
    /// <summary>
    /// Copies values between SDK request/response objects and the matching message-protocol
    /// objects. Each row of a two-column table pairs an SDK-side property path with a message-side
    /// path. Nested objects and arrays are rebuilt by reflection, and type names are translated
    /// between the two namespaces.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-protocol types. ConvertFullName swaps it with
        /// strSdkIFHeader, so each prefix has to end with the dot that comes before the
        /// sub-namespace.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SDK interface types and the other half of each swap in
        /// ConvertFullName. For example, a name made of this prefix plus Common.ControlNS.Selection
        /// maps to the message prefix plus the same Common.ControlNS.Selection.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// When set, the CustomControl set-request types map to the shared Common.CustomSettingNS
        /// types. It has to be set before copying, because without it those names fall through to
        /// the general rules below.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// The same as bOutFlg, but for the CustomControl get-response types. If both flags are
        /// set, the bOutFlg mappings are checked first and win.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// Both flags start cleared, so a new instance uses only the general namespace rules. A
        /// caller that needs the custom-control mapping sets a flag after construction, and the
        /// flag then stays on for every later copy made with the same instance.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;

            // InstanceObject and SeparateObject test for the literal library name rather than for
            // this field, so changing the prefix here does not change which Instance class those
            // methods pick.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";

        }

        //string比較用
        private string ConvertFullName(string s)
        {
            //CustomControl

            if (bOutFlg)
            {
                //CustomControl
                if (s == strMessageHeader + ("AppReqExtSetCustomControlNS.ControlList"))
                {
                    // These exact-name rules run before the general substring rules. Otherwise an
                    // SDK name under Common.CustomSettingNS would hit the final "Common" rule and
                    // map to a message type under Common.
                    return strSdkIFHeader + ("Common.CustomSettingNS.ControlList");
                }
                else if (s == strMessageHeader + ("AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    // Example with bOutFlg set: the message type
                    // AppReqExtSetCustomControlNS.CustomSetting is created on the SDK side as
                    // Common.CustomSettingNS.CustomSetting, and not under the
                    // ReqSetCustomControlNS name that the general rule further down would give.
                    return strSdkIFHeader + ("Common.CustomSettingNS.CustomSetting");
                }
                else if (s == strSdkIFHeader + ("Common.CustomSettingNS.ControlList"))
                {
                    // This direction is used when an SDK ControlList is copied into a
                    // set-custom-control message. Without bOutFlg the same SDK name reaches the
                    // final Common rule and becomes a message type under Common.CustomSettingNS.
                    return strMessageHeader + ("AppReqExtSetCustomControlNS.ControlList");
                }
                else if (s == strSdkIFHeader + ("Common.CustomSettingNS.CustomSetting"))
                {
                    // ToArrayObject has a message-side case for
                    // AppReqExtSetCustomControlNS.CustomSetting, so an SDK CustomSetting array
                    // copied with bOutFlg set can be rebuilt as a typed message array.
                    return strMessageHeader + ("AppReqExtSetCustomControlNS.CustomSetting");
                }
            }
            // With neither flag set, the CustomSetting and ControlList names are handled only by
            // the namespace rules that follow.
            if (bOutFlg2)
            {
                //CustomControl
                if (s == strMessageHeader + ("AppResExtGetCustomControlNS.ControlList"))
                {
                    // With bOutFlg2 set, a ControlList read from a get-custom-control response
                    // becomes the same SDK ControlList type that the set request uses, so a single
                    // SDK type serves both messages.
                    return strSdkIFHeader + ("Common.CustomSettingNS.ControlList");
                }
                else if (s == strMessageHeader + ("AppResExtGetCustomControlNS.CustomSetting"))
                {
                    // Without bOutFlg2 this name is caught by the AppResExtGetCustomControlNS rule
                    // further down and maps to ResGetCustomControlNS.CustomSetting.
                    return strSdkIFHeader + ("Common.CustomSettingNS.CustomSetting");
                }
                else if (s == strSdkIFHeader + ("Common.CustomSettingNS.ControlList"))
                {
                    // Mapping the SDK name back into the get-response namespace lets a ControlList
                    // copied from a response with bOutFlg2 set go back to the same message type.
                    return strMessageHeader + ("AppResExtGetCustomControlNS.ControlList");
                }
                else if (s == strSdkIFHeader + ("Common.CustomSettingNS.CustomSetting"))
                {
                    return strMessageHeader + ("AppResExtGetCustomControlNS.CustomSetting");
                }
            }


            // Each rule below matches by substring and replaces only the namespace part, so every
            // type nested under a namespace maps in both directions. The first matching rule
            // returns, which means exactly one rewrite is ever applied to a name.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetApplicationNS")))
            {
                // Example: "...MessageSetup1_1Library.IF.AppReqExtSetApplicationNS.Foo" becomes
                // "...SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.Foo".
                return s.Replace(strMessageHeader + ("AppReqExtSetApplicationNS"), strSdkIFHeader + ("ReqApplicationRegistrationNS"));
            }
            // The SDK-to-message half of each pair is tested after the message-to-SDK half. A type
            // name carries only one of the two prefixes, so both halves of a pair never match the
            // same name.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + ("AppReqExtSetApplicationNS"));
            }
            // Example: the message AppResExtSetApplicationNS maps to ResApplicationRegistrationNS.
            // The sub-namespace names differ between the two sides, so this pair has to be listed
            // explicitly.
            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtSetApplicationNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtSetApplicationNS"), strSdkIFHeader + ("ResApplicationRegistrationNS"));
            }
            // The SDK response namespace for application registration maps back to the message
            // set-application response namespace, which undoes the rule just above.
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + ("AppResExtSetApplicationNS"));
            }


            // AppReqExtSetApplicationNS is not a prefix of AppReqExtSetApplicationDetailsNS,
            // because NS follows Application directly, so the earlier set-application rule cannot
            // catch these names ahead of this rule.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetApplicationDetailsNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtSetApplicationDetailsNS"), strSdkIFHeader + ("ReqSetApplicationDetailsNS"));
            }
            // Example: the SDK type ReqSetApplicationDetailsNS.ApplicationRegistration, which
            // ChangeApplicationDetailsParameter aliases, becomes
            // AppReqExtSetApplicationDetailsNS.ApplicationRegistration on the message side. The
            // type name after the namespace is kept.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + ("AppReqExtSetApplicationDetailsNS"));
            }

            // The delete, get-details and list rules follow one naming pattern: the AppReqExt or
            // AppResExt part of the message namespace becomes Req or Res on the SDK side, and the
            // rest of the sub-namespace stays the same.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtDeleteApplicationNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtDeleteApplicationNS"), strSdkIFHeader + ("ReqDeleteApplicationNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + ("AppReqExtDeleteApplicationNS"));
            }

            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtDeleteApplicationNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtDeleteApplicationNS"), strSdkIFHeader + ("ResDeleteApplicationNS"));
            }
            // The SDK ResDeleteApplicationNS maps back to the message response namespace, so a
            // delete response and a delete request never share a target namespace.
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + ("AppResExtDeleteApplicationNS"));
            }

            // Get-details requests and responses have separate namespaces on both sides, and the
            // Req and Res letters keep these rules from matching each other's names.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetApplicationDetailsNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtGetApplicationDetailsNS"), strSdkIFHeader + ("ReqGetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + ("AppReqExtGetApplicationDetailsNS"));
            }

            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtGetApplicationDetailsNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtGetApplicationDetailsNS"), strSdkIFHeader + ("ResGetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + ("AppResExtGetApplicationDetailsNS"));
            }

            // Traced from ToArrayObject: a message element of type
            // AppResExtGetApplicationListNS.ApplicationRegistration is created on the SDK side as
            // ResGetApplicationListNS.ApplicationRegistration, and that type has its own array
            // case there.
            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtGetApplicationListNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtGetApplicationListNS"), strSdkIFHeader + ("ResGetApplicationListNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + ("AppResExtGetApplicationListNS"));
            }

            // Only the response side of the get-custom-application-setting exchange has a rule
            // here. The set request for that setting has its own pair further down.
            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtGetCustomApplicationSettingNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtGetCustomApplicationSettingNS"), strSdkIFHeader + ("ResGetCustomApplicationSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + ("AppResExtGetCustomApplicationSettingNS"));
            }

            // With bOutFlg2 clear, every type under the get-custom-control response namespace maps
            // here to ResGetCustomControlNS, including ControlList and CustomSetting.
            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtGetCustomControlNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtGetCustomControlNS"), strSdkIFHeader + ("ResGetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + ("AppResExtGetCustomControlNS"));
            }


            // The get-custom-control request namespace is separate from the response namespace
            // above, so a request type and a response type with the same short name map to
            // different SDK types.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetCustomControlNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtGetCustomControlNS"), strSdkIFHeader + ("ReqGetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + ("AppReqExtGetCustomControlNS"));
            }



            // Unlike the rules above, the SDK name DeviceInfoNS drops both the Res part and the
            // Get verb of AppResExtGetDeviceInfoNS, so the two names do not follow the Req/Res
            // pattern.
            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtGetDeviceInfoNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtGetDeviceInfoNS"), strSdkIFHeader + ("DeviceInfoNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + ("AppResExtGetDeviceInfoNS"));
            }
            // Example: the message AppReqExtGetIconNS maps to ReqGetIconNS and AppResExtGetIconNS
            // maps to ResGetIconNS. Neither name is a prefix of the other, so the order of these
            // rules does not change the result.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetIconNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtGetIconNS"), strSdkIFHeader + ("ReqGetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + ("AppReqExtGetIconNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtGetIconNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtGetIconNS"), strSdkIFHeader + ("ResGetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + ("AppResExtGetIconNS"));
            }
            // This pair repeats the rules for SetApplicationDetails above, so it is never reached.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetApplicationDetailsNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtSetApplicationDetailsNS"), strSdkIFHeader + ("ReqSetApplicationDetailsNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + ("AppReqExtSetApplicationDetailsNS"));
            }


            // SetCustomApplicationSettingParameter copies AppButton through its table. The table
            // root names are never translated; only the type names of the values that AToB creates
            // go through this pair.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetCustomApplicationSettingNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtSetCustomApplicationSettingNS"), strSdkIFHeader + ("ReqSetCustomApplicationSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + ("AppReqExtSetCustomApplicationSettingNS"));
            }

            // Types created from a set-custom-control response end up under ResSetCustomControlNS
            // on the SDK side. No special flag handling applies to this response namespace.
            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtSetCustomControlNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtSetCustomControlNS"), strSdkIFHeader + ("ResSetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + ("AppResExtSetCustomControlNS"));
            }

            // With bOutFlg clear, ControlList and CustomSetting from the set-custom-control
            // request map here to ReqSetCustomControlNS and not to Common.CustomSettingNS.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetCustomControlNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtSetCustomControlNS"), strSdkIFHeader + ("ReqSetCustomControlNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + ("AppReqExtSetCustomControlNS"));
            }


            // Values read from an AppResExtSetIconNS response are created under ResSetIconNS on
            // the SDK side. That is the namespace of the ResSetIcon object that SetIconParameter
            // builds directly before copying into it.
            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtSetIconNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtSetIconNS"), strSdkIFHeader + ("ResSetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + ("AppResExtSetIconNS"));
            }
            // The set-icon request pair maps AppReqExtSetIconNS and ReqSetIconNS both ways. The
            // FileStream that SetIconParameter assigns by hand does not pass through these rules.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetIconNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtSetIconNS"), strSdkIFHeader + ("ReqSetIconNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + ("AppReqExtSetIconNS"));
            }

            // The language-data namespaces map one to one. ToArrayObject has Control, Selection
            // and LinkButton array cases on both sides of the set request and the get response
            // that these rules produce.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetLanguageDataNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtGetLanguageDataNS"), strSdkIFHeader + ("ReqGetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + ("AppReqExtGetLanguageDataNS"));
            }

            if (0 <= s.IndexOf(strMessageHeader + ("AppResExtGetLanguageDataNS")))
            {
                return s.Replace(strMessageHeader + ("AppResExtGetLanguageDataNS"), strSdkIFHeader + ("ResGetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + ("AppResExtGetLanguageDataNS"));
            }

            // SetLanguageDataParameter copies its members into AppReqExtSetLanguageData. Nested
            // SDK ReqSetLanguageDataNS types reach the message namespace through the
            // SDK-to-message half of this pair.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetLanguageDataNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtSetLanguageDataNS"), strSdkIFHeader + ("ReqSetLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + ("AppReqExtSetLanguageDataNS"));
            }

            // Delete-language-data types map the same way, but ToArrayObject has no case for types
            // in these namespaces, so any array of them comes back null there.
            if (0 <= s.IndexOf(strMessageHeader + ("AppReqExtDeleteLanguageDataNS")))
            {
                return s.Replace(strMessageHeader + ("AppReqExtDeleteLanguageDataNS"), strSdkIFHeader + ("ReqDeleteLanguageDataNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + ("AppReqExtDeleteLanguageDataNS"));
            }



            // These namespaces keep the same name on both sides; only the library prefix changes.
            if (0 <= s.IndexOf(strMessageHeader + ("DeviceCommunicationSettingNS")))
            {
                // These same-name pairs still have to be listed. Without a rule a name comes back
                // unchanged, and InstanceObject would then ask the other library's Instance for a
                // type under the original prefix.
                return s.Replace(strMessageHeader + ("DeviceCommunicationSettingNS"), strSdkIFHeader + ("DeviceCommunicationSettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + ("DeviceCommunicationSettingNS"));
            }
            if (0 <= s.IndexOf(strMessageHeader + ("CommonLibrarySettingNS")))
            {
                return s.Replace(strMessageHeader + ("CommonLibrarySettingNS"), strSdkIFHeader + ("CommonLibrarySettingNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + ("CommonLibrarySettingNS"));
            }
            // Example: the message prefix plus StatusInfoNS.StatusErrorInfo becomes the SDK prefix
            // plus StatusInfoNS.StatusErrorInfo. ToArrayObject has a case for each of the two, so
            // status error arrays can be copied in both directions.
            if (0 <= s.IndexOf(strMessageHeader + ("StatusInfoNS")))
            {
                return s.Replace(strMessageHeader + ("StatusInfoNS"), strSdkIFHeader + ("StatusInfoNS"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + ("StatusInfoNS"));
            }
            // The plain "Common" rule has to stay last. It matches any name under Common,
            // including the CustomSetting names that the flag rules above redirect.
            if (0 <= s.IndexOf(strMessageHeader + ("Common")))
            {
                // The match is on the text Common directly after the prefix, so a namespace such
                // as CommonLibrarySettingNS would also match here. Its own pair above returns
                // first, with the same result.
                return s.Replace(strMessageHeader + ("Common"), strSdkIFHeader + ("Common"));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                // Example: the SDK Common.ControlNS.Control becomes the message
                // Common.ControlNS.Control by this Replace, and the same happens to ScreenNS,
                // LinkButtonNS, PrintFunctionInformationNS and the other namespaces under Common.
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + ("Common"));
            }
            // A name that matches no rule is returned unchanged, for example a System type.
            return s;
        }



        //型変換
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // Turns the loose list built by AToB into a strongly typed array, so it can be
            // assigned to an array property with PropertyInfo.SetValue.
            if (ar == null)
            {
                // AToB passes the list it has just built, never null, so this return only matters
                // for other callers.
                return null;
            }

            // Example: a source array of three elements where the first copy failed gives the list
            // [null, x, y]. The scan below skips index 0 and takes x to decide the element type.
            if (0 < ar.Count)
            {
                // The element type is taken from the first non-null entry. Null entries left by
                // failed element copies stay null in the typed array.
                object o = null;

                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        o = ar[i];
                        // Stopping at the first non-null entry means only that entry's type is
                        // used. Later entries are not checked until the cast in the chosen case.
                        break;
                    }
                }

                // An empty list, or one holding only nulls, returns null. The caller then reports
                // failure, and the target property is left as it was.
                if (o != null)
                {
                    // The cases are matched on the full type name. Every entry must have the same
                    // type as the first non-null one, or the cast inside the loop throws
                    // InvalidCastException.
                    string type = o.GetType().FullName;


                    // The switch compares the exact runtime type name, so a subclass of a listed
                    // type does not match its base case and falls through to null.
                    switch (type)
                    {
                        // Covers string arrays. They are copied element by element; element
                        // strings are assigned directly, not duplicated.
                        case "System.String":
                            // Example: the source {"a", null, "b"} arrives as a list of three with
                            // the null kept, and becomes a string[3] that still has the null in
                            // the middle.
                            string[] s = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (string)ar[i];
                            }
                            return s;

                        // A message-side Selection array appears when an SDK Selection array is
                        // copied into a message, because AToB created each element under the
                        // translated message name.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                            MessageSetup5_2Library.IF.Common.ControlNS.Selection[] m_e4 = new MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e4[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return m_e4;

                        // This is the SDK-side counterpart, reached when a message Selection array
                        // is copied to the SDK side.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                            SequenceSetupLibrary.IF.Common.ControlNS.Selection[] v_e4 = new SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e4[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return v_e4;

                        // Each type name can appear only once in this switch, because C# does not
                        // compile duplicate case labels. A new type needs a name that is not
                        // already listed.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                            SequenceSetupLibrary.IF.Common.ControlNS.Control[] v_e13 = new SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e13[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return v_e13;
                        // The message Control array under Common.ControlNS is different from the
                        // Control types in the language-data namespaces further down, even though
                        // the short names are the same.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                            MessageSetup5_2Library.IF.Common.ControlNS.Control[] m_e13 = new MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e13[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return m_e13;

                        // LinkButton under Common.LinkButtonNS and the LinkButton types in the
                        // language-data namespaces each need their own case, because the match is
                        // on the full name.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                            MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] m_e17 = new MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e17[i] = (MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return m_e17;

                        // This case is reached when a message LinkButton array under Common is
                        // copied to the SDK, after the Common rule in ConvertFullName has given
                        // each element its SDK name.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                            SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] v_e17 = new SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e17[i] = (SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return v_e17;

                        // With bOutFlg or bOutFlg2 set, message CustomSetting elements become this
                        // SDK type, so an SDK CustomSetting array is rebuilt here in either
                        // direction of the flagged mapping.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                            SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] v_e18 = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e18[i] = (SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return v_e18;
                        // The message Common.CustomSettingNS.CustomSetting is reached when an SDK
                        // CustomSetting array is copied with neither flag set, because the Common
                        // rule then produces this name.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                            MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] m_e18 = new MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e18[i] = (MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return m_e18;

                        // Only the application-list variant of ApplicationRegistration has cases.
                        // An ApplicationRegistration array from another namespace finds no case
                        // and returns null.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                            SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] v_e22 = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e22[i] = (SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return v_e22;
                        // The message-side list case is used when an SDK application list is
                        // copied back into a message.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                            MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] m_e22 = new MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e22[i] = (MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return m_e22;
                        // This case is reached when bOutFlg maps SDK CustomSetting elements into
                        // the set-request namespace. It has no SDK partner, because the SDK side
                        // of that mapping is the Common.CustomSettingNS case above.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                            MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] m_e26 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e26[i] = (MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                            }
                            return m_e26;
                        // Screen arrays under Common.ScreenNS are rebuilt here. The element type
                        // picks the case, not the property that the array is later written to.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                            MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] m_e31 = new MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e31[i] = (MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return m_e31;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                            SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] v_e31 = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e31[i] = (SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return v_e31;

                        // Status error arrays come back with StatusInfoNS on both sides. Only the
                        // library prefix differs between this case and the next one.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                            MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] m_e34 = new MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e34[i] = (MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return m_e34;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] v_e34 = new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e34[i] = (SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return v_e34;

                        // The authentication cases are grouped in SDK and message pairs. The
                        // Common rule in ConvertFullName maps each element, and the case here
                        // picks the typed array.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] v_e36 = new SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e36[i] = (SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return v_e36;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] m_e36 = new MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e36[i] = (MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return m_e36;

                        // Server information arrays follow the same pairing. A copy in either
                        // direction lands on one of these two cases, depending on which library
                        // created the elements.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] v_e39 = new SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e39[i] = (SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return v_e39;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] m_e39 = new MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e39[i] = (MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return m_e39;

                        // The print-function cases come in SDK and message pairs under
                        // Common.PrintFunctionInformationNS. InterpreterInfo, RawPortInfo, Queue,
                        // PrinterUri and Operation each have both sides.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] v_e41 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e41[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return v_e41;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] m_e41 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e41[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return m_e41;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] v_e43 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e43[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return v_e43;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] m_e43 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e43[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return m_e43;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] v_e45 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e45[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return v_e45;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] m_e45 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e45[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return m_e45;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] v_e47 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e47[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return v_e47;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] m_e47 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e47[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return m_e47;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                            SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] v_e49 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e49[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return v_e49;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                            MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] m_e49 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e49[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return m_e49;

                        // The set-language-data cases pair the message AppReqExtSetLanguageDataNS
                        // with the SDK ReqSetLanguageDataNS, which matches the ConvertFullName
                        // rules for those two namespaces.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] m_e52 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e52[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                            }
                            return m_e52;

                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] m_e54 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e54[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                            }
                            return m_e54;

                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                            MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] m_e55 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e55[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return m_e55;

                        // The SDK set-language-data Control array would be reached when a message
                        // set request is copied back to the SDK, since the elements then carry the
                        // ReqSetLanguageDataNS name.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] v_e56 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e56[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                            }
                            return v_e56;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] v_e58 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e58[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                            }
                            return v_e58;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                            SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] v_e59 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e59[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return v_e59;


                        // The get-language-data cases pair the message AppResExtGetLanguageDataNS
                        // with the SDK ResGetLanguageDataNS, following the response rules in
                        // ConvertFullName.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                            MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] m_e60 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e60[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                            }
                            return m_e60;

                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                            MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] m_e62 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e62[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                            }
                            return m_e62;

                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                            MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] m_e63 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e63[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return m_e63;

                        // An SDK response Control array is rebuilt here after a message
                        // get-language-data response has been copied element by element.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                            SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] v_e64 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e64[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                            }
                            return v_e64;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                            SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] v_e66 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e66[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                            }
                            return v_e66;

                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                            SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] v_e67 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e67[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return v_e67;


                        // ControlState under Common.DetailSettingNS is rebuilt through this pair.
                        // Any other DetailSettingNS array type needs its own pair of cases like
                        // this one.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                            SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] v_e68 = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                v_e68[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return v_e68;

                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                            MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] m_e68 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                m_e68[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return m_e68;

                    }
                }
            }
            // Any element type that has no case here also returns null, so an array of that type
            // is never copied. A new array type needs its own case on both the SDK and the message
            // side.
            return null;
        }




        /// <summary>
        /// Follows a dotted table path from obj. The first segment is the root type name and is
        /// skipped; each later segment is a property name. For example, "ReqX.Setting.Name" reads
        /// obj.Setting.Name.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // ar_obj holds each object along the path: index i holds the value after i segments,
            // so ar_obj[i - 1] is the parent of the segment being read.
            System.Collections.ArrayList ar_obj = new System.Collections.ArrayList();
            // Example: "AppReqExtConfirm.Session" splits into two segments, so the loop runs once
            // and reads Session from obj.
            string[] str = target.Split('.');  //分割文字列の作成

            //初期値の格納
            ar_obj.Add(obj);

            //第一階層数分Loop
            for (int i = 1; i < str.Length; i++)
            {
                // GetProperty uses the exact, case-sensitive name among public instance members.
                PropertyInfo pi = ar_obj[i - 1].GetType().GetProperty(str[i]);

                // If a property is missing, or an intermediate value is null, the result is null
                // rather than an exception. AToB then returns false for that row.
                if (null == pi)
                {
                    //目的のオブジェクトがなかった場合
                    return null;
                }
                object o_temp = pi.GetValue(ar_obj[i - 1], null);
                if (null == o_temp)
                {
                    return null;
                }
                ar_obj.Add(o_temp);
            }

            // With a single-segment path the loop does not run, and obj itself is returned.
            return ar_obj[ar_obj.Count - 1];
        }


        //デシリアライズの開始
        private object InstanceObject(string typeName)
        {
            // string型  戻り値は""
            if (typeName == "System.String")
            {
                // A placeholder only. The string branch of AToB then replaces it with the source
                // reference.
                return ("");
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // A NetworkCredential is created directly because it belongs to System.Net and not
                // to either library. Its full name starts with System., so AToB then uses the
                // source credential itself and this new object is discarded.
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // A message-library name is translated to the SDK name and passed to the
                // unqualified Instance. Every other name is translated to the message name and
                // passed to MessageSetup5_2Library.Instance.
                Instance instance = new Instance();
                // A null result, for example from an unknown name, makes AToB return false, and
                // the target stays unchanged.
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // This branch also receives System names other than String and NetworkCredential,
                // for example System.Int32 for an int property. ConvertFullName returns those
                // names unchanged, so the message library's Instance gets the System name as it
                // is.
                MessageSetup5_2Library.Instance instance = new MessageSetup5_2Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }

        }
        //シリアライズの開始
        private object[] SeparateObject(object obj)
        {
            // Splits an array or container into its elements so that AToB can copy them one at a
            // time.
            if (obj == null)
            {
                // AToB calls this method only after checking that objA is not null.
                return null;
            }

            // The length check keeps Substring(0, 7) from throwing on names shorter than seven
            // characters.
            if (7 < obj.GetType().FullName.Length)
            {
                // Example: string[] has the full name System.String[], which passes both checks
                // and is cast directly. An SDK array such as Control[] has a DRADEVIO name and
                // goes to one of the Instance classes below.
                if ((obj.GetType().FullName).Substring(0, 7) == "System.")
                {
                    // System arrays such as string[] are cast straight to object[]. This cast
                    // needs an array of reference-type elements; a value-type array such as int[]
                    // does not convert.
                    return (object[])obj;   //System.Objectははずす   //Arrayで返すよ
                }
            }
            // Non-System types are split by the Instance class of their own library.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // A message-library array goes to the unqualified Instance and an SDK array to the
                // message library's Instance, the same pairing that InstanceObject uses to create
                // types.
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                MessageSetup5_2Library.Instance instance = new MessageSetup5_2Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// ネストされたオブジェクトに対しての処理
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            //親子の配列
            System.Collections.ArrayList ar_obj = new System.Collections.ArrayList();
            //初期値の格納
            ar_obj.Add(obj);
            // Every intermediate object on the path has to be non-null, because the next GetType()
            // call is made on it.
            PropertyInfo pi = null;

            // Example: for the segments [AppReqExtConfirm, Session] the loop runs once with i = 1,
            // which is the last segment, so Session is set on obj directly. With three segments
            // the middle object is read first and the value is set on it.
            for (int i = 1; i < str.Length; i++)
            {
                pi = ar_obj[i - 1].GetType().GetProperty(str[i]);

                if (null == pi)
                {
                    // CopyTo ignores this result, so when a target property is missing nothing is
                    // written and nothing is reported.
                    return false;
                }

                // Only the final segment is written. Intermediate objects are assumed to be
                // reference types, so the change shows up in obj without writing them back.
                if (i + 1 == str.Length)
                {
                    //最下層の場合に値をセットする
                    pi.SetValue(ar_obj[ar_obj.Count - 1], Value, null);
                }
                else
                {
                    // 途中のオブジェクトはnullになりえる nullリファレンスExceptionが上がる為 獲得すること
                    object o = pi.GetValue(ar_obj[i - 1], null);
                    ar_obj.Add(o);    //実際のobjectを格納
                }
            }

            // True is also returned for a one-segment path: the loop does not run and nothing is
            // set.
            return true;
        }

        //-----------------------//
        ///パブリック関数



        /// <summary>
        /// 値のコピー
        /// </summary>
        /// <param name="bTo">true ・・・メッセージから</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are required. Nothing is copied when either is null.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Column 0 of every table holds the message path and column 1 the SDK path. These two
            // indexes choose which column is read and which is written.
            int tableIndexInput = 0;
            int tableIndexOutput = 0;
            if (bTo)
            {
                // With bTo true the input comes from column 1 and the output goes to column 0, so
                // the SDK object is read and the message written, as the ToReqMessage methods use
                // it. With false the message is read and the SDK object written, as in ToResSdkIF.
                tableIndexInput = 1;
            }
            else
            {
                tableIndexOutput = 1;
            }
            //コピーを行う
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // The input path is resolved before the root check, and its first segment is never
                // compared with the input's type, so only the output root selects a row.
                object o_input = GetTargetObject(table[i, tableIndexInput], input);
                object o_output = null;
                // A row is used only when the first segment of its output path equals the output
                // type's short Name. This lets a single table serve several message types, each
                // row matching its own root.
                if (output.GetType().Name == table[i, tableIndexOutput].Split('.')[0])
                {
                    // The existing target value is read first. AToB replaces it with a newly
                    // created object, so whatever the target held before is not merged.
                    o_output = GetTargetObject(table[i, tableIndexOutput], output);

                    //値のコピー
                    if (AToB(o_input, ref o_output))
                    {
                        // The target is written only when AToB succeeds. A null or uncopyable
                        // source leaves the output property as it was.
                        SetValue(output, table[i, tableIndexOutput].Split('.'), o_output);
                    }
                }
                else
                {
                    // A skipped row leaves its output member untouched and is not reported.
                    continue;
                }
            }
        }





        /// <summary>
        /// 再帰呼び出しでのオブジェクトA→Bへのコピー
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // objB is not touched when objA is null, so the caller's variable keeps its value
            // after a null source.
            if (objA != null)
            {
                //配列だった場合
                if (objA.GetType().IsArray)
                {
                    // Arrays are copied element by element. A failed element is stored as null so
                    // that the positions in the result match the source.
                    System.Collections.ArrayList ar_temp = new System.Collections.ArrayList();
                    object o_temp;
                    // Example: an SDK Control[3] is split into three objects, each is copied into
                    // a new message Control, and the list of three becomes a message Control[3] in
                    // ToArrayObject.
                    foreach (object o in SeparateObject(objA))
                    {
                        o_temp = null;
                        if (AToB(o, ref o_temp))
                        {
                            ar_temp.Add(o_temp);
                        }
                        else
                        {
                            //エラー時は空を格納する
                            ar_temp.Add(null);
                        }
                    }
                    // The element type of the new array comes from the copied elements, so the
                    // result has the element type of the other side.
                    objB = ToArrayObject(ar_temp);
                    // On failure objB has already been set to null. The callers in this class use
                    // objB only after a true result, so that null is never written to a property.
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else  // IsArray紐づく 最下層
                {
                    // The target type is found by translating the source's full type name. Any
                    // value already in objB is discarded.
                    objB = InstanceObject(objA.GetType().FullName);
                    // InstanceObject returns null when no object can be created for the other
                    // side. objB is then null as well, and the callers skip it.
                    if (null == objB)
                    {
                        return false;
                    }
                    else
                    {
                        if (null == objA.GetType() || null == objB.GetType())
                        {
                            return false;
                        }
                        // Only the short names are compared, because the namespaces always differ
                        // between the two sides. If the short names differ, the new object is
                        // returned with its properties left unset, yet this still counts as
                        // success.
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // Example: for a string, objA's type is System.String and
                            // InstanceObject returned "", whose Name is also String. This branch
                            // is reached and the source string itself is used.
                            if (7 < objA.GetType().FullName.Length)
                            {
                                // System types, such as strings, are shared by reference instead
                                // of being copied property by property.
                                if ((objA.GetType().FullName).Substring(0, 7) == "System.")
                                {
                                    objB = objA;
                                    return true;
                                }
                            }
                            //リフレクション
                            foreach (PropertyInfo pi in objA.GetType().GetProperties())
                            {
                                // Properties are matched by name. A property missing on either
                                // side is skipped silently, and nothing is reported.
                                PropertyInfo pi2 = objB.GetType().GetProperty(pi.Name);
                                // The target property's type is not compared with the source's.
                                // The recursion creates the translated type, and the SetValue
                                // below needs the property to accept that type and to have a
                                // public setter, or it throws.
                                if (null != pi2)
                                {
                                    // The current value of the target property is passed in, but
                                    // the recursive call replaces it with a new object.
                                    object o_temp = pi2.GetValue(objB, null);
                                    if (AToB(pi.GetValue(objA, null), ref o_temp))
                                    {
                                        // A null source property, or one that cannot be copied,
                                        // leaves the default value from the new target object in
                                        // place.
                                        pi2.SetValue(objB, o_temp, null);
                                    }
                                }
                            }
                        }
                    }
                    // This is reached whether or not any properties matched, so success means only
                    // that a target object was created.
                    return true;
                }
            }

            //The object is null, cannot call method
            return false;
        }

    }


}
