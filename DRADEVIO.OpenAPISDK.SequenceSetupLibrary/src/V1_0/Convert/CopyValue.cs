/*
 * Converts objects between the message library's types and the SDK's types by reflection,
 * following two-column tables of dotted property paths such as AppResExtConfirm.Result paired with
 * ResConfirm.Result. CopyTo walks the table rows, reads each source value with GetTargetObject,
 * rebuilds it for the other library with AToB, and stores the result with SetValue only when AToB
 * reports success. AToB recurses through arrays and public properties. It creates each destination
 * object through InstanceObject, which translates the source type's full name with
 * ConvertFullName, and it retypes rebuilt arrays through SeparateObject and ToArrayObject. The
 * namespace headers chosen by the constructor and the public flags bOutFlg and bOutFlg2 are the
 * only state, and every name translation reads them, so the flags must be set before CopyTo runs.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert
{
    /// <summary>
    /// メッセージセットアップライブラリとSDKのクラス群を相互に変換する変換クラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// 変換対象のクラス群を含む名前空間ヘッダー(SDKクラス⇒Mssageクラス)
        /// </summary>
        private string strMessageHeader;

        /// <summary>
        /// 変換対象のクラス群を含む名前空間ヘッダー(MessageクラスSDK⇒クラス)
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// AppReqExtSetApplication.RegistrationをSdk.ReqApplicationRegistrationに変換している場合のみtrueにするためのフラグ
        /// </summary>
        public bool bOutFlg;

        /// <summary>
        /// AppResExtGetApplicationList.ApplicationRegistrationをSdk.ResGetApplicationListNS.ApplicationRegistrationに変換している場合のみtrueにするためのフラグ
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// 変換対象のクラス群が存在する名前空間を指定し、コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">true:Define  false:IF</param>
        public CopyValue(bool bDefineItems)
        {
            // Only the namespace prefixes differ between the Define and IF variants; every mapping
            // rule in ConvertFullName is built on these two prefixes.
            if (bDefineItems == true)
            {
                // With these prefixes the rules act only on the Define namespaces. A name such as
                // DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.Common.T is translated by the
                // Common rule, while an IF name contains neither header and comes back from
                // ConvertFullName unchanged.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
                this.strSdkIFHeader   = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
            }
            else
            {
                // Both prefixes end in a dot, so appending a rule name such as Common gives a
                // complete namespace prefix like
                // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common, and IndexOf then matches
                // only names inside that namespace or namespaces whose names start with it.
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
                this.strSdkIFHeader   = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // bOutFlg and bOutFlg2 change how ConvertFullName maps the CustomSetting types, so
            // callers set them per conversion. The other constructor leaves them at their default
            // of false.
            this.bOutFlg  = false;
            this.bOutFlg2 = false;
            // ConfirmParameter builds its converters with this constructor, so its conversions
            // work on the IF namespaces with both flags off, and only the prefix rules of
            // ConvertFullName apply to them.
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
            this.strSdkIFHeader   = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
        }

        /// <summary>
        /// AppReqExtSetApplication.RegistrationからSdk.ReqApplicationRegistrationに変換したときの
        /// 型の食い違いを修正
        /// AppResExtGetApplicationList.ApplicationRegistrationからSdk.ResGetApplicationListNS.ApplicationRegistrationに変換したときの
        /// 型の食い違いを修正
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // The flag cases run before the prefix rules because Common.CustomSettingNS would
            // otherwise be caught by the generic "Common" rule and mapped to the other library's
            // Common namespace instead of AppReqExtSetCustomControlNS.
            if (this.bOutFlg == true)
            {
                // Exact equality is used here, so only these two type names are redirected; nested
                // or array names under the same namespace fall through to the prefix rules below.
                if (s == this.strMessageHeader+"AppReqExtSetCustomControlNS.ControlList")
                {
                    return this.strSdkIFHeader+"Common.CustomSettingNS.ControlList";
                }
                if (s == this.strMessageHeader+"AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return this.strSdkIFHeader+"Common.CustomSettingNS.CustomSetting";
                }
                // The reverse pair rebuilds a value read from the SDK's Common.CustomSettingNS as
                // the message library's AppReqExtSetCustomControlNS type. With the flags off, the
                // same SDK name reaches the bare Common rule and becomes the message library's
                // Common.CustomSettingNS.ControlList.
                if (s == this.strSdkIFHeader+"Common.CustomSettingNS.ControlList")
                {
                    return this.strMessageHeader+"AppReqExtSetCustomControlNS.ControlList";
                }
                if (s == this.strSdkIFHeader+"Common.CustomSettingNS.CustomSetting")
                {
                    return this.strMessageHeader+"AppReqExtSetCustomControlNS.CustomSetting";
                }
            }
            // Same override as above, for the get-list direction. If both flags are set, the
            // bOutFlg mappings win because they are tested first.
            if (this.bOutFlg2 == true)
            {
                // With only bOutFlg2 set, the message library's
                // AppResExtGetCustomControlNS.ControlList maps to the SDK's
                // Common.CustomSettingNS.ControlList. Every other name under
                // AppResExtGetCustomControlNS still follows the ResGetCustomControlNS prefix rule
                // further down.
                if (s == this.strMessageHeader+"AppResExtGetCustomControlNS.ControlList")
                {
                    return this.strSdkIFHeader+"Common.CustomSettingNS.ControlList";
                }
                if (s == this.strMessageHeader+"AppResExtGetCustomControlNS.CustomSetting")
                {
                    return this.strSdkIFHeader+"Common.CustomSettingNS.CustomSetting";
                }
                // Because these tests are exact as well, an SDK
                // Common.CustomSettingNS.CustomSetting becomes
                // AppResExtGetCustomControlNS.CustomSetting only while this flag is on and bOutFlg
                // is off. With bOutFlg on, the earlier block has already returned the
                // AppReqExtSetCustomControlNS name.
                if (s == this.strSdkIFHeader+"Common.CustomSettingNS.ControlList")
                {
                    return this.strMessageHeader+"AppResExtGetCustomControlNS.ControlList";
                }
                if (s == this.strSdkIFHeader+"Common.CustomSettingNS.CustomSetting")
                {
                    return this.strMessageHeader+"AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            // From here on, matching uses IndexOf and Replace rather than equality. Any full name
            // that contains the namespace prefix, including nested types and array names, gets
            // only that prefix swapped. The first match returns, so a more specific prefix must be
            // tested before any shorter prefix that it also contains.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtSetApplicationNS"))
            {
                // Replace swaps every occurrence of the prefix and keeps the rest of the name.
                // Example: a type T under
                // DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS becomes
                // DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.T.
                return s.Replace(this.strMessageHeader+"AppReqExtSetApplicationNS",this.strSdkIFHeader+"ReqApplicationRegistrationNS");
            }
            // Each rule is followed by its mirror, and which one fires depends only on which
            // header the name contains. The same method therefore serves both conversion
            // directions without being told the direction.
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqApplicationRegistrationNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqApplicationRegistrationNS",this.strMessageHeader+"AppReqExtSetApplicationNS");
            }
            // Set-application replies follow the same pattern: AppResExtSetApplicationNS on the
            // message side pairs with ResApplicationRegistrationNS on the SDK side.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtSetApplicationNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtSetApplicationNS",this.strSdkIFHeader+"ResApplicationRegistrationNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResApplicationRegistrationNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResApplicationRegistrationNS",this.strMessageHeader+"AppResExtSetApplicationNS");
            }


            // The SDK names for application details keep the verb:
            // AppReqExtSetApplicationDetailsNS pairs with ReqSetApplicationDetailsNS. The text
            // after the namespace, such as a nested type name, is kept as it is.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtSetApplicationDetailsNS",this.strSdkIFHeader+"ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqSetApplicationDetailsNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqSetApplicationDetailsNS",this.strMessageHeader+"AppReqExtSetApplicationDetailsNS");
            }
            // Delete-application requests and replies map to ReqDeleteApplicationNS and
            // ResDeleteApplicationNS. Each name has the Ext part and the App prefix dropped on the
            // SDK side.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtDeleteApplicationNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtDeleteApplicationNS",this.strSdkIFHeader+"ReqDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqDeleteApplicationNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqDeleteApplicationNS",this.strMessageHeader+"AppReqExtDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtDeleteApplicationNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtDeleteApplicationNS",this.strSdkIFHeader+"ResDeleteApplicationNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResDeleteApplicationNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResDeleteApplicationNS",this.strMessageHeader+"AppResExtDeleteApplicationNS");
            }
            // Get-application-details requests and replies map the same way, to
            // ReqGetApplicationDetailsNS and ResGetApplicationDetailsNS.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtGetApplicationDetailsNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtGetApplicationDetailsNS",this.strSdkIFHeader+"ReqGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqGetApplicationDetailsNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqGetApplicationDetailsNS",this.strMessageHeader+"AppReqExtGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtGetApplicationDetailsNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtGetApplicationDetailsNS",this.strSdkIFHeader+"ResGetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResGetApplicationDetailsNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResGetApplicationDetailsNS",this.strMessageHeader+"AppResExtGetApplicationDetailsNS");
            }
            // A type under AppResExtGetApplicationListNS, such as its ApplicationRegistration,
            // maps to ResGetApplicationListNS. Both ApplicationRegistration types have their own
            // case in ToArrayObject, so arrays of them can be retyped in either direction.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtGetApplicationListNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtGetApplicationListNS",this.strSdkIFHeader+"ResGetApplicationListNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResGetApplicationListNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResGetApplicationListNS",this.strMessageHeader+"AppResExtGetApplicationListNS");
            }
            // Custom application setting replies map between
            // AppResExtGetCustomApplicationSettingNS and ResGetCustomApplicationSettingNS.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtGetCustomApplicationSettingNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtGetCustomApplicationSettingNS",this.strSdkIFHeader+"ResGetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResGetCustomApplicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResGetCustomApplicationSettingNS",this.strMessageHeader+"AppResExtGetCustomApplicationSettingNS");
            }
            // Reached by ControlList and CustomSetting under AppResExtGetCustomControlNS only
            // while bOutFlg2 is off. With the flag on, the exact tests above have already returned
            // the SDK Common.CustomSettingNS names.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtGetCustomControlNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtGetCustomControlNS",this.strSdkIFHeader+"ResGetCustomControlNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResGetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResGetCustomControlNS",this.strMessageHeader+"AppResExtGetCustomControlNS");
            }
            // Get-custom-control requests map between AppReqExtGetCustomControlNS and
            // ReqGetCustomControlNS. No flag affects this pair.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtGetCustomControlNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtGetCustomControlNS",this.strSdkIFHeader+"ReqGetCustomControlNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqGetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqGetCustomControlNS",this.strMessageHeader+"AppReqExtGetCustomControlNS");
            }
            // The SDK side of device information has no Res prefix. A message name under
            // AppResExtGetDeviceInfoNS becomes SequenceSetupLibrary.IF.DeviceInfoNS, and the
            // mirror test looks for the SDK header followed by DeviceInfoNS.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtGetDeviceInfoNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtGetDeviceInfoNS",this.strSdkIFHeader+"DeviceInfoNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"DeviceInfoNS"))
            {
                return s.Replace(this.strSdkIFHeader+"DeviceInfoNS",this.strMessageHeader+"AppResExtGetDeviceInfoNS");
            }

            // Icon requests and replies pair AppReqExtGetIconNS with ReqGetIconNS and
            // AppResExtGetIconNS with ResGetIconNS.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtGetIconNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtGetIconNS",this.strSdkIFHeader+"ReqGetIconNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqGetIconNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqGetIconNS",this.strMessageHeader+"AppReqExtGetIconNS");
            }
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtGetIconNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtGetIconNS",this.strSdkIFHeader+"ResGetIconNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResGetIconNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResGetIconNS",this.strMessageHeader+"AppResExtGetIconNS");
            }
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtSetApplicationDetailsNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtSetApplicationDetailsNS",this.strSdkIFHeader+"ReqSetApplicationDetailsNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqSetApplicationDetailsNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqSetApplicationDetailsNS",this.strMessageHeader+"AppReqExtSetApplicationDetailsNS");
            }
            // Custom application setting requests pair AppReqExtSetCustomApplicationSettingNS with
            // ReqSetCustomApplicationSettingNS.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtSetCustomApplicationSettingNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtSetCustomApplicationSettingNS",this.strSdkIFHeader+"ReqSetCustomApplicationSettingNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqSetCustomApplicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqSetCustomApplicationSettingNS",this.strMessageHeader+"AppReqExtSetCustomApplicationSettingNS");
            }
            // Set-custom-control replies pair AppResExtSetCustomControlNS with
            // ResSetCustomControlNS. No flag redirects names in this namespace.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtSetCustomControlNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtSetCustomControlNS",this.strSdkIFHeader+"ResSetCustomControlNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResSetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResSetCustomControlNS",this.strMessageHeader+"AppResExtSetCustomControlNS");
            }
            // Reached for every AppReqExtSetCustomControlNS name when bOutFlg is off. When it is
            // on, this rule is reached only for types other than ControlList and CustomSetting.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtSetCustomControlNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtSetCustomControlNS",this.strSdkIFHeader+"ReqSetCustomControlNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqSetCustomControlNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqSetCustomControlNS",this.strMessageHeader+"AppReqExtSetCustomControlNS");
            }
            // Set-icon replies and requests pair AppResExtSetIconNS with ResSetIconNS and
            // AppReqExtSetIconNS with ReqSetIconNS.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtSetIconNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtSetIconNS",this.strSdkIFHeader+"ResSetIconNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResSetIconNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResSetIconNS",this.strMessageHeader+"AppResExtSetIconNS");
            }
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtSetIconNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtSetIconNS",this.strSdkIFHeader+"ReqSetIconNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqSetIconNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqSetIconNS",this.strMessageHeader+"AppReqExtSetIconNS");
            }

            // Language-data get requests pair AppReqExtGetLanguageDataNS with
            // ReqGetLanguageDataNS.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtGetLanguageDataNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtGetLanguageDataNS",this.strSdkIFHeader+"ReqGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqGetLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqGetLanguageDataNS",this.strMessageHeader+"AppReqExtGetLanguageDataNS");
            }
            // Under AppResExtGetLanguageDataNS, Control, Selection and LinkButton become the
            // ResGetLanguageDataNS types of the same names. ToArrayObject lists all six of these
            // types as array element types.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppResExtGetLanguageDataNS"))
            {
                return s.Replace(this.strMessageHeader+"AppResExtGetLanguageDataNS",this.strSdkIFHeader+"ResGetLanguageDataNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ResGetLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ResGetLanguageDataNS",this.strMessageHeader+"AppResExtGetLanguageDataNS");
            }
            // Under AppReqExtSetLanguageDataNS, Control, Selection and LinkButton become the
            // ReqSetLanguageDataNS types of the same names. These pairs also have their own cases
            // in ToArrayObject.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtSetLanguageDataNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtSetLanguageDataNS",this.strSdkIFHeader+"ReqSetLanguageDataNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqSetLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqSetLanguageDataNS",this.strMessageHeader+"AppReqExtSetLanguageDataNS");
            }
            // Delete-language-data requests pair AppReqExtDeleteLanguageDataNS with
            // ReqDeleteLanguageDataNS.
            if (0 <= s.IndexOf(this.strMessageHeader+"AppReqExtDeleteLanguageDataNS"))
            {
                return s.Replace(this.strMessageHeader+"AppReqExtDeleteLanguageDataNS",this.strSdkIFHeader+"ReqDeleteLanguageDataNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"ReqDeleteLanguageDataNS"))
            {
                return s.Replace(this.strSdkIFHeader+"ReqDeleteLanguageDataNS",this.strMessageHeader+"AppReqExtDeleteLanguageDataNS");
            }

            // These settings keep the same namespace name in both libraries, so only the header
            // part of the string changes. Example:
            // MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.T becomes
            // SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.T.
            if (0 <= s.IndexOf(this.strMessageHeader+"DeviceCommunicationSettingNS"))
            {
                return s.Replace(this.strMessageHeader+"DeviceCommunicationSettingNS",this.strSdkIFHeader+"DeviceCommunicationSettingNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"DeviceCommunicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader+"DeviceCommunicationSettingNS",this.strMessageHeader+"DeviceCommunicationSettingNS");
            }
            // CommonLibrarySettingNS also keeps its name across libraries. It is tested here,
            // ahead of the bare Common prefix that IndexOf would also find in it.
            if (0 <= s.IndexOf(this.strMessageHeader+"CommonLibrarySettingNS"))
            {
                return s.Replace(this.strMessageHeader+"CommonLibrarySettingNS",this.strSdkIFHeader+"CommonLibrarySettingNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"CommonLibrarySettingNS"))
            {
                return s.Replace(this.strSdkIFHeader+"CommonLibrarySettingNS",this.strMessageHeader+"CommonLibrarySettingNS");
            }

            // StatusErrorInfo under StatusInfoNS is translated here. Rebuilt arrays of it are
            // typed by the StatusInfoNS cases in ToArrayObject.
            if (0 <= s.IndexOf(this.strMessageHeader+"StatusInfoNS"))
            {
                return s.Replace(this.strMessageHeader+"StatusInfoNS",this.strSdkIFHeader+"StatusInfoNS");
            }
            if (0 <= s.IndexOf(this.strSdkIFHeader+"StatusInfoNS"))
            {
                return s.Replace(this.strSdkIFHeader+"StatusInfoNS",this.strMessageHeader+"StatusInfoNS");
            }

            // The bare "Common" prefix must stay last. IndexOf on it would also match
            // "CommonLibrarySettingNS" and the CustomSettingNS names handled above, so moving it
            // earlier would send those types down this generic branch.
            if (0 <= s.IndexOf(this.strMessageHeader+"Common"))
            {
                // Everything under the message library's Common namespace lands in the SDK's
                // Common namespace with the rest of the name kept. Example:
                // Common.ControlNS.Selection becomes
                // SequenceSetupLibrary.IF.Common.ControlNS.Selection.
                return s.Replace(this.strMessageHeader+"Common",this.strSdkIFHeader+"Common");
            }
            // Mirror of the rule above. An SDK Common.ScreenNS.Screen becomes
            // MessageSetup5_2Library.IF.Common.ScreenNS.Screen, and so do the CustomSettingNS
            // names when neither flag redirected them.
            if (0 <= s.IndexOf(this.strSdkIFHeader+"Common"))
            {
                return s.Replace(this.strSdkIFHeader+"Common",this.strMessageHeader+"Common");
            }

            // A name that matches no rule is returned unchanged, for example a System type. The
            // caller then asks the factory to create that name as is.
            return s;
        }

        /// <summary>
        /// ArrayListをArrayに変換し、Object型で返す
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list, an empty list, a list whose elements are all null, and an element type
            // not listed in the switch all return null. AToB treats a null result as a failed
            // conversion.
            if (ar != null)
            {
                //変換できる型を判断
                if (0 < ar.Count)
                {
                    // obj is used only to learn the element type. The elements themselves are
                    // copied from ar into the typed array.
                    object obj = null;

                    //arにnull以外を持つobjが含まれているか調べる（arがnull以外に含んでいる場合はElement()で型を取得できないためこの確認が必要）
                    for (int i = 0; i < ar.Count; i++)
                    {
                        // The first non-null element decides the array type. Null elements are
                        // kept at their positions in the built array.
                        if (ar[i] != null)
                        {
                            // Example: for a list of null, s1 and s2, where s1 is a Screen, obj is
                            // s1 and the result is a Screen array of length 3 whose first slot
                            // stays null.
                            obj = ar[i];
                            break;
                        }
                    }

                    if (obj == null)
                    {
                        return null;
                    }

                    // Each case fills a local of its own array type. The array is created with its
                    // element type instead of as object[], so SetValue can assign it through
                    // reflection to a property declared with that array type.
                    string[]                                                                                                         strs;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[]                                  Selection1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[]                                    Selections;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[]                                      Controls;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[]                                    Control1_0s;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[]                              LinkButton1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[]                                LinkButtons;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[]                          CustomSettings;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[]                        CustomSetting1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[]               ApplicationRegistrations;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[]       ApplicationRegistration1_0s;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[]                   CustomSetting1_0IFs;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[]                                      Screen1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[]                                        Screens;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[]                                StatusErrorInfo1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[]                                  StatusErrorInfos;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[]            AuthenticationDevices;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[]          AuthenticationDevice1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationInformations;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationInformation1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[]             InterpreterInfos;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[]           InterpreterInfo1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[]                 RawPortInfos;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[]               RawPortInfo1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[]                       Queues;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[]                     Queue1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[]                  PrinterUris;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[]                PrinterUri1_0s;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[]                   Operations;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[]                 Operation1_0s;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[]                          AppReqExt_Controls;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[]                        AppReqExt_Selections;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[]                       AppReqExt_LinkButtons;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[]                                  AppReq_Controls;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[]                                AppReq_Selections;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[]                               AppReq_LinkButtons;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[]                          AppResExt_Controls;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[]                        AppResExt_Selections;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[]                       AppResExt_LinkButtons;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[]                                  AppRes_Controls;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[]                                AppRes_Selections;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[]                               AppRes_LinkButtons;
                    DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[]                           ControlStates;
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[]                         ControlState1_0s;

                    // ToArrayObject is reached from AToB after each element has been converted, so
                    // this is the destination type. Converting SDK objects gives message-library
                    // names here, and converting message objects gives SDK names.
                    string strType = obj.GetType().FullName;
                    // The full name is matched exactly, so a subclass or a type from the Define
                    // namespaces gets no case and falls to default. Every element must have the
                    // same type as the first non-null one, or the cast inside the loop throws
                    // InvalidCastException.
                    switch (strType)
                    {
                        // Strings reach this case because AToB hands back each string element as
                        // it is. A string array is therefore rebuilt as a new string array that
                        // holds the same string references.
                        case "System.String" :
                            // The array length is ar.Count, which includes null entries, so the
                            // destination array has the same length as the source array.
                            strs = new String[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                strs[i] = (string)ar[i];
                            }
                            return strs;
                        // The message and SDK versions of each type sit next to each other because
                        // one list serves both conversion directions. Only the exact full name of
                        // the first non-null element picks the case.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection" :
                            Selection1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Selection1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return Selection1_0s;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection" :
                            Selections = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Selections[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return Selections;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control" :
                            Controls = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Controls[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return Controls;
                        // Example: three SDK Control objects converted toward the message library
                        // arrive here as message Control objects and come back as a message
                        // Control array of length 3.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control" :
                            Control1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Control1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return Control1_0s;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton" :
                            LinkButton1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                LinkButton1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return LinkButton1_0s;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton" :
                            LinkButtons = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                LinkButtons[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return LinkButtons;
                        // This SDK type is the name InstanceObject requests when bOutFlg or
                        // bOutFlg2 redirects a custom-control CustomSetting of the message
                        // library. The bare Common rule also requests it for a message
                        // Common.CustomSettingNS.CustomSetting.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting" :
                            CustomSettings = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                CustomSettings[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return CustomSettings;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting" :
                            CustomSetting1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                CustomSetting1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
                            }
                            return CustomSetting1_0s;
                        // ApplicationRegistration arrays of the application-list reply are typed
                        // by this case in one direction and by the next case in the other.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration" :
                            ApplicationRegistrations = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ApplicationRegistrations[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return ApplicationRegistrations;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration" :
                            ApplicationRegistration1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ApplicationRegistration1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
                            }
                            return ApplicationRegistration1_0s;
                        // This name is produced when bOutFlg is set and SDK
                        // Common.CustomSettingNS.CustomSetting elements are converted, because
                        // ConvertFullName then names this message type for each element.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting" :
                            CustomSetting1_0IFs = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                CustomSetting1_0IFs[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
                            }
                            return CustomSetting1_0IFs;
                        // Screen arrays from the Common.ScreenNS namespace of either library,
                        // paired by the Common rule of ConvertFullName.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen" :
                            Screen1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Screen1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return Screen1_0s;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen" :
                            Screens = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Screens[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
                            }
                            return Screens;
                        // StatusErrorInfo arrays. Their element names are translated by the
                        // StatusInfoNS rule, not by the Common rule.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo" :
                            StatusErrorInfo1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                StatusErrorInfo1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return StatusErrorInfo1_0s;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo" :
                            StatusErrorInfos = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                StatusErrorInfos[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return StatusErrorInfos;
                        // Authentication device and authentication server information arrays, one
                        // case per library for each type.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice" :
                            AuthenticationDevices = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AuthenticationDevices[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return AuthenticationDevices;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice" :
                            AuthenticationDevice1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AuthenticationDevice1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return AuthenticationDevice1_0s;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation" :
                            AuthenticationInformations = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AuthenticationInformations[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return AuthenticationInformations;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation" :
                            AuthenticationInformation1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AuthenticationInformation1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return AuthenticationInformation1_0s;
                        // The five PrintFunctionInformationNS element types are InterpreterInfo,
                        // RawPortInfo, Queue, PrinterUri and Operation, and each has an SDK case
                        // and a message case.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo" :
                            InterpreterInfos = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                InterpreterInfos[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return InterpreterInfos;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo" :
                            InterpreterInfo1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                InterpreterInfo1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return InterpreterInfo1_0s;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo" :
                            RawPortInfos = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                RawPortInfos[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return RawPortInfos;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo" :
                            RawPortInfo1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                RawPortInfo1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return RawPortInfo1_0s;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue" :
                            Queues = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Queues[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return Queues;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue" :
                            Queue1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Queue1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return Queue1_0s;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri" :
                            PrinterUris = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                PrinterUris[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return PrinterUris;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri" :
                            PrinterUri1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                PrinterUri1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return PrinterUri1_0s;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation" :
                            Operations = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Operations[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return Operations;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation" :
                            Operation1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Operation1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return Operation1_0s;
                        // Language-data elements. The request side pairs
                        // AppReqExtSetLanguageDataNS with ReqSetLanguageDataNS, and the reply side
                        // pairs AppResExtGetLanguageDataNS with ResGetLanguageDataNS, matching the
                        // ConvertFullName rules for those namespaces.
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control" :
                            AppReqExt_Controls = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppReqExt_Controls[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
                            }
                            return AppReqExt_Controls;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection" :
                            AppReqExt_Selections = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppReqExt_Selections[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
                            }
                            return AppReqExt_Selections;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton" :
                            AppReqExt_LinkButtons = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppReqExt_LinkButtons[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return AppReqExt_LinkButtons;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control" :
                            AppReq_Controls = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppReq_Controls[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
                            }
                            return AppReq_Controls;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection" :
                            AppReq_Selections = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppReq_Selections[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
                            }
                            return AppReq_Selections;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton" :
                            AppReq_LinkButtons = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppReq_LinkButtons[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
                            }
                            return AppReq_LinkButtons;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control" :
                            AppResExt_Controls = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppResExt_Controls[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
                            }
                            return AppResExt_Controls;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection" :
                            AppResExt_Selections = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppResExt_Selections[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
                            }
                            return AppResExt_Selections;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton" :
                            AppResExt_LinkButtons = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppResExt_LinkButtons[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return AppResExt_LinkButtons;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control" :
                            AppRes_Controls = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppRes_Controls[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
                            }
                            return AppRes_Controls;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection" :
                            AppRes_Selections = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppRes_Selections[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
                            }
                            return AppRes_Selections;
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton" :
                            AppRes_LinkButtons = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                AppRes_LinkButtons[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
                            }
                            return AppRes_LinkButtons;
                        // ControlState arrays from the Common.DetailSettingNS namespace of either
                        // library.
                        case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState" :
                            ControlStates = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ControlStates[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return ControlStates;
                        case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState" :
                            ControlState1_0s = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ControlState1_0s[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
                            }
                            return ControlState1_0s;
                        // An element type with no case here makes the whole array conversion fail.
                        // Each new array element type needs its own case.
                        default :
                            return null;
                    }
                }
            }
            // A null list or an empty list ends here. When the separated source elements form an
            // empty list, AToB gets null, reports failure, and the destination is left as it was
            // instead of receiving an empty array.
            return null;
        }

        /// <summary>
        /// objのstr.Length階層目の値を返す
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // TargetList holds every object along the path, starting with the root. Only its last
            // entry is returned.
            ArrayList TargetList    = new ArrayList();
            // Example: AppResExtConfirm.Result splits into AppResExtConfirm and Result. The first
            // segment names the root and is never looked up, so obj is taken as the root whatever
            // its type.
            string[]  strHierarchy  = target.Split('.');

            TargetList.Add(obj);
            // With only one segment the loop does not run and obj itself is returned.
            for (int i = 1; i < strHierarchy.Length; i++)
            {
                // GetProperty with only a name finds public properties by exact, case-sensitive
                // name. A field or a misspelled segment ends the walk with null.
                PropertyInfo pi = TargetList[i - 1].GetType().GetProperty(strHierarchy[i]);
                if (pi == null)
                {
                    return(null);
                }

                // A null value partway down the path also ends the walk with null, so CopyTo sees
                // the same null for a path that does not resolve and for a property that is simply
                // unset.
                object memberValue = pi.GetValue(TargetList[i - 1], null);
                if (memberValue == null)
                {
                    return(null);
                }

                TargetList.Add(memberValue);
            }
            // With segments Root, A and B, TargetList holds obj, obj.A and obj.A.B, and obj.A.B is
            // returned.
            return(TargetList[TargetList.Count - 1]);
        }

        /// <summary>
        /// 生成できるクラスの場合はインスタンスを作成、それ以外はnull
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // The empty string is only a placeholder. AToB replaces it with the source string at
            // 986, because String is a System type.
            if (typeName == "System.String")
            {
                return "";
            }
            // The new NetworkCredential only lets the null test in AToB pass. Its full name starts
            // with System., so AToB then replaces it with the source reference, and input and
            // output share the same credential object.
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }

            //生成
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library") )
            {
                Instance define = new Instance();

                // The name is translated before creation, so a message-library source yields its
                // SDK counterpart. Example: MessageSetup5_2Library.IF.Common.ScreenNS.Screen asks
                // this factory for SequenceSetupLibrary.IF.Common.ScreenNS.Screen.
                return define.Create(this.ConvertFullName(typeName));
            }
            else
            {
                // Every name outside the message library goes to the message library's factory
                // after translation, including SDK types and System types other than the two
                // above. A name that ConvertFullName leaves unchanged is passed on as it is, and a
                // null result makes AToB report failure.
                return (new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance()).Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列を分解して返す
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // Arrays of System types such as String[] are cast straight to object[]; arrays of
            // library types are split by the Instance of whichever library owns the type.
            if (obj == null)
            {
                // AToB calls this only with a non-null array, so this branch serves other callers.
                return null;
            }

            // The length test keeps Substring(0,7) from throwing on a full name shorter than seven
            // characters.
            if (7 < obj.GetType().FullName.Length)
            {
                // This relies on reference-type array covariance: a String[] can be viewed as
                // object[] without copying, while a value-type array such as Int32[] would fail
                // this cast.
                if (obj.GetType().FullName.Substring(0,7) == "System.")
                {
                    return (object[])obj;
                }
            }

            // As in InstanceObject, the factory is picked from the array's own full name:
            // message-library arrays go to the unqualified Instance and every other array goes to
            // MessageSetup5_2Library.Instance. Here the name is not translated.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
            {
                Instance define = new Instance();

                return define.Separate(obj);
            }
            else
            {
                return (new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance()).Separate(obj);
            }
        }

        /// <summary>
        /// objにValueを代入
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // objList follows the path from the root object down to the parent of the property
            // being assigned, in the same way as TargetList in GetTargetObject.
            ArrayList objList = new ArrayList();

            objList.Add(obj);
            PropertyInfo pi = null;
            // When str has a single segment nothing is assigned and true is still returned.
            for (int i = 1; i < str.Length; i++)
            {
                // Example: for ResConfirm and Result the loop runs once with i equal to 1, finds
                // Result on output, and since i + 1 equals the segment count of 2 it assigns Value
                // directly to output.Result.
                pi = objList[i-1].GetType().GetProperty(str[i]);

                if (pi == null)
                {
                    return(false);
                }

                // Only the last segment is assigned. Earlier segments are read to walk down to its
                // parent object.
                if (i+1 == str.Length)
                {
                    // At this point the last entry of objList is objList[i-1], the parent of the
                    // final property. PropertyInfo.SetValue throws ArgumentException when Value's
                    // type does not fit the property.
                    pi.SetValue(objList[objList.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, not created, so a deeper path needs every
                    // parent along it to exist already in the output.
                    object objChild = pi.GetValue(objList[i-1], null);
                    objList.Add(objChild);
                }
            }

            // CopyTo does not read this result. A false return only means a segment had no public
            // property of that name, and nothing was assigned.
            return(true);
        }

        /// <summary>
        /// 指定したテーブルにしたがってAからBへ値を格納
        /// </summary>
        /// <param name="bTo">true:メッセージセットアップライブラリからSDKへの変換。 false:SDKからメッセージセットアップライブラリへの変換。</param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo( bool bTo, string[,] table, object input, object output)
        {

            // Rows only read from input and write into the output's existing properties, so a null
            // input or output is rejected before any row runs.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // These two indices pick the table columns to read and write, and exactly one of them
            // ends up as 1.
            int FromElement = 0;
            int ToElement   = 0;

            //変換の方向を取得
            if (bTo == true)
            {
                // bTo true reads column 1 and writes column 0. With the ConfirmParameter request
                // table, this reads ReqConfirm.Session from the input and writes
                // AppReqExtConfirm.Session on the output.
                FromElement = 1;
            }
            else
            {
                // bTo false reads column 0 and writes column 1, as when AppResExtConfirm.Result is
                // copied into ResConfirm.Result.
                ToElement = 1;
            }

            // Length / 2 equals the row count only because the table has exactly two columns.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                //input側のobjを取得
                object objFrom = this.GetTargetObject(table[i, FromElement], input);

                // Example: ResParameterTable has a Length of 4 and so two rows. A row is skipped
                // when its destination root, the text before the first dot, differs from the
                // output's short type name. The source root is never compared with the input's
                // type.
                object objTo = null;

                //objToと型を比較
                if (output.GetType().Name == table[i,ToElement].Split('.')[0])
                {
                    // The current destination value is fetched, but AToB replaces it with a new
                    // instance. A row whose source is null or fails to convert leaves the output
                    // untouched.
                    objTo = this.GetTargetObject(table[i,ToElement],output);

                    //objFromをobjToに代入
                    if ( this.AToB(objFrom ,ref objTo) == true)
                    {
                        //新規確保したobjToをoutput内のインスタンスに代入
                        this.SetValue(output ,table[i,ToElement].Split('.') ,objTo);
                    }
                }
            }
        }


        /// <summary>
        /// objAからobjBへ値を格納
        /// objAの中身を全て格納
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        public bool AToB(object objA ,ref object objB)
        {
            // A null source returns false, and each caller then leaves its destination alone:
            // CopyTo skips SetValue, the property loop skips SetValue, and an array element
            // becomes null.
            if (objA != null)
            {
                // Arrays take their own path and return from inside it, so the instance creation
                // and the property copy below apply only to non-array values.
                if (objA.GetType().IsArray)
                {
                    //配列を分解して格納
                    ArrayList arr = new ArrayList();

                    // Each element is converted on its own. A failed element is added as null so
                    // that indices stay aligned with the source array.
                    foreach (object element in this.SeparateObject(objA))
                    {
                        object convertedElement = null;
                        if (this.AToB(element ,ref convertedElement))
                        {
                            arr.Add(convertedElement);
                        }
                        else
                        {
                            arr.Add(null);
                        }
                    }

                    // If the rebuilt array cannot be typed, for example because every element
                    // failed, the array as a whole reports failure.
                    objB = ToArrayObject(arr);

                    if (objB == null)
                    {
                        return(false);
                    }

                    // The typed array has already been stored in objB, so the caller can assign it
                    // as it is.
                    return(true);
                }
                else
                {
                    //obj作成
                    objB = this.InstanceObject(objA.GetType().FullName);
                }

                // objB has just been replaced whatever the caller passed in, so for non-array
                // values the ref argument works only as an output. A null instance from
                // InstanceObject counts as a failed conversion.
                if (objB == null)
                {
                    return(false);
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return(false);
                }

                //値格納
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    if (7 < objA.GetType().FullName.Length)
                    {
                        // System values such as strings are not copied property by property; the
                        // destination takes the source reference directly.
                        if (objA.GetType().FullName.Substring(0,7) == "System.")
                        {
                            // Example: for a string property InstanceObject returns an empty
                            // string, its Name String matches the source, and the source string
                            // itself is handed back.
                            objB = objA;
                            return(true);
                        }
                    }

                    // Every public property of the source gets its own recursive AToB call, so
                    // nested objects and arrays are rebuilt at every depth and not shared, apart
                    // from System values.
                    foreach (PropertyInfo pro1 in objA.GetType().GetProperties())
                    {
                        PropertyInfo pro2;

                        // A source property with no counterpart of the same name on the
                        // destination is ignored.
                        pro2 = objB.GetType().GetProperty(pro1.Name);

                        if (pro2 != null)
                        {
                            // The current destination value is passed in, but the recursive call
                            // replaces it. A null source property returns false, so the
                            // destination property keeps its default.
                            object targetValue = pro2.GetValue(objB,null);

                            // A property whose conversion fails is left at the value the new
                            // instance gave it. An array whose element type ToArrayObject does not
                            // list is one such case.
                            if ( this.AToB(pro1.GetValue(objA,null) ,ref targetValue) == true)
                            {
                                // The converted value's type comes from a translated type name, so
                                // this assignment needs the two libraries to keep matching
                                // property types under matching property names.
                                pro2.SetValue(objB,targetValue,null);
                            }
                        }
                    }
                }
                // True is returned even when the short type names differ. In that case objB is the
                // new instance from InstanceObject and none of its properties have been copied.
                return(true);
            }
            // Reached only for a null source.
            return(false);
        }
    }
}
