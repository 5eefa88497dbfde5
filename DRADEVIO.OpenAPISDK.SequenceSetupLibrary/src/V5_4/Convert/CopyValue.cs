/*
 * Copies values by reflection between message-library classes and their counterparts in this SDK
 * library, which share short class names but sit in different namespaces. CopyTo walks a table of
 * dotted property paths: it reads each source value with GetTargetObject, rebuilds it with AToB
 * and stores it with SetValue. AToB recurses through properties and array elements and creates
 * each destination object through InstanceObject, which asks ConvertFullName for the counterpart
 * type name and an Instance factory to build it. SeparateObject splits source arrays, and
 * ToArrayObject turns the rebuilt elements back into a typed array. ConvertFullName reads the two
 * headers and two flags as instance state, so set the flags before copying; they apply to the
 * whole copy.
 */
using System;
using System.Collections;
using System.Reflection;

using SDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using APP = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert
{
    /// <summary>
    /// SDK応用ライブラリ Messageクラスと、SDKクラス間の値をコピー
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Prefix of the message library's type names, ending in a dot. Every rule in
        /// ConvertFullName appends a namespace name to it, so it has to match the start of the type
        /// names passed in. Otherwise no rule fires and the name comes back unchanged.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Prefix of this SDK library's type names, paired with strMessageHeader. A rule swaps one
        /// header plus namespace for the other, so both headers must come from the same family, IF
        /// or Define, as both constructors set them.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">Define名前空間を対象にするかどうか</param>
        public CopyValue(bool bDefineItems)
        {
            // The headers set which pair of namespaces ConvertFullName maps between: Define when
            // the flag is true, otherwise IF. Every rule below joins a rule name onto one of these
            // headers.
            if (bDefineItems)
            {
                // With the Define headers the same rules apply one level over. For example,
                // ...MessageSetup5_2Library.Define.Common.Y maps to
                // ...SequenceSetupLibrary.Define.Common.Y, because each rule only concatenates
                // onto these prefixes.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // The same IF pair that the parameterless constructor sets. This constructor does
                // not assign bOutFlg or bOutFlg2, so both keep the default value false until a
                // caller sets them.
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }
        /// <summary>
        /// bOutFlg selects the request side (AppReqExtSetCustomControlNS) and bOutFlg2 the response
        /// side (AppResExtGetCustomControlNS) for the CustomSetting and ControlList overrides in
        /// ConvertFullName. Set them before copying.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// The flags are read on every ConvertFullName call, including the nested calls made while
        /// AToB recurses. A value set on an instance therefore holds for all later copies on that
        /// instance until it is changed. ChangeApplicationDetailsParameter sets bOutFlg to true on
        /// the CopyValue it already used for CopyTo, then calls AToB on each ControlList.
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // The default instance maps only the IF namespaces and has both CustomSetting
            // overrides turned off.
            bOutFlg = false;
            bOutFlg2 = false;

            // No state is kept beyond the two headers and the two flags, so one instance can serve
            // several CopyTo and AToB calls in turn.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// 名前空間込クラス名名称の変換
        /// </summary>
        /// <param name="s">名前空間込クラス名名称</param>
        /// <returns>変換後の名前空間込クラス名名称</returns>
        private string ConvertFullName(string s)
        {
            // The two flag blocks are exact-match overrides that run before the general prefix
            // rules. They send both CustomSetting message namespaces to the shared
            // Common.CustomSettingNS classes, and back again. If both flags are set, bOutFlg wins
            // for names on the SDK side.
            if (bOutFlg)
            {
                // This is an exact equality test, not a substring test, so only these two class
                // names are redirected. Another class in the same namespace, say
                // ...MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.X, falls through to the
                // general rule further down and becomes
                // ...SequenceSetupLibrary.IF.ReqSetCustomControlNS.X.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    // Example: with bOutFlg true,
                    // ...MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting maps
                    // to ...SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting. With the
                    // flag false, the same name maps to
                    // ...SequenceSetupLibrary.IF.ReqSetCustomControlNS.CustomSetting.
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // Reverse direction. Without bOutFlg,
                    // ...SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList would reach
                    // the Common rule near the end. It would then become
                    // ...MessageSetup5_2Library.IF.Common.CustomSettingNS.ControlList instead of
                    // the request-side ControlList.
                    return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            if (bOutFlg2)
            {
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    // With bOutFlg2 set, the response-side ControlList and CustomSetting of
                    // AppResExtGetCustomControlNS land on the same shared SDK classes as the
                    // request side. They do not land on the ResGetCustomControlNS classes that the
                    // general rule would give.
                    return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    // Reached only when bOutFlg is false, because with bOutFlg true the same SDK
                    // name has already returned from the block above.
                    return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    // With both flags off, the SDK Common CustomSetting maps to the message Common
                    // CustomSetting. Which message class a CustomSetting becomes therefore depends
                    // only on the flags set on this instance.
                    return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // Each rule is a substring test followed by Replace, and the first match wins. A
            // namespace whose name begins with a shorter one must therefore come earlier in the
            // list. For example, AccountMapConfigurationNS is tested before AccountMapNS, because
            // "...AccountMapNS" is not a substring of "...AccountMapConfigurationNS" but the
            // opposite order would still catch wider names first.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
            {
                // Example: ...MessageSetup5_2Library.IF.AppReqExtSetAccountMapConfigurationNS.X
                // becomes ...SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS.X. Only the
                // namespace segment changes and the class name X is kept, which is why AToB later
                // pairs the two classes by short name.
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
            {
                // Each message rule is followed by its inverse for the SDK side, so this one
                // method maps in either direction. The direction comes only from which header the
                // name contains, because ConvertFullName never sees CopyTo's bTo flag.
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
            {
                // The header ends in a dot and the namespace name follows it directly. A rule
                // therefore matches a namespace that begins with its name, not one that merely
                // contains that name further along.
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
            {
                // This get-configuration pair has the same shape as the set pair. The AppReqExt or
                // AppResExt prefix on the message side becomes Req or Res on the SDK side, and the
                // rest of the namespace name is unchanged.
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
            {
                // DeviceSetting rules follow the same scheme. For example,
                // ...IF.AppReqExtGetDeviceSettingNS.X becomes
                // ...SequenceSetupLibrary.IF.ReqGetDeviceSettingNS.X.
                return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
            {
                // When an SDK object is copied toward the message library,
                // ...SequenceSetupLibrary.IF.ResGetDeviceSettingNS.X comes back as
                // ...MessageSetup5_2Library.IF.AppResExtGetDeviceSettingNS.X.
                return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
            {
                // Set-side response example: ...IF.AppResExtSetDeviceSettingNS.X becomes
                // ...SequenceSetupLibrary.IF.ResSetDeviceSettingNS.X.
                return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
            {
                // Response example: ...IF.AppResExtGetAccountMapNS.X becomes
                // ...SequenceSetupLibrary.IF.ResGetAccountMapNS.X. The SDK class must carry the
                // same short name X. Otherwise AToB finds the names unequal and copies none of its
                // properties.
                return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
            {
                // An SDK request name such as ...SequenceSetupLibrary.IF.ReqSetAccountMapNS.X
                // returns to ...MessageSetup5_2Library.IF.AppReqExtSetAccountMapNS.X. Element
                // classes under Common.AccountMapNS do not match these rules; they reach the
                // Common rule instead.
                return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
            {
                // RestrictionList get and set namespaces map by the same prefix swap. Neither name
                // begins with the other, so the order of the four pairs does not change any
                // result.
                return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
            {
                // Reboot example: ...IF.AppReqExtRebootNS.X becomes
                // ...SequenceSetupLibrary.IF.ReqRebootNS.X. The response namespace
                // AppResExtRebootNS likewise becomes ResRebootNS.
                return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
            {
                return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
            {
                // Here the namespaces are renamed, not only re-prefixed. The message namespace
                // AppReqExtSetApplicationNS pairs with the SDK namespace
                // ReqApplicationRegistrationNS, and AppResExtSetApplicationNS pairs with
                // ResApplicationRegistrationNS.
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
                // Only the request namespace of SetApplicationDetails has rules.
                // ChangeApplicationDetailsParameter copies a ReqSetApplicationDetails into an
                // AppReqExtSetApplicationDetails, and classes inside either request namespace are
                // mapped by this pair.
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
                // DeleteApplication maps request and response namespaces in both directions. For
                // example, ...SequenceSetupLibrary.IF.ResDeleteApplicationNS.X returns to
                // ...MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS.X.
                return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
            {
                // GetApplicationDetails and SetApplicationDetails differ right after the AppReqExt
                // prefix. Neither namespace begins with the other, so the order of these groups
                // has no effect.
                return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
            {
                // Example: ...IF.AppResExtGetApplicationDetailsNS.X becomes
                // ...SequenceSetupLibrary.IF.ResGetApplicationDetailsNS.X.
                return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
            {
                // GetApplicationList has rules only for its response namespace. ToArrayObject has
                // cases for ApplicationRegistration arrays under both ResGetApplicationListNS and
                // AppResExtGetApplicationListNS, so lists of registrations can be rebuilt in
                // either direction.
                return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
            {
                // For GetCustomControl the response pair is tested before the request pair. The
                // order does not change any result, because neither namespace name begins with the
                // other.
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
                // DeviceInfo has only a response namespace on the message side, and its SDK
                // namespace drops the Res and Get parts. So ...IF.AppResExtGetDeviceInfoNS.X
                // becomes ...SequenceSetupLibrary.IF.DeviceInfoNS.X.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            // DeviceInfoNS on the SDK side has no Req or Res prefix, while the message side calls
            // it AppResExtGetDeviceInfoNS. Any SDK namespace that contains "DeviceInfoNS" and
            // reaches this point is rewritten by this rule.
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
            }
            // GetIcon example: ...SequenceSetupLibrary.IF.ReqGetIconNS.X becomes
            // ...MessageSetup5_2Library.IF.AppReqExtGetIconNS.X.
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
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
            {
                // The three BrowserCertificate operations, list, set and delete, each map their
                // request and response namespaces in both directions by the same prefix swap.
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
            {
                // The BrowserApplicationCertificate namespaces differ from the BrowserCertificate
                // ones right after "Browser". The earlier groups therefore cannot capture these
                // names, and the order between the groups has no effect.
                return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
            {
                return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
            {
                // SetCustomApplicationSetting is mapped only for its request namespace here, while
                // GetCustomApplicationSetting above has both request and response pairs.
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
                // AppReqExtSetCustomControlNS names reach this general rule when no flag override
                // applied. That covers every class other than ControlList and CustomSetting, and
                // those two as well when bOutFlg is false.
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
                // SetIcon tests its response pair before its request pair, the opposite of
                // GetIcon. Each message namespace still maps to exactly one SDK namespace.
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
                // LanguageData get, set and delete namespaces use the same Req or Res swap.
                // ToArrayObject has cases for the Control, Selection, LinkButton and Screen
                // element types of both the get and the set namespaces, so those arrays can be
                // rebuilt in either direction.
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
                // Example: ...SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen becomes
                // ...MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen, one of the types
                // ToArrayObject has a case for.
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
                // DeleteLanguageData is mapped only for its request namespace.
                return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS"))
            {
                // ExecuteConnect example: ...IF.AppReqExtExecuteConnectNS.X becomes
                // ...SequenceSetupLibrary.IF.ReqExecuteConnectNS.X. The response namespace follows
                // the same pattern just below.
                return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtExecuteConnectNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS"))
            {
                return s.Replace(strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
            {
                // InterruptCommunicationCheck is mapped only for its request namespace.
                return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"))
            {
                // Report namespaces change their prefix too. The message namespace
                // DevRptExtNotifyConnectionResultInfoNS pairs with the SDK namespace
                // RptNotifyConnectionResultInfoNS.
                return s.Replace(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS", strSdkIFHeader + "RptNotifyConnectionResultInfoNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "RptNotifyConnectionResultInfoNS", strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // From here on the namespace name is the same on both sides, so these rules only
                // swap the header. For example,
                // ...MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo becomes
                // ...SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo, a type ToArrayObject
                // handles on both sides.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                // CommonLibrarySettingNS begins with Common, so the Common rule below would also
                // match it and give the same result. This pair simply returns first.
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
            // The general Common rule swaps only the header, so it must stay after every more
            // specific rule that starts with Common. The two CustomSettingNS overrides above rely
            // on being checked before it.
            if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                // Example: ...MessageSetup5_2Library.IF.Common.ControlNS.Selection becomes
                // ...SequenceSetupLibrary.IF.Common.ControlNS.Selection. Every class in a
                // namespace beginning with Common maps this way, unless a flag override or an
                // earlier rule caught it first.
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                // With neither flag set,
                // ...SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting reaches this
                // rule and returns as
                // ...MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting.
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            // These DeleteIcon rules come after the Common rule. They can only be reached when the
            // name contains neither header followed by Common.
            if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS"))
            {
                // Example: ...IF.AppReqExtDeleteIconNS.X becomes
                // ...SequenceSetupLibrary.IF.ReqDeleteIconNS.X. Such a name has
                // AppReqExtDeleteIconNS right after the header, so no earlier rule, Common
                // included, matches it first.
                return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
            }
            if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteIconNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
            }
            if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
            {
                return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");
            }
            // A name that matches no rule comes back unchanged, for example a System type or a
            // name outside both headers.
            return s;
        }

        /// <summary>
        /// ArrayListの値を配列に変換する
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>Object</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, the same result that AToB treats as a failed array copy.
            if (ar == null)
            {
                return null;
            }
            // The first non-null element picks the array type, so leading nulls are allowed. When
            // every element is null, or the list is empty, the result is null.
            if (0 < ar.Count)
            {
                // typ holds a sample element, not a Type. Only its runtime type's full name is
                // used below to pick the case.
                object typ = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        typ = ar[i];
                        break;
                    }
                }
                // Reached when every entry is null, for example when each element of the source
                // array failed its own AToB copy. The array copy then fails and its destination
                // property is not set.
                if (typ == null)
                {
                    return null;
                }

                // Every element must have the same runtime type as the first non-null one; a
                // different type makes the cast throw. A type with no case here falls through to a
                // null result, so any new array element type needs its own case.
                switch (typ.GetType().FullName)
                {
                    // Strings reach this case because AToB shares each string element instead of
                    // rebuilding it, so the elements keep the type System.String.
                    case "System.String":
                        {
                            string[] ret = new string[ar.Count];
                            for( int i = 0;i < ar.Count;i++ )
                            {
                                // Null elements stay null in the typed array, so the result keeps
                                // its length and positions.
                                ret[i] = (string)ar[i];
                            }
                            return ret;
                        }
                    // The case is chosen by the type InstanceObject produced for each element
                    // through ConvertFullName, which is the counterpart of the source type. A
                    // message-side Selection array is built when SDK Selections were copied toward
                    // the message library, and the next case handles the opposite direction.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        {
                            APP.Common.ControlNS.Selection[] ret = new APP.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.ControlNS.Selection)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        {
                            SDK.Common.ControlNS.Selection[] ret = new SDK.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.ControlNS.Selection)ar[i];
                            return ret;
                        }
                    // Control classes come in three families, each with separate cases:
                    // Common.ControlNS here, and the set and get language-data Control classes
                    // further down. Their full names differ, so a case for one family never
                    // catches another.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        {
                            SDK.Common.ControlNS.Control[] ret = new SDK.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.ControlNS.Control)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        {
                            APP.Common.ControlNS.Control[] ret = new APP.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.ControlNS.Control)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            APP.Common.LinkButtonNS.LinkButton[] ret = new APP.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.LinkButtonNS.LinkButton)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SDK.Common.LinkButtonNS.LinkButton[] ret = new SDK.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.LinkButtonNS.LinkButton)ar[i];
                            return ret;
                        }
                    // Message CustomSetting classes of AppReqExtSetCustomControlNS or
                    // AppResExtGetCustomControlNS also become this SDK Common CustomSetting when
                    // bOutFlg or bOutFlg2 is set. Arrays from those namespaces therefore land here
                    // too.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            SDK.Common.CustomSettingNS.CustomSetting[] ret = new SDK.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.CustomSettingNS.CustomSetting)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        {
                            APP.Common.CustomSettingNS.CustomSetting[] ret = new APP.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.CustomSettingNS.CustomSetting)ar[i];
                            return ret;
                        }
                    // Each side has cases for two ApplicationRegistration classes: this
                    // GetApplicationList one and the Common.ApplicationGroupingSettingNS one
                    // further down. Cases are keyed by full name, so the two never collide.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        {
                            SDK.ResGetApplicationListNS.ApplicationRegistration[] ret = new SDK.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        {
                            APP.AppResExtGetApplicationListNS.ApplicationRegistration[] ret = new APP.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                            return ret;
                        }
                    // With bOutFlg set, SDK Common CustomSetting elements are rebuilt as this
                    // request-side message class. An array of them needs this case rather than the
                    // Common message case above.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        {
                            APP.AppReqExtSetCustomControlNS.CustomSetting[] ret = new APP.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        {
                            APP.Common.ScreenNS.Screen[] ret = new APP.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.ScreenNS.Screen)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        {
                            SDK.Common.ScreenNS.Screen[] ret = new SDK.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.ScreenNS.Screen)ar[i];
                            return ret;
                        }
                    // StatusErrorInfo lives under StatusInfoNS, which the header-only StatusInfoNS
                    // rule maps, so one case per side covers both directions.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            APP.StatusInfoNS.StatusErrorInfo[] ret = new APP.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.StatusInfoNS.StatusErrorInfo)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SDK.StatusInfoNS.StatusErrorInfo[] ret = new SDK.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.StatusInfoNS.StatusErrorInfo)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SDK.Common.AuthenticationDeviceNS.AuthenticationDevice[] ret = new SDK.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            APP.Common.AuthenticationDeviceNS.AuthenticationDevice[] ret = new APP.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SDK.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ret = new SDK.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            APP.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ret = new APP.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            return ret;
                        }
                    // Five PrintFunctionInformationNS element types have case pairs from here on:
                    // InterpreterInfo, RawPortInfo, Queue, PrinterUri and Operation. All of them
                    // sit under Common and are mapped by the Common rule.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SDK.Common.PrintFunctionInformationNS.InterpreterInfo[] ret = new SDK.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            APP.Common.PrintFunctionInformationNS.InterpreterInfo[] ret = new APP.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SDK.Common.PrintFunctionInformationNS.RawPortInfo[] ret = new SDK.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            APP.Common.PrintFunctionInformationNS.RawPortInfo[] ret = new APP.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SDK.Common.PrintFunctionInformationNS.Queue[] ret = new SDK.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.PrintFunctionInformationNS.Queue)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            APP.Common.PrintFunctionInformationNS.Queue[] ret = new APP.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.PrintFunctionInformationNS.Queue)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SDK.Common.PrintFunctionInformationNS.PrinterUri[] ret = new SDK.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            APP.Common.PrintFunctionInformationNS.PrinterUri[] ret = new APP.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SDK.Common.PrintFunctionInformationNS.Operation[] ret = new SDK.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.PrintFunctionInformationNS.Operation)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            APP.Common.PrintFunctionInformationNS.Operation[] ret = new APP.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.PrintFunctionInformationNS.Operation)ar[i];
                            return ret;
                        }
                    // Language-data element types have cases for four namespaces. On the message
                    // side these are AppReqExtSetLanguageDataNS and AppResExtGetLanguageDataNS,
                    // and on the SDK side ReqSetLanguageDataNS and ResGetLanguageDataNS, matching
                    // the LanguageData rules of ConvertFullName.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        {
                            APP.AppReqExtSetLanguageDataNS.Control[] ret = new APP.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppReqExtSetLanguageDataNS.Control)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        {
                            APP.AppReqExtSetLanguageDataNS.Selection[] ret = new APP.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppReqExtSetLanguageDataNS.Selection)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        {
                            APP.AppReqExtSetLanguageDataNS.LinkButton[] ret = new APP.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        {
                            SDK.ReqSetLanguageDataNS.Control[] ret = new SDK.ReqSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ReqSetLanguageDataNS.Control)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        {
                            SDK.ReqSetLanguageDataNS.Selection[] ret = new SDK.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ReqSetLanguageDataNS.Selection)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        {
                            SDK.ReqSetLanguageDataNS.LinkButton[] ret = new SDK.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ReqSetLanguageDataNS.LinkButton)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        {
                            APP.AppResExtGetLanguageDataNS.Control[] ret = new APP.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppResExtGetLanguageDataNS.Control)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        {
                            APP.AppResExtGetLanguageDataNS.Selection[] ret = new APP.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppResExtGetLanguageDataNS.Selection)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        {
                            APP.AppResExtGetLanguageDataNS.LinkButton[] ret = new APP.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        {
                            SDK.ResGetLanguageDataNS.Control[] ret = new SDK.ResGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ResGetLanguageDataNS.Control)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        {
                            SDK.ResGetLanguageDataNS.Selection[] ret = new SDK.ResGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ResGetLanguageDataNS.Selection)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        {
                            SDK.ResGetLanguageDataNS.LinkButton[] ret = new SDK.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ResGetLanguageDataNS.LinkButton)ar[i];
                            return ret;
                        }
                    // ControlState, ScreenParts and ScreenPartsControl of Common.DetailSettingNS
                    // each have one case per side, so arrays of them can be rebuilt in either
                    // direction.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        {
                            SDK.Common.DetailSettingNS.ControlState[] ret = new SDK.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.DetailSettingNS.ControlState)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        {
                            APP.Common.DetailSettingNS.ControlState[] ret = new APP.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.DetailSettingNS.ControlState)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            SDK.Common.DocumentAccountListNS.DocumentAccount[] ret = new SDK.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        {
                            APP.Common.DocumentAccountListNS.DocumentAccount[] ret = new APP.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.DocumentAccountListNS.DocumentAccount)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            SDK.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] ret = new SDK.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        {
                            APP.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] ret = new APP.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
                            return ret;
                        }
                    // The AccountMapNS element types here and below sit under Common. The Common
                    // rule maps them, not the AppReqExtGetAccountMapNS rules, which cover only the
                    // operation namespaces.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            SDK.Common.AccountMapNS.ScanDocumentAccount[] ret = new SDK.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        {
                            APP.Common.AccountMapNS.ScanDocumentAccount[] ret = new APP.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.AccountMapNS.ScanDocumentAccount)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        {
                            SDK.Common.ShortCutListNS.ShortCut[] ret = new SDK.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.ShortCutListNS.ShortCut)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        {
                            APP.Common.ShortCutListNS.ShortCut[] ret = new APP.Common.ShortCutListNS.ShortCut[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.ShortCutListNS.ShortCut)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            SDK.Common.DetailSettingNS.ScreenParts[] ret = new SDK.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.DetailSettingNS.ScreenParts)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        {
                            APP.Common.DetailSettingNS.ScreenParts[] ret = new APP.Common.DetailSettingNS.ScreenParts[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.DetailSettingNS.ScreenParts)ar[i];
                            return ret;
                        }
                    // Screen has four language-data cases, one for each of the get and set
                    // namespaces on each side. These are separate from the Common.ScreenNS Screen
                    // cases above.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        {
                            SDK.ResGetLanguageDataNS.Screen[] ret = new SDK.ResGetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ResGetLanguageDataNS.Screen)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        {
                            APP.AppResExtGetLanguageDataNS.Screen[] ret = new APP.AppResExtGetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppResExtGetLanguageDataNS.Screen)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        {
                            SDK.ReqSetLanguageDataNS.Screen[] ret = new SDK.ReqSetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ReqSetLanguageDataNS.Screen)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        {
                            APP.AppReqExtSetLanguageDataNS.Screen[] ret = new APP.AppReqExtSetLanguageDataNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppReqExtSetLanguageDataNS.Screen)ar[i];
                            return ret;
                        }
                    // ScreenListScreen and ScreenListLinkButton have cases only for the set
                    // namespaces ReqSetLanguageDataNS and AppReqExtSetLanguageDataNS.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        {
                            SDK.ReqSetLanguageDataNS.ScreenListScreen[] ret = new SDK.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        {
                            APP.AppReqExtSetLanguageDataNS.ScreenListScreen[] ret = new APP.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        {
                            SDK.ReqSetLanguageDataNS.ScreenListLinkButton[] ret = new SDK.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        {
                            APP.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] ret = new APP.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            SDK.Common.DetailSettingNS.ScreenPartsControl[] ret = new SDK.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        {
                            APP.Common.DetailSettingNS.ScreenPartsControl[] ret = new APP.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.DetailSettingNS.ScreenPartsControl)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            SDK.Common.DocumentSizeListNS.DocumentSize[] ret = new SDK.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        {
                            APP.Common.DocumentSizeListNS.DocumentSize[] ret = new APP.Common.DocumentSizeListNS.DocumentSize[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.DocumentSizeListNS.DocumentSize)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            SDK.Common.SpecialAddressListNS.SpecialAddress[] ret = new SDK.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        {
                            APP.Common.SpecialAddressListNS.SpecialAddress[] ret = new APP.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.SpecialAddressListNS.SpecialAddress)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            SDK.Common.MediaInfoNS.MediaInfo[] ret = new SDK.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.MediaInfoNS.MediaInfo)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            APP.Common.MediaInfoNS.MediaInfo[] ret = new APP.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.MediaInfoNS.MediaInfo)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            SDK.Common.InputDeviceInformationNS.InputDevice[] ret = new SDK.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        {
                            APP.Common.InputDeviceInformationNS.InputDevice[] ret = new APP.Common.InputDeviceInformationNS.InputDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.InputDeviceInformationNS.InputDevice)ar[i];
                            return ret;
                        }
                    // FaxMap and FaxDocumentAccount, like ScanDocumentAccount above, are
                    // AccountMapNS element types under Common, with one case per side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        {
                            SDK.Common.AccountMapNS.FaxMap[] ret = new SDK.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.AccountMapNS.FaxMap)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        {
                            APP.Common.AccountMapNS.FaxMap[] ret = new APP.Common.AccountMapNS.FaxMap[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.AccountMapNS.FaxMap)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            SDK.Common.AccountMapNS.FaxDocumentAccount[] ret = new SDK.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        {
                            APP.Common.AccountMapNS.FaxDocumentAccount[] ret = new APP.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.AccountMapNS.FaxDocumentAccount)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
                        {
                            SDK.Common.RemainingContentAreaNS.Group[] ret = new SDK.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.RemainingContentAreaNS.Group)ar[i];
                            return ret;
                        }
                    // This one case names a type from a different message library. That type's
                    // full name contains neither header, so ConvertFullName cannot produce it.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
                        {
                            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] ret = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        {
                            SDK.Common.MFPConfigurationInformationNS.VersionInformation[] ret = new SDK.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
                        {
                            APP.Common.MFPConfigurationInformationNS.VersionInformation[] ret = new APP.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        {
                            SDK.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] ret = new SDK.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
                        {
                            APP.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] ret = new APP.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
                            return ret;
                        }
                    // BrowserCertificateDetails is under Common, so the Common rule maps it, not
                    // the BrowserCertificate operation rules.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            SDK.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] ret = new SDK.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        {
                            APP.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] ret = new APP.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            SDK.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] ret = new SDK.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        {
                            APP.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] ret = new APP.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
                            return ret;
                        }
                    // Both ApplicationGroupingSettingNS element types, ApplicationGroupingSetting
                    // and ApplicationRegistration, have a case on each side.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            SDK.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] ret = new SDK.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        {
                            APP.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] ret = new APP.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            SDK.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] ret = new SDK.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        {
                            APP.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] ret = new APP.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
                            return ret;
                        }
                    // Here the message case comes before the SDK case, unlike most pairs. The
                    // order of cases in a switch does not affect which one matches.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            APP.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] ret = new APP.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (APP.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
                        {
                            SDK.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] ret = new SDK.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
                            return ret;
                        }
                    // PageSeparation has a case for the SDK type only. An array comes back typed
                    // only when its rebuilt elements are SDK PageSeparation objects; elements of
                    // another type end at the null return below.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
                        {
                            SDK.Common.ScanFunctionInformationNS.PageSeparation[] ret = new SDK.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                                ret[i] = (SDK.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
                            return ret;
                        }
                }
            }
            // The single exit for an empty list and for any unmatched type name. A caller cannot
            // tell these cases apart from the null result.
            return null;
        }
        /// <summary>
        /// オブジェクトの代入なしのコピー
        /// </summary>
        /// <param name="target">ターゲットオブジェクト</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>ターゲットオブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // ar holds each object visited along the path, with the root at index 0, so ar[i - 1]
            // is the owner of the property named by segment i.
            ArrayList ar = new ArrayList();

            // Example: "AppResExtConfirm.Result" splits into two segments, so the loop runs once
            // and returns input.Result. A path with one segment returns obj itself, because the
            // loop never runs.
            string[] targets = target.Split('.');

            ar.Add(obj);

            for (int i = 1; i < targets.Length; i++)
            {
                // Segment 0 is the root class name and is skipped; segment i is looked up on the
                // object found at step i-1. For "Cls.A.B", step 1 reads obj.A and step 2 reads
                // obj.A.B.
                PropertyInfo ret = ar[i - 1].GetType().GetProperty(targets[i]);
                // GetProperty matches a public property by exact, case-sensitive name. A
                // misspelled path in a CopyTo table is therefore not reported and simply gives
                // null here.
                if( ret == null )
                {
                    // A missing property or a null anywhere on the path makes the whole result
                    // null, and the caller then treats the source value as absent.
                    return null;
                }
                object o = ret.GetValue(ar[i - 1], null);
                // Unlike SetValue, the walk stops at a null value instead of calling GetType on
                // it.
                if (o == null)
                {
                    return null;
                }
                ar.Add(o);
            }
            // The last entry is the value of the final segment.
            return ar[ar.Count - 1];
        }
        /// <summary>
        /// SDK応用ライブラリ Messageクラスのインスタンスを生成
        /// </summary>
        /// <param name="typeName">クラス名名称</param>
        /// <returns>生成したオブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // An empty string is returned as a placeholder only. AToB replaces it with the source
            // string, because the System branch there shares the source object.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // A fresh NetworkCredential only fills the slot. AToB's System branch then swaps
                // in the source credential, so the destination shares the same credential object.
                return new System.Net.NetworkCredential();
            }

            // Both branches pass the mapped name to a Create call. Message-side names go through
            // Instance, and SDK-side names through the message library's Instance, so each is
            // built by the factory for the opposite side.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance ret = new Instance();
                // Example: for ...MessageSetup5_2Library.IF.Common.ControlNS.Selection, Create
                // receives ...SequenceSetupLibrary.IF.Common.ControlNS.Selection. A name that
                // ConvertFullName leaves unchanged is passed to Create as it is.
                return ret.Create(ConvertFullName(typeName));
            }
            else
            {
                // Names without the message-library namespace come here, including SDK names and
                // System names other than the two above. For
                // ...SequenceSetupLibrary.IF.ReqRebootNS.X, Create receives
                // ...MessageSetup5_2Library.IF.AppReqExtRebootNS.X.
                return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列を分解して配列へ格納
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト配列</returns>
        private object[] SeparateObject(object obj)
        {
            // AToB calls this only with a non-null array.
            if (obj == null)
                return null;

            // A System-typed array such as string[] is cast straight to object[]. This works only
            // for reference-type element arrays; an array of value types would fail the cast.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // Example: a string[] of three entries comes back as the same array viewed as
                // object[], without copying, through array covariance.
                return (object[])obj;
            }

            // Any other array is split by the Instance factory of the library that matches its
            // namespace.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance ret = new Instance();
                // The full name of an array type is its element name followed by "[]". A
                // message-library array such as ...IF.Common.ControlNS.Selection[] therefore takes
                // this branch.
                return ret.Separate(obj);
            }
            else
            {
                return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Separate(obj);
            }
        }

        /// <summary>
        /// 実際の値を設定する
        /// </summary>
        /// <param name="obj">値を代入したいオブジェクト</param>
        /// <param name="str">代入したいオブジェクトターゲット文字列配列</param>
        /// <param name="Value">代入する値</param>
        /// <returns>代入に成功すれば、True。失敗したら、False。</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // ar plays the same role as in GetTargetObject: it holds the objects visited along the
            // path, root first.
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            // When str has a single segment the loop never runs, nothing is assigned and true is
            // still returned.
            PropertyInfo ret = null;
            // Segment 0 names the root object, so walking starts at index 1. Only the last segment
            // is assigned; every earlier segment is read to reach the object that owns it.
            for (int i = 1; i < str.Length; i++)
            {
                // Example: for {"ResConfirm", "Result"} the loop runs once, finds Result on obj
                // and, since this is the last segment, assigns Value to obj.Result.
                ret = ar[i - 1].GetType().GetProperty(str[i]);
                if (ret == null)
                {
                    // This return happens before any assignment, so a wrong name leaves the
                    // destination unchanged. CopyTo ignores this result.
                    return false;
                }
                // This uses the last object that was added. On this step ar.Count - 1 equals i -
                // 1, so it is the same object the property was looked up on.
                if (i + 1 == str.Length)
                    ret.SetValue(ar[ar.Count - 1], Value, null);
                else
                {
                    //変数の参照しているオブジェクト(実体)が取れる。
                    object o = ret.GetValue(ar[i - 1], null);
                    // An intermediate value can be null. The next GetType call then throws instead
                    // of returning false, so every object on the destination path must already
                    // exist.
                    ar.Add(o);
                }
            }
            // Returns true even though the assignment itself is never checked. False means only
            // that a property name was not found on the path.
            return true;
        }

        /// <summary>
        /// アプリライブラリー SDKライブラリー間の値を対応表に基づいてコピー
        /// The value between the application library and the SDK library is copied based on the correspondence table.   
        /// </summary>
        /// <param name="bTo">
        /// アプリライブラリー -> SDKライブラリーの場合は true, 
        /// SDKライブラリー -> アプリライブラリーの場合は false.
        /// When application library -> SDK library　true
        /// When SDK library -> application library false.
        /// </param>
        /// <param name="table">コピー先のプロパティーを格納した配列、コピー元のプロパティーを格納した配列です。
        /// array that stores destination property, array that stores copy source property.
        /// </param>
        /// <param name="input">
        /// コピーを行うクラスのインスタンスを指定します。
        /// コピーはboolean値がtrueの場合に、この値から指定の値がコピーされます。
        /// instance of class to copy.
        /// The copy copies the specified value from this value when its boolean value is true.
        /// </param>
        /// <param name="output">
        /// コピーを行うクラスのインスタンスを指定します。
        /// コピーはboolean値がfalseの場合に、この値から指定の値がコピーされます。
        /// instance of class to copy.
        /// The copy copies the specified value from this value when its boolean value is false.
        /// </param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both ends must exist, because properties are read from input and written into output
            // in place.
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            // Example: with bTo true, as in ConfirmParameter.ToReqMessage, no is 1 and otherNo is
            // 0. The row {"AppReqExtConfirm.Session", "ReqConfirm.Session"} then reads
            // input.Session and writes Session on the AppReqExtConfirm output.
            int no = 0;
            int otherNo = 0;
            if (bTo)
            {
                no = 1;
            }
            else
            {
                // With bTo false, as in ConfirmParameter.ToResSdkIF, column 0 is the source. The
                // row {"AppResExtConfirm.Result", "ResConfirm.Result"} then reads input.Result and
                // writes output.Result.
                otherNo = 1;
            }

            // table is [n,2], so Length / 2 is the row count n; a two-row table has Length 4 and
            // loops twice. Column 1 is read as the source when bTo is true and column 0 when it is
            // false; otherNo always names the other column.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // 元の値
                object srcObj = GetTargetObject(table[i, no], input);

                // Only the destination path's first segment is compared with a type.
                // GetTargetObject skips the source path's first segment without any check against
                // input.
                object targetObj = null;
                // The first dotted segment of the destination path must equal the short type name
                // of output. Rows for any other class are skipped silently, so one table can hold
                // paths for several classes. For "ReqFoo.A.B" the row is used only when
                // output.GetType().Name is "ReqFoo".
                if (output.GetType().Name == table[i, otherNo].Split('.')[0])
                {
                    // 代入先の値を取得
                    targetObj = GetTargetObject(table[i, otherNo], output);
                    // The value read into targetObj here is replaced inside AToB, which builds a
                    // fresh object for it. SetValue runs only when AToB returns true, so a null
                    // source leaves the destination property unchanged.
                    if (AToB(srcObj, ref targetObj))
                    {
                        // The destination path is split again because SetValue walks it from
                        // output and assigns only at the last segment. SetValue's false result for
                        // a missing property is not checked, so such a row is skipped without
                        // notice.
                        SetValue(output, table[i, otherNo].Split('.'), targetObj);
                    }
                }
            }
        }

        /// <summary>
        /// あるインスタンスの値を別のインスタンスにコピーする。
        /// 宛先にnullがあっても処理を継続できる。
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー先</param>
        /// <returns>コピーに成功すれば、True。失敗したら、False。</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source always yields false and leaves objB unchanged.
            if (objA != null)
            {
                // Arrays are copied element by element. Each element is rebuilt through a
                // recursive AToB call, and ToArrayObject then retypes the collected list.
                if (objA.GetType().IsArray)
                {
                    // 元が配列(Array)の場合、要素の数だけ下位へ掘り下げるため、
                    // 元の配列を分解して配列化したものオブジェクトを作って、下位に渡す
                    // （SeparateObject で元のオブジェクトから配列オブジェクトを分解、
                    // AToB で各要素を結果格納用のArrayListへ格納し、戻り値としてサブルーチンへ渡す）
                    ArrayList objBList = new ArrayList();
                    // Example: a source array {x, null, z} gives objBList {x', null, z'}, and
                    // ToArrayObject builds a typed array of length 3 from the type of x'.
                    foreach (object element in SeparateObject(objA))
                    {
                        // Each element starts as null; the recursive call assigns the new object
                        // to it before copying.
                        object targetObject = null;

                        // A failed or null element keeps its place as null, so the result has the
                        // same length and order as the source.
                        if(AToB(element, ref targetObject))
                            objBList.Add(targetObject);
                        else
                            objBList.Add(null);
                    }
                    objB = ToArrayObject(objBList);
                    // The copy fails when ToArrayObject has no case for the element type, when
                    // every element came back null, or when the source array is empty.
                    if( objB == null )
                    {
                        return false;
                    }
                    return true;
                }
                // A値保持のオブジェクトへ入れるため、メンバー領域を確保する
                objB = InstanceObject(objA.GetType().FullName);
                // A null from InstanceObject fails the copy of this value, so the property that
                // would hold it is not set.
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // Type names are compared without namespaces, because the two counterpart classes
                // share a short name. When the names differ, no properties are copied, yet the
                // empty new instance is still returned as a success.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Strings and other System types are shared by reference, not rebuilt. Boxed
                    // value types are immutable, so sharing them is harmless.
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                    // コピー(IN)左辺
                    foreach (PropertyInfo piA in objA.GetType().GetProperties())
                    {
                        // コピー(OUT)右辺
                        PropertyInfo piB = objB.GetType().GetProperty(piA.Name);

                        // Properties that exist only on the source side are skipped, so the two
                        // classes may differ in their extra members.
                        if (piB != null)
                        {
                            // The current value only seeds the call. AToB overwrites targetObject
                            // whenever the source is non-null, so a nested destination object is
                            // replaced by a new one rather than filled in.
                            object targetObject = piB.GetValue(objB, null);
                            // Each property is rebuilt recursively through the same mapping. A
                            // null source property leaves the destination's default in place.
                            if (AToB(piA.GetValue(objA, null), ref targetObject))
                            {
                                // The rebuilt value's type has to be assignable to piB's type, and
                                // piB needs a setter. Otherwise PropertyInfo.SetValue throws
                                // ArgumentException and the copy stops.
                                piB.SetValue(objB, targetObject, null);
                            }
                        }
                    }
                }
                // Returns true even when no property was copied, for instance when objA has no
                // public properties or none of them exists by name on objB.
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
