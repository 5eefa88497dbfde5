/*
 * Copies values between object graphs of two parallel type families, one under the
 * MessageScan4_5Library namespaces and one under the SequenceScanLibrary namespaces, using
 * reflection. CopyTo walks a two-column table of dotted property paths, reads each source value
 * with GetTargetObject, converts it with AToB and writes the result into the output graph with
 * SetValue. AToB creates the counterpart object through InstanceObject, whose type name is first
 * mapped by ConvertFullName, then copies same-named public properties recursively. Arrays are
 * split with SeparateObject and rebuilt as typed arrays by ToArrayObject. The two header fields,
 * fixed by the constructor that was used, decide whether names are mapped between the IF
 * namespaces or the Define namespaces.
 */
using System;
using System.Net;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    /// <summary>
    /// 値コピークラス
    /// </summary>
    /// <remarks>
    /// ユーザクラスと予約クラスの値をコピーするクラス
    /// </remarks>
    internal class CopyValue
    {
        /// <summary>
        /// Namespace prefix on the MessageScan4_5Library side that ConvertFullName searches for and
        /// produces; it is set once in a constructor and not changed afterwards, and its trailing
        /// dot means only a whole namespace segment can follow it.
        /// </summary>
        string strMessageHeader;
        /// <summary>
        /// Prefix on the SequenceScanLibrary side; it must stay paired with strMessageHeader (both
        /// IF or both Define), because ConvertFullName swaps one for the other in both directions.
        /// </summary>
        string strSdkIFHeader;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems">値の取得方法設定<br />
        ///  true=予約クラスのDefine値で値を取得する
        ///  false=予約クラスのIF値で値を取得する</param>
        public CopyValue(bool bDefineItems)
        {
            // true selects the Define namespaces on both sides and false the IF namespaces; both
            // prefixes are always chosen together, so a mapped name lands in the matching
            // namespace of the other library.
            if (bDefineItems)
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageScan4_5Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceScanLibrary.Define.";
            }
            else
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.";
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// 予約クラスのIF値の取得で初期化
        /// </remarks>
        public CopyValue()
        {
            // Gives the same prefix pair as passing false to the other constructor.
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.";
        }

        /// <summary>
        /// フルネームの変換
        /// </summary>
        /// <returns>変換したフルネーム</returns>
        /// <param name="s">変換するフルネーム</param>
        /// <remarks>
        /// ユーザクラスと予約クラスの間でフルネームを変換する
        /// </remarks>
        string ConvertFullName(string s)
        {
            // Each check looks for one prefix plus class-namespace anywhere in s and returns after
            // the first hit, so at most one kind of replacement is made, though Replace swaps
            // every occurrence of that substring. The pairs run both ways: with the IF prefixes,
            // "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.X" becomes
            // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X", and passing that result
            // in again gives back the first name.
            if ((0 <= s.IndexOf(strMessageHeader + "AppReqExtConfirmNS")))
                return s.Replace(strMessageHeader + "AppReqExtConfirmNS", strSdkIFHeader + "ReqConfirmNS");

            // These renamed namespaces must be tested before the generic prefix swap at the end;
            // if that swap ran first, only the prefix would change and the class namespace would
            // keep the name from the other library.
            if ((0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmNS")))
                return s.Replace(strSdkIFHeader + "ReqConfirmNS", strMessageHeader + "AppReqExtConfirmNS");

            if ((0 <= s.IndexOf(strMessageHeader + "AppResExtConfirmNS")))
                return s.Replace(strMessageHeader + "AppResExtConfirmNS", strSdkIFHeader + "ResConfirmNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ResConfirmNS")))
                return s.Replace(strSdkIFHeader + "ResConfirmNS", strMessageHeader + "AppResExtConfirmNS");

            if ((0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS")))
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS")))
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevReqExtAuthenticateNS")))
                return s.Replace(strMessageHeader + "DevReqExtAuthenticateNS", strSdkIFHeader + "ReqAuthenticateNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ReqAuthenticateNS")))
                return s.Replace(strSdkIFHeader + "ReqAuthenticateNS", strMessageHeader + "DevReqExtAuthenticateNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevResExtAuthenticateNS")))
                return s.Replace(strMessageHeader + "DevResExtAuthenticateNS", strSdkIFHeader + "ResAuthenticateNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ResAuthenticateNS")))
                return s.Replace(strSdkIFHeader + "ResAuthenticateNS", strMessageHeader + "DevResExtAuthenticateNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevReqExtGetControlDataNS")))
                return s.Replace(strMessageHeader + "DevReqExtGetControlDataNS", strSdkIFHeader + "ReqGetControlDataNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ReqGetControlDataNS")))
                return s.Replace(strSdkIFHeader + "ReqGetControlDataNS", strMessageHeader + "DevReqExtGetControlDataNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevResExtGetControlDataNS")))
                return s.Replace(strMessageHeader + "DevResExtGetControlDataNS", strSdkIFHeader + "ResGetControlDataNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ResGetControlDataNS")))
                return s.Replace(strSdkIFHeader + "ResGetControlDataNS", strMessageHeader + "DevResExtGetControlDataNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevReqExtGetApplicationConfigurationNS")))
                return s.Replace(strMessageHeader + "DevReqExtGetApplicationConfigurationNS", strSdkIFHeader + "ReqGetApplicationConfigurationNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationConfigurationNS")))
                return s.Replace(strSdkIFHeader + "ReqGetApplicationConfigurationNS", strMessageHeader + "DevReqExtGetApplicationConfigurationNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevResExtGetApplicationConfigurationNS")))
                return s.Replace(strMessageHeader + "DevResExtGetApplicationConfigurationNS", strSdkIFHeader + "ResGetApplicationConfigurationNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationConfigurationNS")))
                return s.Replace(strSdkIFHeader + "ResGetApplicationConfigurationNS", strMessageHeader + "DevResExtGetApplicationConfigurationNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevReqExtGetDataNS")))
                return s.Replace(strMessageHeader + "DevReqExtGetDataNS", strSdkIFHeader + "ReqGetDataNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ReqGetDataNS")))
                return s.Replace(strSdkIFHeader + "ReqGetDataNS", strMessageHeader + "DevReqExtGetDataNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevResExtGetDataNS")))
                return s.Replace(strMessageHeader + "DevResExtGetDataNS", strSdkIFHeader + "ResGetDataNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ResGetDataNS")))
                return s.Replace(strSdkIFHeader + "ResGetDataNS", strMessageHeader + "DevResExtGetDataNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevReqExtGetScreenNS")))
                return s.Replace(strMessageHeader + "DevReqExtGetScreenNS", strSdkIFHeader + "ReqGetScreenNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ReqGetScreenNS")))
                return s.Replace(strSdkIFHeader + "ReqGetScreenNS", strMessageHeader + "DevReqExtGetScreenNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevResExtGetScreenNS")))
                return s.Replace(strMessageHeader + "DevResExtGetScreenNS", strSdkIFHeader + "ResGetScreenNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ResGetScreenNS")))
                return s.Replace(strSdkIFHeader + "ResGetScreenNS", strMessageHeader + "DevResExtGetScreenNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevReqExtConfirmSettingNS")))
                return s.Replace(strMessageHeader + "DevReqExtConfirmSettingNS", strSdkIFHeader + "ReqConfirmSettingNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmSettingNS")))
                return s.Replace(strSdkIFHeader + "ReqConfirmSettingNS", strMessageHeader + "DevReqExtConfirmSettingNS");

            if ((0 <= s.IndexOf(strMessageHeader + "DevResExtConfirmSettingNS")))
                return s.Replace(strMessageHeader + "DevResExtConfirmSettingNS", strSdkIFHeader + "ResConfirmSettingNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "ResConfirmSettingNS")))
                return s.Replace(strSdkIFHeader + "ResConfirmSettingNS", strMessageHeader + "DevResExtConfirmSettingNS");

            // Same pattern for the job status report namespace: the source side carries the
            // DevRptExt form and the SDK side the shorter Rpt form.
            if ((0 <= s.IndexOf(strMessageHeader + "DevRptExtJobStatusNS")))
                return s.Replace(strMessageHeader + "DevRptExtJobStatusNS", strSdkIFHeader + "RptJobStatusNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "RptJobStatusNS")))
                return s.Replace(strSdkIFHeader + "RptJobStatusNS", strMessageHeader + "DevRptExtJobStatusNS");

            // From here on the namespace keeps the same name on both sides, so only the prefix
            // changes, which gives the same result as the generic fallback at the end.
            if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");

            if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");

            if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");

            // "Common" also matches any segment that merely begins with Common, such as
            // CommonLibrarySettingNS; that name is handled above, and either path changes only the
            // prefix, so the outcome is the same.
            if ((0 <= s.IndexOf(strMessageHeader + "Common")))
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");

            if ((0 <= s.IndexOf(strSdkIFHeader + "Common")))
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");

            if ((0 <= s.IndexOf(strMessageHeader + "StatusInfoNS")))
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");

            if ((0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS")))
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");

            // Fallback for every other name under either prefix: only the prefix is swapped and
            // the rest of the name is kept.
            if (0 <= s.IndexOf(strMessageHeader))
                return s.Replace(strMessageHeader, strSdkIFHeader);

            if (0 <= s.IndexOf(strSdkIFHeader))
                return s.Replace(strSdkIFHeader, strMessageHeader);

            // Names outside both prefixes, such as "System.String", come back unchanged.
            return s;
        }

        /// <summary>
        /// Array変換メソッド
        /// </summary>
        /// <returns>変換結果</returns>
        /// <param name="ar">変換対象のArrayList</param>
        object ToArrayObject(ArrayList ar)
        {
            // A null list gives null; an empty list skips the block below and also ends with null.
            if (ar == null)
                return null;

            if (0 < ar.Count)
            {
                object target = null;
                // The element type is taken from the first non-null entry, so leading nulls are
                // skipped. For example, {null, sel, null} uses the type of sel and yields a
                // three-slot array with the nulls kept in their places.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        target = ar[i];
                        break;
                    }
                }
                // If every entry is null, no element type can be determined and null is returned.
                if (target == null)
                    return null;

                // Dispatches on the full type name. Each case allocates a typed array of ar.Count
                // slots and casts every entry, so each non-null entry must have the same type as
                // the first one or the cast throws InvalidCastException. A type with no case
                // leaves the switch and yields null, which AToB reports as failure, so a new array
                // element type needs its own case here.
                switch (target.GetType().FullName)
                {
                    // A string list becomes string[]; null entries stay null because casting null
                    // to string is allowed.
                    case "System.String":
                        string[] s1 = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s1[i] = (string)ar[i];
                        }
                        return s1;
                    // Cases for both libraries are listed because AToB converts in either
                    // direction. The keys are fixed names in the IF namespaces and do not follow
                    // the prefixes chosen in the constructor.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[] s2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return s2;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] s3 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s3[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return s3;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] s4 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s4[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return s4;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] s5 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s5[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return s5;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] s6 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s6[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return s6;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] s7 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s7[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return s7;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] s8 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s8[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return s8;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] s9 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s9[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return s9;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] s10 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s10[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return s10;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] s11 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s11[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return s11;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] s12 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s12[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return s12;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] s13 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s13[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return s13;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] s14 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s14[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return s14;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] s15 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s15[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return s15;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] s16 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s16[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return s16;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] s17 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return s17;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] s18 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s18[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return s18;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] s19 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s19[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return s19;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] s20 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s20[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return s20;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] s21 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s21[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return s21;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] s22 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s22[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return s22;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] s23 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s23[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return s23;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] s24 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s24[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return s24;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] s25 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s25[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return s25;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] s26 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s26[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return s26;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] s27 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s27[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return s27;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] s28 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s28[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return s28;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] s29 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s29[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return s29;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] s30 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s30[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return s30;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] s31 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s31[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return s31;
                }
            }
            // Reached for an empty list or for an element type that has no case above.
            return null;
        }

        /// <summary>
        /// 指定したObjectと名前を取得
        /// </summary>
        /// <returns>Objectを取得</returns>
        /// <param name="target">変換対象のフルパス名</param>
        /// <param name="obj">変換するObject</param>
        /// <remarks>
        /// objectからフルパス名で指定したObjectを返す
        /// target には obj を見るPATH名になり、ローカル変数名は除く<br />
        /// （例）X.Y.Z = 78; target="X.Y.Z" 
        /// </remarks>
        object GetTargetObject(string target, Object obj)
        {
            // al holds the chain of objects visited, with al[i] being the value reached at path
            // segment i.
            ArrayList al = new ArrayList();
            // Segment 0 names the root that obj itself stands for and is never looked up. For
            // example, "X.Y.Z" reads obj.Y, then Z on that value; a one-segment path returns obj
            // itself.
            string[] str = target.Split('.');
            al.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                // Looks up a public instance property by name on the runtime type of the previous
                // value. A missing property, or a null value anywhere along the path, yields null,
                // which AToB then treats as nothing to copy.
                PropertyInfo Info = al[i - 1].GetType().GetProperty(str[i]);
                if (Info == null)
                    return null;
                object a = Info.GetValue(al[i - 1], null);
                if (a == null)
                    return null;
                al.Add(a);
            }
            // The last object in the chain is the value at the end of the path.
            return al[al.Count - 1];
        }

        /// <summary>
        /// Object生成メソッド
        /// </summary>
        /// <returns>生成したObject</returns>
        /// <param name="typeName">生成するObjectのフルネーム</param>
        /// <remarks>
        /// 予約クラスまたはユーザクラスのフルネームから、予約クラスのcontainer、ユーザクラスのcontainerを取得し<br />
        /// 取得した container クラスを使ってInstanceを作成して、Instance を返します
        /// </remarks>
        object InstanceObject(string typeName)
        {
            // Strings and NetworkCredential are created directly rather than through either
            // Instance factory. In AToB both count as framework types, so this new object is later
            // replaced by the source object itself.
            if (typeName == "System.String")
            {
                return "";
            }
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            // A name from the MessageScan4_5Library side is mapped to the SDK side and handed to
            // Create on the Instance type visible in this namespace. Every other name, SDK types
            // and unrelated ones alike, is mapped and handed to MessageScan4_5Library.Instance.
            // Whatever Create returns is passed on unchanged, and AToB treats a null as failure.
            if ((0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library")))
            {
                Instance t = new Instance();
                return t.Create(ConvertFullName(typeName));
            }
            return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Object分解メソッド
        /// </summary>
        /// <returns>Objectの分解結果</returns>
        /// <param name="obj">分解するObject</param>
        object[] SeparateObject(object obj)
        {
            // A null object gives null; AToB iterates the result with foreach and only calls this
            // for a non-null array.
            if (obj == null)
                return null;
            // The length test keeps Substring from throwing ArgumentOutOfRangeException on a short
            // name. Arrays of framework types, such as string[] with FullName "System.String[]",
            // are cast straight to object[]; this works for arrays of reference types through
            // array covariance.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                    return (object[])obj;
            }
            // Arrays of library types are split by the Instance belonging to the library the type
            // comes from, mirroring the choice made in InstanceObject.
            if ((0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library")))
            {
                Instance t = new Instance();
                return t.Separate(obj);
            }
            return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Separate(obj);
        }

        /// <summary>
        /// PropertyにValueをセットするメソッド
        /// </summary>
        /// <returns>成功／失敗</returns>
        /// <param name="obj">Valueをセットする対象のObject</param>
        /// <param name="str">分解したClassPATH。ローカル変数名の配列</param>
        /// <param name="Value">セットする値</param>
        /// <remarks>
        /// strにはobjにSetするPATHは入れない<br />
        /// （例）C.O.D.Z = 57; obj==C ,str = {O,D,Z} 
        /// </remarks>
        bool SetValue(object obj, string[] str, object Value)
        {
            // Mirrors GetTargetObject: al holds the objects along the path, and str[0] is the
            // root, which is never looked up. For example, with obj C and str {"C","O","D","Z"},
            // the code reads C.O, then O.D, then sets D.Z = Value.
            ArrayList al = new ArrayList();
            al.Add(obj);
            PropertyInfo Info = null;
            for (int i = 1; i < str.Length; i++)
            {
                // A missing property returns false. Nothing has been written at that point,
                // because only the last segment is ever set.
                Info = al[i - 1].GetType().GetProperty(str[i]);
                if (Info == null)
                    return false;
                // Intermediate objects are read and changed in place, so they must already exist;
                // a null intermediate makes the next GetType call throw NullReferenceException.
                // For a one-segment path the loop does not run, and true is returned with nothing
                // set.
                if (i + 1 == str.Length)
                {
                    // al[al.Count - 1] equals al[i - 1] here, since exactly one object is added
                    // for each earlier segment.
                    Info.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    // The intermediate value is kept by reference, so setting the final property
                    // below changes the object graph that hangs off obj.
                    object tmp = Info.GetValue(al[i - 1], null);
                    al.Add(tmp);
                }
            }
            return true;
        }

        /// <summary>
        /// 値のコピー
        /// </summary>
        /// <param name="bTo">コピー方向<br />
        ///   true=table [,1]の値を[,0]へコピー<br />
        ///   false=table [,0]の値を[,1]へコピー</param>
        /// <param name="table">対象のPATHテーブル</param>
        /// <param name="input">コピー元のObject</param>
        /// <param name="output">コピー先のObject</param>
        /// <remarks>
        /// input のObject のPATHをもとにValueを取得し、<br />
        /// output のObject のPATHにValueをセットし、コピーを行う
        /// </remarks>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both graphs must exist: the source is read through property paths, and the target is
            // modified in place.
            if (input == null)
                throw new ArgumentNullException("input");
            if (output == null)
                throw new ArgumentNullException("output");

            // With bTo true, column 1 is read from input and column 0 is written into output; with
            // false the roles swap. For example, the row {"A.P","B.Q"} with bTo false reads
            // input.P and writes output.Q, provided the type of output is named B.
            int inputParam = 0, outputParam = 0;
            if (bTo)
                inputParam = 1;
            else
                outputParam = 1;

            // table.Length counts every cell, so with two columns half of it is the row count; a
            // 5x2 table gives 5 rows.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // A missing or null source value yields null here; AToB then returns false, and
                // the row writes nothing.
                Object a = GetTargetObject(table[i, inputParam], input);
                Object b = null;
                string[] sTable = table[i, outputParam].Split('.');
                // Rows whose output path does not start with the short type name of output are
                // skipped without notice. Name carries no namespace, so the same row matches
                // equally named types from either library.
                if ((output.GetType().Name == sTable[0]))
                {
                    //（例）table[i, outputParam]="AAAA.BBBB.CCCC.VVVV"の場合、outputの型がAAAAと一致するか確認
                    b = GetTargetObject(table[i, outputParam], output);
                    // AToB places a freshly converted value in b, and only on success is that
                    // value written back by SetValue, which walks the same path from output.
                    if (AToB(a, ref b))
                    {
                        SetValue(output, sTable, b);
                    }
                }
            }
        }

        /// <summary>
        /// Object&lt;-&gt;Object
        /// </summary>
        /// <returns>変換の成功／失敗</returns>
        /// <param name="objA">変換元となるObject</param>
        /// <param name="objB">変換先となるObject</param>
        /// <remarks>
        /// objA の Property の値を objB の Property にコピーする（Array にも対応 ）
        /// </remarks>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB as the caller passed it.
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    // Each element is converted recursively. A failed element keeps its slot as
                    // null, so indexes line up with the source array.
                    ArrayList tempArr = new ArrayList();
                    foreach (var item in SeparateObject(objA))
                    {
                        object b = null;
                        if (AToB(item, ref b))
                        {
                            tempArr.Add(b);
                        }
                        else
                        {
                            tempArr.Add(null);
                        }
                    }
                    // The type of the rebuilt array comes from the first non-null converted
                    // element. With the IF prefixes, a MessageScan4_5Library ControlNS.Selection[]
                    // of 3 becomes a SequenceScanLibrary ControlNS.Selection[] of 3. An empty
                    // source, or one whose elements all fail, gives null and returns false.
                    objB = ToArrayObject(tempArr);
                    if (objB == null)
                        return false;
                    return true;
                }
                else
                {
                    // Creates the counterpart object from the mapped name of the source's runtime
                    // type, so the copy goes into the other library's type.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                        return false;

                    if (objA.GetType() == null || objB.GetType() == null)
                        return false;
                    // Only short names are compared, so a mapped type living in another namespace
                    // passes. When the names differ, no properties are copied, yet true is still
                    // returned with the newly created instance in objB.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // For framework types, objB is set to the source object itself rather than
                        // a copy, so a string or NetworkCredential ends up shared between both
                        // graphs and the instance created above is dropped.
                        if (7 < objA.GetType().FullName.Length)
                        {
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;
                                return true;
                            }
                        }
                        // Each public property of the source that has a same-named property on the
                        // target is converted recursively and then set. Properties absent on the
                        // target, null on the source, or failing conversion keep the value from
                        // the newly created instance. A target property without a setter makes
                        // SetValue throw ArgumentException.
                        foreach (PropertyInfo Info in objA.GetType().GetProperties())
                        {
                            PropertyInfo p = objB.GetType().GetProperty(Info.Name);
                            if (p != null)
                            {
                                Object b = p.GetValue(objB, null);
                                if (AToB(Info.GetValue(objA, null), ref b))
                                {
                                    p.SetValue(objB, b, null);
                                }
                            }
                        }
                    }
                    // Success here only means a counterpart instance exists; individual properties
                    // may have been skipped.
                    return true;
                }
            }
            // Reached only when the source object is null.
            return false;
        }
    }
}
