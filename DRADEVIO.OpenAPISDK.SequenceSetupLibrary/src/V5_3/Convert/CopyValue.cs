/*
 * Copies data between two parallel families of generated types, one under the message library
 * namespace and one under the sequence library namespace, using reflection and a path table.
 * CopyTo walks each row of a two-column table, reads the source path with GetTargetObject, builds
 * a counterpart value with AToB and writes it back with SetValue. AToB recurses through properties
 * and arrays. For each value it asks InstanceObject for a new object, named after the source type
 * once ConvertFullName has swapped its namespace, and ToArrayObject rebuilds typed arrays from the
 * copied elements. The two header fields set by the constructor and the public bOutFlg and
 * bOutFlg2 flags are state shared by every mapping in a call, so a caller must set the flags
 * before it copies.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_3.Convert
{
    using IF = global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

    /// <summary>
    /// オブジェクト間でデータを複写する機能を提供します。
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Namespace prefix, ending in a dot, for the message-library side of the chosen family.
        /// Every rule in ConvertFullName joins this prefix or its partner to a namespace segment,
        /// so the prefix has to be set before any copy runs. Both constructors set it, and no other
        /// member of the class writes it, so it stays fixed for the life of an instance.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix for the sequence-library side, always paired with the message prefix
        /// from the same family. ConvertFullName moves a name from one side to the other by
        /// replacing one prefix-plus-segment with the other. A name from the other family therefore
        /// matches no rule on this instance and comes back unchanged; it is never carried across
        /// families.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// 出力フラグ
        /// </summary>
        public bool bOutFlg;

        /// <summary>
        /// 出力フラグ2
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// コンストラクタ
        /// Define<BR/>
        /// または IF<BR/>
        /// クラスを選択します。
        /// </summary>
        /// <param name="bDefineItems">true : Defineクラス</param>
        public CopyValue(bool bDefineItems)
        {
            // The header pair decides which namespace family every mapping in ConvertFullName
            // works against. The Define family and the IF family are never mixed within one
            // instance.
            if (bDefineItems)
            {
                // With true, names are matched and produced under the Define sub-namespace of both
                // libraries. This constructor does not assign bOutFlg or bOutFlg2, so they keep
                // the false default that C# gives bool fields, and both custom-control branches in
                // ConvertFullName stay off until a caller sets one of them.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                // Example with this pair: the message Define prefix plus AppReqExtRebootNS.X maps
                // to the sequence Define prefix plus ReqRebootNS.X. That is the same segment rule
                // the IF pair applies; only the family segment of both prefixes differs.
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // With false, the header pair is identical to the one the parameterless
                // constructor sets, so CopyValue(false) and CopyValue() map every name the same
                // way and differ only in not assigning the flags explicitly.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            //出力フラグの初期値はFalse
            bOutFlg = false;
            // The custom-control branches in ConvertFullName are skipped while both flags are
            // false. ChangeApplicationDetailsParameter sets bOutFlg to true before each of its
            // AToB calls on a ControlList, after the plain table copy has already run with the
            // flag off.
            bOutFlg2 = false;

            // The parameterless form always works against the IF family and starts with both
            // custom-control flags off.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// フルパスの名前空間を置き換える
        /// </summary>
        /// <param name="s">フルパスの名前空間。</param>
        /// <returns>置き換えた名前空間を返します。</returns>
        private string ConvertFullName(string s)
        {
            //アプリ向けの場合と、SDK開発者向けの場合でかわる項目
            if (bOutFlg)
            {
                // Exact string equality is used here, unlike the substring tests further down.
                // Only these two type names are affected, not any type nested inside them.
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList"))
                {
                    // Worked example with the IF pair: s equal to the message IF header plus
                    // AppReqExtSetCustomControlNS.ControlList becomes the sequence IF header plus
                    // Common.CustomSettingNS.ControlList. Without bOutFlg, the same name would
                    // fall to the generic AppReqExtSetCustomControlNS rule further down and map to
                    // ReqSetCustomControlNS.ControlList instead.
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                if (s == (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting"))
                {
                    // CustomSetting gets the same redirect into Common.CustomSettingNS as
                    // ControlList. Any other type nested in AppReqExtSetCustomControlNS still goes
                    // through the generic set-custom-control rule, even while bOutFlg is set,
                    // because these tests require the whole name to be equal.
                    return (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    // Reverse direction: while bOutFlg is on, the shared sequence-side name
                    // Common.CustomSettingNS.ControlList maps into the set-request namespace. With
                    // the flag off, the generic Common prefix rule near the end would map it to
                    // the message-side Common.CustomSettingNS.ControlList instead.
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.ControlList");
                }
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    // The four bOutFlg rules form two round-trip pairs. With the flag on, mapping
                    // a ControlList or CustomSetting name twice returns it to the name it started
                    // from, for example message set-request ControlList to sequence Common
                    // ControlList and back.
                    return (strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting");
                }
            }

            //アプリ向けの場合と、SDK開発者向けの場合でかわる項目
            if (bOutFlg2)
            {
                // bOutFlg2 gives the get-response namespace the same treatment. When both flags
                // are true, the bOutFlg block runs first, so the two sequence-side
                // Common.CustomSettingNS names map into AppReqExtSetCustomControlNS and never
                // reach the AppResExtGetCustomControlNS rules here.
                if (s == (strMessageHeader + "AppResExtGetCustomControlNS.ControlList"))
                {
                    // Example: the message header plus AppResExtGetCustomControlNS.ControlList
                    // becomes the sequence header plus Common.CustomSettingNS.ControlList. Without
                    // the flag, the generic rule further down maps it to
                    // ResGetCustomControlNS.ControlList.
                    return (strSdkIFHeader + "Common.CustomSettingNS.ControlList");
                }
                if (s == (strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting"))
                {
                    return (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting");
                }
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.ControlList"))
                {
                    // With only bOutFlg2 set, the shared sequence-side Common.CustomSettingNS
                    // names map into the get-response namespace. The same source object can
                    // therefore produce a different destination type depending on which flag the
                    // caller set.
                    return (strMessageHeader + "AppResExtGetCustomControlNS.ControlList");
                }
                if (s == (strSdkIFHeader + "Common.CustomSettingNS.CustomSetting"))
                {
                    return (strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting");
                }
            }


            // The first match returns, so the order of these checks matters. Replace swaps only
            // the namespace segment and keeps the trailing type name. For example,
            // strMessageHeader + "AppReqExtRebootNS.X" becomes strSdkIFHeader + "ReqRebootNS.X".
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // IndexOf finds the header plus segment anywhere in s, so the rule also matches a
                // type nested deeper inside that namespace. Replace then rewrites every occurrence
                // of the namespace part and leaves the rest of the name, including nested type
                // names, as it was.
                return (s.Replace((strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"), (strSdkIFHeader + "ReqSetAccountMapConfigurationNS")));
            }
            // Each mapping is followed by its reverse rule, so one instance converts in both
            // directions. Which branch fires depends only on which header s starts with, not on
            // the bTo flag passed to CopyTo; ConvertFullName never sees that flag.
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetAccountMapConfigurationNS"), (strMessageHeader + "AppReqExtSetAccountMapConfigurationNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtSetDeviceSettingNS"), (strSdkIFHeader + "ResGetAccountMapConfigurationNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                // Response names carry Res on the sequence side and AppResExt on the message side,
                // and request names pair Req with AppReqExt in the same way. Several pairs further
                // down break this pattern, and those are noted where they appear.
                return (s.Replace((strSdkIFHeader + "ResSetAccountMapConfigurationNS"), (strMessageHeader + "AppResExtSetAccountMapConfigurationNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"), (strSdkIFHeader + "ReqGetAccountMapConfigurationNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetAccountMapConfigurationNS"), (strMessageHeader + "AppReqExtGetAccountMapConfigurationNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetDeviceSettingNS"), (strSdkIFHeader + "ResGetAccountMapConfigurationNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetAccountMapConfigurationNS"), (strMessageHeader + "AppResExtGetAccountMapConfigurationNS")));
            }
            // Each operation contributes up to four rules: request and response, each in both
            // directions. Operations mapped on one side only, such as GetApplicationList with just
            // its response rules, contribute two.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetDeviceSettingNS"), (strSdkIFHeader + "ReqGetDeviceSettingNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetDeviceSettingNS"), (strMessageHeader + "AppReqExtGetDeviceSettingNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetDeviceSettingNS"), (strSdkIFHeader + "ResGetDeviceSettingNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetDeviceSettingNS"), (strMessageHeader + "AppResExtGetDeviceSettingNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetDeviceSettingNS"), (strSdkIFHeader + "ReqSetDeviceSettingNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetDeviceSettingNS"), (strMessageHeader + "AppReqExtSetDeviceSettingNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtSetDeviceSettingNS"), (strSdkIFHeader + "ResSetDeviceSettingNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResSetDeviceSettingNS"), (strMessageHeader + "AppResExtSetDeviceSettingNS")));
            }
            // GetAccountMapNS is tested after GetAccountMapConfigurationNS, but for these two the
            // order has no effect. The text after GetAccountMap differs (NS against
            // Configuration), so neither header-plus-segment occurs inside a name from the other
            // namespace.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetAccountMapNS"), (strSdkIFHeader + "ReqGetAccountMapNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetAccountMapNS"), (strMessageHeader + "AppReqExtGetAccountMapNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetAccountMapNS"), (strSdkIFHeader + "ResGetAccountMapNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetAccountMapNS"), (strMessageHeader + "AppResExtGetAccountMapNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetAccountMapNS"), (strSdkIFHeader + "ReqSetAccountMapNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetAccountMapNS"), (strMessageHeader + "AppReqExtSetAccountMapNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtSetAccountMapNS"), (strSdkIFHeader + "ResSetAccountMapNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResSetAccountMapNS"), (strMessageHeader + "AppResExtSetAccountMapNS")));
            }
            // The restriction list follows the same layout as the account map and device setting
            // blocks above: Get request, Get response, Set request, Set response, each with its
            // reverse. A new segment that begins with Common must be placed above the generic
            // Common rule, or that rule will handle it by swapping only the header.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetRestrictionListNS"), (strSdkIFHeader + "ReqGetRestrictionListNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetRestrictionListNS"), (strMessageHeader + "AppReqExtGetRestrictionListNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetRestrictionListNS"), (strSdkIFHeader + "ResGetRestrictionListNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetRestrictionListNS"), (strMessageHeader + "AppResExtGetRestrictionListNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetRestrictionListNS"), (strSdkIFHeader + "ReqSetRestrictionListNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetRestrictionListNS"), (strMessageHeader + "AppReqExtSetRestrictionListNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtSetRestrictionListNS"), (strSdkIFHeader + "ResSetRestrictionListNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResSetRestrictionListNS"), (strMessageHeader + "AppResExtSetRestrictionListNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtRebootNS"), (strSdkIFHeader + "ReqRebootNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqRebootNS"), (strMessageHeader + "AppReqExtRebootNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtRebootNS"), (strSdkIFHeader + "ResRebootNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResRebootNS"), (strMessageHeader + "AppResExtRebootNS")));
            }
            // This pair breaks the naming pattern: the message-side set-application request maps
            // to ReqApplicationRegistrationNS, not to a name built from SetApplication. The header
            // plus AppReqExtSetApplicationNS does not occur inside the details namespace, because
            // that name continues with Details where this one has NS, so the details rule below is
            // still reached.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetApplicationNS"), (strSdkIFHeader + "ReqApplicationRegistrationNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqApplicationRegistrationNS"), (strMessageHeader + "AppReqExtSetApplicationNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtSetApplicationNS"), (strSdkIFHeader + "ResApplicationRegistrationNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResApplicationRegistrationNS"), (strMessageHeader + "AppResExtSetApplicationNS")));
            }
            // Because only the namespace part is swapped, the mapped name keeps the source type's
            // short name. For example, the message type AppReqExtSetApplicationDetailsNS.X becomes
            // ReqSetApplicationDetailsNS.X, and AToB relies on those equal short names when it
            // decides whether to copy properties.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetApplicationDetailsNS"), (strSdkIFHeader + "ReqSetApplicationDetailsNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetApplicationDetailsNS"), (strMessageHeader + "AppReqExtSetApplicationDetailsNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtDeleteApplicationNS"), (strSdkIFHeader + "ReqDeleteApplicationNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqDeleteApplicationNS"), (strMessageHeader + "AppReqExtDeleteApplicationNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtDeleteApplicationNS"), (strSdkIFHeader + "ResDeleteApplicationNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResDeleteApplicationNS"), (strMessageHeader + "AppResExtDeleteApplicationNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetApplicationDetailsNS"), (strSdkIFHeader + "ReqGetApplicationDetailsNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetApplicationDetailsNS"), (strMessageHeader + "AppReqExtGetApplicationDetailsNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetApplicationDetailsNS"), (strSdkIFHeader + "ResGetApplicationDetailsNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetApplicationDetailsNS"), (strMessageHeader + "AppResExtGetApplicationDetailsNS")));
            }
            // Only the response direction of GetApplicationList is mapped. Its
            // ApplicationRegistration element type has a case in ToArrayObject under both the
            // message and the sequence namespace, so arrays of it can be rebuilt in either
            // direction.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetApplicationListNS"), (strSdkIFHeader + "ResGetApplicationListNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetApplicationListNS"), (strMessageHeader + "AppResExtGetApplicationListNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"), (strSdkIFHeader + "ReqGetCustomApplicationSettingNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetCustomApplicationSettingNS"), (strMessageHeader + "AppReqExtGetCustomApplicationSettingNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetCustomApplicationSettingNS"), (strSdkIFHeader + "ResGetCustomApplicationSettingNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetCustomApplicationSettingNS"), (strMessageHeader + "AppResExtGetCustomApplicationSettingNS")));
            }
            // AppResExtGetCustomControlNS names reach this rule only when the bOutFlg2 block did
            // not already return. That covers the ControlList and CustomSetting names while the
            // flag is off, and every other type nested in that namespace whatever the flag says.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetCustomControlNS"), (strSdkIFHeader + "ResGetCustomControlNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetCustomControlNS"), (strMessageHeader + "AppResExtGetCustomControlNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetCustomControlNS"), (strSdkIFHeader + "ReqGetCustomControlNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetCustomControlNS"), (strMessageHeader + "AppReqExtGetCustomControlNS")));
            }
            // This pair breaks the naming pattern: the device-info response maps to the bare
            // DeviceInfoNS namespace on the sequence side, with no Res or Get in the segment.
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetDeviceInfoNS"), (strSdkIFHeader + "DeviceInfoNS")));
            }
            // The reverse test looks for the header plus DeviceInfoNS. None of the other
            // sequence-side segments listed here begins with DeviceInfoNS, so this test cannot
            // capture names from another operation.
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return (s.Replace((strSdkIFHeader + "DeviceInfoNS"), (strMessageHeader + "AppResExtGetDeviceInfoNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetIconNS"), (strSdkIFHeader + "ReqGetIconNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetIconNS"), (strMessageHeader + "AppReqExtGetIconNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetIconNS"), (strSdkIFHeader + "ResGetIconNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetIconNS"), (strMessageHeader + "AppResExtGetIconNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetBrowserCertificateListNS"), (strSdkIFHeader + "ReqGetBrowserCertificateListNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetBrowserCertificateListNS"), (strMessageHeader + "AppReqExtGetBrowserCertificateListNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetBrowserCertificateListNS"), (strSdkIFHeader + "ResGetBrowserCertificateListNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetBrowserCertificateListNS"), (strMessageHeader + "AppResExtGetBrowserCertificateListNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetBrowserCertificateNS"), (strSdkIFHeader + "ReqSetBrowserCertificateNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetBrowserCertificateNS"), (strMessageHeader + "AppReqExtSetBrowserCertificateNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtSetBrowserCertificateNS"), (strSdkIFHeader + "ResSetBrowserCertificateNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResSetBrowserCertificateNS"), (strMessageHeader + "AppResExtSetBrowserCertificateNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"), (strSdkIFHeader + "ReqDeleteBrowserCertificateNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqDeleteBrowserCertificateNS"), (strMessageHeader + "AppReqExtDeleteBrowserCertificateNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtDeleteBrowserCertificateNS"), (strSdkIFHeader + "ResDeleteBrowserCertificateNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResDeleteBrowserCertificateNS"), (strMessageHeader + "AppResExtDeleteBrowserCertificateNS")));
            }
            // GetBrowserCertificateListNS and GetBrowserApplicationCertificateNS differ straight
            // after GetBrowser, and so do the two Set segments. No browser-certificate rule can
            // therefore match a name that belongs to another one, whatever order these blocks are
            // in.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"), (strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"), (strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"), (strSdkIFHeader + "ResGetBrowserApplicationCertificateNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"), (strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"), (strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"), (strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"), (strSdkIFHeader + "ResSetBrowserApplicationCertificateNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"), (strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetApplicationDetailsNS"), (strSdkIFHeader + "ReqSetApplicationDetailsNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetApplicationDetailsNS"), (strMessageHeader + "AppReqExtSetApplicationDetailsNS")));
            }
            // Only the request side of SetCustomApplicationSetting is mapped here, while
            // GetCustomApplicationSetting above has request and response rules in both directions.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"), (strSdkIFHeader + "ReqSetCustomApplicationSettingNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetCustomApplicationSettingNS"), (strMessageHeader + "AppReqExtSetCustomApplicationSettingNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtSetCustomControlNS"), (strSdkIFHeader + "ResSetCustomControlNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResSetCustomControlNS"), (strMessageHeader + "AppResExtSetCustomControlNS")));
            }
            // This generic set-custom-control request rule also handles
            // AppReqExtSetCustomControlNS.ControlList and CustomSetting whenever bOutFlg is off.
            // It then maps them to ReqSetCustomControlNS rather than to the shared
            // Common.CustomSettingNS types.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetCustomControlNS"), (strSdkIFHeader + "ReqSetCustomControlNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetCustomControlNS"), (strMessageHeader + "AppReqExtSetCustomControlNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtSetIconNS"), (strSdkIFHeader + "ResSetIconNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResSetIconNS"), (strMessageHeader + "AppResExtSetIconNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetIconNS"), (strSdkIFHeader + "ReqSetIconNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetIconNS"), (strMessageHeader + "AppReqExtSetIconNS")));
            }
            // The language-data namespaces declare their own Control, Selection, LinkButton and
            // Screen types. After mapping they keep their own namespace, which is why
            // ToArrayObject lists them separately from the Common.ControlNS and Common.ScreenNS
            // cases.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtGetLanguageDataNS"), (strSdkIFHeader + "ReqGetLanguageDataNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqGetLanguageDataNS"), (strMessageHeader + "AppReqExtGetLanguageDataNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtGetLanguageDataNS"), (strSdkIFHeader + "ResGetLanguageDataNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResGetLanguageDataNS"), (strMessageHeader + "AppResExtGetLanguageDataNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtSetLanguageDataNS"), (strSdkIFHeader + "ReqSetLanguageDataNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqSetLanguageDataNS"), (strMessageHeader + "AppReqExtSetLanguageDataNS")));
            }
            // DeleteLanguageData has request rules only. A message name from it maps to
            // ReqDeleteLanguageDataNS, and the reverse rule brings it back.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtDeleteLanguageDataNS"), (strSdkIFHeader + "ReqDeleteLanguageDataNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqDeleteLanguageDataNS"), (strMessageHeader + "AppReqExtDeleteLanguageDataNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtExecuteConnectNS"), (strSdkIFHeader + "ReqExecuteConnectNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqExecuteConnectNS"), (strMessageHeader + "AppReqExtExecuteConnectNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtExecuteConnectNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtExecuteConnectNS"), (strSdkIFHeader + "ResExecuteConnectNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResExecuteConnectNS"), (strMessageHeader + "AppResExtExecuteConnectNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"), (strSdkIFHeader + "ReqInterruptCommunicationCheckNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqInterruptCommunicationCheckNS"), (strMessageHeader + "AppReqExtInterruptCommunicationCheckNS")));
            }
            // This pair breaks the naming pattern: device report names use the DevRptExt prefix on
            // the message side and the Rpt prefix on the sequence side.
            if (0 <= s.IndexOf(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"))
            {
                return (s.Replace((strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"), (strSdkIFHeader + "RptNotifyConnectionResultInfoNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS"))
            {
                return (s.Replace((strSdkIFHeader + "RptNotifyConnectionResultInfoNS"), (strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS")));
            }
            // DeviceCommunicationSettingNS has the same segment on both sides, so only the header
            // changes. For example, the message IF header plus DeviceCommunicationSettingNS.X
            // becomes the sequence IF header plus DeviceCommunicationSettingNS.X.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                return (s.Replace((strMessageHeader + "DeviceCommunicationSettingNS"), (strSdkIFHeader + "DeviceCommunicationSettingNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return (s.Replace((strSdkIFHeader + "DeviceCommunicationSettingNS"), (strMessageHeader + "DeviceCommunicationSettingNS")));
            }
            // CommonLibrarySettingNS must be tested before the plain Common prefix below. Header +
            // "Common" is a substring of header + "CommonLibrarySettingNS", so the reverse order
            // would take the generic branch first.
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return (s.Replace((strMessageHeader + "CommonLibrarySettingNS"), (strSdkIFHeader + "CommonLibrarySettingNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return (s.Replace((strSdkIFHeader + "CommonLibrarySettingNS"), (strMessageHeader + "CommonLibrarySettingNS")));
            }
            // StatusInfoNS also keeps its segment on both sides. Arrays of its StatusErrorInfo
            // type are rebuilt by the matching pair of cases in ToArrayObject.
            if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return (s.Replace((strMessageHeader + "StatusInfoNS"), (strSdkIFHeader + "StatusInfoNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return (s.Replace((strSdkIFHeader + "StatusInfoNS"), (strMessageHeader + "StatusInfoNS")));
            }
            // This is a prefix test, so every type under Common, including nested namespaces such
            // as Common.ControlNS, is mapped by swapping only the header.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // Example with the IF pair: the message IF header plus Common.ControlNS.Selection
                // becomes the sequence IF header plus Common.ControlNS.Selection. ToArrayObject
                // then has a case for that name when such objects arrive as array elements.
                return (s.Replace((strMessageHeader + "Common"), (strSdkIFHeader + "Common")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return (s.Replace((strSdkIFHeader + "Common"), (strMessageHeader + "Common")));
            }
            // The DeleteIcon rules sit after the generic Common rule and are still reached. The
            // header plus Common is not a prefix of the header plus AppReqExtDeleteIconNS or
            // ReqDeleteIconNS, so the Common test fails for those names.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                return (s.Replace((strMessageHeader + "AppReqExtDeleteIconNS"), (strSdkIFHeader + "ReqDeleteIconNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return (s.Replace((strSdkIFHeader + "ReqDeleteIconNS"), (strMessageHeader + "AppReqExtDeleteIconNS")));
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
            {
                return (s.Replace((strMessageHeader + "AppResExtDeleteIconNS"), (strSdkIFHeader + "ResDeleteIconNS")));
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
            {
                return (s.Replace((strSdkIFHeader + "ResDeleteIconNS"), (strMessageHeader + "AppResExtDeleteIconNS")));
            }
            // A name that matches no rule is returned unchanged. The instance factory then
            // receives the source type's own name.
            return s;
        }

        /// <summary>
        /// 配列オブジェクトへの変換を行います。
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>配列オブジェクト</returns>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {

            // A null list gives null. AToB treats that as a failed copy.
            if (ar == null)
            {
                return null;
            }

            // Count includes the null slots that AToB adds for elements it could not copy. Every
            // case below therefore builds an array exactly as long as the source array, and
            // element positions line up with the source.
            if (ar.Count > 0)
            {
                object baseObject = null;

                // The first element that is not null decides the element type. Null entries before
                // and after it stay null in the typed array.
                for (int i = 0; i < ar.Count; i++)
                {
                    // Example: for a list [null, Selection, null], the loop stops at index 1, so
                    // baseObject is the Selection. The result is a three-slot Selection array with
                    // null at index 0 and index 2.
                    if (ar[i] != null)
                    {
                        baseObject = ar[i];
                        break;
                    }
                }

                // Reaching this point with baseObject still null means every entry was null, for
                // example a source array none of whose elements could be copied by AToB.
                if (baseObject == null)
                {
                    return null;
                }

                // The switch is on the full type name of the element, so each namespace needs its
                // own case. Every element must be of that exact type, or its cast throws.
                switch (baseObject.GetType().FullName)
                {
                    // Strings land in this case because AToB hands back System.* values by
                    // reference. The list therefore holds the original source strings, and the new
                    // array refers to those same string objects.
                    case "System.String":
                        // Each case creates an array of the same length as the list and casts each
                        // element in order, so positions are preserved.
                        string[] strArray = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strArray[i] = (string)ar[i];
                        }
                        return strArray;
                    // The IF alias declared inside the namespace block points at the message IF
                    // namespace, so IF.Common.ControlNS.Selection here is the message-side type
                    // named in the case label.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        IF.Common.ControlNS.Selection[] selectionArray = new IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selectionArray[i] = (IF.Common.ControlNS.Selection)ar[i];
                        }
                        return selectionArray;
                    // The sequence-side cases spell their types out with global:: because, inside
                    // this file, the bare IF prefix is the alias for the message side and would
                    // select the wrong type.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] SdkSelectionArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkSelectionArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return SdkSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] SdkControlArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkControlArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return SdkControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        IF.Common.ControlNS.Control[] ControlArray = new IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlArray[i] = (IF.Common.ControlNS.Control)ar[i];
                        }
                        return ControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        IF.Common.LinkButtonNS.LinkButton[] LinkButtonArray = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            LinkButtonArray[i] = (IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return LinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] SdkLinkButtonArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkLinkButtonArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return SdkLinkButtonArray;
                    // Both families of Common.CustomSettingNS.CustomSetting have cases. A list of
                    // the sequence-side type arises when bOutFlg or bOutFlg2 maps a message
                    // custom-control CustomSetting into the shared Common namespace.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] SdkCustomSettingArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkCustomSettingArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return SdkCustomSettingArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        IF.Common.CustomSettingNS.CustomSetting[] CustomSettingArray = new IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            CustomSettingArray[i] = (IF.Common.CustomSettingNS.CustomSetting)ar[i];
                        }
                        return CustomSettingArray;
                    // Four cases share the short name ApplicationRegistration: the get-list
                    // response on each side here, and the application grouping setting on each
                    // side further down. The full name in the case label decides which array type
                    // is built.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] SdkResApplicationRegistrationArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkResApplicationRegistrationArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return SdkResApplicationRegistrationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        IF.AppResExtGetApplicationListNS.ApplicationRegistration[] ResApplicationRegistrationArray = new IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResApplicationRegistrationArray[i] = (IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                        }
                        return ResApplicationRegistrationArray;
                    // Only the message-side set-request CustomSetting has a case. Its objects come
                    // from AToB when bOutFlg maps the sequence
                    // Common.CustomSettingNS.CustomSetting into AppReqExtSetCustomControlNS.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        IF.AppReqExtSetCustomControlNS.CustomSetting[] SetCustomSettingArray = new IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SetCustomSettingArray[i] = (IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                        }
                        return SetCustomSettingArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        IF.Common.ScreenNS.Screen[] ScreenArray = new IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScreenArray[i] = (IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return ScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] SdkScreenArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkScreenArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                        }
                        return SdkScreenArray;
                    // StatusErrorInfo belongs to StatusInfoNS, which ConvertFullName maps by
                    // swapping only the header, so both sides of this pair share the same
                    // namespace segment.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfoArray = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            StatusErrorInfoArray[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return StatusErrorInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] SdkStatusErrorInfoArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkStatusErrorInfoArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return SdkStatusErrorInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SdkAuthenticationDeviceArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkAuthenticationDeviceArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return SdkAuthenticationDeviceArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDeviceArray = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationDeviceArray[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return AuthenticationDeviceArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SdkAuthenticationInformationArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkAuthenticationInformationArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return SdkAuthenticationInformationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationInformationArray = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationInformationArray[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return AuthenticationInformationArray;
                    // The print-function information namespace has five listed element types on
                    // each side: InterpreterInfo, RawPortInfo, Queue, PrinterUri and Operation.
                    // Each one appears once per library.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SdkPrintFunctionInformationArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkPrintFunctionInformationArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return SdkPrintFunctionInformationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        IF.Common.PrintFunctionInformationNS.InterpreterInfo[] PrintFunctionInformationArray = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationArray[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return PrintFunctionInformationArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SdkRawPortInfoArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkRawPortInfoArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return SdkRawPortInfoArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfoArray = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            RawPortInfoArray[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return RawPortInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SdkPrintFunctionInformationNSQueueArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkPrintFunctionInformationNSQueueArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return SdkPrintFunctionInformationNSQueueArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        IF.Common.PrintFunctionInformationNS.Queue[] PrintFunctionInformationNSQueueArray = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationNSQueueArray[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return PrintFunctionInformationNSQueueArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SdkPrintFunctionInformationPrinterUriArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkPrintFunctionInformationPrinterUriArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return SdkPrintFunctionInformationPrinterUriArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        IF.Common.PrintFunctionInformationNS.PrinterUri[] PrintFunctionInformationPrinterUriArray = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionInformationPrinterUriArray[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return PrintFunctionInformationPrinterUriArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SdkPrintFunctionOperationArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkPrintFunctionOperationArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return SdkPrintFunctionOperationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        IF.Common.PrintFunctionInformationNS.Operation[] PrintFunctionOperationArray = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrintFunctionOperationArray[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return PrintFunctionOperationArray;
                    // The set-language-data request has its own Control, Selection, LinkButton,
                    // Screen, ScreenListScreen and ScreenListLinkButton types on both sides.
                    // Because the switch compares full names, a list of them picks these cases and
                    // not the Common.ControlNS or Common.ScreenNS ones.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        IF.AppReqExtSetLanguageDataNS.Control[] AppControlArray = new IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppControlArray[i] = (IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                        }
                        return AppControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        IF.AppReqExtSetLanguageDataNS.Selection[] AppSelectionArray = new IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppSelectionArray[i] = (IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                        }
                        return AppSelectionArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        IF.AppReqExtSetLanguageDataNS.LinkButton[] AppLinkButtonArray = new IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AppLinkButtonArray[i] = (IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return AppLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] SdkReqSetLanguageDataControlArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkReqSetLanguageDataControlArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                        }
                        return SdkReqSetLanguageDataControlArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] SdkReqSetLanguageDataSelectionArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkReqSetLanguageDataSelectionArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                        }
                        return SdkReqSetLanguageDataSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] SdkReqSetLanguageDataLinkButtonArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkReqSetLanguageDataLinkButtonArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                        }
                        return SdkReqSetLanguageDataLinkButtonArray;
                    // The get-language-data response declares its own Control, Selection,
                    // LinkButton and Screen types on each side. These are distinct from the
                    // set-request types above even though the short names are the same.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        IF.AppResExtGetLanguageDataNS.Control[] ResControlArray = new IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResControlArray[i] = (IF.AppResExtGetLanguageDataNS.Control)ar[i];
                        }
                        return ResControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        IF.AppResExtGetLanguageDataNS.Selection[] ResSelectionArray = new IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResSelectionArray[i] = (IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                        }
                        return ResSelectionArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        IF.AppResExtGetLanguageDataNS.LinkButton[] ResLinkButtonArray = new IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResLinkButtonArray[i] = (IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return ResLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] SdkResGetLanguageDataControlArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkResGetLanguageDataControlArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                        }
                        return SdkResGetLanguageDataControlArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] SdkResGetLanguageDataSelectionArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkResGetLanguageDataSelectionArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                        }
                        return SdkResGetLanguageDataSelectionArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] SdkResGetLanguageDataLinkButtonArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkResGetLanguageDataLinkButtonArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                        }
                        return SdkResGetLanguageDataLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] SdkControlStateArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkControlStateArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return SdkControlStateArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        IF.Common.DetailSettingNS.ControlState[] ControlStateArray = new IF.Common.DetailSettingNS.ControlState[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ControlStateArray[i] = (IF.Common.DetailSettingNS.ControlState)ar[i];
                        }
                        return ControlStateArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] SdkDocumentAccountArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkDocumentAccountArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return SdkDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        IF.Common.DocumentAccountListNS.DocumentAccount[] DocumentAccountArray = new IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            DocumentAccountArray[i] = (IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                        }
                        return DocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SdkSpecialAddressAccountArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkSpecialAddressAccountArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return SdkSpecialAddressAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] SpecialAddressAccountArray = new IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SpecialAddressAccountArray[i] = (IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                        }
                        return SpecialAddressAccountArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] SdkScanDocumentAccountArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkScanDocumentAccountArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return SdkScanDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        IF.Common.AccountMapNS.ScanDocumentAccount[] ScanDocumentAccountArray = new IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScanDocumentAccountArray[i] = (IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                        }
                        return ScanDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] SdkShortCutlistArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkShortCutlistArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return SdkShortCutlistArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        IF.Common.ShortCutListNS.ShortCut[] ShortCutlistArray = new IF.Common.ShortCutListNS.ShortCut[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ShortCutlistArray[i] = (IF.Common.ShortCutListNS.ShortCut)ar[i];
                        }
                        return ShortCutlistArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] SdkScreenPartsArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkScreenPartsArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return SdkScreenPartsArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        IF.Common.DetailSettingNS.ScreenParts[] PartsArray = new IF.Common.DetailSettingNS.ScreenParts[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PartsArray[i] = (IF.Common.DetailSettingNS.ScreenParts)ar[i];
                        }
                        return PartsArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] SdkResGetLanguageDataScreenArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkResGetLanguageDataScreenArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
                        }
                        return SdkResGetLanguageDataScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        IF.AppResExtGetLanguageDataNS.Screen[] ResGetLanguageDataScreenArray = new IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ResGetLanguageDataScreenArray[i] = (IF.AppResExtGetLanguageDataNS.Screen)ar[i];
                        }
                        return ResGetLanguageDataScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] SdkSetLanguageDataScreenArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkSetLanguageDataScreenArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
                        }
                        return SdkSetLanguageDataScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        IF.AppReqExtSetLanguageDataNS.Screen[] SetLanguageDataScreenArray = new IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SetLanguageDataScreenArray[i] = (IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
                        }
                        return SetLanguageDataScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] SdkSetLanguageDataScreenListScreenArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkSetLanguageDataScreenListScreenArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return SdkSetLanguageDataScreenListScreenArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] SetLanguageDataScreenListScreenArray = new IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SetLanguageDataScreenListScreenArray[i] = (IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                        }
                        return SetLanguageDataScreenListScreenArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] SdkSetLanguageDataScreenListLinkButtonArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkSetLanguageDataScreenListLinkButtonArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return SdkSetLanguageDataScreenListLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] SetLanguageDataScreenListLinkButtonArray = new IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SetLanguageDataScreenListLinkButtonArray[i] = (IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                        }
                        return SetLanguageDataScreenListLinkButtonArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] SdkScreenPartsControlArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkScreenPartsControlArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return SdkScreenPartsControlArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        IF.Common.DetailSettingNS.ScreenPartsControl[] ScreenPartsControlArray = new IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ScreenPartsControlArray[i] = (IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                        }
                        return ScreenPartsControlArray;
                    // The array variable names here mention a get-list response, but the cases are
                    // keyed on Common.DocumentSizeListNS. Any DocumentSize list from that
                    // namespace uses them, whatever message it came from.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] SdkGetDocumentSizeListRes_DocumentSizeArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkGetDocumentSizeListRes_DocumentSizeArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return SdkGetDocumentSizeListRes_DocumentSizeArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        IF.Common.DocumentSizeListNS.DocumentSize[] GetDocumentSizeListRes_DocumentSizeArray = new IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            GetDocumentSizeListRes_DocumentSizeArray[i] = (IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
                        }
                        return GetDocumentSizeListRes_DocumentSizeArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] SdkSpecialAddressArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkSpecialAddressArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return SdkSpecialAddressArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        IF.Common.SpecialAddressListNS.SpecialAddress[] SpecialAddressArray = new IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SpecialAddressArray[i] = (IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                        }
                        return SpecialAddressArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] SdkMediaInfoArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkMediaInfoArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return SdkMediaInfoArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        IF.Common.MediaInfoNS.MediaInfo[] MediaInfoArray = new IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MediaInfoArray[i] = (IF.Common.MediaInfoNS.MediaInfo)ar[i];
                        }
                        return MediaInfoArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] SdkInputDeviceArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkInputDeviceArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return SdkInputDeviceArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        IF.Common.InputDeviceInformationNS.InputDevice[] InputDeviceArray = new IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            InputDeviceArray[i] = (IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
                        }
                        return InputDeviceArray;
                    // The account-map namespace has three listed element types per side:
                    // ScanDocumentAccount, listed earlier, plus FaxMap and FaxDocumentAccount
                    // here.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] SdkFaxMapArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkFaxMapArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return SdkFaxMapArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        IF.Common.AccountMapNS.FaxMap[] FaxMapArray = new IF.Common.AccountMapNS.FaxMap[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxMapArray[i] = (IF.Common.AccountMapNS.FaxMap)ar[i];
                        }
                        return FaxMapArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] SdkFaxDocumentAccountArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkFaxDocumentAccountArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return SdkFaxDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        IF.Common.AccountMapNS.FaxDocumentAccount[] FaxDocumentAccountArray = new IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            FaxDocumentAccountArray[i] = (IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                        }
                        return FaxDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] SdkRemainingContentAreaNSGroupArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkRemainingContentAreaNSGroupArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[i];
                        }
                        return SdkRemainingContentAreaNSGroupArray;
                    // This message-side case spells its type with global:: like the sequence-side
                    // ones. Through the alias it is the same type as
                    // IF.Common.RemainingContentAreaNS.Group.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
                        global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] RemainingContentAreaNSGroupArray = new global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            RemainingContentAreaNSGroupArray[i] = (global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
                        }
                        return RemainingContentAreaNSGroupArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[] SdkVersionArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkVersionArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                        }
                        return SdkVersionArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        IF.Common.MFPConfigurationInformationNS.VersionInformation[] VersionArray = new IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            VersionArray[i] = (IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                        }
                        return VersionArray;

                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] SdkEnhancedFontArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkEnhancedFontArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                        }
                        return SdkEnhancedFontArray;

                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] EnhancedFontArray = new IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            EnhancedFontArray[i] = (IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                        }
                        return EnhancedFontArray;

                    // Every case follows the same three steps: allocate ar.Count slots, cast each
                    // slot in order, return the array. Adding an element type means adding one
                    // such case, with the full name in the label and the same type in both the
                    // array and the cast.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] SdkBrowserCertificateDetailsArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkBrowserCertificateDetailsArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        }
                        return SdkBrowserCertificateDetailsArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] BrowserCertificateDetailsArray = new IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            BrowserCertificateDetailsArray[i] = (IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                        }
                        return BrowserCertificateDetailsArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] SdkGeneralDocumentAccountArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkGeneralDocumentAccountArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        }
                        return SdkGeneralDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] GeneralDocumentAccountArray = new IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            GeneralDocumentAccountArray[i] = (IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                        }
                        return GeneralDocumentAccountArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] SdkApplicationGroupingSettingArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkApplicationGroupingSettingArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                        }
                        return SdkApplicationGroupingSettingArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] ApplicationGroupingSettingArray = new IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ApplicationGroupingSettingArray[i] = (IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                        }
                        return ApplicationGroupingSettingArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] SdkApplicationRegistrationArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkApplicationRegistrationArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                        }
                        return SdkApplicationRegistrationArray;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] ApplicationRegistrationArray = new IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ApplicationRegistrationArray[i] = (IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                        }
                        return ApplicationRegistrationArray;
                    // This pair lists the message side before the sequence side. Order among case
                    // labels has no effect here, because C# requires every label in a string
                    // switch to be distinct.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] SingleSignOnSettingArray = new IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SingleSignOnSettingArray[i] = (IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                        }
                        return SingleSignOnSettingArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] SdkSingleSignOnSettingArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkSingleSignOnSettingArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                        }
                        return SdkSingleSignOnSettingArray;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] SdkPageSeparationArray = new global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SdkPageSeparationArray[i] = (global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                        }
                        return SdkPageSeparationArray;
                }
            }
            // An empty list, or an element type with no case here, returns null. The caller then
            // leaves the target property unset.
            return null;
        }


        /// <summary>
        /// 指定オブジェクトからの代入によって割り出したオブジェクトを返します。
        /// </summary>
        /// <param name="target">プロパティまでのパス。（Sample1.Sample2.Sample3 など）</param>
        /// <param name="obj">上記パスの開始オブジェクト</param>
        /// <returns>割り出したオブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Objects along the path are kept in order, so step i reads its property from the
            // object found at step i - 1.
            ArrayList targetObjList = new ArrayList();
            // Example: with target "AppResExtConfirm.Result", str is {"AppResExtConfirm",
            // "Result"}. The loop runs once and returns input.Result, or null when that property
            // is missing or null.
            string[] str = target.Split(new Char[] { '.' });

            targetObjList.Add(obj);

            // Each pass needs the object found by the pass before it. Exactly one object is added
            // per completed pass, so targetObjList[i - 1] always exists when it is read.
            for (int i = 1; i < str.Length; i++)
            {
                // The first path segment is the root type name and is skipped, so walking starts
                // at index 1. A path with a single segment returns obj itself.
                PropertyInfo tmpPropertyInfo = targetObjList[i - 1].GetType().GetProperty(str[i]);
                // GetProperty with only a name searches public properties, so a non-public
                // property along the path counts as missing and ends the walk with null.
                if (tmpPropertyInfo == null)
                {
                    return null;
                }

                // GetValue with a null index argument reads a plain, non-indexed property. A
                // getter that throws comes out of CopyTo as a reflection invocation exception
                // rather than a null result.
                Object tmpObj = tmpPropertyInfo.GetValue(targetObjList[i - 1], null);
                // A null at any step ends the walk with null, the same result as a missing
                // property. Callers cannot tell the two cases apart.
                if (tmpObj == null)
                {
                    return null;
                }
                else
                {
                    targetObjList.Add(tmpObj);
                }

            }

            // Only the last object reached is returned. The list exists so each step can read from
            // the object found by the step before it.
            return targetObjList[targetObjList.Count - 1];

        }


        /// <summary>
        /// 引数からインスタンスを生成します。
        /// </summary>
        /// <param name="typeName">フルパスの名前空間。</param>
        /// <returns>生成したインスタンス。</returns>
        private object InstanceObject(string typeName)
        {
            // A string source gets an empty placeholder here. AToB later replaces it with the
            // source reference, because System types are returned as they are.
            if (typeName == ("System.String"))
            {
                return "";
            }
            if (typeName == ("System.Net.NetworkCredential"))
            {
                // NetworkCredential is built new here, but AToB then sees its System prefix and
                // replaces the new object with the source reference. A credential is therefore
                // shared between source and destination, not copied.
                return new System.Net.NetworkCredential();
            }

            // Both branches pass the mapped name to the same factory. The test only distinguishes
            // whether the source came from the message library.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                // The name is mapped before the factory call. When a rule matches, a message-side
                // source name becomes the sequence-side name, and the other way round for a
                // sequence-side name.
                Instance iF = new Instance();
                return iF.Create(ConvertFullName(typeName));
            }

            // Every other name reaches this call, including sequence-side names and System types
            // other than the two above. If the factory gives back null, AToB reports the value as
            // not copied.
            return new global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Create(ConvertFullName(typeName));


        }

        /// <summary>
        /// 配列オブジェクトのみをオブジェクトの配列にして返します。
        /// </summary>
        /// <param name="obj">配列オブジェクト</param>
        /// <returns>配列オブジェクトではない場合は、boolであっても戻り値がnullになる場合があります。必ずチェックしてください。</returns>
        private object[] SeparateObject(object obj)
        {

            // AToB tests objA for null before it reaches this call. It also loops with foreach
            // over whatever is returned, so for an array argument the result must not be null.
            if (obj == null)
            {
                return null;
            }


            // The length is checked first so that Substring(0, 7) cannot throw on a short type
            // name.
            if (7 < obj.GetType().FullName.Length)
            {
                // Example: a string[] has full name System.String[], longer than seven characters
                // and starting with System., so the same array object is returned. AToB then
                // copies its elements one by one.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Framework arrays such as string[] are cast directly. The cast succeeds only
                    // for arrays whose elements are reference types.
                    return (object[])obj;
                }
            }


            // Arrays of library types are broken into element objects by the library's Instance
            // helper.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance iF = new Instance();
                // Arrays of message-library types are handed to Separate on a fresh Instance. AToB
                // walks the returned elements in order, so element positions in the result follow
                // that order.
                return iF.Separate(obj);
            }

            return new global::DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Separate(obj);
        }

        /// <summary>
        /// プロパティに対して代入を行います。
        /// </summary>
        /// <param name="obj">コピー先のオブジェクト。</param>
        /// <param name="str">コピー先のプロパティのパス。（Sample1.Sample2.Sample3 など）</param>
        /// <param name="Value">代入する値。</param>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // The walk starts from the destination root, and every object reached along the path
            // is kept in order.
            ArrayList targetObjList = new ArrayList();

            targetObjList.Add(obj);

            //プロパティを設定していく
            PropertyInfo tmpPropertyInfo = null;
            // If Value's type does not fit the final property, the reflection setter throws
            // ArgumentException. Rows applied earlier in CopyTo stay written, and later rows are
            // not applied.
            for (int i = 1; i < str.Length; i++)
            {
                // The same rule applies here: segment 0 names the root type, and properties are
                // resolved from segment 1 onward.
                tmpPropertyInfo = targetObjList[i - 1].GetType().GetProperty(str[i]);
                if (tmpPropertyInfo == null)
                {
                    // Returning false here means no assignment was made. Intermediate objects that
                    // were already read are left unchanged.
                    return false;
                }
                else
                {
                    // Only the last segment is assigned. Every earlier segment is read, so the
                    // intermediate objects must already exist on the destination. If one of them
                    // is null, the next GetType call throws.
                    if (i + 1 == str.Length)
                    {
                        // The value is assigned onto the last intermediate object collected. For a
                        // path with two segments, that is the root object itself.
                        tmpPropertyInfo.SetValue(targetObjList[targetObjList.Count - 1], Value, null);
                    }
                    else
                    {
                        // Example: for {"Root", "B", "C"}, pass i = 1 reads Root.B and stores it,
                        // then pass i = 2 assigns Value to C on that stored B.
                        Object tmpObj = tmpPropertyInfo.GetValue(targetObjList[i - 1], null);
                        targetObjList.Add(tmpObj);
                    }
                }

            }

            // CopyTo ignores this result, so a destination path with a missing property is skipped
            // without any signal to the caller.
            return true;
        }

        /// <summary>
        /// コピーを実行
        /// </summary>
        /// <param name="bTo">
        /// true ［アプリ→フレームワーク］<BR/>
        /// false［フレームワーク→アプリ］<BR/>
        /// へのコピー
        /// </param>
        /// <param name="table">コピーする項目を配列にまとめたもの。</param>
        /// <param name="input">アプリまたはフレームワークの、コピー元のオブジェクト。</param>
        /// <param name="output">アプリまたはフレームワークの、コピー先のオブジェクト。</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {

            // ChangeApplicationDetailsParameter and ConfirmParameter pass their caller's input
            // straight through, so a null request or response surfaces as this exception.
            if (input == null)
            {
                throw (new ArgumentNullException("input"));
            }
            // Both arguments are checked up front because the row loop reads the type of output
            // and walks properties of input; a null there would otherwise fail part-way through
            // the table.
            if (output == null)
            {
                throw (new ArgumentNullException("output"));
            }

            // Both columns start at 0, and exactly one of them is moved to 1 below, so the source
            // and target never refer to the same column.
            int sourceColumn = 0;
            int targetColumn = 0;

            // When bTo is true, the path is read from column 1 of input and written to column 0 of
            // output. When bTo is false, the columns swap. Each row must therefore hold one path
            // per side, in the same order as the other rows.
            if (bTo)
            {
                // The request converters pass true. ConfirmParameter.ToReqMessage and
                // ChangeApplicationDetailsParameter.ToReqMessage read the right-hand application
                // path from input and write the left-hand message path on output.
                sourceColumn = 1;
            }
            else
            {
                // The response converter passes false. ConfirmParameter.ToResSdkIF reads the
                // left-hand AppResExtConfirm path from the message response and writes the
                // right-hand ResConfirm path, whose root matches the short name of output.
                targetColumn = 1;
            }

            // The table has two columns, so Length / 2 is the row count. For example, a 5 x 2
            // table has Length 10, which gives 5 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source value is read for every row, even one that is skipped later because
                // its target root does not match output. A missing or null source path gives null,
                // which AToB then rejects.
                object Value = GetTargetObject(table[i, sourceColumn], input);

                // Value2 starts as null, so a row that is skipped leaves nothing behind. A row
                // that is applied gets the current target value only as the slot that AToB
                // overwrites.
                object Value2 = null;
                // A row is applied only when the first segment of its output path equals the short
                // type name of output. Rows for other root types are skipped silently, so one
                // table can serve several message types.
                if (output.GetType().Name == table[i, targetColumn].Split(new Char[] { '.' })[0])
                {
                    //古いアダプタの場合、SDK5.6の新規仕様はコピーしない
                    Value2 = GetTargetObject(table[i, targetColumn], output);
                    // The current value at the target is looked up, but AToB replaces it with a
                    // fresh instance or array. The old target value is not merged into.
                    if (AToB(Value, ref Value2))
                    {
                        // The target is written only when AToB reports success. A null source
                        // value, or an array whose element type is not listed, leaves the target
                        // property as it was.
                        SetValue(output, table[i, targetColumn].Split(new Char[] { '.' }), Value2);
                    }
                }
            }
        }

        /// <summary>
        /// objB のインスタンスを作成し、objA のデータを objB にコピーする
        /// </summary>
        /// <param name="objA">コピー元のオブジェクト</param>
        /// <param name="objB">コピー先のオブジェクト</param>
        /// <returns>コピーできた場合は true</returns>


        public bool AToB(object objA, ref object objB)
        {


            // A null source returns false and leaves objB untouched. Nested properties that are
            // null therefore keep whatever value the destination already held.
            if (objA != null)
            {
                // objA が配列であるかを判定してコピー処理を行う
                if (objA.GetType().IsArray)
                {

                    // Elements are gathered in an untyped ArrayList because the element type of
                    // the result is not known until ToArrayObject inspects the first non-null
                    // copy.
                    ArrayList ar = new ArrayList();
                    //配列です
                    foreach (object objcopy in SeparateObject(objA))
                    {
                        // Each element gets its own fresh slot. The recursive call fills it with a
                        // new counterpart object, or with the element itself when the element is a
                        // System type.
                        object tmpObj = null;
                        //以下、再帰呼び出しで調べる
                        if (AToB(objcopy, ref tmpObj))
                        {
                            // Example: copying a two-element message-side
                            // Common.ControlNS.Selection array adds two sequence-side Selection
                            // objects here, provided the factory creates them. ToArrayObject then
                            // turns the list into a sequence-side Selection array of length 2.
                            ar.Add(tmpObj);
                        }
                        else
                        {
                            //型が不明なため、何もない配列を生成する
                            ar.Add(null);
                        }


                    }
                    // The typed array is chosen by the first element that is not null. If every
                    // element is null, if the array is empty, or if the element type is not
                    // listed, the result is null and the method returns false.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }

                    return true;
                }


                // The instance is created from the source type name after namespace mapping. objB
                // therefore becomes the counterpart type, not the source type.
                objB = InstanceObject(objA.GetType().FullName);


                // If the factory returns null, this value counts as not copied, and the caller
                // keeps the destination property it already had.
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

                // Properties are copied only when the short type names match. The namespaces
                // differ by design, so only the last part of the name is compared.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Example: a source string has full name System.String. InstanceObject gave
                    // "", whose short name String matches, so the prefix test below returns the
                    // source string itself.
                    if (7 < objA.GetType().FullName.Length)
                    {

                        // Types under System are returned by reference instead of being copied
                        // property by property. This covers strings and other framework values,
                        // and it stops the recursion at leaf values.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }

                    // Only public properties are listed. A property holding an array goes through
                    // the array branch of the recursive call, and a nested object gets its own
                    // counterpart instance.
                    foreach (PropertyInfo p in objA.GetType().GetProperties())
                    {
                        // Properties are matched by name only. A source property with no
                        // counterpart on the destination is skipped, and a destination property
                        // with no source counterpart keeps its default value.
                        PropertyInfo p2 = objB.GetType().GetProperty(p.Name);
                        if (p2 != null)
                        {
                            // The destination's current value is passed into the recursive call
                            // only as a ref slot. It is replaced whenever the recursive call
                            // succeeds.
                            Object tmpObj = p2.GetValue(objB, null);

                            if (AToB((p.GetValue(objA, null)), ref tmpObj))
                            {
                                // A destination property with a getter but no setter makes this
                                // SetValue throw once the recursive copy succeeds, so every
                                // destination property that shares a name with a source property
                                // needs a setter.
                                p2.SetValue(objB, tmpObj, null);
                            }
                        }
                    }
                }
                // True is returned even when no property could be copied, so success here means
                // only that an instance was produced.
                return true;
            }

            // Example: when a CopyTo row's source property is null, null arrives here and false is
            // returned, so SetValue is not called for that row.
            return false;
        }
    }
}
