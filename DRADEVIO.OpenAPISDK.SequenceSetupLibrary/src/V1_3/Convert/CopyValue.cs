/*
 * Copies values between the SequenceSetupLibrary types and the MessageSetup5_2Library types by
 * reflection, matching the two libraries through a two-column table of dotted property paths.
 * CopyTo goes through the table row by row: GetTargetObject reads the source value, AToB converts
 * it, and SetValue writes the result into the destination. AToB works recursively. For each object
 * it asks InstanceObject for a new counterpart, and ConvertFullName derives that counterpart's
 * type name by rewriting the namespace prefix. Arrays are split by SeparateObject and rebuilt by
 * ToArrayObject. The only state is the two prefix fields and the two public flags, and every name
 * rewrite depends on them, so set the flags before calling CopyTo or AToB.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_3.Convert
{
    /// <summary>
    /// Copies property values between objects of the SDK interface (SequenceSetupLibrary) and the
    /// 1.3 message library (MessageSetup1_3Library) by reflection. A table of dotted paths says
    /// which properties match. Type names are rewritten between the two namespaces so a matching
    /// instance can be created on the other side.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-library types. Every rewrite in ConvertFullName is
        /// anchored on it.
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SDK interface types. The constructors set it together with
        /// strMessageHeader, so both always point at the same subtree (Define or IF).
        /// </summary>
        string strSdkIFHeader;

        /// <summary>
        /// When true, the CustomSetting and ControlList types under AppReqExtSetCustomControlNS map
        /// to and from Common.CustomSettingNS instead of ReqSetCustomControlNS.
        /// </summary>
        public Boolean bOutFlg;
        /// <summary>
        /// Same as bOutFlg, but for the types under AppResExtGetCustomControlNS.
        /// </summary>
        public Boolean bOutFlg2;

        /// <summary>
        /// True selects the Define subtree on both sides and false selects IF. Neither flag is
        /// assigned here, so both keep the bool default of false.
        /// </summary>
        public CopyValue(Boolean bDefineItems)
        {
            // Both prefixes end with a dot, so the namespace names that ConvertFullName appends
            // join on directly. For example, strSdkIFHeader + "Common" gives
            // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common" here, or the ".IF.Common"
            // form in the other branch.
            if (bDefineItems)
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // This IF pair is the same pair the parameterless constructor sets, so new
                // CopyValue(false) and new CopyValue() rewrite names the same way.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";

            }
        }
        /// <summary>
        /// Uses the IF subtree with both CustomSetting remaps off.
        /// </summary>
        public CopyValue()
        {
            // These assignments give the same values as the bool default. To turn a remap on, set
            // the public field after construction and before any copy.
            bOutFlg = false;
            bOutFlg2 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";

        }

        /// <summary>
        /// Maps a full type name from one library to the matching name in the other, in either
        /// direction. Example with the IF prefixes:
        /// "DRADEVIO.OpenAPISDK.MessageSetup1_3Library.IF.AppReqExtGetIconNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.X". Only the first matching
        /// rule applies. A name that matches no rule comes back unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // The flag checks use exact equality and run before the generic rules. Without them,
            // these two types would fall through to the ReqSetCustomControlNS rule further down.
            if (bOutFlg == true)
            {
                // Example with bOutFlg true and the IF prefixes:
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList"
                // returns
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
                // Only ControlList and CustomSetting are remapped. Every other member of that
                // namespace still goes through the generic prefix rules below.
                if ((s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if ((s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // This is the reverse direction for the same pair. When both flags are true, an
                // SDK Common.CustomSettingNS ControlList or CustomSetting name goes back to
                // AppReqExtSetCustomControlNS, because this block returns before the bOutFlg2
                // block is reached.
                if ((s == strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if ((s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }

            }

            // Runs even after the bOutFlg block. A name matched there has already returned, so
            // this block only sees names that block did not handle.
            if (bOutFlg2 == true)
            {
                // Example with only bOutFlg2 true: the message name ending in
                // "AppResExtGetCustomControlNS.ControlList" returns the SDK name ending in
                // "Common.CustomSettingNS.ControlList". It does not reach the
                // ResGetCustomControlNS rule further down.
                if ((s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList"))
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if ((s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"))
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                // The reverse rule of this block takes effect only when bOutFlg is false. With
                // both flags off, an SDK Common.CustomSettingNS name falls through to the Common
                // catch-all and keeps its Common.CustomSettingNS path on the message side.
                if ((s == strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if ((s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }
            // The rules below match by substring, and String.Replace rewrites every occurrence of
            // the prefix. Order matters when one prefix contains another.
            if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {
                // Example with the IF prefixes:
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS.X"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.X".
                // The type's own short name X is left as it is.
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            // Each pair checks the message prefix first and the SDK prefix second. The two library
            // prefixes never occur inside each other, so a full name can match only one side of a
            // pair, and that side decides the direction of the rewrite.
            if (s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
			// Response namespaces get their own pairs, because a Req and a Res name differ by one
			// letter and the two map to different SDK namespaces.
			if (s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
			// This rule is not shadowed by the AppReqExtSetApplicationNS rule above. That text is
			// not contained in "AppReqExtSetApplicationDetailsNS", because "NS" follows
			// "Application" directly in it.
			if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
			// The delete pairs follow the same pattern: "AppReqExt"/"AppResExt" on the message
			// side becomes "Req"/"Res" on the SDK side, and the rest of the namespace name is
			// kept.
			if (s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
			if (s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
			// For the get-details pairs, a name such as "...IF.AppResExtGetApplicationDetailsNS.X"
			// becomes "...IF.ResGetApplicationDetailsNS.X" and back. Here the verb and the Req/Res
			// marker swap places rather than being dropped.
			if (s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
			if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
			// ApplicationRegistration elements of this namespace have matching cases in
			// ToArrayObject, so arrays of them can be rebuilt on either side.
			if (s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
			if (s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
			// This is the rule the bOutFlg2 block takes precedence over for ControlList and
			// CustomSetting. Every other member of AppResExtGetCustomControlNS always lands in
			// ResGetCustomControlNS.
			if (s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
			if (s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
			// Here the SDK side drops the verb entirely. The message name
			// "...AppResExtGetDeviceInfoNS.X" becomes "...DeviceInfoNS.X", and the reverse rule
			// sends every SDK DeviceInfoNS name back to the response namespace.
			if (s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
			// For the icon get pairs, the request maps AppReqExtGetIconNS to ReqGetIconNS and the
			// response maps AppResExtGetIconNS to ResGetIconNS. The full-prefix match keeps these
			// two from catching each other's names.
			if (s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
			if (s.IndexOf(strMessageHeader + "AppResExtGetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
			if (s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
			// Example with the IF prefixes:
			// "...MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.X" becomes
			// "...SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.X".
			if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
			if (s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
			// This is the rule the bOutFlg block takes precedence over for ControlList and
			// CustomSetting. All other AppReqExtSetCustomControlNS names always go to
			// ReqSetCustomControlNS.
			if (s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
			// For the icon set pairs, the response is listed before the request. The order does
			// not matter here, because neither prefixed string is contained in the other.
			if (s.IndexOf(strMessageHeader + "AppResExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
			if (s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetIconNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
			// The language-data namespaces hold their own Control, Selection and LinkButton types.
			// ToArrayObject has a case for each of those in both libraries, so their arrays
			// survive the copy.
			if (s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
			if (s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
			if (s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
			// The delete-language-data pair is the last of the request/response rules. Everything
			// below keeps the namespace name and swaps only the library prefix.
			if (s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
			// These namespaces keep the same name on both sides. Only the library prefix changes.
			if (s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                // Example with the Define prefixes:
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.DeviceCommunicationSettingNS.X"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS.X".
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
			// CommonLibrarySettingNS must stay before the "Common" rules. prefix+"Common" is a
			// substring of prefix+"CommonLibrarySettingNS", so it would otherwise catch these
			// names and keep "LibrarySettingNS" only by accident of the text.
			if (s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
			// StatusInfoNS sits directly under the prefix, not under Common, so it needs its own
			// pair. Its StatusErrorInfo arrays have matching cases in ToArrayObject.
			if (s.IndexOf(strMessageHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (s.IndexOf(strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
			// Catch-all for the shared Common namespace. It must stay last among the prefix rules
			// because it matches any name that starts with prefix+"Common".
			if (s.IndexOf(strMessageHeader + "Common") >= 0)
            {
                // Example:
                // "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection"
                // becomes
                // "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection". Any
                // Common sub-namespace not handled above is mapped this way.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (s.IndexOf(strSdkIFHeader + "Common") >= 0)
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
			
            // Some names start with neither prefix, such as "System.Int32" or "System.String".
            // Others match no listed namespace. Both kinds come back as given, so InstanceObject
            // hands the source name itself to the factory.
            return s;
        }
        /// <summary>
        /// Rebuilds a typed array from loosely collected elements so it can be assigned to a
        /// strongly typed array property. Returns null for a null list, an empty list, a list whose
        /// elements are all null, or an element type not listed below.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // AToB always passes a newly created list, so this branch only matters for other
            // callers.
            if (ar == null)
            {
                return null;
            }
            // With Count 0 the method falls through to return null. The caller (AToB) then reports
            // failure, so an empty source array leaves the destination untouched.
            if (0 < ar.Count)
            {
                // Obj2 serves only as a type sample. Its value is read once, by GetType, to choose
                // the switch case.
                object Obj2 = null;

                // The element type comes from the first non-null entry. Null entries keep their
                // slots, so the result has exactly ar.Count elements in the original order.
                for (int i = 0; i < ar.Count; i++)
                {
                    // Example: for [null, a, b] the sample is a. The result then has 3 slots, and
                    // slot 0 stays null.
                    if (ar[i] != null)
                    {
                        Obj2 = ar[i];
                        break;
                    }
                }
                // Every element was null, so there is no type to build the array from.
                if (Obj2 == null)
                {
                    // This case happens in AToB when every source element was null or failed to
                    // convert, because each of those slots was added as null.
                    return null;
                }
                // Each case casts every element to the chosen type. All non-null elements must
                // share the first one's type, or the cast throws InvalidCastException. A new
                // element type needs its own case here in both libraries' forms, otherwise its
                // arrays are dropped as null.
                switch (Obj2.GetType ().FullName)
                {
                    // A string[] comes back here after AToB has handled each string.
                    // SeparateObject casts the source array to object[], each string is passed
                    // through by reference, and this case rebuilds the typed array.
                    case "System.String":
                    {
                        string[] ar2;
                        ar2 = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (string)ar[i];
                        }
                        return ar2;
                    }
                    // Cases come in pairs, one per library, because the converted elements carry
                    // the destination library's type. Copying an SDK Selection[] yields
                    // message-library Selection elements, and this case builds the message-library
                    // Selection[].
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return ar2;
                    }
                    // The Control pair covers Common.ControlNS on both sides. The language-data
                    // namespaces have separate Control types with cases of their own further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return ar2;
                    }
                    // SDK Common.CustomSettingNS.CustomSetting is the target when bOutFlg or
                    // bOutFlg2 redirects message CustomSetting elements. Without the flags, it is
                    // the counterpart of message Common.CustomSettingNS.CustomSetting.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return ar2;
                    }
                    // ApplicationRegistration sits under ResGetApplicationListNS on the SDK side
                    // and under AppResExtGetApplicationListNS on the message side. This matches
                    // the ConvertFullName pair for those namespaces.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return ar2;
                    }
                    // Only the message form of AppReqExtSetCustomControlNS.CustomSetting is
                    // listed. With bOutFlg set, its SDK counterpart is
                    // Common.CustomSettingNS.CustomSetting, whose case appears above.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return ar2;
                    }                    
                    // StatusErrorInfo comes from the StatusInfoNS pair in ConvertFullName, so its
                    // arrays map between the two StatusInfoNS namespaces.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return ar2;
                    }        
                    // The authentication device and server information types live under Common, so
                    // they are reached through the Common catch-all, with one case per library.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return ar2;
                    }
                    // The print-function information group (InterpreterInfo, RawPortInfo, Queue,
                    // PrinterUri, Operation) is also under Common. Each type has a case for both
                    // libraries.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return ar2;
                    }
                    // For the language-data request types, the message side uses
                    // AppReqExtSetLanguageDataNS and the SDK side uses ReqSetLanguageDataNS. These
                    // are the names ConvertFullName produces for each other.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return ar2;
                    }
                    // The language-data response types pair AppResExtGetLanguageDataNS on the
                    // message side with ResGetLanguageDataNS on the SDK side.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return ar2;
                    }
                    // ControlState under Common.DetailSettingNS is the last listed type. A new
                    // array element type must be added as a pair like these.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                    {
                        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return ar2;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                    {
                        DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] ar2;
                        ar2 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ar2[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return ar2;
                    }
                }
            }
            // This return is reached when the list is empty and when the sample's type has no
            // case. Every case names an IF-subtree type or System.String, so when the Define
            // prefixes are in use, arrays of Define-subtree elements also end up here.
            return null;
        }
        /// <summary>
        /// Follows a dotted path from obj. The first segment is the root type name and is skipped.
        /// Example: "ReqX.A.B" returns obj.A.B. A one-segment path returns obj itself.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // ar keeps every object along the path. Index i holds the value after i segments, so
            // ar[i - 1] owns the property named by segment i. obj must be non-null, because its
            // type is read on the first step.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            // Segment 0, the root name, is not compared with obj's type here. For a source path,
            // only the property names decide whether the row yields a value.
            string[] targetList = target.Split('.');
            ar.Add(obj);

            for (int i = 1; i < targetList.Length; i++)
            {
                // GetProperty(string) looks up a public property by exact, case-sensitive name, so
                // a path segment must match the property's spelling exactly.
                PropertyInfo pi = ar[i - 1].GetType().GetProperty(targetList[i]);
                // A missing property ends the walk with null, so a table row that does not fit
                // this object is ignored rather than thrown on.
                if (pi == null)
                {
                    return null;
                }
                // The index argument is null, so only non-indexed properties can appear on a path.
                object value = pi.GetValue(ar[i - 1], null);
                // A null link anywhere in the chain also yields null. The caller then treats the
                // source as absent.
                if (value == null)
                {
                    return null;
                }
                ar.Add(value);
            }            
            // Example: for "ReqX.A" the loop runs once and returns obj.A. For "ReqX" the loop does
            // not run and ar[0], which is obj itself, is returned.
            return ar[ar.Count - 1];
        }
        /// <summary>
        /// Creates an empty instance of the counterpart type for typeName. The name is converted
        /// first, so a message-library type name produces an SDK object and the reverse.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // Strings get an empty placeholder. AToB replaces it with the source reference anyway,
            // because System.String has the same short name on both sides.
            if (typeName == "System.String")
            {
                return "";
            }
            // NetworkCredential needs its own branch because its name starts with neither library
            // prefix. AToB then shares the source reference, since the full name starts with
            // "System." and both short names match.
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
       
            // Message-library names are created through the unqualified Instance. All other names
            // go to MessageSetup1_3Library.Instance. Either way, the name passed in is already
            // converted to the other library.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library") >= 0)
            {
                // Example: the source name "...MessageSetup5_2Library.IF.AppReqExtGetIconNS.X" is
                // converted to "...SequenceSetupLibrary.IF.ReqGetIconNS.X" and passed to
                // Instance.Create.
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // This branch handles SDK names and any other name, including System types other
                // than String and NetworkCredential. ConvertFullName leaves those unchanged, so
                // the message-library factory receives them as given.
                return(new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance()).Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// Splits an array into an object[] of its elements so AToB can recurse over them. Null
        /// input yields null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            // AToB calls this only for a non-null array, so this check matters only for other
            // callers.
            if (obj == null)
            {
                return null;
            }
            // The length check keeps Substring(0, 7) from throwing on type names shorter than
            // seven characters.
            if (obj.GetType().FullName.Length > 7)
            {
                // System arrays such as string[] are cast straight to object[] through array
                // covariance. Library arrays go to the Separate factories instead.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Array covariance applies only to arrays of reference-type elements, such as
                    // string[].
                    return (object[])obj;
                }
            }
            // The factory is chosen by the array's own library, mirroring InstanceObject.
            // Message-library arrays are split by the unqualified Instance, and all others by the
            // message-library Instance.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library") >= 0)
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                return (new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance()).Separate(obj);
            }
        }
        /// <summary>
        /// Assigns Value to the property named by the last path segment. targets[0] is the root
        /// type name and is skipped, as in GetTargetObject. Returns false at the first segment with
        /// no matching property. Any segment set before that stays set.
        /// </summary>
        private bool SetValue(object obj, string[] targets, object Value)
        {            
            // ar holds the owners along the path, as in GetTargetObject. Each intermediate value
            // must be non-null, because its type is read on the next step.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            ar.Add(obj);
            PropertyInfo pi=null;

            for (int i = 1; i < targets.Length; i++)
            {            
                // The lookup uses the object reached so far. For the last segment, that object is
                // the owner that gets written.
                pi = ar[i - 1].GetType().GetProperty(targets[i]);
                if (pi == null)
                {
                    return false;
                }                
                // Only the final segment is written. Intermediate segments are read to reach the
                // object that owns it.
                if ((i + 1) == targets.Length)
                {
                    // ar[ar.Count - 1] is the same object as ar[i - 1] here, because exactly one
                    // object is added per earlier segment. Example: for {"ReqX","A","B"}, step 1
                    // reads obj.A into ar and step 2 sets A.B = Value.
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    object o;
                    o = pi.GetValue(ar[i - 1], null);
                    ar.Add(o);
                }
            }            
            // If the path holds only the root name, the loop does not run and true is returned
            // without any write.
            return true;
        }
        /// <summary>
        /// Copies every mapped path from input into output. table is an N×2 array of dotted paths,
        /// one library per column. bTo true reads column 1 and writes column 0, and false does the
        /// reverse.
        /// </summary>
        public void CopyTo(Boolean bTo, string[,] table, object input, object output)
        {
            // Null input or output throws ArgumentNullException before any property is touched.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // row holds the source column index and column holds the destination column index.
            int row;
            int column;
            if (bTo)
            {
                // With bTo true, source paths come from column 1 and destination paths from column
                // 0.
                row = 1;
                column = 0;
            }
            else
            {
                row = 0;
                column = 1;
            }

            // table.Length counts all cells, so halving it gives the row count. Example: 3 rows ×
            // 2 columns gives Length 6, so 3 iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {                                
                // The source is read before the destination check, so it is evaluated even for
                // rows that are then skipped. A missing property or a null link yields null, and
                // AToB then returns false for this row.
                object inputValue_ptr = GetTargetObject(table[i, row], input);
                object outputValue_ptr = null;
                // Only rows whose destination path starts with output's short type name are
                // applied. This lets one table serve several message types, and rows for other
                // types are skipped.
                if (output.GetType().Name == table[i, column].Split('.')[0])
                {
                    // The destination's current value is passed in only as the starting ref value.
                    // AToB overwrites it whenever the source is non-null.
                    outputValue_ptr = GetTargetObject(table[i, column], output);
                    // If AToB returns false (source null, or no array or instance could be built),
                    // the destination property keeps its current value.
                    if (AToB(inputValue_ptr, ref outputValue_ptr))
                    {
                        // SetValue's result is not checked. If a destination segment has no
                        // matching property on output, that row leaves output unchanged from that
                        // point on.
                        SetValue(output, table[i, column].Split('.'), outputValue_ptr);
                    }
                }
            }
        }
        /// <summary>
        /// Recursively copies objA into objB, creating objB as the counterpart type of objA.
        /// Returns false when objA is null or nothing can be created. objB is then either left
        /// alone (null source) or set to null (failed creation or empty array).
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false at the end and leaves objB exactly as passed in.
            if (objA != null)
            {
                // Arrays are copied element by element. An element that fails is stored as null so
                // indexes stay aligned with the source.
                if (objA.GetType().IsArray)
                {
                    System.Collections.ArrayList ar = new System.Collections.ArrayList();

                    // SeparateObject returns the elements as object[] for both System arrays and
                    // library arrays, so the loop below can treat them alike.
                    object[] vObj = (object[])SeparateObject(objA);
                    foreach (object obj in vObj)
                    {
                        object convertedElement = null;
                        // Each element starts from null and receives a new counterpart from the
                        // recursive call. A null element makes the call return false, and a null
                        // slot is kept. Example: [a, null, b] gives [a', null, b'], and
                        // ToArrayObject takes the array type from a'.
                        if (AToB(obj, ref convertedElement))
                        {
                            ar.Add(convertedElement);                            
                        }
                        else
                        {
                            ar.Add(null);                            
                        }
                    }
                    
                    // An empty source array gives null here, and so does one whose elements all
                    // failed. Either way false is returned and objB is left null.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }

                // Any value passed in through objB is replaced here with a fresh instance.
                // Existing destination objects are never merged into.
                objB = InstanceObject(objA.GetType().FullName);
                // A null from the factory leaves objB null, and false is returned to the caller.
                if (objB == null)
                {
                    return false;
                }
                if (objA.GetType() == null)
                {
                    return false;
                }
                if (objB.GetType() == null)
                {
                    return false;
                }
                // Properties are copied only when both types have the same short name, e.g.
                // Control to Control across the two namespaces. If the names differ, the fresh
                // empty instance is returned with a result of true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types (strings, numbers, NetworkCredential) are shared by reference
                    // instead of being copied member by member.
                    if (objA.GetType().FullName.Length > 7)
                    {
                        // Example: objA "abc" of type System.String gets "" from InstanceObject.
                        // Both short names are "String" and the full name starts with "System.",
                        // so objB becomes the same "abc" reference.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }
                    // Properties of A with no same-named property on B are skipped. A property
                    // whose copy fails keeps the value the new instance gave it.
                    System.Reflection.PropertyInfo[] pis = objA.GetType().GetProperties();
                    // GetProperties() returns the public properties of objA's type. Each one is
                    // matched to objB by name alone, so a same-named property of a different type
                    // is still passed to the recursive call.
                    foreach (System.Reflection.PropertyInfo pi in pis)
                    {
                        System.Reflection.PropertyInfo tPi = objB.GetType().GetProperty(pi.Name);
                        if (tPi != null)
                        {
                            // The current value is only a starting point, because the recursive
                            // call replaces it with a new instance when the source is not null.
                            object value = tPi.GetValue(objB,null);
                            // For a nested library object, the recursion repeats this whole step:
                            // it creates a new counterpart and then copies its properties. For a
                            // null source property the call returns false, and the value the new
                            // instance started with stays.
                            if (AToB(pi.GetValue(objA, null), ref value))
                            {
                                // Assigns the converted value. The counterpart property needs a
                                // public setter for this call.
                                tPi.SetValue(objB, value, null);
                            }
                        }
                    }
                }
                // True means objB holds a new counterpart instance, or a shared System value. This
                // holds even when some of its properties could not be copied.
                return true;
            }
            // This is reached only when objA is null.
            return false;
        }
    }
}
