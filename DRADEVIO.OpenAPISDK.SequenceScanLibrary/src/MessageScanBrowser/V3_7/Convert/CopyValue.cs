/*
 * Converts an object graph between two parallel SDK type families by reflection. CopyTo walks a
 * table of dotted property paths, reads each source value with GetTargetObject, turns it into the
 * counterpart type with AToB and writes it back with SetValue. AToB recurses through properties
 * and array elements. It gets new counterpart objects from a library factory, passing the name
 * produced by ConvertFullName, and rebuilds arrays as typed arrays through ToArrayObject. The only
 * state is the namespace-key list, which only the constructor fills, so ConvertFullName gives the
 * same answer for the same name on every call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// Converts request, response and status objects between the MessageScanBrowser3_6Library and
    /// SequenceScanLibrary forms by reflection. Type names are mapped through ConvertFullName, and
    /// property values are copied along the path pairs of a two-column table.
    /// </summary>
    class CopyValue
    {
        // メッセージスキャン用のNameSpaceKey
        private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        // シーケンススキャン用のNameSpaceKey
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        // 呼び出し先でメッセージとシーケンスが異なる場合のマッピング
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Fills m_NameSpaceKeyList with pairs whose first column is the short namespace segment
        /// (Req/Res/Rpt prefix) and whose second is the Ext form. Each helper derives both from one
        /// base name; for example, AddDevReqNameSpaceKey("GetData") pairs ReqGetDataNS with
        /// DevReqExtGetDataNS and ResGetDataNS with DevResExtGetDataNS.
        /// </summary>
        public CopyValue()
        {
            // アプリケーション要求疎通
            AddAppReqNameSpaceKey("UserLogout");
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            AddAppReqNameSpaceKey("ClearUserProperties");
            AddAppReqNameSpaceKey("SetDeviceSetting");
            AddAppReqNameSpaceKey("GetDeviceSetting");
            AddAppReqNameSpaceKey("Reboot");
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("SetAccountMap");
            AddAppReqNameSpaceKey("GetAccountMap");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");
            // デバイス要求疎通
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            // StartJob was already registered above as an application pair, so ReqStartJobNS and
            // ResStartJobNS have earlier entries. ConvertFullName takes the first match in list
            // order, so those short keys turn into the AppReqExt/AppResExt forms, while
            // DevReqExtStartJobNS and DevResExtStartJobNS still map back to the short keys.
            // GetAccountMap behaves the same way.
            AddDevReqNameSpaceKey("StartJob");
            AddDevReqNameSpaceKey("SetPrintLimitation");
            AddDevReqNameSpaceKey("DeleteObject");
            AddDevReqNameSpaceKey("ConfirmConnect");
            AddDevReqNameSpaceKey("GetFunctionLimitation");
            AddDevReqNameSpaceKey("GetCounterTicket");
            AddDevReqNameSpaceKey("ReturnCounterTicket");
            AddDevReqNameSpaceKey("NotifyCounter");
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("SetDefaultApplication");
            AddDevReqNameSpaceKey("GetUserConfiguration");
            AddDevReqNameSpaceKey("SetMyPanelInfo");
            AddDevReqNameSpaceKey("NotifyLogout");
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            // デバイス状態通知
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // デバイス情報取得
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// フル名変換
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // Maps a full type name to its counterpart in the other library. Segment 2 is the
            // library key and segment 4 is the namespace key. For example,
            // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton"
            // becomes "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton".
            string[] str = s.Split('.');
            // With fewer than four segments there is no library segment at index 2, so a name such
            // as "System.String" passes through unchanged.
            if (str.Length > 3)
            {
                // メッセージスキャン⇔シーケンススキャン変換
                if (str[2].Equals(MESSAGE_HEADER))
                {
                    str[2] = SEQUENCE_HEADER;
                }
                else if (str[2].Equals(SEQUENCE_HEADER))
                {
                    str[2] = MESSAGE_HEADER;
                }
            }

            // Segment 4 is only looked at when at least six segments exist, so a type name follows
            // it. Both columns are searched, so one table serves both directions, and the first
            // matching pair wins. A segment such as "Common" has no pair and stays as it is.
            if (str.Length > 5)
            {
                // NameSpaceKey変換
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    if (key.Key1.Equals(str[4]))
                    {
                        str[4] = key.Key2;
                        break;
                    }
                    else if (key.Key2.Equals(str[4]))
                    {
                        str[4] = key.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with dots, giving the same layout as the input with only
            // segments 2 and 4 possibly replaced.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < str.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(str[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// アプリ要求名前空間キーをセット
        /// </summary>
        /// <param name="name"></param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Registers a request pair and a response pair; for example, "UserLogout" gives
            // ReqUserLogoutNS/AppReqExtUserLogoutNS and ResUserLogoutNS/AppResExtUserLogoutNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// デバイス要求名前空間キーをセット
        /// </summary>
        /// <param name="name"></param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// デバイス状態名前空間キーをセット
        /// </summary>
        /// <param name="name"></param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Reports register a single pair with no response side; for example, "JobStatus" gives
            // RptJobStatusNS/DevRptExtJobStatusNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// オブジェクト配列化
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Rebuilds a typed array from the elements AToB produced, because the ArrayList holds
            // them as object and a property setter needs the exact array type. Returns null for a
            // null or empty list, for a list of only nulls and for an element type with no case
            // below. AToB treats that null as a failed array conversion.
            if (ar == null)
            {
                return null;
            }

            if (ar.Count > 0)
            {
                // The element type is taken from the first non-null element. Null entries stay
                // null in the typed array; for example, [null, b, null] gives a three-slot array
                // with only index 1 set.
                object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                if (obj == null)
                {
                    return null;
                }

                // Each case casts every element to the matched type, so all non-null elements must
                // share that runtime type. Both library variants of a type appear because AToB
                // converts in either direction. A new element type needs a case here, or arrays of
                // it are never written to the target.
                switch (obj.GetType().FullName)
                {
                    // String elements reach this point as the same references AToB was given, so a
                    // string array keeps its values.
                    case "System.String":
                        string[] s = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s[i] = (string)ar[i];
                        }
                        return s;
                    // AppReqOutputPrintJobNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                        MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] v1 = new MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            v1[i] = (MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return v1;
                    // AppReqNotifyAuthenticateNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        SequenceScanLibrary.IF.Common.ControlNS.Selection[] c2 = new SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            c2[i] = (SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return c2;
                    // AppReqChangeAuthenticationSetting
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] l3 = new SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            l3[i] = (SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return l3;
                    // AppReqJobReceiptNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] s4 = new SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s4[i] = (SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return s4;
                    // AppResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] s5 = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s5[i] = (SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return s5;
                    // AppReqSetDeviceSetting
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] v6 = new SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            v6[i] = (SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return v6;
                    // AppReqSetAccountMap
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        SequenceScanLibrary.IF.Common.CategoryNS.Category[] c7 = new SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            c7[i] = (SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return c7;
                    // AppReqStartJobNS,AppReqStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] j8 = new SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            j8[i] = (SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return j8;
                    // DevReqGetControlDataNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                        MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] j9 = new MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            j9[i] = (MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return j9;
                    // DevReqSetPrintLimitationNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        SequenceScanLibrary.IF.Common.ControlNS.Control[] c10 = new SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            c10[i] = (SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return c10;
                    // DevCommonOutputNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] s11 = new MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s11[i] = (MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return s11;
                    // DevResAuthenticateNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a12 = new SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a12[i] = (SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return a12;
                    // DevResGetControlDataNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a13 = new MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a13[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return a13;
                    // DevResGetScreenNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a14 = new SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a14[i] = (SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return a14;
                    // DevResGetScreenNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a15 = new MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a15[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return a15;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] i16 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            i16[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return i16;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] i17 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            i17[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return i17;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] r18 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            r18[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return r18;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] r19 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            r19[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return r19;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] q20 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            q20[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return q20;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] q21 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            q21[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return q21;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] p22 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            p22[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return p22;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] p23 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            p23[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return p23;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] o24 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            o24[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return o24;
                    // DevResStartJobNS,DevResStartPrintJobNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] o25 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            o25[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return o25;
                    // DevResGetDataNS
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] m26 = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            m26[i] = (MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return m26;
                    // DevResGetDataNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] m27 = new SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            m27[i] = (SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return m27;
                }
            }

            // Reached for an empty list and for an element type with no case above.
            return null;
        }

        /// <summary>
        /// ターゲット オブジェクト取得
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // Resolves a dotted path against obj by reflection. Segment 0 is the class name and is
            // skipped, because CopyTo checks it separately; for example, "Outer.Info.Name" reads
            // obj.Info, then that value's Name. A path holding only a class name returns obj
            // itself.
            ArrayList objList = new ArrayList();
            string[] s = target.Split('.');
            objList.Add(obj);

            for (int i = 1; i < s.Length; i++)
            {
                PropertyInfo pi = objList[i - 1].GetType().GetProperty(s[i]);
                // A property missing on the runtime type, or a null value part way down, ends the
                // walk with null. The caller therefore gets the same result for a missing path as
                // for a null value.
                if (pi == null)
                {
                    return null;
                }
                object o = pi.GetValue((object)objList[i - 1], null);
                if (o == null)
                {
                    return null;
                }
                objList.Add(o);
            }
            return objList[objList.Count - 1];
        }

        /// <summary>
        /// 型名からオブジェクト作成
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // For both of these types AToB only needs a non-null object with the same simple name,
            // and then replaces it with the source reference. The target therefore ends up sharing
            // the source's string or NetworkCredential instance.
            if (typeName == "System.String")
            {
                return "";
            }
            if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }
            // A type from the message library is passed, under its converted name, to the factory
            // named Instance without qualification. Any other type goes to the
            // MessageScanBrowser3_6Library factory. The name passed is always the counterpart name
            // from ConvertFullName.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library") >= 0)
            {
                // メッセージスキャン
                Instance f = new Instance();
                return f.Create(ConvertFullName(typeName));
            }
            else
            {
                // シーケンススキャン
                var f = new MessageScanBrowser3_6Library.Instance();
                return f.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// オブジェクト分離
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // System.objectとSystem.Net.NetworkCredentialは配列として処理する
            if (obj.GetType().FullName.Length > 7)
            {
                // Arrays of System types, whose FullName is like "System.String[]", are cast
                // straight to object[]. The length test comes first because Substring(0, 7) throws
                // on a shorter name.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }
            // Other arrays go to a library factory's Separate, chosen by the same library-name
            // test InstanceObject uses. An array's FullName keeps its element namespace, so a
            // message-library array still matches.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library") >= 0)
            {
                // メッセージスキャン
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                // シーケンススキャン
                var instance = new MessageScanBrowser3_6Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// 値の設定。
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the same dotted path as GetTargetObject, skipping segment 0, but assigns Value
            // at the last segment. Intermediate objects are read, not created, so each one up to
            // the last segment must already exist on obj. Returns false only when a property name
            // is not found.
            ArrayList objList = new ArrayList();
            objList.Add(obj);

            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = objList[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                // objList's last entry is the object that owns the final property; for
                // "Outer.Info.Name" that is obj.Info, so obj.Info.Name is assigned.
                if ((i + 1) == str.Length)
                {
                    // 一番下
                    pi.SetValue(objList[objList.Count - 1], Value, null);
                }
                else
                {
                    object o = pi.GetValue((object)objList[i - 1], null);
                    objList.Add(o);
                }
            }
            // A true result does not prove a value was set: a path of only a class name skips the
            // loop entirely.
            return true;
        }

        /// <summary>
        /// Copies each row of a two-column path table from input into output. With bTo true it
        /// reads column 1 and writes column 0; with false it reads column 0 and writes column 1, so
        /// one table serves both directions. Each path starts with a class name, and a table may
        /// hold rows for several classes.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null) throw new ArgumentNullException("input");
            if (output == null) throw new ArgumentNullException("output");

            int i_IndexFrom = 0;
            int i_IndexTo = 0;

            if (bTo)
            {
                i_IndexFrom = 1;
            }
            else
            {
                i_IndexTo = 1;
            }

            // table.Length counts every cell, so halving it gives the row count of a two-column
            // table; for example, 4 rows give Length 8 and four passes.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // Copy元プロパティ値を取得
                object objA = this.GetTargetObject(table[i, i_IndexFrom], input);
                // 呼出先クラスでなければ抜ける
                object objB = null;
                // Only rows whose target class segment equals output's simple type name are
                // applied. Name, not FullName, is compared. The source path's first segment is
                // never compared with input's type: a missing source property just yields null,
                // AToB then returns false, and the target keeps its value.
                if (output.GetType().Name == table[i, i_IndexTo].Split('.')[0])
                {
                    // Copy先プロパティ値を取得
                    objB = this.GetTargetObject(table[i, i_IndexTo], output);
                    // Copy元からCopy先
                    if (AToB(objA, ref objB))
                    {
                        // 呼び出し先のプロパティに設定
                        this.SetValue(output, table[i, i_IndexTo].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into its counterpart type and returns it through objB, recursing into
        /// properties and array elements. Returns false when objA is null, when no counterpart can
        /// be created, or when an array converts to nothing; callers then leave their target as it
        /// was. For a non-null objA, whatever objB held on entry is overwritten.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // Each array element is converted on its own, and a failed element keeps its slot
                // as null. A three-element source with one null element therefore still yields a
                // three-element typed array.
                if (objA.GetType().IsArray)
                {
                    // 配列型
                    ArrayList a = new ArrayList();
                    foreach (object o in this.SeparateObject(objA))
                    {
                        object retb = null;
                        if (this.AToB(o, ref retb))
                        {
                            a.Add(retb);
                        }
                        else
                        {
                            a.Add(null);
                        }
                    }
                    // An empty source array, or one whose elements all failed, gives null here.
                    // The target property is then not written at all, rather than set to an empty
                    // array.
                    objB = this.ToArrayObject(a);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The counterpart is requested from a factory using the source's own full type
                    // name, which InstanceObject converts; for example, a
                    // DevResExtGetDataNS.MessageButton leads to a request for
                    // ResGetDataNS.MessageButton.
                    objB = this.InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() == null) return false;
                    if (objB.GetType() == null) return false;
                }

                // Types are matched by simple name only, because the full names differ between the
                // two libraries. If the names differ, the new object comes back with nothing
                // copied and the method still returns true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System.objectとSystem.Net.NetworkCredentialは値を戻す
                    if (objA.GetType().FullName.Length > 7)
                    {
                        // System types are not copied member by member: objB takes the source
                        // reference itself.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }
                    // Copies each public property of objA that objB also has by name, recursing so
                    // that nested objects and arrays are converted too. Properties missing on objB
                    // are skipped. A null or unconvertible source value leaves the value the new
                    // objB had when it was created.
                    foreach (PropertyInfo pi in objA.GetType().GetProperties())
                    {
                        PropertyInfo piTo = objB.GetType().GetProperty(pi.Name);
                        if (piTo != null)
                        {
                            //値コピー
                            object bPiVal = piTo.GetValue(objB, null);
                            if (this.AToB(pi.GetValue(objA, null), ref bPiVal))
                            {
                                piTo.SetValue(objB, bPiVal, null);
                            }
                        }
                    }
                }
                return true;
            }
            // A null source reports failure, so no caller overwrites its target with null.
            return false;
        }
    }
}
