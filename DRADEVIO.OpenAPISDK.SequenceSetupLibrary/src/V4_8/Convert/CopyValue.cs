/*
 * Converts object graphs between the SDK's SequenceSetupLibrary types and the
 * MessageSetup5_2Library message types by reflection. Converter classes such as
 * ChangeApplicationDetailsParameter and ConfirmParameter call CopyTo with a table of dotted path
 * pairs. For each row, CopyTo reads the source value with GetTargetObject, converts it with AToB
 * and writes it with SetValue. AToB asks InstanceObject for an empty counterpart, which
 * ConvertFullName names, and copies same-named public properties into it recursively; arrays are
 * split by SeparateObject, converted element by element and rebuilt by ToArrayObject. The two
 * namespace prefixes and the two flags are the only shared state, and ConvertFullName reads all
 * four, so a flag must be set before the CopyTo or AToB call it should affect.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// Translates objects between the SDK interface types and the protocol-version message types
    /// that share a short type name. Names are mapped by full type name, matching instances are
    /// created through Instance, and values are copied by reflection, recursing into nested objects
    /// and arrays. An instance holds mutable flag fields, so it should not be shared between
    /// conversions that need different flag settings.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-side types. ConvertFullName builds every name it
        /// recognises from this prefix, so it must end with the trailing dot.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SDK-side types. It is paired with strMessageHeader, and both
        /// come from the same constructor branch so that they always point at the same kind of
        /// namespace (Define or IF).
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// When set, the CustomSettingNS ControlList and CustomSetting types are mapped to the
        /// AppReqExtSetCustomControlNS message types. It is checked before bOutFlg2, so if both
        /// flags are set this mapping wins for names on the SDK side.
        /// </summary>
        public bool bOutFlg = false;
        /// <summary>
        /// When set, the same CustomSettingNS types are mapped to the AppResExtGetCustomControlNS
        /// message types instead. It only takes effect for SDK-side names when bOutFlg is false.
        /// </summary>
        public bool bOutFlg2 = false;

        /// <summary>
        /// A true argument selects the Define namespaces and false selects the IF namespaces. This
        /// choice changes every name that ConvertFullName can recognise, so both sides of a
        /// conversion must live under the selected kind of namespace.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            // Both prefixes are chosen in one branch and never change afterwards. Every
            // ToArrayObject case names an IF type, so in Define mode a converted array can only be
            // rebuilt when its elements are strings; any other element type falls to the default
            // case and fails.
            if (bDefineItems)
            {
                // The trailing dot means a rule such as strMessageHeader + "StatusInfoNS" only
                // matches text that follows the Define segment directly, for example
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.StatusInfoNS.X".
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // These IF prefixes are the same values the parameterless constructor assigns, so
                // CopyValue(false) and CopyValue() produce instances with identical name mapping.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }


        /// <summary>
        /// Defaults to the IF namespaces with both mapping flags cleared. This is the same as
        /// calling CopyValue(false).
        /// </summary>
        public CopyValue()
        {
            // Both flags start cleared, so only the generic prefix rules apply until a caller sets
            // one after construction; ChangeApplicationDetailsParameter sets bOutFlg this way just
            // before it converts each ControlList.
            this.bOutFlg = false;
            this.bOutFlg2 = false;

            // With these prefixes a name such as
            // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen" is recognised
            // by the Common rule and every IF case in ToArrayObject can be reached.
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Maps a full type name from one library to the matching name in the other, in either
        /// direction; which header the input contains decides the direction. For example,
        /// "DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtRebootNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.X". The tests are substring
        /// tests and the first match wins, so the order of the branches matters. A name that
        /// matches no branch is returned unchanged. s must not be null.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // These flag checks use exact equality and come before the general prefix rules.
            // Without them, the shared CustomSettingNS types would be mapped to the Common
            // namespace of the other library rather than to the custom-control message namespace.
            if (this.bOutFlg)
            {
                // Message to SDK: the request-side ControlList is folded into the shared Common
                // type.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    // Worked example with the IF prefixes:
                    // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList"
                    // becomes
                    // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                    // With bOutFlg clear, the AppReqExtSetCustomControlNS rule further down would
                    // give ReqSetCustomControlNS.ControlList instead.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    // The request-side CustomSetting is folded into the SDK Common type in the
                    // same way, so both custom-control types end up in Common.CustomSettingNS on
                    // the SDK side.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // SDK to message: without this check the Common rule would turn this exact
                    // name into MessageSetup5_2Library.IF.Common.CustomSettingNS.ControlList. Here
                    // it goes to the request custom-control namespace, which is the type
                    // ChangeApplicationDetailsParameter casts its AToB result to.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // The CustomSetting elements produced here are the ones that ToArrayObject's
                    // AppReqExtSetCustomControlNS.CustomSetting case gathers into a typed array.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            // Same mapping as above, but for the get-response namespace. It is only reached for
            // SDK names when bOutFlg did not already return.
            if (this.bOutFlg2)
            {
                // The tests use equality on the full name. A nested type in
                // AppResExtGetCustomControlNS other than ControlList or CustomSetting skips this
                // block and is handled by the general AppResExtGetCustomControlNS rule, which maps
                // it to ResGetCustomControlNS.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    // Message to SDK for the get-response: the response ControlList becomes the
                    // same SDK Common type as the request ControlList, so one SDK type serves both
                    // message namespaces.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    // The response CustomSetting follows the ControlList, so both types of the
                    // get-response namespace arrive in Common.CustomSettingNS.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // With only bOutFlg2 set,
                    // "...SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList" becomes
                    // "...MessageSetup5_2Library.IF.AppResExtGetCustomControlNS.ControlList"
                    // rather than the request-side type.
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // With both flags clear, this SDK name would instead reach the Common rule and
                    // map to MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting.
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // Each pair below maps a message namespace to its SDK namespace and back. Only the
            // namespace segment is replaced, so the nested type name after it is kept. For
            // example, "...4_8Library.IF.AppReqExtSetAccountMapConfigurationNS.Foo" becomes
            // "...SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.Foo".
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                // The reverse direction:
                // "...SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.Foo" becomes
                // "...MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.Foo".
                // String.Replace swaps every occurrence of the segment, and in a plain type name
                // the namespace appears once.
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                // Response types of an operation have their own pair of rules, keyed on AppResExt
                // on the message side and Res on the SDK side, so a request type is never mapped
                // into a response namespace.
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                // Get and Set of the same object use separate namespaces and separate rules:
                // "...AppReqExtGetAccountMapConfigurationNS.Foo" maps to
                // "...ReqGetAccountMapConfigurationNS.Foo" and never to the Set namespace.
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
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                // Device settings use four pairs: request and response for both GetDeviceSetting
                // and SetDeviceSetting, which makes eight tests, each mapping one namespace to
                // exactly one other.
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                // "...MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.Foo" becomes
                // "...SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.Foo", and the next test undoes
                // it.
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                // "AppReqExtGetAccountMapNS" is not contained in
                // "AppReqExtGetAccountMapConfigurationNS", because "Configuration" comes before
                // "NS" in the longer name. The account-map and account-map-configuration groups
                // therefore cannot catch each other's names, whatever their order.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                // The Set account-map pair works like the Get pair above:
                // "...AppReqExtSetAccountMapNS.Foo" becomes "...ReqSetAccountMapNS.Foo".
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                // Restriction lists follow the same four-pair pattern as the account map: Get and
                // Set, each with a request and a response namespace.
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                // For reboot, the SDK names drop the AppReqExt or AppResExt prefix but keep Req or
                // Res, so AppResExtRebootNS becomes ResRebootNS and AppReqExtRebootNS becomes
                // ReqRebootNS.
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // Here the two sides use different base names: the message's
                // AppReqExtSetApplicationNS pairs with the SDK's ReqApplicationRegistrationNS, so
                // "...AppReqExtSetApplicationNS.Foo" becomes
                // "...ReqApplicationRegistrationNS.Foo". This test cannot catch
                // AppReqExtSetApplicationDetailsNS names, since after "Application" one continues
                // with "NS" and the other with "Details".
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                // The response side is renamed in the same way: "...AppResExtSetApplicationNS.Foo"
                // becomes "...ResApplicationRegistrationNS.Foo", and the following test maps it
                // back.
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                // ChangeApplicationDetailsParameter's table converts members of
                // ReqSetApplicationDetails through this pair, so any member type declared in
                // ReqSetApplicationDetailsNS is created under AppReqExtSetApplicationDetailsNS.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                // Delete-application names map one to one in both directions for request and
                // response, e.g. "...AppReqExtDeleteApplicationNS.Foo" becomes
                // "...ReqDeleteApplicationNS.Foo".
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                // GetApplicationDetails has separate rules from SetApplicationDetails, so a type
                // declared in the get namespaces never turns into a set-namespace type.
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                // GetApplicationList has a rule only for its response namespace. ToArrayObject has
                // cases for ApplicationRegistration under both ResGetApplicationListNS and
                // AppResExtGetApplicationListNS, which are the element names this pair produces.
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                // Both the request and the response of GetCustomApplicationSetting map one to one,
                // e.g. "...AppResExtGetCustomApplicationSettingNS.Foo" becomes
                // "...ResGetCustomApplicationSettingNS.Foo".
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                // With bOutFlg2 clear, every AppResExtGetCustomControlNS name, ControlList and
                // CustomSetting included, reaches this rule and maps to ResGetCustomControlNS.
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                // The get-custom-control request pair is independent of both flags, because those
                // flags only test exact ControlList and CustomSetting names.
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // The SDK side of device information drops the Res and Get wording:
                // "...MessageSetup5_2Library.IF.AppResExtGetDeviceInfoNS.Foo" becomes
                // "...SequenceSetupLibrary.IF.DeviceInfoNS.Foo". The reverse test needs
                // "DeviceInfoNS" directly after the SDK header, so names such as
                // ReqGetDeviceSettingNS do not match it.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                // Get and Set icon each have request and response rules here. The DeleteIcon rules
                // come after the Common rule near the end and are still reachable, because
                // DeleteIcon names do not contain header plus "Common".
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
            {
                // Browser certificate lists map one to one, e.g.
                // "...AppReqExtGetBrowserCertificateListNS.Foo" becomes
                // "...ReqGetBrowserCertificateListNS.Foo".
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
            {
                // "AppReqExtSetBrowserCertificateNS" and
                // "AppReqExtSetBrowserApplicationCertificateNS" differ right after "Browser", so
                // neither test catches the other's names and the order of the two groups does not
                // change any result.
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
            {
                // Delete-certificate rules follow the same pattern, request and response, in both
                // directions.
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                // BrowserApplicationCertificate has its own Get and Set rules, each with request
                // and response namespaces, eight tests in all.
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                // SetCustomApplicationSetting has a rule only for its request namespace:
                // "...AppReqExtSetCustomApplicationSettingNS.Foo" becomes
                // "...ReqSetCustomApplicationSettingNS.Foo".
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                // The set-custom-control response is never caught by the flag checks, since those
                // name only the AppReqExtSetCustomControlNS and AppResExtGetCustomControlNS types.
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                // With bOutFlg clear, request custom-control types map here to
                // ReqSetCustomControlNS. When bOutFlg is set, the exact-name checks at the top
                // have already taken ControlList and CustomSetting away from this rule.
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                // The SetIcon response maps one to one, e.g. "...AppResExtSetIconNS.Foo" becomes
                // "...ResSetIconNS.Foo".
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                // This pair covers the types of the SetIcon request, for example whatever types
                // back the ApplicationRegistration and icon members that the SetIcon converter
                // copies.
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                // Language-data Get, Set and Delete each have their own pairs. The language-data
                // element types therefore stay separate from the Common ControlNS and ScreenNS
                // types.
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                // ToArrayObject has cases for the Control, Selection, LinkButton, Screen,
                // ScreenListScreen and ScreenListLinkButton types that this rule and its reverse
                // produce.
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                // Delete-language-data is request-only here:
                // "...AppReqExtDeleteLanguageDataNS.Foo" becomes "...ReqDeleteLanguageDataNS.Foo".
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // A namespace with the same name in both libraries only swaps the library prefix:
                // "...MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.Foo" becomes
                // "...SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.Foo".
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                // strMessageHeader + "Common" also matches these names. CommonLibrarySettingNS
                // keeps its name on both sides, so the later Common rule would give the same
                // result for them.
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                // The StatusErrorInfo arrays that either direction produces through this pair are
                // rebuilt by ToArrayObject's StatusInfoNS cases.
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // This catches every remaining Common sub-namespace, e.g.
                // "...MessageSetup5_2Library.IF.Common.ControlNS.Selection" becomes
                // "...SequenceSetupLibrary.IF.Common.ControlNS.Selection". Most shared element
                // types in ToArrayObject come from this rule.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                // With both flags clear, this rule also maps the SDK Common.CustomSettingNS types,
                // to MessageSetup5_2Library.IF.Common.CustomSettingNS.
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                // DeleteIcon names contain neither header + "Common" nor any earlier segment, so
                // they are still matched even though they are tested after the Common rule.
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
            {
                // The DeleteIcon response maps one to one, e.g. "...AppResExtDeleteIconNS.Foo"
                // becomes "...ResDeleteIconNS.Foo".
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");
            }
            // Names that match no rule are returned unchanged. InstanceObject then passes them to
            // Instance.Create as they are.
            return s;
        }

        /// <summary>
        /// Builds a strongly typed array from the converted elements. The element type is taken
        /// from the first non-null entry, and every entry is cast to that type. It returns null for
        /// a null or empty list, for a list whose entries are all null, and for an element type not
        /// listed here. AToB treats that null as a failed conversion, so the destination property
        /// is left as it was.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // AToB, the only caller in this class, always passes a newly built list, so this
            // branch only matters for other callers.
            if (ar == null)
            {
                return null;
            }
            // An empty list falls through to return null, so an empty source array is never copied
            // as an empty array.
            if (0 < ar.Count)
            {
                // obj ends up as the first non-null element. For [null, Selection, Selection] it
                // is ar[1], and the result is a Selection array of length 3 whose slot 0 stays
                // null.
                object obj = null;
                // Leading null entries are skipped when the type is chosen, but they stay in place
                // in the result so that indices line up with the source array.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        // Only this element's type is looked at. Later entries are checked only by
                        // the casts inside the chosen case.
                        obj = ar[i];
                        // Leaving at the first hit keeps the choice stable: for [null, a, b] the
                        // type comes from a even if b has a different type.
                        break;
                    }
                }
                // The list has entries but all of them are null, so there is no element type to
                // build an array from.
                if (obj == null)
                {
                    return null;
                }
                // Dispatches on the exact runtime type name. Derived types and types that are not
                // listed return null. An entry of a different type from the first one makes the
                // cast below throw InvalidCastException.
                switch (obj.GetType().FullName)
                {
                    // A string array is built directly. Nested arrays are not listed, so an array
                    // of arrays cannot be rebuilt here.
                    case "System.String":
                        {
                            // The array has ar.Count slots, null ones included, and a null entry
                            // casts to null without error.
                            string[] retObj = new string[ar.Count];
                            // The copy starts at index 0, not at the first non-null entry; [null,
                            // "a"] becomes a string array of length 2 holding null and "a".
                            for (int index = 0; index < ar.Count; index++)
                            {
                                // A cast of an entry that is not a string throws
                                // InvalidCastException, and nothing in this class catches it, so
                                // it leaves CopyTo as well.
                                retObj[index] = (string)ar[index];
                            }
                            // The array is new, but its elements are the same string references
                            // that AToB passed through from the source.
                            return retObj;
                        }
                    // Each shared type appears twice, once per library, because the elements may
                    // come from either side depending on the direction of the copy.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        {
                            // Converted elements have this message type when SDK
                            // Common.ControlNS.Selection values are copied toward the message. The
                            // Common rule maps
                            // "...SequenceSetupLibrary.IF.Common.ControlNS.Selection" to this
                            // name, so this case serves SDK-to-message copies.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                            // After the loop, retObj[index] is the same object as ar[index]; only
                            // the container is new.
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[index];
                            }
                            // SetValue later assigns this array to the destination property, so
                            // its element type must be assignable to that property's declared
                            // element type.
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        {
                            // The opposite direction: message Selection elements are mapped by the
                            // SDK-bound Common rule to this name, so copies from a message into an
                            // SDK object end here.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        {
                            // SDK Control arrays are rebuilt here when a message
                            // Common.ControlNS.Control array is copied into an SDK object. If the
                            // SDK property is declared with a different element type, SetValue
                            // throws.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        {
                            // Message-side Common Control arrays. The language-data namespaces
                            // have Control types of their own with separate cases further down, so
                            // the namespace in the full name decides which case is taken.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            // Rebuilt for SDK-to-message copies of Common.LinkButtonNS.LinkButton
                            // arrays. A LinkButton from AppReqExtSetLanguageDataNS has a different
                            // full name and does not land here.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            // SDK Common LinkButton arrays, filled from message LinkButton
                            // elements that the SDK-bound Common rule has mapped.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            // SDK Common.CustomSettingNS.CustomSetting arrays. Message elements
                            // reach this name through the Common rule, or, with bOutFlg or
                            // bOutFlg2 set, from the custom-control namespaces through the
                            // exact-name checks at the top of ConvertFullName.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            // Used for SDK CustomSetting elements only when neither flag is set.
                            // With bOutFlg set, the same SDK elements become
                            // AppReqExtSetCustomControlNS.CustomSetting and take a later case
                            // instead.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        {
                            // Filled from message
                            // AppResExtGetApplicationListNS.ApplicationRegistration elements
                            // through the GetApplicationList response rule. The
                            // Common.ApplicationGroupingSettingNS type with the same short name
                            // has its own case, because the switch compares full names.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        {
                            // The message counterpart, produced when an SDK
                            // ResGetApplicationListNS.ApplicationRegistration array is copied into
                            // a message.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[index];
                            }
                            return retObj;
                        }
                    // Only the request-side custom-control CustomSetting has an array case here.
                    // The response-side type is reached through the CustomSettingNS mapping
                    // instead.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        {
                            // Elements arrive with this name in two ways: from SDK
                            // Common.CustomSettingNS.CustomSetting while bOutFlg is set, or from
                            // ReqSetCustomControlNS.CustomSetting through the general
                            // set-custom-control rule while it is clear.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        {
                            // Common.ScreenNS.Screen on the message side. The language-data Screen
                            // types live in their own namespaces with separate cases, so their
                            // arrays never fall into this one.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        {
                            // SDK Common Screen arrays, produced from message
                            // Common.ScreenNS.Screen elements by the SDK-bound Common rule.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            // Produced by the StatusInfoNS rule when SDK StatusErrorInfo elements
                            // go toward the message:
                            // "...SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo" becomes
                            // this name.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            // SDK StatusErrorInfo arrays, filled when status information from a
                            // message is copied into an SDK object.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            // SDK Common.AuthenticationDeviceNS arrays, reached from message
                            // elements through the Common rule.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            // Message AuthenticationDevice arrays, used when an SDK
                            // AuthenticationDevice array is copied toward a message.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            // SDK AuthenticationServerInformation arrays. The element type lives
                            // in AuthenticationInformationNS, so the switch key must give the full
                            // nested name and not the array's property name.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            // Message AuthenticationServerInformation arrays, filled through the
                            // message-bound Common rule.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            // Five PrintFunctionInformationNS element types (InterpreterInfo,
                            // RawPortInfo, Queue, PrinterUri and Operation) each have a case per
                            // library; this is the SDK InterpreterInfo one.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            // Message InterpreterInfo arrays, used for SDK-to-message copies of
                            // print-function information.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            // SDK RawPortInfo arrays, filled from message elements mapped by the
                            // Common rule.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            // Message RawPortInfo arrays; a mixed array whose later entries
                            // convert to another type would throw at the cast below.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            // SDK Queue arrays from PrintFunctionInformationNS. The short name
                            // Queue does not clash with System.Collections.Queue, because the
                            // switch matches the full name.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            // Message Queue arrays, the SDK-to-message counterpart of the case
                            // above.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            // SDK PrinterUri arrays, rebuilt element by element from converted
                            // message PrinterUri objects.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            // Message PrinterUri arrays, produced when an SDK PrinterUri array is
                            // copied toward a message.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            // SDK Operation arrays from PrintFunctionInformationNS.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            // Message Operation arrays, the last of the print-function element
                            // types.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[index];
                            }
                            return retObj;
                        }
                    // Language-data elements have their own namespaces, separate from Common.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        {
                            // Message request Control for SetLanguageData. It comes from SDK
                            // ReqSetLanguageDataNS.Control through the SetLanguageData request
                            // rule, which maps "...ReqSetLanguageDataNS.Control" to
                            // "...AppReqExtSetLanguageDataNS.Control".
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        {
                            // The SetLanguageData request Selection, produced the same way as the
                            // Control above it.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        {
                            // The SetLanguageData request LinkButton; it never shares a case with
                            // the Common LinkButton, because the full names differ.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        {
                            // SDK ReqSetLanguageDataNS.Control arrays, filled when a
                            // SetLanguageData request message is converted back into the SDK type.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        {
                            // SDK ReqSetLanguageDataNS.Selection arrays, the reverse of the
                            // AppReqExtSetLanguageDataNS.Selection case.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        {
                            // SDK ReqSetLanguageDataNS.LinkButton arrays.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        {
                            // Message AppResExtGetLanguageDataNS.Control arrays, produced from SDK
                            // ResGetLanguageDataNS.Control elements through the GetLanguageData
                            // response rule.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        {
                            // Message get-response Selection arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        {
                            // Message get-response LinkButton arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        {
                            // SDK ResGetLanguageDataNS.Control arrays; this is the case that
                            // message-to-SDK copies of a GetLanguageData response reach for
                            // controls.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        {
                            // SDK ResGetLanguageDataNS.Selection arrays from converted message
                            // get-response selections.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        {
                            // SDK ResGetLanguageDataNS.LinkButton arrays.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        {
                            // SDK DetailSettingNS.ControlState arrays, reached from message
                            // ControlState elements through the Common rule while detail settings
                            // are copied into an SDK object.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        {
                            // Message ControlState arrays, used when
                            // ChangeApplicationDetailsParameter's DetailSetting row copies a
                            // ControlState array toward the message.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            // SDK DocumentAccount arrays from Common.DocumentAccountListNS.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            // Message DocumentAccount arrays, the SDK-to-message counterpart.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            // SDK SpecialAddressAccount arrays;
                            // SpecialAddressListNS.SpecialAddress is a different type with its own
                            // case further down.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            // Message SpecialAddressAccount arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            // SDK ScanDocumentAccount arrays from Common.AccountMapNS, filled
                            // through the Common rule and not through the AccountMap namespace
                            // rules.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            // Message ScanDocumentAccount arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            // SDK ShortCut arrays from Common.ShortCutListNS.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            // Message ShortCut arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            // SDK DetailSettingNS.ScreenParts arrays; ScreenPartsControl is a
                            // separate element type with its own case.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            // Message ScreenParts arrays, produced from SDK ScreenParts through
                            // the Common rule.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        {
                            // SDK ResGetLanguageDataNS.Screen arrays, filled from message
                            // get-response screens through the GetLanguageData response rule.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        {
                            // Message AppResExtGetLanguageDataNS.Screen arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        {
                            // SDK ReqSetLanguageDataNS.Screen arrays, used when a SetLanguageData
                            // request message is read back into the SDK type.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        {
                            // Message AppReqExtSetLanguageDataNS.Screen arrays, produced when a
                            // Screen array reached through the SetLanguageData converter's Screen
                            // or ScreenList rows is copied into the request.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        {
                            // SDK ScreenListScreen arrays from ReqSetLanguageDataNS.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        {
                            // Message ScreenListScreen arrays, filled when the SDK ScreenList
                            // content is copied into a SetLanguageData request.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        {
                            // SDK ScreenListLinkButton arrays.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        {
                            // Message ScreenListLinkButton arrays, the request-side counterpart of
                            // the SDK case above.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            // SDK ScreenPartsControl arrays from DetailSettingNS.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            // Message ScreenPartsControl arrays, produced through the Common rule.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            // SDK DocumentSize arrays from Common.DocumentSizeListNS.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            // Message DocumentSize arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            // SDK SpecialAddress arrays from Common.SpecialAddressListNS.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            // Message SpecialAddress arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            // SDK MediaInfo arrays from Common.MediaInfoNS.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            // Message MediaInfo arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            // SDK InputDevice arrays from Common.InputDeviceInformationNS.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            // Message InputDevice arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            // SDK FaxMap arrays from Common.AccountMapNS, which shares its
                            // namespace with ScanDocumentAccount and FaxDocumentAccount but needs
                            // its own case.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            // Message FaxMap arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            // SDK FaxDocumentAccount arrays.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            // Message FaxDocumentAccount arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        {
                            // SDK RemainingContentAreaNS.Group arrays. The short name Group is
                            // shared with other .NET types, which is harmless because the switch
                            // key is the full name.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
                        {
                            // Message RemainingContentAreaNS.Group arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            // SDK BrowserCertificateDetails arrays from Common, reached through
                            // the Common rule and not through the browser-certificate namespace
                            // rules.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            // Message BrowserCertificateDetails arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            // SDK GeneralDocumentAccount arrays.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            // Message GeneralDocumentAccount arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            // SDK ApplicationGroupingSetting arrays; SetCustomApplicationSetting's
                            // ApplicationGroupingSetting member would need this case if it is
                            // declared as an array of the Common type.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            // Message ApplicationGroupingSetting arrays, produced from SDK
                            // elements by the Common rule.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            // SDK ApplicationGroupingSettingNS.ApplicationRegistration arrays,
                            // kept apart from the ResGetApplicationListNS type of the same short
                            // name by the full-name switch.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            // Message ApplicationGroupingSettingNS.ApplicationRegistration arrays.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            // Message SingleSignOnSetting arrays, produced from SDK
                            // Common.SingleSignOnSettingListNS elements by the Common rule.
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] retObj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[index];
                            }
                            return retObj;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            // SDK SingleSignOnSetting arrays, filled when single sign-on settings
                            // from a message are copied into an SDK object.
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] retObj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int index = 0; index < ar.Count; index++)
                            {
                                retObj[index] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[index];
                            }
                            return retObj;
                        }
                    // An unlisted element type yields null, and the whole array property is
                    // skipped. New element types must be added both here and to ConvertFullName.
                    default:
                        break;
                }
            }
            return null;
        }

        /// <summary>
        /// Follows a dotted path of property names from obj. The first segment names the root type
        /// and is skipped. For example, "ReqX.Header.Id" reads obj.Header and then Header.Id. It
        /// returns null if a property is missing or any value along the path is null.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // List holds the object reached after each segment, so List[i - 1] is always the
            // parent used to resolve segment i.
            System.Collections.ArrayList List = new System.Collections.ArrayList();
            // For "ReqSetIcon.FileName", temp is {"ReqSetIcon", "FileName"}, so the loop runs
            // once, with i = 1.
            string[] temp = target.Split(new char[] { '.' });
            // The root goes in first so that List[0] exists when i is 1. For a path that is only a
            // root segment, the loop never runs and obj itself is returned.
            List.Add(obj);
            // The loop starts at 1 because segment 0 is the root type name that CopyTo matched
            // against the object.
            for (int i = 1; i < temp.Length; i++)
            {
                // GetProperty throws AmbiguousMatchException if the type has more than one public
                // property with this name, for example a member hidden with new.
                System.Reflection.PropertyInfo pi = (List[i - 1].GetType()).GetProperty(temp[i]);
                // Property lookup is case-sensitive and covers public instance properties only.
                if (pi == null)
                {
                    // A missing property gives the same null as a null value, so callers cannot
                    // tell a wrong path from an unset member.
                    return null;
                }

                // Reading a property runs its getter, so any side effect of that getter happens
                // here once per table row.
                object oj = pi.GetValue(List[i - 1], null);
                if (oj == null)
                {
                    // For a source path, this null reaches AToB, which returns false, and CopyTo
                    // then skips the row.
                    return null;
                }
                List.Add(oj);

            }
            // List.Count - 1 is the last object added, which on a complete walk is the value at
            // the final segment.
            return List[List.Count - 1];
        }

        /// <summary>
        /// Creates an empty instance of the counterpart type for typeName. The name is translated
        /// first, so the result belongs to the other library.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // An empty string is returned only so that AToB sees a System type and then uses the
            // source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // The credential is created only so that AToB's null and name checks pass. Because
                // its full name starts with "System.", AToB then returns the source credential
                // itself, so user name and password are shared, not copied.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // A message-side name is translated before creation, e.g.
                // "...MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo" becomes
                // "...SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo", so the new object
                // belongs to the SDK library.
                Instance instance = new Instance();
                // Whatever Create returns for the translated name decides the outcome: null makes
                // AToB report failure, and any object is filled by property name.
                return instance.Create(this.ConvertFullName(typeName));
            }
            else
            {
                // Every other name takes this branch, SDK names included, as does any System type
                // other than String and NetworkCredential. The name is translated toward the
                // message library first.
                DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance();
                return instance.Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into its elements so that each one can be converted. It returns null for
        /// a null input.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // This path is for a runtime type name starting with "System.", such as
            // System.String[]. The cast to object[] works for arrays of reference types; an array
            // of a value type like System.Int32[] throws InvalidCastException.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // Array covariance lets a string array be viewed as object[] without copying, so
                // the elements are the same references as in the source.
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // Separate turns a typed library array into object[] so that AToB's foreach can
                // convert each element.
                DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance();
                return instance.Separate(obj);
            }
            else
            {
                // SDK-side arrays go to the same fully qualified message-library Instance that the
                // branch above uses.
                DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// Assigns Value at the end of a dotted path, with the first segment being the root type
        /// name. It returns false if any property on the path is missing; when that happens nothing
        /// is written. A null intermediate value makes the next GetType call throw
        /// NullReferenceException, and a property without a setter makes SetValue throw.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // List[0] is the root. After segment i is read, List[i] holds its value, so at the
            // last segment List[List.Count - 1] is the same object as List[i - 1].
            System.Collections.ArrayList List = new System.Collections.ArrayList();
            List.Add(obj);
            System.Reflection.PropertyInfo pi = null;
            // A path with only the root segment never enters the loop and returns true without
            // writing anything.
            for (int i = 1; i < str.Length; i++)
            {
                // For {"AppReqExtSetIcon", "FileName"}, the loop runs once: pi is FileName on
                // output's type, and because i + 1 equals 2, the value is written straight onto
                // output.
                pi = List[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    // Writes happen only at the last segment, so a false return at any segment
                    // means nothing was assigned.
                    return false;
                }
                // Only the last segment is written. The earlier segments are read to reach the
                // object that owns it.
                if (i + 1 == str.Length)
                {
                    // Value may be an object that the source still holds, such as a string or a
                    // NetworkCredential, so after this the destination refers to that same object.
                    pi.SetValue(List[List.Count - 1], Value, null);
                }
                else
                {
                    // The value is read from List[i - 1], the parent reached so far, so List grows
                    // by one object per segment.
                    object tmp = pi.GetValue(List[i - 1], null);
                    List.Add(tmp);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies values between input and output according to a table of path pairs. Each row
        /// holds two paths, each starting with a root type name. bTo = true reads from column 1 and
        /// writes to column 0; bTo = false reads from column 0 and writes to column 1. The table
        /// must have exactly two columns, because Length / 2 is used as the row count. Rows that
        /// fail to convert are skipped silently.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both checks run before any row is read, so a null argument never leaves a
            // half-filled output.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // These are column indexes into the table. Only one of them becomes 1, so the source
            // and destination columns are always different.
            int MoveSrc = 0;
            // With bTo true, MoveSrc is 1 and MoveDst is 0. For the row
            // {"AppReqExtConfirm.Session", "ReqConfirm.Session"}, the value is read from
            // input.Session and written to output.Session.
            int MoveDst = 0;
            if (bTo)
            {
                MoveSrc = 1;
            }
            else
            {
                // With bTo false the columns swap: ConfirmParameter.ToResSdkIF reads
                // "AppResExtConfirm.Result" from the message and writes "ResConfirm.Result" on the
                // SDK object.
                MoveDst = 1;
            }
            // For a table of shape [5, 2], Length is 10, so the loop runs over 5 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source path is not checked against the input type. A root segment that does
                // not match the input is simply skipped, and only property names are resolved.
                object srcObj = GetTargetObject(table[i, MoveSrc], input);
                // The source value above has already been read even for rows that turn out to
                // target another type, so getters on input run for every row.
                object dstObj = null;
                // A row is applied only when the destination root segment equals output's short
                // type name. This lets one table carry rows for several output types.
                if (output.GetType().Name == table[i, MoveDst].Split(new char[] { '.' })[0])
                {
                    // The current destination value is fetched and passed in, but AToB replaces it
                    // with a fresh instance for any value that is not an array.
                    dstObj = GetTargetObject(table[i, MoveDst], output);
                    // If the conversion fails, for example because the source is null or the array
                    // type is unknown, the destination keeps its existing value.
                    if (this.AToB(srcObj, ref dstObj))
                    {
                        // The return value of SetValue is ignored, so a missing destination
                        // property is skipped without notice.
                        this.SetValue(output, table[i, MoveDst].Split(new char[] { '.' }), dstObj);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into a new counterpart object in objB. It recurses through arrays and
        /// public properties. It returns false when objA is null, when no counterpart can be
        /// created, or when an array cannot be rebuilt; in those cases objB is left unassigned or
        /// set to null. There is no cycle detection, so an object graph that refers back to itself
        /// recurses until the stack overflows.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // Arrays are handled element by element. A failed element becomes a null slot, so
                // positions are kept and the array is not rejected.
                if (objA.GetType().IsArray)
                {
                    // ar keeps one entry per source element, whether it converted or not, so the
                    // rebuilt array has the same length as the source.
                    System.Collections.ArrayList ar = new System.Collections.ArrayList();
                    // SeparateObject throws on arrays of value types, as described there.
                    foreach (object o in SeparateObject(objA))
                    {
                        // objTmp starts as null for each element, so nothing from one element
                        // carries over into the next.
                        object objTmp = null;
                        // Elements are converted with this instance's prefixes and flags, so a
                        // custom-control mapping that bOutFlg selects also applies inside arrays.
                        if (this.AToB(o, ref objTmp))
                        {
                            ar.Add(objTmp);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // The rebuilt array's element type comes from the first non-null converted
                    // element. If there is none, the conversion fails.
                    objB = this.ToArrayObject(ar);
                    // If all three elements of a source array fail, ar is [null, null, null],
                    // ToArrayObject returns null, and the whole destination property is left as it
                    // was.
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // Any value already in objB is discarded, and a new instance of the translated
                    // type takes its place.
                    objB = InstanceObject(objA.GetType().FullName);
                    // A null from InstanceObject means Create produced nothing for the translated
                    // name, so the value counts as not convertible and the caller keeps its old
                    // destination.
                    if (objB == null)
                    {
                        return false;
                    }
                    // GetType never returns null on a non-null object, so this check does not
                    // change the result.
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // piA lists public properties only, so fields and non-public properties are
                    // never copied.
                    System.Reflection.PropertyInfo[] piA = objA.GetType().GetProperties();
                    // Properties are copied only when the two types share a short name. Otherwise
                    // the empty new instance is returned with true, so the caller stores an object
                    // with default values.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // A System type with a name longer than seven characters, such as
                        // System.String, is returned as the same reference rather than copied. For
                        // strings this is fine because they are immutable.
                        if (7 < objA.GetType().FullName.Length)
                        {
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // Any System type that InstanceObject created and whose short name
                                // matches ends here: the new instance is dropped, and the source
                                // reference is used in its place.
                                objB = objA;
                                return true;
                            }
                        }
                        // Source properties with no property of the same name on the target are
                        // skipped. The match is by name only, and a type mismatch shows up only
                        // when SetValue is called.
                        foreach (System.Reflection.PropertyInfo x in piA)
                        {
                            System.Reflection.PropertyInfo pi = objB.GetType().GetProperty(x.Name);
                            if (pi != null)
                            {
                                // The target's current value is read only so it can be passed in;
                                // the recursive call replaces it.
                                object objTmp = pi.GetValue(objB, null);
                                // Reading the source runs its getter. A getter that throws ends
                                // the whole conversion, because nothing in this class catches the
                                // exception.
                                object srcObj = x.GetValue(objA, null);
                                // If the source property is null, or its value cannot be
                                // converted, the target keeps the default that its constructor
                                // set.
                                if (this.AToB(srcObj, ref objTmp))
                                {
                                    // This throws if the target property has no setter or if the
                                    // converted value's type does not fit the property.
                                    pi.SetValue(objB, objTmp, null);
                                }
                            }
                        }
                    }
                    // True is returned whether or not any property was copied, so a counterpart
                    // whose properties are all still at their defaults is stored by the caller
                    // just the same.
                    return true;
                }
            }
            // A null source reports failure, so callers leave the destination untouched rather
            // than writing null.
            return false;
        }
    }
}
