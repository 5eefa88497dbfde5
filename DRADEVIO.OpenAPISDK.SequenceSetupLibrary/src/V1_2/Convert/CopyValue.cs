/*
 * Deep-copies objects between two parallel families of generated types, in either direction; the
 * two families share short type names and property names but sit under different namespace
 * prefixes. CopyTo walks a table of dotted property paths and reads each source value by
 * reflection. It hands that value to AToB, which creates the counterpart instance from the name
 * ConvertFullName produces and copies same-named properties recursively. AToB rebuilds arrays
 * through SeparateObject and ToArrayObject, and SetValue then writes the result along the output
 * path. The only state is the prefix pair chosen in the constructor and the bOutFlg/bOutFlg2
 * switches, and they steer every name conversion an instance makes, so set the switches before
 * calling CopyTo.
 */
using System;
using System.Collections;
using System.Reflection; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_2.Convert
{
    /// <summary>
    /// プロパティ間の値をすべてコピー
    /// 
    /// 2009/11/05 プロパティに配列が含まれている場合に対応</summary>
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-library types, swapped with strSdkIFHeader in every
        /// ConvertFullName rule. A constructor sets both prefixes together, from either the Define
        /// or the IF variant, so the two sides of each rule always belong to the same variant.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SDK-side types, the other half of every ConvertFullName rule. A
        /// type name that contains neither prefix matches no rule and passes through
        /// ConvertFullName unchanged.
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// When true, ConvertFullName first maps the ControlList and CustomSetting types under
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS, by exact name and ahead
        /// of the generic namespace rules. It is read on every conversion, so set it before CopyTo
        /// or AToB runs.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Works like bOutFlg but for the AppResExtGetCustomControlNS pair. It is checked after
        /// bOutFlg, so with both switches true an SDK Common.CustomSettingNS name maps back to the
        /// AppReqExtSetCustomControlNS type, never to AppResExtGetCustomControlNS.
        /// </summary>
        public bool bOutFlg2;
         
        /// <summary>
        /// true selects the Define namespaces and false the IF ones. The two switches are not
        /// assigned here and keep the default false until the caller sets them.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            if (bDefineItems)
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// Gives the same state as CopyValue(false): IF prefixes with both custom-control switches
        /// off.
        /// </summary>
        public CopyValue()
        {
            bOutFlg = false;
            bOutFlg2 = false;
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Maps a full type name from one namespace to its counterpart in the other, in either
        /// direction. The first rule that matches wins. Matching is by substring, so the more
        /// specific rules must come before the generic ones. Example with the IF headers:
        /// "DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtGetIconNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.X". A name that matches no
        /// rule comes back unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // These exact-match overrides run before the generic rules. With bOutFlg off, the
            // message name AppReqExtSetCustomControlNS.ControlList falls through to the
            // AppReqExtSetCustomControlNS rule further down and becomes SDK
            // ReqSetCustomControlNS.ControlList instead of Common.CustomSettingNS.ControlList.
            if (bOutFlg)
            {
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // The SDK-side tests in this block are reached only when bOutFlg has not already
            // returned, which is why bOutFlg wins when both switches are set.
            if (bOutFlg2)
            {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // Each pair below maps one namespace segment, one test per direction. IndexOf checks
            // whether the prefixed segment occurs anywhere in s, and Replace swaps every
            // occurrence, so the nested class part of the name is kept. Example: message
            // ...IF.AppResExtGetIconNS.X becomes SDK ...IF.ResGetIconNS.X. A null s throws
            // NullReferenceException at the first IndexOf.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            // This rule handles names in AppResExtGetCustomControlNS other than the two that
            // bOutFlg2 maps, and those two as well when bOutFlg2 is off. All of them go to
            // ResGetCustomControlNS, keeping their class names.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

            // These segments have the same name on both sides, so only the library prefix changes.
            // Example: message ...IF.StatusInfoNS.StatusErrorInfo becomes SDK
            // ...IF.StatusInfoNS.StatusErrorInfo.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            // ...IF.CommonLibrarySettingNS also contains ...IF.Common, so the generic Common rule
            // below would match it as well. Both rules give the same prefix swap.
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            // Catch-all for anything under Common that no earlier rule took. Example: message
            // ...IF.Common.ControlNS.Selection becomes SDK ...IF.Common.ControlNS.Selection. With
            // both switches off, SDK Common.CustomSettingNS.CustomSetting also lands here and maps
            // to the message Common.CustomSettingNS namespace.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }

            // Names under neither prefix, such as System.Int32, come back unchanged. So System
            // types other than the two that InstanceObject handles itself reach the factory under
            // their own name.
            return s;
        }

        /// <summary>
        /// Turns the ArrayList that AToB fills with converted elements into a strongly typed array.
        /// PropertyInfo.SetValue needs that typed array, because an object[] cannot be assigned to
        /// a property declared as, for example, Selection[]. The element type comes from the first
        /// non-null entry. The result is null for a null or empty list, a list of only nulls, or a
        /// type with no case below, and AToB reports that null as failure.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                // Scans for the first non-null element, since AToB stores null for elements it
                // could not convert. With {null, sel, sel} the type comes from index 1.
                object o = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }
                // Every element was null, for instance when no element of the source array
                // converted, so there is no type to build the array from.
                if (o == null)
                {
                    return null;
                }
                // Each case casts every element to the type of that first element. Null slots stay
                // null in the array, but all non-null elements must share that one type, or the
                // cast throws InvalidCastException.
                string sClassName = o.GetType().FullName;
                switch (sClassName)
                {
                    // AToB passes strings through as the same reference, so a string array comes
                    // back as string[] holding the same values.
                    case "System.String":
                        {
                            string[] s = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (string)ar[i];
                            }
                            return s;
                        };
                    // Each remaining case builds the typed array for one exact full name. Only the
                    // names spelled out here are recognized; any other element type leaves the
                    // switch, and the method returns null at its end.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] s= new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] s= new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return s;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] s= new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                            }
                            return s;
                        };

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] s= new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] s= new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return s;
                        };
                        // Language Data
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        {
                            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] s = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return s;
                        };
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return s;
                        };
                }
            }
            // Reached for an empty list and for an element type that no case above names.
            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj by public property names and returns the value at its
        /// end. Segment 0 is skipped because it names the root object itself. Example: target
        /// "Res.Status.Code" returns obj.Status.Code. A one-segment path returns obj. A missing
        /// property or a null value on the way returns null.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // Holds every object visited so far, so classesHierarchy[i - 1] is the owner of the
            // property named by segment i.
            ArrayList classesHierarchy = new ArrayList();
            // The path is split on '.' only, so a segment cannot contain a dot. s[0] is never
            // resolved against obj.
            string[] s = target.Split('.');

            classesHierarchy.Add(obj);
            for (int i = 1; i < s.Length; i++)
            {
                PropertyInfo p = classesHierarchy[i - 1].GetType().GetProperty(s[i]);
                if (p == null)
                {
                    return null;
                }
                object o = p.GetValue(classesHierarchy[i - 1], null);
                // A null property value ends the walk, since there is no object to read the next
                // property from.
                if (o == null)
                {
                    return null;
                }
                classesHierarchy.Add(o);
            }

            return classesHierarchy[classesHierarchy.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the counterpart type for AToB to fill. Strings get "" and
        /// NetworkCredential a new instance; these only give AToB a non-null object with a matching
        /// Name before it takes objA itself. Any other name goes through ConvertFullName to a
        /// factory. A message-library name goes to the unqualified Instance type, and every other
        /// name goes to the MessageSetup5_2Library Instance type.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                return "";
            }
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            // The source side picks the factory, and that factory is given the converted name. A
            // message-library object is rebuilt from its SDK-side name, and any other object from
            // its message-side name.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance ice = new Instance();
                return ice.Create(ConvertFullName(typeName));
            }
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance ins = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance();
            return ins.Create(ConvertFullName(typeName));

        }

        /// <summary>
        /// Splits an array into its elements for AToB. Arrays whose type name starts with System.,
        /// such as string[] or object[], are cast straight to object[]. That cast succeeds only for
        /// arrays with reference-type elements. Arrays of library types go to Instance.Separate,
        /// with the factory chosen the same way as in InstanceObject. A null argument returns null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // The length guard keeps Substring(0, 7) from throwing ArgumentOutOfRangeException on
            // a type name shorter than seven characters.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // The elements are returned as they are; AToB then converts each one in turn.
                return (object[])obj;
            }
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance ice = new Instance();
                return ice.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance ins = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance();
                return ins.Separate(obj);
            }
        }


        /// <summary>
        /// Writes Value into the property at the end of the path str, walking from obj the same way
        /// GetTargetObject reads. Every intermediate property must already hold an object, because
        /// nothing is created on the way and a null owner makes the next GetType call throw.
        /// Returns false, having written nothing, when a property name is missing. It also returns
        /// true for a one-segment path, where nothing is set.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList classesHierarchy = new ArrayList();
            classesHierarchy.Add(obj);

            PropertyInfo p = null;
            // Starts at 1 for the same reason as GetTargetObject: str[0] names obj's own class.
            for (int i = 1; i < str.Length; i++)
            {
                p = classesHierarchy[i - 1].GetType().GetProperty(str[i]);
                if (p == null)
                {
                    return false;
                }
                // Only the last segment is assigned; each earlier segment is read so its value
                // becomes the owner of the next. Example: {"Res", "Status", "Code"} reads
                // obj.Status at i = 1, then sets Status.Code = Value at i = 2.
                if (i + 1 == str.Length)
                {
                    p.SetValue((object)classesHierarchy[classesHierarchy.Count - 1], Value, null);
                }
                else
                {
                    object o = p.GetValue(classesHierarchy[i - 1], null);
                    classesHierarchy.Add(o);
                }
            }

            return true;
        }


        /// <summary>
        /// Copies one value for each row of table, an n-by-2 array of dotted paths whose first
        /// segment names a class. A row runs only when its output path's first segment equals
        /// output's short type name, so one table can list paths for several classes. If the source
        /// value is null or its path breaks, the output property stays as it was, because AToB
        /// returns false and nothing is written. A null table throws at table.Length.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            int iTo = 0;
            int iFrom = 0;
            // iTo is the column read from input and iFrom the column written to output. With bTo
            // true, column 1 is the source and column 0 the destination; with false it is the
            // reverse.
            if (bTo)
            {
                iTo = 1;
            }
            else
            {
                iFrom = 1;
            }

            // table.Length counts every cell of the two-dimensional array, so half of it is the
            // row count: 3 rows hold 6 strings and give 3 iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object objTarget = GetTargetObject(table[i, iTo], input);
                object objReceiver = null;
                // Compared with Type.Name, the short name without namespace, so the output path's
                // first segment must be written without a namespace to match.
                if (output.GetType().Name == table[i, iFrom].Split('.')[0])
                {
                    // The receiver's current value is fetched only to be passed by ref. AToB
                    // replaces it with a new object whenever the source is non-null, so an
                    // existing output object is never updated in place.
                    objReceiver = GetTargetObject(table[i, iFrom], output);
                    if (AToB(objTarget, ref objReceiver))
                    {
                        // The return value is ignored, so a row whose output property name does
                        // not exist writes nothing and raises no error.
                        SetValue(output, table[i, iFrom].Split('.'), objReceiver);
                    }
                }
            }
        }


        /// <summary>
        /// Converts objA into a new object of the counterpart type, returned in objB, and reports
        /// whether objB holds a result to write. Arrays are rebuilt element by element, and System
        /// types are passed through as the same reference. Any other object gets each public
        /// property copied recursively into the same-named property of a fresh instance. With a
        /// null objA it returns false and leaves objB as it was.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // Arrays are rebuilt element by element. Example: for a message Selection[2], each
                // element is created as ...SequenceSetupLibrary.IF.Common.ControlNS.Selection
                // through the Common rule and filled. ToArrayObject then returns an SDK
                // Selection[2]. An empty source array makes ToArrayObject return null, so the
                // result is false.
                if (objA.GetType().IsArray)
                {
                    ArrayList ar = new ArrayList();
                    foreach (object o in SeparateObject(objA))
                    {
                        object obj = null;
                        if (AToB(o, ref obj))
                        {
                            ar.Add(obj);
                        }
                        else
                        {
                            // Keeps indexes aligned with the source: if element 1 of a 3-element
                            // array fails, the result still has 3 elements, with null at index 1.
                            ar.Add(null);
                        }
                    }
                    // The typed array replaces whatever objB held. When it is null, the false
                    // result keeps both CopyTo and the property loop below from writing it.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The new instance is built from the converted full name, so its namespace
                    // differs from objA's while its short Name is expected to match.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    // Properties are copied only when the short names agree. When they differ, the
                    // fresh instance is still returned with true, holding whatever values the
                    // factory gave it.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // System types end the recursion here, before the property loop. Walking a
                        // string's public properties would reach its Chars indexer, and GetValue
                        // with no index arguments throws on that. The result is objA's own
                        // reference, so a NetworkCredential ends up shared with the source rather
                        // than duplicated.
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                        // Properties are matched by name only. A source property with no
                        // counterpart on objB is skipped, and target properties with no source
                        // keep the value the factory gave them.
                        foreach (PropertyInfo a in objA.GetType().GetProperties())
                        {
                            PropertyInfo b = objB.GetType().GetProperty(a.Name);
                            if (b != null)
                            {
                                // The target's current value only fills the ref argument; a
                                // non-null source value always replaces it with a newly built
                                // object.
                                object o = b.GetValue(objB, null);
                                if (AToB(a.GetValue(objA, null), ref o))
                                {
                                    // Written only on success, so a null or unconvertible source
                                    // property leaves the target property untouched.
                                    b.SetValue(objB, o, null);
                                }
                            }
                        }
                    }
                    return true;
                }
            }
            return false;
        }

    }
}
