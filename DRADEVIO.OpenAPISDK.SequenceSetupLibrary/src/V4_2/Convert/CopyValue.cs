/*
 * Copies values by reflection between two parallel families of types, message-side and SDK-side,
 * pairing each type with its counterpart through a full-name mapping. CopyTo walks a two-column
 * table of dotted property paths. For each row it reads the source value with GetTargetObject,
 * converts it with AToB and writes it into output with SetValue. AToB recurses through arrays and
 * properties: it creates each counterpart through InstanceObject, which renames the type with
 * ConvertFullName, and it rebuilds arrays with SeparateObject and ToArrayObject. The namespace
 * prefixes chosen by the constructor and the two public flags are read on every rename, so they
 * must be set before copying.
 */
using System;
using System.Net;
using System.Reflection;
using System.Collections;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    /// <summary>
    /// データ変換クラス。
    /// 変換プログラムやオブジェクトのディープコピーを作成するために使います。
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-side types, either the Define or the IF namespace
        /// depending on the constructor. ConvertFullName concatenates it directly with
        /// sub-namespace names, so the trailing dot in the stored prefix is what separates the two
        /// parts.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SDK-side types, paired with strMessageHeader. Both constructors
        /// set the two prefixes together on the same level, so a Define name is renamed to a Define
        /// name and an IF name to an IF name.
        /// </summary>
        private string strSdkIFHeader;
        /// <summary>
        /// When true, ConvertFullName redirects the exact ControlList and CustomSetting types of
        /// the message-side set-custom-control request namespace to and from the SDK's
        /// Common.CustomSettingNS types, instead of applying the general rules. It is false after
        /// either constructor, and because it is public and read on each rename, it stays in effect
        /// for every later call on the same instance until changed.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Same redirection as bOutFlg, but for the get-custom-control response namespace. It is
        /// checked after bOutFlg, so when both are true, an SDK-side Common.CustomSettingNS name
        /// maps back to the request namespace, not the response one.
        /// </summary>
        public bool bOutFlg2;
        
        /// <summary>
        /// 通信電文とライブラリのIF間を変換する為に使用します。
        /// デフォルトでは通信電文用のヘッダー名を使用します。
        /// </summary>
        /// <param name="bDefineItems">Define系アイテム用はtrue</param>
        public CopyValue(bool bDefineItems)
        {
            // The flag picks which pair of prefixes every later rename uses. bOutFlg and bOutFlg2
            // are not assigned here and keep their default of false.
            if (bDefineItems)
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// IF系アイテム用のヘッダー名を使用します。
        /// </summary>
        public CopyValue()
        {
            // Equivalent to the false case of the other constructor: IF prefixes, with both
            // custom-control flags cleared explicitly.
            this.bOutFlg = false;
            this.bOutFlg2 = false;
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }



        /// <summary>
        /// ライブラリⅡと通信電文間で変換が必要な箇所の名前変更
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            //コントロールは名前変更したために変換が違います
            if (this.bOutFlg)
            {
                // The flag blocks compare the whole name with == rather than searching for a
                // substring, so only these exact type names are redirected. With bOutFlg true,
                // strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting" becomes
                // strSdkIFHeader + "Common.CustomSettingNS.CustomSetting". Without the flag, the
                // general set-custom-control rule further down would give strSdkIFHeader +
                // "ReqSetCustomControlNS.CustomSetting" instead.
                if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList") return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting") return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                // The reverse direction has to be decided here, ahead of the general rules.
                // Otherwise the Common catch-all further down would turn strSdkIFHeader +
                // "Common.CustomSettingNS.ControlList" into the message-side Common name instead
                // of the request namespace.
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList") return this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") return this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
            }
            // Same redirection for the get-custom-control response namespace. The SDK side of both
            // blocks is the same pair of Common names, so an SDK-side name can map back to only
            // one of them; bOutFlg wins when both flags are set.
            if (this.bOutFlg2)
            {
                if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList") return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting") return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList") return this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") return this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
            }
            
            // From here on, each rule is a pair: message side to SDK side, then back. Each rule
            // uses IndexOf with Replace, so only the matched prefix is rewritten and the nested
            // type name after it is kept. For example, strMessageHeader +
            // "AppReqExtSetAccountMapConfigurationNS.X" becomes strSdkIFHeader +
            // "ReqSetAccountMapConfigurationNS.X". The first matching rule returns, so order
            // matters wherever one search string is contained in another.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS")) return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))               return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"); 
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS")) return s.Replace(this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ResSetAccountMapConfigurationNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS"))                return s.Replace(this.strSdkIFHeader + "ResSetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtSetAccountMapConfigurationNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))    return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))                return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"); 
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS")) return s.Replace(this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ResGetAccountMapConfigurationNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS"))                return s.Replace(this.strSdkIFHeader + "ResGetAccountMapConfigurationNS", this.strMessageHeader + "AppResExtGetAccountMapConfigurationNS");  
            // Device-setting get and set use the usual renaming, where AppReqExt becomes Req and
            // AppResExt becomes Res. The request and the response of one operation need separate
            // rules because their names differ in the Req/Res part.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetDeviceSettingNS"))               return s.Replace(this.strMessageHeader + "AppReqExtGetDeviceSettingNS", this.strSdkIFHeader + "ReqGetDeviceSettingNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetDeviceSettingNS"))                        return s.Replace(this.strSdkIFHeader + "ReqGetDeviceSettingNS", this.strMessageHeader + "AppReqExtGetDeviceSettingNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceSettingNS"))               return s.Replace(this.strMessageHeader + "AppResExtGetDeviceSettingNS", this.strSdkIFHeader + "ResGetDeviceSettingNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetDeviceSettingNS"))                        return s.Replace(this.strSdkIFHeader + "ResGetDeviceSettingNS", this.strMessageHeader + "AppResExtGetDeviceSettingNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetDeviceSettingNS"))               return s.Replace(this.strMessageHeader + "AppReqExtSetDeviceSettingNS", this.strSdkIFHeader + "ReqSetDeviceSettingNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetDeviceSettingNS"))                        return s.Replace(this.strSdkIFHeader + "ReqSetDeviceSettingNS", this.strMessageHeader + "AppReqExtSetDeviceSettingNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetDeviceSettingNS"))               return s.Replace(this.strMessageHeader + "AppResExtSetDeviceSettingNS", this.strSdkIFHeader + "ResSetDeviceSettingNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetDeviceSettingNS"))                        return s.Replace(this.strSdkIFHeader + "ResSetDeviceSettingNS", this.strMessageHeader + "AppResExtSetDeviceSettingNS");  
            // The plain account-map names cannot capture the configuration names above, or the
            // reverse. "AppReqExtGetAccountMapNS" is not a substring of
            // "AppReqExtGetAccountMapConfigurationNS", because the latter has text between "Map"
            // and "NS".
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapNS"))                  return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapNS", this.strSdkIFHeader + "ReqGetAccountMapNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapNS"))                           return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapNS", this.strMessageHeader + "AppReqExtGetAccountMapNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetAccountMapNS"))                  return s.Replace(this.strMessageHeader + "AppResExtGetAccountMapNS", this.strSdkIFHeader + "ResGetAccountMapNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetAccountMapNS"))                           return s.Replace(this.strSdkIFHeader + "ResGetAccountMapNS", this.strMessageHeader + "AppResExtGetAccountMapNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapNS"))                  return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapNS", this.strSdkIFHeader + "ReqSetAccountMapNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapNS"))                           return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapNS", this.strMessageHeader + "AppReqExtSetAccountMapNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetAccountMapNS"))                  return s.Replace(this.strMessageHeader + "AppResExtSetAccountMapNS", this.strSdkIFHeader + "ResSetAccountMapNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetAccountMapNS"))                           return s.Replace(this.strSdkIFHeader + "ResSetAccountMapNS", this.strMessageHeader + "AppResExtSetAccountMapNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetRestrictionListNS"))             return s.Replace(this.strMessageHeader + "AppReqExtGetRestrictionListNS", this.strSdkIFHeader + "ReqGetRestrictionListNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetRestrictionListNS"))                      return s.Replace(this.strSdkIFHeader + "ReqGetRestrictionListNS", this.strMessageHeader + "AppReqExtGetRestrictionListNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetRestrictionListNS"))             return s.Replace(this.strMessageHeader + "AppResExtGetRestrictionListNS", this.strSdkIFHeader + "ResGetRestrictionListNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetRestrictionListNS"))                      return s.Replace(this.strSdkIFHeader + "ResGetRestrictionListNS", this.strMessageHeader + "AppResExtGetRestrictionListNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetRestrictionListNS"))             return s.Replace(this.strMessageHeader + "AppReqExtSetRestrictionListNS", this.strSdkIFHeader + "ReqSetRestrictionListNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetRestrictionListNS"))                      return s.Replace(this.strSdkIFHeader + "ReqSetRestrictionListNS", this.strMessageHeader + "AppReqExtSetRestrictionListNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetRestrictionListNS"))             return s.Replace(this.strMessageHeader + "AppResExtSetRestrictionListNS", this.strSdkIFHeader + "ResSetRestrictionListNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetRestrictionListNS"))                      return s.Replace(this.strSdkIFHeader + "ResSetRestrictionListNS", this.strMessageHeader + "AppResExtSetRestrictionListNS");  
            // Reboot request and response pairs. A match on the request name never catches the
            // response name, because they differ in the Req/Res letters.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtRebootNS"))                         return s.Replace(this.strMessageHeader + "AppReqExtRebootNS", this.strSdkIFHeader + "ReqRebootNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqRebootNS"))                                  return s.Replace(this.strSdkIFHeader + "ReqRebootNS", this.strMessageHeader + "AppReqExtRebootNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtRebootNS"))                         return s.Replace(this.strMessageHeader + "AppResExtRebootNS", this.strSdkIFHeader + "ResRebootNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResRebootNS"))                                  return s.Replace(this.strSdkIFHeader + "ResRebootNS", this.strMessageHeader + "AppResExtRebootNS");  
            // Here the names do not correspond word for word: the message-side set-application
            // namespaces map to the SDK's ApplicationRegistration namespaces. For example,
            // strMessageHeader + "AppResExtSetApplicationNS.X" becomes strSdkIFHeader +
            // "ResApplicationRegistrationNS.X". When a namespace is renamed on one side, both
            // lines of its pair must change together to keep round trips working.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationNS"))                 return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationNS", this.strSdkIFHeader + "ReqApplicationRegistrationNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS"))                 return s.Replace(this.strSdkIFHeader + "ReqApplicationRegistrationNS", this.strMessageHeader + "AppReqExtSetApplicationNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationNS"))                 return s.Replace(this.strMessageHeader + "AppResExtSetApplicationNS", this.strSdkIFHeader + "ResApplicationRegistrationNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS"))                 return s.Replace(this.strSdkIFHeader + "ResApplicationRegistrationNS", this.strMessageHeader + "AppResExtSetApplicationNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"))          return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqSetApplicationDetailsNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS"))                   return s.Replace(this.strSdkIFHeader + "ReqSetApplicationDetailsNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteApplicationNS"))              return s.Replace(this.strMessageHeader + "AppReqExtDeleteApplicationNS", this.strSdkIFHeader + "ReqDeleteApplicationNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqDeleteApplicationNS"))                       return s.Replace(this.strSdkIFHeader + "ReqDeleteApplicationNS", this.strMessageHeader + "AppReqExtDeleteApplicationNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtDeleteApplicationNS"))              return s.Replace(this.strMessageHeader + "AppResExtDeleteApplicationNS", this.strSdkIFHeader + "ResDeleteApplicationNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResDeleteApplicationNS"))                       return s.Replace(this.strSdkIFHeader + "ResDeleteApplicationNS", this.strMessageHeader + "AppResExtDeleteApplicationNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS"))          return s.Replace(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS", this.strSdkIFHeader + "ReqGetApplicationDetailsNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetApplicationDetailsNS"))                   return s.Replace(this.strSdkIFHeader + "ReqGetApplicationDetailsNS", this.strMessageHeader + "AppReqExtGetApplicationDetailsNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationDetailsNS"))          return s.Replace(this.strMessageHeader + "AppResExtGetApplicationDetailsNS", this.strSdkIFHeader + "ResGetApplicationDetailsNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetApplicationDetailsNS"))                   return s.Replace(this.strSdkIFHeader + "ResGetApplicationDetailsNS", this.strMessageHeader + "AppResExtGetApplicationDetailsNS");  
            // Only the response side of the application list has a pair. A request-side
            // application-list name matches no rule in this method and is returned unchanged.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationListNS"))             return s.Replace(this.strMessageHeader + "AppResExtGetApplicationListNS", this.strSdkIFHeader + "ResGetApplicationListNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetApplicationListNS"))                      return s.Replace(this.strSdkIFHeader + "ResGetApplicationListNS", this.strMessageHeader + "AppResExtGetApplicationListNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))    return s.Replace(this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))             return s.Replace(this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))    return s.Replace(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ResGetCustomApplicationSettingNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS"))             return s.Replace(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS", this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS");  
            // These general custom-control rules cover every other type in those namespaces. They
            // also cover the exact names from the flag blocks when the flags are false. With
            // bOutFlg2 false, strMessageHeader + "AppResExtGetCustomControlNS.ControlList" becomes
            // strSdkIFHeader + "ResGetCustomControlNS.ControlList".
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetCustomControlNS"))               return s.Replace(this.strMessageHeader + "AppResExtGetCustomControlNS", this.strSdkIFHeader + "ResGetCustomControlNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetCustomControlNS"))                        return s.Replace(this.strSdkIFHeader + "ResGetCustomControlNS", this.strMessageHeader + "AppResExtGetCustomControlNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomControlNS"))               return s.Replace(this.strMessageHeader + "AppReqExtGetCustomControlNS", this.strSdkIFHeader + "ReqGetCustomControlNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetCustomControlNS"))                        return s.Replace(this.strSdkIFHeader + "ReqGetCustomControlNS", this.strMessageHeader + "AppReqExtGetCustomControlNS");  
            // The device-information response maps to an SDK namespace with neither the Res prefix
            // nor the Get verb. So strMessageHeader + "AppResExtGetDeviceInfoNS.X" becomes
            // strSdkIFHeader + "DeviceInfoNS.X", and the reverse rule searches for that shorter
            // name.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS"))                  return s.Replace(this.strMessageHeader + "AppResExtGetDeviceInfoNS", this.strSdkIFHeader + "DeviceInfoNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS"))                                 return s.Replace(this.strSdkIFHeader + "DeviceInfoNS", this.strMessageHeader + "AppResExtGetDeviceInfoNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetIconNS"))                        return s.Replace(this.strMessageHeader + "AppReqExtGetIconNS", this.strSdkIFHeader + "ReqGetIconNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetIconNS"))                                 return s.Replace(this.strSdkIFHeader + "ReqGetIconNS", this.strMessageHeader + "AppReqExtGetIconNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetIconNS"))                        return s.Replace(this.strMessageHeader + "AppResExtGetIconNS", this.strSdkIFHeader + "ResGetIconNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetIconNS"))                                 return s.Replace(this.strSdkIFHeader + "ResGetIconNS", this.strMessageHeader + "AppResExtGetIconNS");  
            // Browser-certificate list, set and delete pairs. The plain certificate names and the
            // browser-application certificate names below do not contain one another, because
            // "Application" sits between "Browser" and "Certificate" in the latter.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))      return s.Replace(this.strMessageHeader + "AppReqExtGetBrowserCertificateListNS", this.strSdkIFHeader + "ReqGetBrowserCertificateListNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetBrowserCertificateListNS"))               return s.Replace(this.strSdkIFHeader + "ReqGetBrowserCertificateListNS", this.strMessageHeader + "AppReqExtGetBrowserCertificateListNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetBrowserCertificateListNS"))      return s.Replace(this.strMessageHeader + "AppResExtGetBrowserCertificateListNS", this.strSdkIFHeader + "ResGetBrowserCertificateListNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetBrowserCertificateListNS"))               return s.Replace(this.strSdkIFHeader + "ResGetBrowserCertificateListNS", this.strMessageHeader + "AppResExtGetBrowserCertificateListNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetBrowserCertificateNS"))          return s.Replace(this.strMessageHeader + "AppReqExtSetBrowserCertificateNS", this.strSdkIFHeader + "ReqSetBrowserCertificateNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetBrowserCertificateNS"))                   return s.Replace(this.strSdkIFHeader + "ReqSetBrowserCertificateNS", this.strMessageHeader + "AppReqExtSetBrowserCertificateNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetBrowserCertificateNS"))          return s.Replace(this.strMessageHeader + "AppResExtSetBrowserCertificateNS", this.strSdkIFHeader + "ResSetBrowserCertificateNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetBrowserCertificateNS"))                   return s.Replace(this.strSdkIFHeader + "ResSetBrowserCertificateNS", this.strMessageHeader + "AppResExtSetBrowserCertificateNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))       return s.Replace(this.strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", this.strSdkIFHeader + "ReqDeleteBrowserCertificateNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))                return s.Replace(this.strSdkIFHeader + "ReqDeleteBrowserCertificateNS", this.strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))       return s.Replace(this.strMessageHeader + "AppResExtDeleteBrowserCertificateNS", this.strSdkIFHeader + "ResDeleteBrowserCertificateNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResDeleteBrowserCertificateNS"))                return s.Replace(this.strSdkIFHeader + "ResDeleteBrowserCertificateNS", this.strMessageHeader + "AppResExtDeleteBrowserCertificateNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))  return s.Replace(this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))         return s.Replace(this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))  return s.Replace(this.strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))         return s.Replace(this.strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", this.strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))  return s.Replace(this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))         return s.Replace(this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))return s.Replace(this.strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))          return s.Replace(this.strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", this.strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"))          return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqSetApplicationDetailsNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS"))                   return s.Replace(this.strSdkIFHeader + "ReqSetApplicationDetailsNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))    return s.Replace(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))             return s.Replace(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");  
            // The set-custom-control response has no flag override, so its types always go through
            // these rules. The request side maps to ReqSetCustomControlNS whenever bOutFlg is
            // false, or when the name is not one of the two exact names tested at the top.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetCustomControlNS"))               return s.Replace(this.strMessageHeader + "AppResExtSetCustomControlNS", this.strSdkIFHeader + "ResSetCustomControlNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetCustomControlNS"))                        return s.Replace(this.strSdkIFHeader + "ResSetCustomControlNS", this.strMessageHeader + "AppResExtSetCustomControlNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomControlNS"))               return s.Replace(this.strMessageHeader + "AppReqExtSetCustomControlNS", this.strSdkIFHeader + "ReqSetCustomControlNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetCustomControlNS"))                        return s.Replace(this.strSdkIFHeader + "ReqSetCustomControlNS", this.strMessageHeader + "AppReqExtSetCustomControlNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetIconNS"))                        return s.Replace(this.strMessageHeader + "AppResExtSetIconNS", this.strSdkIFHeader + "ResSetIconNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResSetIconNS"))                                 return s.Replace(this.strSdkIFHeader + "ResSetIconNS", this.strMessageHeader + "AppResExtSetIconNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetIconNS"))                        return s.Replace(this.strMessageHeader + "AppReqExtSetIconNS", this.strSdkIFHeader + "ReqSetIconNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetIconNS"))                                 return s.Replace(this.strSdkIFHeader + "ReqSetIconNS", this.strMessageHeader + "AppReqExtSetIconNS");  
            // Language-data get and set have full request and response pairs, while delete has
            // only the request pair. These namespaces hold their own Control, Selection,
            // LinkButton and Screen types, and ToArrayObject lists them separately.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetLanguageDataNS"))                return s.Replace(this.strMessageHeader + "AppReqExtGetLanguageDataNS", this.strSdkIFHeader + "ReqGetLanguageDataNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetLanguageDataNS"))                         return s.Replace(this.strSdkIFHeader + "ReqGetLanguageDataNS", this.strMessageHeader + "AppReqExtGetLanguageDataNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetLanguageDataNS"))                return s.Replace(this.strMessageHeader + "AppResExtGetLanguageDataNS", this.strSdkIFHeader + "ResGetLanguageDataNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetLanguageDataNS"))                         return s.Replace(this.strSdkIFHeader + "ResGetLanguageDataNS", this.strMessageHeader + "AppResExtGetLanguageDataNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetLanguageDataNS"))                return s.Replace(this.strMessageHeader + "AppReqExtSetLanguageDataNS", this.strSdkIFHeader + "ReqSetLanguageDataNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqSetLanguageDataNS"))                         return s.Replace(this.strSdkIFHeader + "ReqSetLanguageDataNS", this.strMessageHeader + "AppReqExtSetLanguageDataNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS"))             return s.Replace(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS", this.strSdkIFHeader + "ReqDeleteLanguageDataNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqDeleteLanguageDataNS"))                      return s.Replace(this.strSdkIFHeader + "ReqDeleteLanguageDataNS", this.strMessageHeader + "AppReqExtDeleteLanguageDataNS");  
            // These three sub-namespaces have the same name on both sides, so only the prefix
            // changes. For example, strMessageHeader + "StatusInfoNS.X" becomes strSdkIFHeader +
            // "StatusInfoNS.X".
            if (0 <= s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS"))               return s.Replace(this.strMessageHeader + "DeviceCommunicationSettingNS", this.strSdkIFHeader + "DeviceCommunicationSettingNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS"))                 return s.Replace(this.strSdkIFHeader + "DeviceCommunicationSettingNS", this.strMessageHeader + "DeviceCommunicationSettingNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS"))                    return s.Replace(this.strMessageHeader + "CommonLibrarySettingNS", this.strSdkIFHeader + "CommonLibrarySettingNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS"))                       return s.Replace(this.strSdkIFHeader + "CommonLibrarySettingNS", this.strMessageHeader + "CommonLibrarySettingNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "StatusInfoNS"))                               return s.Replace(this.strMessageHeader + "StatusInfoNS", this.strSdkIFHeader + "StatusInfoNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "StatusInfoNS"))                                 return s.Replace(this.strSdkIFHeader + "StatusInfoNS", this.strMessageHeader + "StatusInfoNS");  
            // Catch-all for the shared Common sub-namespace: any name containing a prefix followed
            // by "Common" swaps prefixes. It also matches CommonLibrarySettingNS names, with the
            // same result as their own rule above. The exact CustomSettingNS names redirected by
            // the flags are caught earlier, so they never reach this rule while a flag is set.
            if (0 <= s.IndexOf(this.strMessageHeader + "Common"))                                      return s.Replace(this.strMessageHeader + "Common", this.strSdkIFHeader + "Common");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "Common"))                                        return s.Replace(this.strSdkIFHeader + "Common", this.strMessageHeader + "Common");  
            // The icon-delete pairs come after the Common catch-all. This does not change their
            // result, because their names never contain a prefix followed by "Common".
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteIconNS"))                     return s.Replace(this.strMessageHeader + "AppReqExtDeleteIconNS", this.strSdkIFHeader + "ReqDeleteIconNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqDeleteIconNS"))                              return s.Replace(this.strSdkIFHeader + "ReqDeleteIconNS", this.strMessageHeader + "AppReqExtDeleteIconNS");  
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtDeleteIconNS"))                     return s.Replace(this.strMessageHeader + "AppResExtDeleteIconNS", this.strSdkIFHeader + "ResDeleteIconNS");  
            if (0 <= s.IndexOf(this.strSdkIFHeader + "ResDeleteIconNS"))                              return s.Replace(this.strSdkIFHeader + "ResDeleteIconNS", this.strMessageHeader + "AppResExtDeleteIconNS");  

            // A name that matches no rule is returned unchanged. This covers names with neither
            // prefix, such as "System.Int32", which InstanceObject then passes on to the factory
            // as is.
            return s;
        }







        /// <summary>
        /// Turns the untyped element list built by AToB into a strongly typed array, so it can be
        /// assigned to a property whose type is a specific array type rather than object[]. The
        /// element type comes from the first non-null element, and each element is cast to it, so
        /// all non-null elements must share that exact type; null elements stay null in their
        /// slots. A null, empty or all-null list, or an unlisted type, gives null.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null) return null;
            // An empty list skips the switch and returns null at the end. So an empty source array
            // counts as a failed conversion in AToB, and CopyTo leaves the target property as it
            // was.
            if (0 < ar.Count)
            {
                // Scans for the first non-null element, because a list such as {null, x, y} must
                // still be typed by x. In that example the loop stops at index 1.
                object temp = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        temp = ar[i];
                        break;
                    }
                }
                // If every element is null, there is no type to choose from, so no array is built
                // even though the length is known.
                if (temp == null) return null;
                // Matching is by exact FullName, so a subclass of a listed type finds no case.
                // Most element types appear as a message-side and SDK-side pair, because AToB
                // rebuilds arrays in whichever direction the copy runs. Every case follows the
                // same pattern: allocate ar.Count slots, cast each entry and return.
                switch (temp.GetType().FullName)
                {
                    case "System.String":
                        // Example: for the list {"a", null, "b"}, the first non-null element is
                        // "a", so a string[3] holding {"a", null, "b"} is returned.
                        string[] retObj0 = new string[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj0[i] = (System.String)ar[i];         return retObj0;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
                        MessageSetup5_2Library.IF.Common.ControlNS.Selection[] retObj1 = new MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj1[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];         return retObj1;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
                        SequenceSetupLibrary.IF.Common.ControlNS.Selection[] retObj2 = new SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj2[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];         return retObj2;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
                        SequenceSetupLibrary.IF.Common.ControlNS.Control[] retObj3 = new SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj3[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];         return retObj3;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
                        MessageSetup5_2Library.IF.Common.ControlNS.Control[] retObj4 = new MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj4[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];         return retObj4;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] retObj5 = new MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj5[i] = (MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];         return retObj5;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] retObj6 = new SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj6[i] = (SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];         return retObj6;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
                        SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] retObj7 = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj7[i] = (SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];         return retObj7;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
                        MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] retObj8 = new MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj8[i] = (MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];         return retObj8;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
                        SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] retObj9 = new SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj9[i] = (SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];         return retObj9;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
                        MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] retObj10 = new MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj10[i] = (MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];         return retObj10;
                    // This message-side type has no SDK-side twin listed beside it. When bOutFlg
                    // is true and an SDK-side Common CustomSetting array is copied to the message
                    // side, ConvertFullName produces this type for each element, so this case is
                    // what rebuilds that array.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
                        MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] retObj11 = new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj11[i] = (MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];         return retObj11;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
                        MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] retObj12 = new MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj12[i] = (MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];         return retObj12;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
                        SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] retObj13 = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj13[i] = (SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];         return retObj13;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] retObj14 = new MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj14[i] = (MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];         return retObj14;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] retObj15 = new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj15[i] = (SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];         return retObj15;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] retObj16 = new SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj16[i] = (SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];         return retObj16;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] retObj17 = new MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj17[i] = (MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];         return retObj17;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] retObj18 = new SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj18[i] = (SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];         return retObj18;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] retObj19 = new MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj19[i] = (MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];         return retObj19;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] retObj20 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj20[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];         return retObj20;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] retObj21 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj21[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];         return retObj21;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] retObj22 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj22[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];         return retObj22;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] retObj23 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj23[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];         return retObj23;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] retObj24 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj24[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];         return retObj24;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] retObj25 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj25[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];         return retObj25;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] retObj26 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj26[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];         return retObj26;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] retObj27 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj27[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];         return retObj27;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] retObj28 = new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj28[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];         return retObj28;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] retObj29 = new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj29[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];         return retObj29;
                    // The language-data request and response namespaces each define their own
                    // Control, Selection and LinkButton types, separate from the Common ones. Each
                    // therefore needs its own case, and ConvertFullName keeps them inside their
                    // own request or response namespace.
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] retObj30 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj30[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];         return retObj30;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] retObj31 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj31[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];         return retObj31;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] retObj32 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj32[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];         return retObj32;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] retObj33 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj33[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];         return retObj33;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] retObj34 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj34[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];         return retObj34;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] retObj35 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj35[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];         return retObj35;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] retObj36 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj36[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];         return retObj36;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] retObj37 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj37[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];         return retObj37;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] retObj38 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj38[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];         return retObj38;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] retObj39 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj39[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];         return retObj39;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] retObj40 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj40[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];         return retObj40;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] retObj41 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj41[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];         return retObj41;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] retObj42 = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj42[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];         return retObj42;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] retObj43 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj43[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];         return retObj43;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
                        SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] retObj44 = new SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj44[i] = (SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];         return retObj44;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
                        MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] retObj45 = new MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj45[i] = (MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];         return retObj45;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] retObj46 = new SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj46[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];         return retObj46;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
                        MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] retObj47 = new MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj47[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];         return retObj47;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] retObj48 = new SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj48[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];         return retObj48;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] retObj49 = new MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj49[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];         return retObj49;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
                        SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] retObj50 = new SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj50[i] = (SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];         return retObj50;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
                        MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] retObj51 = new MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj51[i] = (MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];         return retObj51;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] retObj52 = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj52[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];         return retObj52;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] retObj53 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj53[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];         return retObj53;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
                        SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] retObj54 = new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj54[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];         return retObj54;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] retObj55 = new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj55[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];         return retObj55;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] retObj56 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj56[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];         return retObj56;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] retObj57 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj57[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];         return retObj57;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] retObj58 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj58[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];         return retObj58;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] retObj59 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj59[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];         return retObj59;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
                        SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] retObj60 = new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj60[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];         return retObj60;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
                        MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] retObj61 = new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj61[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];         return retObj61;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
                        SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] retObj62 = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj62[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];         return retObj62;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
                        MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] retObj63 = new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj63[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];         return retObj63;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
                        SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] retObj64 = new SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj64[i] = (SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];         return retObj64;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
                        MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] retObj65 = new MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj65[i] = (MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];         return retObj65;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
                        SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] retObj66 = new SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj66[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];         return retObj66;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
                        MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] retObj67 = new MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj67[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];         return retObj67;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] retObj68 = new SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj68[i] = (SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];         return retObj68;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
                        MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] retObj69 = new MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj69[i] = (MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];         return retObj69;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
                        SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] retObj70 = new SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj70[i] = (SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];         return retObj70;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
                        MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] retObj71 = new MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj71[i] = (MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];         return retObj71;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] retObj72 = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj72[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];         return retObj72;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] retObj73 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj73[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];         return retObj73;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
                        SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] retObj74 = new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj74[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];         return retObj74;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
                        MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] retObj75 = new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj75[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];         return retObj75;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] retObj76 = new SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj76[i] = (SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];         return retObj76;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
                        MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] retObj77 = new MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj77[i] = (MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];         return retObj77;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] retObj78 = new SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj78[i] = (SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];         return retObj78;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
                        MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] retObj79 = new MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj79[i] = (MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];         return retObj79;
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] retObj80 = new SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj80[i] = (SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];         return retObj80;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
                        MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] retObj81 = new MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj81[i] = (MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];         return retObj81;
                    // The grouping namespace has its own ApplicationRegistration type, distinct
                    // from the one in the application-list response. The two differ only in their
                    // full names, which is why the switch uses FullName and not Name.
                    case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] retObj82 = new SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj82[i] = (SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];         return retObj82;
                    case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
                        MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] retObj83 = new MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];      for (int i = 0; i < ar.Count; i++) retObj83[i] = (MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];         return retObj83;
                }
            }
            // Also reached for an element type missing from the switch. A new array property type
            // needs cases for both of its sides here. Otherwise AToB returns false for it, and
            // CopyTo leaves that property unchanged.
            return null;
        }
        /// <summary>
        /// Resolves a dotted path against obj by reflection. The first segment names the root
        /// object and is not looked up; each later segment is read as a public property of the
        /// previous value. For "Req.A.B" it returns obj.A.B, and for a single-segment path it
        /// returns obj itself.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {//対象となるオブジェクトを得る
            ArrayList ar = new ArrayList();
            // Splitting on '.' means a segment is always one property name, so indexers and array
            // elements cannot be addressed. Each resolved value is kept in the list, so the next
            // step reads from it.
            string[] strs = target.Split('.');
            ar.Add(obj);
            for (int i = 1; i < strs.Length; i++)
            {
                // GetProperty runs on the runtime type of each intermediate value. So a property
                // declared only on a derived type is still found when the value actually has that
                // type.
                PropertyInfo info = ar[i - 1].GetType().GetProperty(strs[i]);
                if (info == null)
                    return null;//存在しないものを指定した時用
                object memberValue = info.GetValue(ar[i - 1], null);
                if (memberValue == null)
                    return null;//データが無い時は確実にNULLなので処理しない
                ar.Add(memberValue);
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Creates the empty counterpart object that AToB fills, by type name.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // The returned "" only has to be non-null and share the short name String, because
            // AToB treats any System type by assigning the source value itself.
            if (typeName == "System.String") return "";
            // NetworkCredential's FullName also begins with "System.", so AToB replaces this new
            // instance with the source credential object. Both graphs then refer to the same
            // credential.
            if (typeName == "System.Net.NetworkCredential") return new NetworkCredential();
            // The factory is chosen by which side the source name belongs to. Because
            // ConvertFullName maps a name to the opposite side, the name passed to Create is the
            // counterpart's name. For example, a message-side Common type is requested under its
            // SDK-side Common name.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance ins1 = new Instance();
                return ins1.Create(this.ConvertFullName(typeName));
            }
            // Names from any other namespace go to the fully qualified Instance class after
            // renaming, including System names other than the two above. A null result from Create
            // makes AToB return false.
            return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Create(this.ConvertFullName(typeName));
        }
        /// <summary>
        /// Splits an array into an object[] so AToB can walk its elements one at a time. A null
        /// argument gives null, but AToB calls this only for non-null arrays.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null) return null;
            // An array whose type name begins with "System.", such as string[]
            // ("System.String[]"), is cast directly, since an array of a reference type converts
            // to object[] by array covariance. Other arrays go to a Separate call, chosen by the
            // same namespace test as InstanceObject.
            if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.") return (object[])obj;
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance ins1 = new Instance();
                return ins1.Separate(obj);
            }
            return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Separate(obj);
        }
        /// <summary>
        /// Writes Value at the end of a dotted path, mirroring GetTargetObject. The first segment
        /// is the root and is skipped, middle segments are read to reach the owner object, and the
        /// last segment's property is set on that owner. For "Msg.A.B" it reads obj.A and sets B on
        /// it. It returns false if a segment names no property. A single-segment path sets nothing
        /// and returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {//プロパティの値を更新
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo info = null;
            for (int i = 1; i < str.Length; i++)
            {
                info = ar[i - 1].GetType().GetProperty(str[i]);
                if (info == null)
                    return false;
                // At this point ar[ar.Count - 1] is the same object as ar[i - 1], because one
                // value is added per earlier iteration; it is the owner of the final property.
                if (i + 1 == str.Length)
                    info.SetValue(ar[ar.Count - 1], Value, null);
                else
                {
                    // Each middle value must be non-null, because the next iteration calls GetType
                    // on it. The existing middle objects are reused, not replaced, so the write
                    // lands on an object already reachable from obj.
                    object wrk = info.GetValue(ar[i - 1], null);
                    ar.Add(wrk);
                }
            }
            return true;
        }

        /// <summary>
        /// プロパティの値を次々コピーしていきます。
        /// </summary>
        /// <param name="bTo">入力⇒出力ならtrue、出力⇒入力ならfalse</param>
        /// <param name="table">string[n,0],string[n,1]ならbToがtrueなら入力、出力がそれぞれフルパス名、(例："aaa.bbb.obj.bbb")
        ///                     string[n,0],string[n,1]ならbToがfalseなら出力、入力がそれぞれフルパス名、(例："aaa.bbb.obj.bbb")</param>
        /// <param name="input">入力なのか出力なのか分からない。ただ入力と呼ぶ。</param>
        /// <param name="output">入力なのか出力なのか分からない。ただ出力と呼ぶ。</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects must exist, because each row is written into output in place and
            // nothing is returned.
            if (input == null) throw new ArgumentNullException("input");
            if (output == null) throw new ArgumentNullException("output");

            int sourceColumn = 0, targetColumn = 0;
            // sourceColumn is the column read from input and targetColumn is the column written into output. For
            // example, with bTo true, row {"Msg.X", "Req.Y"} reads input.Y and writes output.X.
            if (bTo) sourceColumn = 1; else targetColumn = 1;
            // table.Length counts every cell, so Length / 2 is the number of rows in a two-column
            // table. For example, a table of 4 rows has 8 cells and runs 4 iterations.
            for (int i = 0; i < table.Length / 2; ++i)
            {
                // The root segment of the source path is not compared with input's type. A missing
                // or null source value comes back as null, which AToB reports as failure, so the
                // row writes nothing.
                object sourceValue = GetTargetObject(table[i, sourceColumn], input);
                object targetValue = null;
                // Only rows whose target root segment equals output's short type name are
                // processed, which lets one table hold rows for several output types. For example,
                // a row targeting "Res.X" is skipped when output's type is named Req.
                if (output.GetType().Name == table[i, targetColumn].Split('.')[0])
                {
                    // The target's current value is passed to AToB by ref, but AToB replaces it
                    // with a new instance or array whenever the source is non-null. The current
                    // value survives only when AToB returns false, and then nothing is written.
                    targetValue = GetTargetObject(table[i, targetColumn], output);
                    // SetValue's result is not checked, so a target path naming a missing property
                    // writes nothing and the loop moves on to the next row.
                    if (this.AToB(sourceValue, ref targetValue)) SetValue(output, table[i, targetColumn].Split('.'), targetValue);
                }
            }
        }

        /// <summary>
        /// Converts objA into its counterpart on the other side and returns it through objB; it
        /// returns false when there is nothing to copy. Arrays are rebuilt element by element, and
        /// System types are shared as is. Any other object becomes a new counterpart instance whose
        /// properties are copied recursively by name, so nested objects and arrays are converted at
        /// every depth.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // Arrays are handled before InstanceObject because the element type comes from the
                // converted elements, through ToArrayObject. For example, a message-side Common
                // Control[] of two items becomes two SDK-side Control objects, which are then
                // collected into an SDK-side Control[2].
                if (objA.GetType().IsArray)
                {
                    ArrayList arwrk = new ArrayList();
                    // The elements are visited in order and one entry is added per element, so
                    // index i of the rebuilt array comes from index i of the source.
                    foreach (object o in this.SeparateObject(objA))
                    {
                        object convertedElement = null;
                        // convertedElement starts as null for each element, so nothing carries over from the
                        // previous element. An element that fails to convert keeps its slot as
                        // null, and the array length stays the same.
                        if (AToB(o, ref convertedElement))
                            arwrk.Add(convertedElement);
                        else
                            arwrk.Add(null);
                    }
                    // A null result comes from an empty, all-null or unrecognised-element array.
                    // In that case objB is left null, not at its earlier value, and false is
                    // returned.
                    objB = ToArrayObject(arwrk);
                    if (objB == null) return false;
                    return true;
                }

                // The counterpart is requested under the renamed type name, and objB's previous
                // contents are discarded at this point. The call-site value of objB therefore does
                // not affect the result for a non-null, non-array objA.
                objB = this.InstanceObject(objA.GetType().FullName);
                if (objB == null) return false;
                if (objA.GetType() == null || objB.GetType() == null) return false;
                // Properties are copied only when both types share the same short Name, since the
                // mapping changes namespaces but not the final type name. For example,
                // AppResExtGetDeviceInfoNS.X pairs with DeviceInfoNS.X. If the short names differ,
                // the fresh objB is returned with true and left unfilled.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types are not copied member by member: objB becomes the source value
                    // itself. For a string or a boxed number, this passes the source value
                    // straight through.
                    if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                    // Walks the public properties of objA and matches each one by name on objB. A
                    // property missing on objB is skipped, which lets the two types differ in
                    // their property sets.
                    foreach (PropertyInfo info in objA.GetType().GetProperties())
                    {
                        PropertyInfo CopyTo = objB.GetType().GetProperty(info.Name);
                        if (CopyTo != null)
                        {
                            // A null source property makes the recursive call return false. The
                            // target property then keeps whatever the new counterpart instance
                            // already held.
                            object objBwrk = CopyTo.GetValue(objB, null);
                            if (AToB(info.GetValue(objA, null), ref objBwrk))
                            {
                                // PropertyInfo.SetValue throws on a property with no setter, so
                                // each matched target property reached here needs a public setter.
                                CopyTo.SetValue(objB, objBwrk, null);
                            }
                        }
                    }
                }
                // Any non-null objA that reaches this point counts as success, including the
                // unfilled case where the short names differed.
                return true;
            }
            // A null source returns false and leaves objB untouched. This is how null source
            // properties are skipped without overwriting the target in CopyTo and in the property
            // loop above.
            return false;
        }

    }
  
}
