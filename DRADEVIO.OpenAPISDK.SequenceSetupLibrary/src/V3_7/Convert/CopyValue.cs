/*
 * Copies data by reflection between two parallel class trees, the MessageSetup5_2Library message
 * types and the SequenceSetupLibrary interface types, whose full type names differ in namespace.
 * CopyTo walks a table of dotted path pairs: GetTargetObject reads each source value, AToB
 * converts it and SetValue writes it into the output. AToB creates the counterpart object through
 * InstanceObject, which takes its type name from ConvertFullName's namespace rules, then recurses
 * into every property the two types share by name. Arrays are split by SeparateObject, converted
 * element by element and rebuilt into a typed array by ToArrayObject. The namespace prefixes fixed
 * by the constructor and the two public flags decide every name mapping an instance makes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// An instance carries only the two namespace prefixes and the two flags. The V3_7 converters
    /// shown here create a new one for each conversion, so a flag set for one request never reaches
    /// another.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Prefix of every message-library type name, ending in a dot. ConvertFullName appends
        /// namespace names to it, so its rules only match names from the chosen IF or Define tree.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Prefix of every SequenceSetupLibrary type name. It is paired with strMessageHeader in
        /// every ConvertFullName rule, and the constructors always set the two together.
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// Public so that a caller can switch it on before calling AToB directly. While it is true,
        /// ConvertFullName maps the exact ControlList and CustomSetting types of
        /// AppReqExtSetCustomControlNS to and from Common.CustomSettingNS. No method in this class
        /// resets it, so it stays in effect for every later call on the same instance.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Works like bOutFlg, but for the AppResExtGetCustomControlNS types. The two flags can be
        /// on together, and then the bOutFlg block in ConvertFullName is tested first.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// bDefineItems switches both headers from the IF namespaces to the Define namespaces. This
        /// constructor leaves bOutFlg and bOutFlg2 at their default of false.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            //To.Define.xx
            if (bDefineItems)
            {
                //To.Define.xx
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                // With these prefixes every ConvertFullName rule is built on Define namespaces.
                // Every case label in ToArrayObject names an IF type or System.String, so under
                // this setting an array of any other element type comes back null and is not
                // copied.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                //To.IF.xx
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                // CopyValue(false) and CopyValue() end in the same state: the same two IF
                // prefixes, and both flags false.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// The default constructor maps between the IF namespaces, with both special custom-control
        /// mappings off.
        /// </summary>
        public CopyValue()
        {
            // Both flags start off, so ControlList and CustomSetting names follow the ordinary
            // namespace rules until a caller turns a flag on.
            bOutFlg = false;
            bOutFlg2 = false;
            // These are the IF prefixes, which every SDK or message case label in ToArrayObject is
            // written against.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// Maps a full type name on one side to its counterpart on the other, in both directions.
        /// Checks run in order and the first match wins, with each match replacing only its
        /// namespace prefix. Names that match nothing come back unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            //Specal classname pattern
            if (bOutFlg == true)
            {
                // These tests compare the whole name with ==, so only the ControlList and
                // CustomSetting types themselves are redirected. Any other type in the same
                // namespaces still goes through the namespace rules further down.
                if (s == (this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                {
                    // Without bOutFlg this name would hit the AppReqExtSetCustomControlNS rule
                    // below and become SequenceSetupLibrary.IF.ReqSetCustomControlNS.ControlList
                    // instead of the shared Common.CustomSettingNS type.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == (this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    // Without the flag, the same namespace rule would turn this name into
                    // ReqSetCustomControlNS.CustomSetting.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == (this.strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    // Without bOutFlg this SDK name would fall through to the generic Common rule
                    // and become MessageSetup5_2Library.IF.Common.CustomSettingNS.ControlList, a
                    // different message type from the one returned here.
                    return (this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList");
                }
                else if (s == (this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    // With all four tests in this block, converting a name and then converting the
                    // result gives back the original. This lets one instance map a ControlList or
                    // CustomSetting in either direction.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            //Specal classname pattern
            if (bOutFlg2 == true)
            {
                // Message-side AppResExtGetCustomControlNS names reach this block. SDK
                // Common.CustomSettingNS names reach it only while bOutFlg is off; with bOutFlg
                // on, those SDK names were already returned by the block above.
                if (s == (this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList"))
                {
                    // Without bOutFlg2 this name would reach the AppResExtGetCustomControlNS rule
                    // below and become SequenceSetupLibrary.IF.ResGetCustomControlNS.ControlList.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == (this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"))
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == (this.strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    // This is the SDK-to-message half of the pair, so a ControlList taken from
                    // AppResExtGetCustomControlNS converts back to that same message type, as long
                    // as bOutFlg is off.
                    return (this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList");
                }
                else if (s == (this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            //Set AccountMap Config
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS")) { return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS"); }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS")) { return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"); }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS")) { return s.Replace(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ResSetAccountMapConfigurationNS"); }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS")) { return s.Replace(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS"); }

            //Get AccountMap Config
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS")) { return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS"); }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS")) { return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"); }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS")) { return s.Replace(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ResGetAccountMapConfigurationNS"); }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS")) { return s.Replace(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS"); }


            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetDeviceSettingNS")) { return s.Replace(this.strMessageHeader + "AppReqExtGetDeviceSettingNS", this.strSdkIFHeader + "ReqGetDeviceSettingNS"); }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetDeviceSettingNS")) { return s.Replace(this.strSdkIFHeader + "ReqGetDeviceSettingNS", this.strMessageHeader + "AppReqExtGetDeviceSettingNS"); }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceSettingNS")) { return s.Replace(this.strMessageHeader + "AppResExtGetDeviceSettingNS", this.strSdkIFHeader + "ResGetDeviceSettingNS"); }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetDeviceSettingNS")) { return s.Replace(this.strSdkIFHeader + "ResGetDeviceSettingNS", this.strMessageHeader + "AppResExtGetDeviceSettingNS"); }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetDeviceSettingNS")) { return s.Replace(this.strMessageHeader + "AppReqExtSetDeviceSettingNS", this.strSdkIFHeader + "ReqSetDeviceSettingNS"); }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetDeviceSettingNS")) { return s.Replace(this.strSdkIFHeader + "ReqSetDeviceSettingNS", this.strMessageHeader + "AppReqExtSetDeviceSettingNS"); }
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetDeviceSettingNS")) { return s.Replace(this.strMessageHeader + "AppResExtSetDeviceSettingNS", this.strSdkIFHeader + "ResSetDeviceSettingNS"); }
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetDeviceSettingNS")) { return s.Replace(this.strSdkIFHeader + "ResSetDeviceSettingNS", this.strMessageHeader + "AppResExtSetDeviceSettingNS"); }


            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS")) { return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS")) { return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS")) { return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS")) { return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS")) { return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS")) { return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS")) { return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS")) { return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS")) { return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS")) { return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS")) { return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS")) { return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS")) { return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS")) { return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS")) { return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS")) { return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS")) { return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS")) { return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS")) { return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS")) { return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS")) { return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS")) { return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS")) { return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS")) { return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")) { return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS")) { return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS")) { return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS")) { return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS")) { return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS")) { return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS")) { return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS"); }


            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS")) { return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS")) { return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS")) { return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS")) { return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS")) { return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS")) { return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS")) { return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS")) { return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS")) { return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS")) { return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS")) { return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS")) { return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS")) { return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS")) { return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS")) { return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS")) { return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS")) { return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS")) { return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS")) { return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS")) { return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS")) { return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS")) { return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS")) { return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS")) { return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS")) { return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS")) { return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS"); }


            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS")) { return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS")) { return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS")) { return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS")) { return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS")) { return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS")) { return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS")) { return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS")) { return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) { return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")) { return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS")) { return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS")) { return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS")) { return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS")) { return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS")) { return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS")) { return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS")) { return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS")) { return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS")) { return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS")) { return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS")) { return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS")) { return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS")) { return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS")) { return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS")) { return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS")) { return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS")) { return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS")) { return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS"); }

            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS")) { return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS")) { return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS")) { return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS")) { return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS"); }
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS")) { return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS")) { return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS"); }

            //Common
            else if (0 <= s.IndexOf(strMessageHeader + "Common")) { return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common"); }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common")) { return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common"); }

            return s;
        }

        /// <summary>
        /// Turns a list of converted elements into a typed array. The element type comes from the
        /// first non-null entry, so all entries must share that type, or the cast in the matching
        /// case throws InvalidCastException. Null entries stay null in the result.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            if (null == ar)
            {
                return null;
            }
            // An empty list falls through and returns null, so an empty source array is never
            // copied to the target.
            if (0 < ar.Count)
            {
                // obj is only a sample used to read the element type. The array itself is filled
                // from ar, not from obj.
                object obj = null;
                // Leading null slots are skipped while looking for the type. For [null, x, y] the
                // type comes from x, and the result still has three slots, with a null first.
                for (int cnt = 0; cnt < ar.Count; cnt++)
                {
                    if (null != ar[cnt])
                    {
                        obj = ar[cnt];
                        break;
                    }
                }
                // Every converted element was null, so there is no type to build the array from.
                if (null == obj)
                {
                    return null;
                }
                // The cases come in pairs, one for each side. A new array element type needs its
                // own case here, or arrays of that type are dropped without any error.
                switch (obj.GetType().FullName)
                {
                    // Worked case: a source string[] {"a", null, "b"} gives the list ["a", null,
                    // "b"], because AToB hands each string back as it is and turns the null into a
                    // null slot. The first non-null entry is a string, so this case builds a
                    // string[3] that keeps the null in the middle.
                    case "System.String":
                        string[] s = new string[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            s[cnt] = (string)ar[cnt];
                        }
                        // The strings in the new array are the same references as in the source;
                        // only the array object is new.
                        return s;
                    //3.7begin
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        // Cases are keyed by the converted element's type, which is the target
                        // side. Message Common.ControlNS.Selection elements come from SDK
                        // Common.ControlNS.Selection sources through the generic Common rule.
                        MessageSetup5_2Library.IF.Common.ControlNS.Selection[] MessageSetup3_7Selection = new MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            MessageSetup3_7Selection[cnt] = (MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[cnt];
                        }
                        return MessageSetup3_7Selection;

                    // This is the opposite direction: message Common.ControlNS.Selection elements
                    // convert to this SDK type, so an array read from a message is rebuilt here.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        IF.Common.ControlNS.Selection[] SequenceCommonSelection1 = new IF.Common.ControlNS.Selection[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            SequenceCommonSelection1[cnt] = (IF.Common.ControlNS.Selection)ar[cnt];
                        }
                        return SequenceCommonSelection1;

                    // SDK Control arrays come from message Common.ControlNS.Control sources. The
                    // Control types of the language-data namespaces have full names of their own
                    // and are matched by separate cases further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        IF.Common.ControlNS.Control[] SequenceCommonControl1 = new IF.Common.ControlNS.Control[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            SequenceCommonControl1[cnt] = (IF.Common.ControlNS.Control)ar[cnt];
                        }
                        return SequenceCommonControl1;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        MessageSetup5_2Library.IF.Common.ControlNS.Control[] MessageSetup3_7Control = new MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            MessageSetup3_7Control[cnt] = (MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[cnt];
                        }
                        return MessageSetup3_7Control;

                    // This pair covers LinkButton in Common.LinkButtonNS in both directions. The
                    // LinkButton types of the language-data namespaces have their own cases below.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] MessageSetup3_7LinkButton = new MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            MessageSetup3_7LinkButton[cnt] = (MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[cnt];
                        }
                        return MessageSetup3_7LinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        IF.Common.LinkButtonNS.LinkButton[] SequenceCommonLinkButtonNS1 = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            SequenceCommonLinkButtonNS1[cnt] = (IF.Common.LinkButtonNS.LinkButton)ar[cnt];
                        }
                        return SequenceCommonLinkButtonNS1;

                    // SDK CustomSetting elements can come from three message types:
                    // Common.CustomSettingNS.CustomSetting through the Common rule,
                    // AppReqExtSetCustomControlNS.CustomSetting while bOutFlg is on, and
                    // AppResExtGetCustomControlNS.CustomSetting while bOutFlg2 is on.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        IF.Common.CustomSettingNS.CustomSetting[] CustomSetting1 = new IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            CustomSetting1[cnt] = (IF.Common.CustomSettingNS.CustomSetting)ar[cnt];
                        }
                        return CustomSetting1;

                    // An SDK CustomSetting converts to this message type only while both flags are
                    // off. With bOutFlg on it becomes the AppReqExtSetCustomControlNS type, which
                    // is matched by its own case further down.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] CustomSetting2 = new MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            CustomSetting2[cnt] = (MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[cnt];
                        }
                        return CustomSetting2;

                    // SDK ResGetApplicationListNS.ApplicationRegistration elements come from the
                    // message AppResExtGetApplicationListNS type through the GetApplicationList
                    // namespace rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        IF.ResGetApplicationListNS.ApplicationRegistration[] ApplicationRegistration1 = new IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ApplicationRegistration1[cnt] = (IF.ResGetApplicationListNS.ApplicationRegistration)ar[cnt];
                        }
                        return ApplicationRegistration1;

                    // This is the reverse of the previous case, for an SDK ApplicationRegistration
                    // array converted into the message namespace.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] ApplicationRegistration2 = new MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ApplicationRegistration2[cnt] = (MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[cnt];
                        }
                        return ApplicationRegistration2;

                    // Message AppReqExtSetCustomControlNS.CustomSetting elements come from SDK
                    // ReqSetCustomControlNS.CustomSetting through its namespace rule, or from SDK
                    // Common.CustomSettingNS.CustomSetting while bOutFlg is on.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] CustomSetting5 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            CustomSetting5[cnt] = (MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[cnt];
                        }
                        return CustomSetting5;

                    // This is the Common.ScreenNS.Screen pair. The language-data namespaces each
                    // have a Screen type of their own, matched by separate cases below because
                    // their full names differ.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] Screen14 = new MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen14[cnt] = (MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[cnt];
                        }
                        return Screen14;

                    // SDK Common.ScreenNS.Screen is reached when message Common Screen elements
                    // are converted.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        IF.Common.ScreenNS.Screen[] Screen15 = new IF.Common.ScreenNS.Screen[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen15[cnt] = (IF.Common.ScreenNS.Screen)ar[cnt];
                        }
                        return Screen15;

                    // The StatusInfoNS rule maps that namespace to one of the same name on the
                    // other side, so StatusErrorInfo keeps its namespace and only the library part
                    // of its name changes.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfo16 = new MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            StatusErrorInfo16[cnt] = (MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[cnt];
                        }
                        return StatusErrorInfo16;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfo17 = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            StatusErrorInfo17[cnt] = (IF.StatusInfoNS.StatusErrorInfo)ar[cnt];
                        }
                        return StatusErrorInfo17;

                    // AuthenticationDevice arrays are mapped through the generic Common rule in
                    // both directions.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice18 = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            AuthenticationDevice18[cnt] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[cnt];
                        }
                        return AuthenticationDevice18;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice19 = new MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            AuthenticationDevice19[cnt] = (MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[cnt];
                        }
                        return AuthenticationDevice19;
                    // AuthenticationServerInformation lives in AuthenticationInformationNS under
                    // Common, so the Common rule maps it, and only these two cases can rebuild its
                    // arrays.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformation20 = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            AuthenticationServerInformation20[cnt] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[cnt];
                        }
                        return AuthenticationServerInformation20;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformation21 = new MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            AuthenticationServerInformation21[cnt] = (MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[cnt];
                        }
                        return AuthenticationServerInformation21;
                    // The next ten cases cover the five PrintFunctionInformationNS element types,
                    // InterpreterInfo, RawPortInfo, Queue, PrinterUri and Operation. Each has an
                    // SDK case followed by a message case.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo22 = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            InterpreterInfo22[cnt] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[cnt];
                        }
                        return InterpreterInfo22;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo23 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            InterpreterInfo23[cnt] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[cnt];
                        }
                        return InterpreterInfo23;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfo24 = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            RawPortInfo24[cnt] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[cnt];
                        }
                        return RawPortInfo24;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfo25 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            RawPortInfo25[cnt] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[cnt];
                        }
                        return RawPortInfo25;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        IF.Common.PrintFunctionInformationNS.Queue[] Queue26 = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Queue26[cnt] = (IF.Common.PrintFunctionInformationNS.Queue)ar[cnt];
                        }
                        return Queue26;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] Queue27 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Queue27[cnt] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[cnt];
                        }
                        return Queue27;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri28 = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            PrinterUri28[cnt] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[cnt];
                        }
                        return PrinterUri28;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri29 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            PrinterUri29[cnt] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[cnt];
                        }
                        return PrinterUri29;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        IF.Common.PrintFunctionInformationNS.Operation[] Operation30 = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Operation30[cnt] = (IF.Common.PrintFunctionInformationNS.Operation)ar[cnt];
                        }
                        return Operation30;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] Operation31 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Operation31[cnt] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[cnt];
                        }
                        return Operation31;
                    // Request-side language data: message AppReqExtSetLanguageDataNS.Control comes
                    // from SDK ReqSetLanguageDataNS.Control through the SetLanguageData rule.
                    // Selection and LinkButton in the next two cases follow the same mapping.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] Control32 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Control32[cnt] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[cnt];
                        }
                        return Control32;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] Selection33 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Selection33[cnt] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[cnt];
                        }
                        return Selection33;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] LinkButton34 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            LinkButton34[cnt] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[cnt];
                        }
                        return LinkButton34;
                    // These are the SDK ReqSetLanguageDataNS types, reached when message
                    // AppReqExtSetLanguageDataNS elements are converted back.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        IF.ReqSetLanguageDataNS.Control[] Control35 = new IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Control35[cnt] = (IF.ReqSetLanguageDataNS.Control)ar[cnt];
                        }
                        return Control35;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        IF.ReqSetLanguageDataNS.Selection[] Selection36 = new IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Selection36[cnt] = (IF.ReqSetLanguageDataNS.Selection)ar[cnt];
                        }
                        return Selection36;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        IF.ReqSetLanguageDataNS.LinkButton[] LinkButton37 = new IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            LinkButton37[cnt] = (IF.ReqSetLanguageDataNS.LinkButton)ar[cnt];
                        }
                        return LinkButton37;
                    // Response-side language data: AppResExtGetLanguageDataNS maps to SDK
                    // ResGetLanguageDataNS. These three cases and the three after them rebuild
                    // Control, Selection and LinkButton arrays in each direction.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] Control40 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Control40[cnt] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[cnt];
                        }
                        return Control40;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] Selection41 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Selection41[cnt] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[cnt];
                        }
                        return Selection41;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] LinkButton42 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            LinkButton42[cnt] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[cnt];
                        }
                        return LinkButton42;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        IF.ResGetLanguageDataNS.Control[] Control43 = new IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Control43[cnt] = (IF.ResGetLanguageDataNS.Control)ar[cnt];
                        }
                        return Control43;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        IF.ResGetLanguageDataNS.Selection[] Selection44 = new IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Selection44[cnt] = (IF.ResGetLanguageDataNS.Selection)ar[cnt];
                        }
                        return Selection44;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        IF.ResGetLanguageDataNS.LinkButton[] LinkButton45 = new IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            LinkButton45[cnt] = (IF.ResGetLanguageDataNS.LinkButton)ar[cnt];
                        }
                        return LinkButton45;
                    // DetailSettingNS sits under Common. ControlState, ScreenParts and
                    // ScreenPartsControl each have their own pair of cases, so arrays of those
                    // three types inside a DetailSetting are rebuilt.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        IF.Common.DetailSettingNS.ControlState[] ControlState46 = new IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ControlState46[cnt] = (IF.Common.DetailSettingNS.ControlState)ar[cnt];
                        }
                        return ControlState46;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] ControlState47 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ControlState47[cnt] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[cnt];
                        }
                        return ControlState47;
                    //AccountMap_start
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        // These are account-map element types, all under Common and mapped by the
                        // Common rule. DocumentAccount, SpecialAddressAccount, ScanDocumentAccount
                        // and ShortCut each have an SDK case and a message case.
                        IF.Common.DocumentAccountListNS.DocumentAccount[] DocumentAccount50 = new IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            DocumentAccount50[cnt] = (IF.Common.DocumentAccountListNS.DocumentAccount)ar[cnt];
                        }
                        return DocumentAccount50;
                    // DocumentAccountListNS is a different namespace from
                    // GeneralDocumentAccountListNS, whose pair sits at the end of the switch.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] DocumentAccount51 = new MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            DocumentAccount51[cnt] = (MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[cnt];
                        }
                        return DocumentAccount51;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SpecialAddressAccount52 = new IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            SpecialAddressAccount52[cnt] = (IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[cnt];
                        }
                        return SpecialAddressAccount52;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SpecialAddressAccount53 = new MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            SpecialAddressAccount53[cnt] = (MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[cnt];
                        }
                        return SpecialAddressAccount53;
                    // ScanDocumentAccount shares AccountMapNS with FaxMap and FaxDocumentAccount,
                    // whose pairs appear further down.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        IF.Common.AccountMapNS.ScanDocumentAccount[] ScanDocumentAccount54 = new IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ScanDocumentAccount54[cnt] = (IF.Common.AccountMapNS.ScanDocumentAccount)ar[cnt];
                        }
                        return ScanDocumentAccount54;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] ScanDocumentAccount55 = new MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ScanDocumentAccount55[cnt] = (MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[cnt];
                        }
                        return ScanDocumentAccount55;
                    // ShortCut from ShortCutListNS is mapped by the Common rule, like the account
                    // types before it.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        IF.Common.ShortCutListNS.ShortCut[] ShortCut56 = new IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ShortCut56[cnt] = (IF.Common.ShortCutListNS.ShortCut)ar[cnt];
                        }
                        return ShortCut56;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] ShortCut57 = new MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ShortCut57[cnt] = (MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[cnt];
                        }
                        return ShortCut57;
                    //AccountMap_end
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        // ScreenParts is the second DetailSettingNS type. Its pair sits apart from
                        // ControlState but follows the same Common mapping.
                        IF.Common.DetailSettingNS.ScreenParts[] ScreenParts60 = new IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ScreenParts60[cnt] = (IF.Common.DetailSettingNS.ScreenParts)ar[cnt];
                        }
                        return ScreenParts60;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] ScreenParts61 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ScreenParts61[cnt] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[cnt];
                        }
                        return ScreenParts61;
                    // Screen in ResGetLanguageDataNS pairs with AppResExtGetLanguageDataNS.Screen
                    // in the next case through the GetLanguageData rule, not with
                    // Common.ScreenNS.Screen.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        IF.ResGetLanguageDataNS.Screen[] Screen62 = new IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen62[cnt] = (IF.ResGetLanguageDataNS.Screen)ar[cnt];
                        }
                        return Screen62;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] Screen63 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen63[cnt] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[cnt];
                        }
                        return Screen63;
                    // The request-side Screen pair, ReqSetLanguageDataNS and
                    // AppReqExtSetLanguageDataNS, is matched separately from the response-side
                    // pair above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        IF.ReqSetLanguageDataNS.Screen[] Screen64 = new IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen64[cnt] = (IF.ReqSetLanguageDataNS.Screen)ar[cnt];
                        }
                        return Screen64;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] Screen65 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen65[cnt] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[cnt];
                        }
                        return Screen65;
                    // ScreenListScreen and, two cases on, ScreenListLinkButton are distinct type
                    // names in the SetLanguageData namespaces. Arrays under ScreenList need these
                    // cases rather than the Screen and LinkButton ones.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        IF.ReqSetLanguageDataNS.ScreenListScreen[] Screen70 = new IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen70[cnt] = (IF.ReqSetLanguageDataNS.ScreenListScreen)ar[cnt];
                        }
                        return Screen70;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] Screen71 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen71[cnt] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[cnt];
                        }
                        return Screen71;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        IF.ReqSetLanguageDataNS.ScreenListLinkButton[] Screen72 = new IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen72[cnt] = (IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[cnt];
                        }
                        return Screen72;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] Screen73 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Screen73[cnt] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[cnt];
                        }
                        return Screen73;
                    // This is the ScreenPartsControl pair, the third DetailSettingNS element type
                    // under the Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        IF.Common.DetailSettingNS.ScreenPartsControl[] ScreenPartsControl76 = new IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            ScreenPartsControl76[cnt] = (IF.Common.DetailSettingNS.ScreenPartsControl)ar[cnt];
                        }
                        return ScreenPartsControl76;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] Control77 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            Control77[cnt] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[cnt];
                        }
                        return Control77;
                    // DocumentSize, SpecialAddress, MediaInfo and InputDevice follow as Common
                    // pairs, with the SDK case first in each.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        IF.Common.DocumentSizeListNS.DocumentSize[] DocumentSize78 = new IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            DocumentSize78[cnt] = (IF.Common.DocumentSizeListNS.DocumentSize)ar[cnt];
                        }
                        return DocumentSize78;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] DocumentSize79 = new MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            DocumentSize79[cnt] = (MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[cnt];
                        }
                        return DocumentSize79;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        IF.Common.SpecialAddressListNS.SpecialAddress[] SpecialAddress80 = new IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            SpecialAddress80[cnt] = (IF.Common.SpecialAddressListNS.SpecialAddress)ar[cnt];
                        }
                        return SpecialAddress80;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] SpecialAddress81 = new MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            SpecialAddress81[cnt] = (MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[cnt];
                        }
                        return SpecialAddress81;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        IF.Common.MediaInfoNS.MediaInfo[] MediaInfo82 = new IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            MediaInfo82[cnt] = (IF.Common.MediaInfoNS.MediaInfo)ar[cnt];
                        }
                        return MediaInfo82;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] MediaInfo83 = new MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            MediaInfo83[cnt] = (MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[cnt];
                        }
                        return MediaInfo83;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        IF.Common.InputDeviceInformationNS.InputDevice[] InputDevice84 = new IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            InputDevice84[cnt] = (IF.Common.InputDeviceInformationNS.InputDevice)ar[cnt];
                        }
                        return InputDevice84;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] InputDevice85 = new MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            InputDevice85[cnt] = (MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[cnt];
                        }
                        return InputDevice85;
                    //AccountMap_start
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        // FaxMap and FaxDocumentAccount complete the AccountMapNS types, and
                        // ScanDocumentAccount from the same namespace has its pair further up.
                        IF.Common.AccountMapNS.FaxMap[] FaxMap100 = new IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            FaxMap100[cnt] = (IF.Common.AccountMapNS.FaxMap)ar[cnt];
                        }
                        return FaxMap100;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] FaxMap101 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            FaxMap101[cnt] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[cnt];
                        }
                        return FaxMap101;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        IF.Common.AccountMapNS.FaxDocumentAccount[] FaxDocumentAccount102 = new IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            FaxDocumentAccount102[cnt] = (IF.Common.AccountMapNS.FaxDocumentAccount)ar[cnt];
                        }
                        return FaxDocumentAccount102;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] FaxDocumentAccount103 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            FaxDocumentAccount103[cnt] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[cnt];
                        }
                        return FaxDocumentAccount103;
                    //AccountMap_end

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        // BrowserCertificateDetails is a Common type. The case depends only on the
                        // element type, not on which request or response holds the array.
                        IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] BrowserCertificateDetails1 = new IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            BrowserCertificateDetails1[cnt] = (IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[cnt];
                        }
                        return BrowserCertificateDetails1;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] BrowserCertificateDetails2 = new MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            BrowserCertificateDetails2[cnt] = (MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[cnt];
                        }
                        return BrowserCertificateDetails2;

                    // GeneralDocumentAccount is the last pair in the switch. An element type with
                    // no case falls out of the switch and reaches the return null below.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] GeneralDocumentAccount1 = new IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            GeneralDocumentAccount1[cnt] = (IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[cnt];
                        }
                        return GeneralDocumentAccount1;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] GeneralDocumentAccount2 = new MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int cnt = 0; cnt < ar.Count; cnt++)
                        {
                            GeneralDocumentAccount2[cnt] = (MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[cnt];
                        }
                        return GeneralDocumentAccount2;
                }
                //3.7end
            }
            // A type name with no case here also ends up at this point.
            return null;
        }

        /// <summary>
        /// Walks a dotted path from obj, one property per segment. The first segment is the root
        /// type's name and is not looked up. Returns null as soon as a property is missing or a
        /// value along the way is null. A path with one segment returns obj itself.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            // The path is split on every dot, so a property name can never contain one.
            // ReqSetIcon.FileName gives two segments and one property read.
            string[] s = target.Split('.');

            // ar[k] holds the object reached after k segments, so ar[cnt - 1] is the owner of the
            // property named by s[cnt].
            ar.Add(obj);
            // The loop starts at 1 because s[0] names the root type and is not a property, so for
            // a one-segment path the body never runs.
            for (int cnt = 1; cnt < s.Length; cnt++)
            {
                // GetProperty matches public properties by exact, case-sensitive name. A misspelt
                // path segment gives null here, and the row is then skipped without error.
                PropertyInfo pi = ar[cnt - 1].GetType().GetProperty(s[cnt]);
                if (null == pi)
                {
                    return null;
                }
                // Value-type properties come back boxed, so 0 or false count as found and are not
                // treated as missing.
                object o = pi.GetValue(ar[cnt - 1], null);
                if (null == o)
                {
                    // A null link ends the walk with the same null a missing property gives, so
                    // the caller cannot tell the two cases apart.
                    return null;
                }
                ar.Add(o);
            }
            // After a full walk ar has s.Length entries, and the last one is the value at the end
            // of the path.
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the type on the other side. A name containing the
        /// MessageSetup3_7Library namespace is built by this library's Instance, and any other name
        /// by MessageSetup3_7Library.Instance. Either way ConvertFullName maps the name across
        /// first.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // Strings come back as an empty placeholder; AToB then sees matching System types and
            // replaces it with the source string.
            if (typeName == "System.String")
            {
                // Strings and credentials are special-cased here and never go through
                // ConvertFullName or either Instance factory.
                return "";
            }
            // A new NetworkCredential is created here, but AToB's System check then swaps in the
            // source credential itself, so the credential object is shared, not copied.
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            // A message-library name maps to an SDK name, so it is built by the Instance type
            // resolved from this namespace. Every other name goes to
            // MessageSetup5_2Library.Instance, including System types other than the two above.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance i = new Instance();
                // Create receives the converted name. For example,
                // DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen arrives as
                // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen.
                return i.Create(ConvertFullName(typeName));
            }
            else
            {
                // System types such as Int32 reach this factory under their own unchanged name.
                // Whether such a value is copied depends on this factory returning an object for
                // it.
                MessageSetup5_2Library.Instance i = new MessageSetup5_2Library.Instance();
                return i.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into its elements. System.* arrays are cast directly, and arrays of SDK
        /// types are handed to the Instance factory of their own library.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (null == obj)
            {
                return null;
            }
            // Only the namespace prefix of the type name is checked, so string[] and object[] both
            // take this path.
            if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                // The cast relies on array covariance, so string[] is viewed as object[] over the
                // same elements without copying them.
                return (object[])obj;
            }
            // The factory is chosen by the same test as in InstanceObject. An array type whose
            // name contains the MessageSetup5_2Library namespace goes to the Instance type
            // resolved from this namespace, and any other goes to MessageSetup5_2Library.Instance.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance i = new Instance();
                // AToB converts the returned elements in the order given, and the rebuilt array
                // keeps that order.
                return i.Separate(obj);
            }
            else
            {
                MessageSetup5_2Library.Instance i = new MessageSetup5_2Library.Instance();
                return i.Separate(obj);
            }
        }

        /// <summary>
        /// Walks str like GetTargetObject and assigns Value to the last property. Returns false if
        /// a property name cannot be found. A null intermediate value is not checked, so GetType on
        /// it throws NullReferenceException. A one-segment path sets nothing but still returns
        /// true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // ar follows the same walk as in GetTargetObject, holding each object reached so far.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            ar.Add(obj);
            PropertyInfo pi = null;
            // Example: str = {AppReqExtSetIcon, FileName} runs once with cnt = 1. It finds
            // FileName on obj, and since cnt + 1 equals the length 2, it assigns Value to
            // obj.FileName.
            for (int cnt = 1; cnt < str.Length; cnt++)
            {
                pi = ar[cnt - 1].GetType().GetProperty(str[cnt]);
                if (null == pi)
                {
                    // A missing property stops the walk before anything is written. CopyTo ignores
                    // this false result, so a misspelt target path fails without notice.
                    return false;
                }
                // Only the last segment is written, and earlier segments are only read to reach
                // its owner. PropertyInfo.SetValue throws ArgumentException if that property has
                // no public setter or Value does not fit its type, and CopyTo does not catch it.
                if (cnt + 1 == str.Length)
                {
                    // ar always holds exactly cnt entries at this point, so ar[ar.Count - 1] is
                    // the same object as ar[cnt - 1], the owner of the last property.
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    object o = pi.GetValue(ar[cnt - 1], null);
                    ar.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each mapped path from input to output. Each row of table is a pair of dotted
        /// paths, such as "TypeName.Prop.Sub". bTo picks which column is read (FROM) and which is
        /// written (TO): true reads column 1 and writes column 0, false reads column 0 and writes
        /// column 1.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both null checks run before any row is read, so a null argument never leaves output
            // half filled.
            if (null == input)
            {
                throw new System.ArgumentNullException("input");
            }
            if (null == output)
            {
                throw new System.ArgumentNullException("output");
            }
            // Example: bTo = true gives FROM = 1 and TO = 0. A row {AppReqExtSetIcon.FileName,
            // ReqSetIcon.FileName} then reads FileName from a ReqSetIcon input and writes it to an
            // AppReqExtSetIcon output.
            int TO = 0;
            int FROM = 0;
            if ((bTo))
            {
                FROM = 1;
            }
            else
            {
                TO = 1;
            }
            // table.Length counts every cell, so a table with 5 rows and 2 columns has Length 10,
            // and halving it gives the 5 rows. This only holds while the table has exactly two
            // columns.
            for (int cnt = 0; cnt < (table.Length / 2); cnt++)
            {
                // The source path is walked for every row, before the row filter below, so getters
                // on input run even for rows aimed at another output type.
                object FROM_OBJECT = GetTargetObject(table[cnt, FROM], input);
                // The filter compares the whole first segment with output's short type name. A row
                // for AppReqExtSetApplicationDetails is skipped when output is an
                // AppReqExtSetApplication, even though one name starts with the other, and the
                // namespace is not compared.
                object TO_OBJECT = null;
                // A row is used only when the first segment of its target path equals the short
                // type name of output. Rows aimed at other types are skipped, which lets one table
                // serve several output types.
                if (output.GetType().Name == table[cnt, TO].Split('.')[0])
                {
                    // The current target value is read only to be passed by ref; AToB overwrites
                    // it with a new instance whenever the source value is not null.
                    TO_OBJECT = GetTargetObject(table[cnt, TO], output);
                    // A null source value, or a source path that cannot be resolved, makes AToB
                    // return false, so that target path is left as it was.
                    if (AToB(FROM_OBJECT, ref TO_OBJECT))
                    {
                        // SetValue walks the TO path again from output and its bool result is not
                        // checked. Rows run in table order, so if two rows write the same path the
                        // later one wins.
                        SetValue(output, table[cnt, TO].Split('.'), TO_OBJECT);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into a new object of the matching type on the other side and stores it in
        /// objB. Returns false when objA is null, when no target type can be created, or when an
        /// array yields no usable element. Returns true otherwise, even if only some properties
        /// were copied.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // A null objA returns false and leaves objB untouched. CopyTo and the property loop
            // below read that as leave the target unchanged, and the array loop reads it as a null
            // slot.
            if (null != objA)
            {
                // The source array is split into its elements, and each element is converted on
                // its own. An element that fails to convert becomes a null slot, so the result
                // keeps the same length and order as the source.
                if (true == objA.GetType().IsArray)
                {
                    // Collects one entry per source element in source order, so when an array is
                    // produced, index i of the result matches index i of objA.
                    System.Collections.ArrayList ArrayListObjectB = new System.Collections.ArrayList();
                    // SeparateObject casts a System.* array straight to object[]. That works for
                    // string[] through array covariance, but an array of value types such as int[]
                    // would throw InvalidCastException here.
                    object[] SeparatedObjects = SeparateObject(objA);
                    // Each element is converted into a fresh null tmpObjectB, so no value from an
                    // array already on the target is reused.
                    foreach (object o in SeparatedObjects)
                    {
                        object tmpObjectB = null;
                        if (true == AToB(o, ref tmpObjectB))
                        {
                            ArrayListObjectB.Add(tmpObjectB);
                        }
                        else
                        {
                            ArrayListObjectB.Add(null);
                        }
                    }
                    // The element type of the new array is taken from the first non-null converted
                    // element. If every element came back null, or the type has no case in
                    // ToArrayObject, the result is null and the whole array counts as not copied.
                    objB = ToArrayObject(ArrayListObjectB);
                    // objB already holds the null from ToArrayObject at this point, so a failed
                    // array conversion also clears the caller's ref variable.
                    if (null == objB)
                    {
                        return false;
                    }
                    return true;
                }

                // The target object is created from the converted type name. For a System.String
                // source this returns an empty string, which the Name check below then replaces
                // with the source string itself.
                objB = InstanceObject(objA.GetType().FullName);
                // objB was overwritten before this test, so on failure the caller's ref variable
                // is null, not its earlier value.
                if (null == objB)
                {
                    return false;
                }

                // This check runs after objB has already been dereferenced by the null test above,
                // and GetType never returns null, so both conditions are always false here; the
                // real guards are the two null tests before it.
                if ((null == objA.GetType()) || (null == objB.GetType()))
                {
                    return false;
                }

                // Properties are copied only when the short type names match on both sides, for
                // example Screen to Screen. A converted type whose short name differs (ControlList
                // and CustomSetting keep theirs) still returns true, but with a fresh, unfilled
                // object.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Any System type that gets this far has the same type on both sides, so the
                    // value is shared by reference instead of being walked property by property.
                    // For a string, walking would otherwise copy its Length and Chars properties.
                    if ((7 < objA.GetType().FullName.Length) && (objA.GetType().FullName.Substring(0, 7) == "System."))
                    {
                        //When separated object is string.
                        objB = objA;
                        // Sharing is by reference. A string cannot change, but for a mutable
                        // System object such as NetworkCredential a later change on either side
                        // shows on both.
                        return true;
                    }
                    // Each matching property is copied recursively. The current value of the
                    // target property is passed in, but AToB replaces it with a newly created
                    // object, so nothing already set on the target survives. Properties the target
                    // type lacks are skipped without error.
                    foreach (PropertyInfo pi in objA.GetType().GetProperties())
                    {
                        // Target properties are looked up by the source property's exact name, so
                        // names that differ only in case are not matched.
                        PropertyInfo pi2 = objB.GetType().GetProperty(pi.Name);
                        if (null != pi2)
                        {
                            object writeValue = pi2.GetValue(objB, null);
                            // If the source value is null, AToB returns false and the target
                            // property keeps its current value, so a null on the source side does
                            // not clear the target.
                            if (AToB(pi.GetValue(objA, null), ref writeValue))
                            {
                                // Each property gets an object freshly built by the recursive
                                // call, so source and target share no nested objects except System
                                // values. The recursion keeps no record of visited objects, so the
                                // source must not refer back to itself through its properties.
                                pi2.SetValue(objB, writeValue, null);
                            }
                        }
                    }
                }
                // Returns true even when no property matched, so a caller cannot tell a filled
                // object from an empty one by the return value.
                return true;
            }
            return false;
        }
    }
}
