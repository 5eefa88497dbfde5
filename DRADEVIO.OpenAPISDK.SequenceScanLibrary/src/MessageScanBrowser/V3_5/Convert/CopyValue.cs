/*
 * Copies values between the object graphs of two parallel type families, one under
 * SequenceScanLibrary and one under MessageScanBrowser3_6Library, using reflection. CopyTo goes
 * through a two-column table of dotted property paths. For each row it reads the source path with
 * GetTargetObject, converts the value with AToB and writes it into the output with SetValue. AToB
 * recurses through arrays and properties. For each value that is not a System value, it builds the
 * counterpart type by rewriting the full type name in ConvertFullName and creating it through an
 * Instance class, then copies same-named properties. The rewriting depends on m_NameSpaceKeyList,
 * which the constructor fills in a fixed order, and that order decides which pair wins when a
 * namespace name appears in more than one pair.
 */
using System;
using System.Collections;
using System.Reflection;//PropertyInfo
using System.Text;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    /// <summary>
    /// 値をコピーするクラス
    /// </summary>
    internal class CopyValue
    {
        // ヘッダー情報（内部で定義した文字列を除く名前空間の先頭に入る文字）
        private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        /// <summary>
        /// Both headers are compared only with the third dot-separated part of a full type name. A
        /// name whose third part is neither header keeps its header unchanged.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        // 名前空間を変換するキーの一覧
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // ApplicationServiceインタフェースの各メソッドの名前空間の比較リストを登録する
            AddAppReqNameSpaceKey("UserLogout");
            // Each call adds a Req pair and a Res pair. For example, Confirm gives ReqConfirmNS to
            // AppReqExtConfirmNS and ResConfirmNS to AppResExtConfirmNS. All App pairs are added
            // before any Dev pair, so they come first in the search.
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
            // DeviceServiceインタフェースの各メソッドの名前空間の比較リストを登録する
            AddDevReqNameSpaceKey("Authenticate");
            // Dev pairs have the same Req/Res shape with the DevReqExt and DevResExt prefixes. For
            // example, GetData gives ResGetDataNS to DevResExtGetDataNS, which is the namespace
            // pairing behind the two MessageButton cases in ToArrayObject.
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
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
            // In the reverse direction, DevReqExtGetAccountMapNS still reaches this Dev pair,
            // because no App pair has it as Key2, so it converts back to ReqGetAccountMapNS.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            // DeviceNotifyインタフェースの各メソッドの名前空間の比較リストを登録する
            AddDevRptNameSpaceKey("Disconnect");
            // Rpt names get a single pair with no Res counterpart. For example, JobStatus gives
            // RptJobStatusNS to DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // DeviceInfoNS→AppResExtGetDeviceInfoNSの比較リストを差し込む(複雑なので手動で実施する)
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// 変換元の名前空間を変換先のものに書き換える
        /// </summary>
        /// <param name="s">名前空間</param>
        /// <returns>変換した値</returns>
        private string ConvertFullName(string s)
        {
            // 名前空間内の名前をセパレートする
            string[] keys = s.Split('.');

            // ヘッダー部分を書き換える(※ 名前が内部で定義した文字列は除外する)
            if (3 < keys.Length)
            {
                // Parts are split on '.', so keys[2] is the library segment of a name such as
                // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.X". The header is
                // swapped only when there are more than three parts, and it is swapped in both
                // directions, so one method serves both conversions.
                if (keys[2].Equals(MESSAGE_HEADER))
                {
                    keys[2] = SEQUENCE_HEADER;
                }
                else if (keys[2].Equals(SEQUENCE_HEADER))
                {
                    keys[2] = MESSAGE_HEADER;
                }
            }

            // メソッドの名前空間を書き換える
            if (5 < keys.Length)
            {
                // The method namespace is keys[4], and it is rewritten only when there are at
                // least six parts, that is, when a type name follows it. For example
                // "...SequenceScanLibrary.IF.ReqGetDataNS.X" becomes
                // "...MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS.X". The list is searched
                // in the order it was filled, and the first pair that matches on either side wins.
                // For a name registered by both AddAppReqNameSpaceKey and AddDevReqNameSpaceKey
                // (StartJob, GetAccountMap), "ReqStartJobNS" therefore always maps to the App
                // form, because the App pairs were added first.
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    // Key1 holds the Req, Res or Rpt form and Key2 the Ext form. A Key1 match
                    // converts toward the Ext form, and a Key2 match converts back.
                    if (pair.Key1.Equals(keys[4]))
                    {
                        keys[4] = pair.Key2;
                        break;
                    }
                    else if (pair.Key2.Equals(keys[4]))
                    {
                        // Converting back, DevRptExtJobStatusNS returns to RptJobStatusNS, and
                        // AppResExtGetDeviceInfoNS returns to DeviceInfoNS through the pair the
                        // constructor adds last.
                        keys[4] = pair.Key1;
                        break;
                    }
                }
            }

            // 再度、名前空間に結合する
            StringBuilder sb = new StringBuilder();
            // The parts are joined with '.' in their original order, so the result has as many
            // parts as the input and only keys[2] and keys[4] can differ. A name of three or fewer
            // parts, such as System.Net.NetworkCredential, comes back unchanged.
            for (int i = 0; i < keys.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(keys[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// イベント名をもとに変換キー一覧に値を追加する
        /// </summary>
        /// <remarks>AppService用のメソッド</remarks>
        /// <param name="name">キー１、２に入れる値</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Key1 is the plain request namespace and Key2 the AppReqExt one. For example, Reboot
            // gives ReqRebootNS and AppReqExtRebootNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            // The response pair is added right after the request pair, so for every name the Req
            // pair comes before the Res pair in the search order.
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// イベント名をもとに変換キー一覧に値を追加する
        /// </summary>
        /// <remarks>DeviceService用のメソッド</remarks>
        /// <param name="name">キー１、２に入れる値</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same layout as the App pairs, with DevReqExt as the Key2 prefix. For example,
            // Connect gives ReqConnectNS and DevReqExtConnectNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// イベント名をもとに変換キー一覧に値を追加する
        /// </summary>
        /// <remarks>DeviceNotify用のメソッド</remarks>
        /// <param name="name">キー１、２に入れる値</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only one pair is added here, so an Rpt name has no matching Res namespace in the
            // list.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListからArray型のオブジェクトに変換する
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>Array型のオブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // 参照なしならnullを返す
            if (null == ar)
            {
                // A null list yields null, which AToB reports as a failed conversion.
                return null;
            }

            // 先頭にある参照を取得する
            if (0 < ar.Count)
            {
                // The first non-null element decides the element type of the result. Null elements
                // before or after it stay null at their own index.
                object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        obj = ar[i];
                        break;
                    }
                }

                // 有効な参照がなければnullを返す
                if (null == obj)
                {
                    // A list holding only nulls also yields null. This happens, for example, when
                    // no element of the source array could be converted.
                    return null;
                }

                // アレイ型に変換を試みる
                string typeName = obj.GetType().FullName;
                // The switch compares full type names and builds a strongly typed array with the
                // same length as the list. For example, [null, JobTicket, JobTicket] of the
                // SequenceScanLibrary JobTicket type gives a JobTicket[3] whose index 0 is null.
                switch (typeName)
                {
                    case "System.String":
                        String[] resSS = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSS[i] = (String)ar[i];
                        }
                        return resSS;
                    // Only the types listed in this switch can come out as arrays. Each case casts
                    // every entry, null ones included, to that case's type.
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                        MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] resMsgValueList = new MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgValueList[i] = (MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return resMsgValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        SequenceScanLibrary.IF.Common.ControlNS.Selection[] resSeqControlSelection = new SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqControlSelection[i] = (SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return resSeqControlSelection;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] resSeqLinkButton = new SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqLinkButton[i] = (SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return resSeqLinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] resSeqDataSelection = new SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqDataSelection[i] = (SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return resSeqDataSelection;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] resSeqStatusErrorInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqStatusErrorInfo[i] = (SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return resSeqStatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] resSeqValueList = new SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqValueList[i] = (SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return resSeqValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        SequenceScanLibrary.IF.Common.CategoryNS.Category[] resSeqCategory = new SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqCategory[i] = (SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return resSeqCategory;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] resSeqJobTicket = new SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqJobTicket[i] = (SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return resSeqJobTicket;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                        MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] resMsgJobTicket = new MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgJobTicket[i] = (MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return resMsgJobTicket;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        SequenceScanLibrary.IF.Common.ControlNS.Control[] resSeqControl = new SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqControl[i] = (SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return resSeqControl;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] resMsgStatusErrorInfo = new MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgStatusErrorInfo[i] = (MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return resMsgStatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] resSeqAuthenticationDevice = new SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqAuthenticationDevice[i] = (SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return resSeqAuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] resMsgAuthenticationDevice = new MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgAuthenticationDevice[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return resMsgAuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] resSeqAuthenticationServerInformation = new SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqAuthenticationServerInformation[i] = (SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return resSeqAuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] resMsgAuthenticationServerInformation = new MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgAuthenticationServerInformation[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return resMsgAuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] resSeqInterpreterInfo = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqInterpreterInfo[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return resSeqInterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] resMsgInterpreterInfo = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgInterpreterInfo[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return resMsgInterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] resSeqRawPortInfo = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqRawPortInfo[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return resSeqRawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] resMsgRawPortInfo = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgRawPortInfo[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return resMsgRawPortInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] resSeqQueue = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqQueue[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return resSeqQueue;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] resMsgQueue = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgQueue[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return resMsgQueue;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] resSeqPrinterUri = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqPrinterUri[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return resSeqPrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] resMsgPrinterUri = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgPrinterUri[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return resMsgPrinterUri;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] resSeqOperation = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqOperation[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return resSeqOperation;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] resMsgOperation = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgOperation[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return resMsgOperation;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] resMsgMessageButton = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resMsgMessageButton[i] = (MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return resMsgMessageButton;
                    // The two MessageButton cases pair up through the GetData namespaces:
                    // ResGetDataNS on one side and DevResExtGetDataNS on the other, as
                    // ConvertFullName maps them.
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] resSeqMessageButton = new SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resSeqMessageButton[i] = (SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return resSeqMessageButton;
                }
            }

            // Reached for an empty list and for any element type missing from the switch. AToB
            // then returns false, and CopyTo leaves the destination as it was.
            return null;
        }

        /// <summary>
        /// 指定した名前のプロパティを返す
        /// </summary>
        /// <param name="target">プロパティの名前</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>指定したプロパティの値</returns>
        private object GetTargetObject(string target, object obj)
        {
            // array keeps every object reached along the path, so array[i - 1] is the object whose
            // property keys[i] is read in step i.
            ArrayList array = new ArrayList();
            // For a path such as T.A.B, the result is obj.A.B: A is read on obj, then B is read on
            // that value.
            string[] keys = target.Split('.');
            array.Add(obj);    //※ keys[0] の値は利用しない

            for (int i = 1; i < keys.Length; i++)
            {
                // The property is looked up on the runtime type of the current object, so a
                // property declared only on a derived type is still found.
                PropertyInfo pi = array[i - 1].GetType().GetProperty(keys[i]);
                if (null == pi)
                {
                    // A name that is not a public property of the current object ends the walk
                    // with null.
                    return null;
                }

                // Passing null as the index argument reads a property that has no indexer
                // parameters.
                object objOut = pi.GetValue(array[i - 1], null);
                if (null == objOut)
                {
                    // A null value along the path also yields null, so the caller cannot tell a
                    // missing property from a null value.
                    return null;
                }
                else
                {
                    array.Add(objOut);
                }
            }

            // For a one-part path the loop never runs, and obj itself is returned.
            return array[array.Count - 1];
        }

        /// <summary>
        /// オブジェクト型からインスタンスを作成して出力する(実際に設定されている値は初期化されています)
        /// </summary>
        /// <param name="typeName">オブジェクト型</param>
        /// <returns>作成したインスタンス</returns>
        private object InstanceObject(string typeName)
        {
            // 文字列型か
            if (typeName == "System.String")
            {
                // Strings get an empty placeholder. AToB then finds equal type names and the
                // System prefix and replaces the placeholder with the source string.
                return "";
            }

            // NetworkCredential
            if (typeName == "System.Net.NetworkCredential")
            {
                // The new NetworkCredential only gives AToB a matching type name. AToB then
                // replaces it with the source credential's reference.
                return new System.Net.NetworkCredential();
            }

            // MessageScanBrowser3_6Library → SequenceScanLibrary
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                // IndexOf finds the library prefix anywhere in the name. Such names are renamed to
                // their SequenceScanLibrary counterpart and created through the Instance class
                // named without qualification. Every other name, including other System types,
                // goes to MessageScanBrowser3_6Library.Instance after ConvertFullName.
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }

            // SequenceScanLibrary → MessageScanBrowser3_6Library
            return new MessageScanBrowser3_6Library.Instance().Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// オブジェクトの配列情報を取得する
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクトの配列情報</returns>
        private object[] SeparateObject(object obj)
        {
            // null判定
            if (obj == null)
            {
                // AToB never passes null here, because it checks objA first.
                return null;
            }

            // System名前空間の型か
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // Arrays whose full type name starts with System., such as System.String[], are
                // cast directly to object[]. Reference-type array covariance lets a String[] pass
                // this cast without a copy.
                return (object[])obj;
            }

            // MessageScanBrowser3_6Library
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                // The full name of an array of library types, such as one ending in JobTicket[],
                // still carries the library prefix. Such an array is split by the Instance class
                // named without qualification, and all other arrays by
                // MessageScanBrowser3_6Library.Instance.
                Instance instance = new Instance();
                return instance.Separate(obj);
            }

            // SequenceScanLibrary
            return new MessageScanBrowser3_6Library.Instance().Separate(obj);
        }

        /// <summary>
        /// 指定したオブジェクトのプロパティに指定した値を上書きする
        /// </summary>
        /// <param name="obj">プロパティを上書きしたいオブジェクト</param>
        /// <param name="str">プロパティ名の配列</param>
        /// <param name="Value">（上書きする）設定値</param>
        /// <returns>成否</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // obj is changed in place. The walk holds references into obj's graph, so setting the
            // last property writes into an object that obj already contains.
            object objIn = obj;

            // アクセスするオブジェクト配列作成
            ArrayList array = new ArrayList();
            // array[0] is the root and matches str[0], which is never used as a property name.
            array.Add(objIn);
            PropertyInfo prop = null;
            // Example: for T.A.B, step 1 reads A from obj, and step 2 sets B on that value to
            // Value.
            for (int i = 1; i < str.Length; i++)
            {
                // Each step looks up str[i] on the object reached in the step before. An unknown
                // name stops the walk with false, and nothing is written.
                prop = array[i - 1].GetType().GetProperty(str[i]);
                if (null == prop)
                {
                    return false;
                }

                // 指定したオブジェクトのプロパティに指定した値を上書きする
                if ((i + 1) == str.Length)
                {
                    // At the last step array.Count - 1 equals i - 1, because one object was added
                    // per earlier step. So this is the same parent object used for the lookup.
                    prop.SetValue(array[array.Count - 1], Value, null);
                    return true;
                }

                // オブジェクトの参照
                object objOut = prop.GetValue(array[i - 1], null);
                if (null == objOut)
                {
                    // A null intermediate object cannot receive the value, so the walk stops with
                    // false, and no object is created in its place.
                    return false;
                }
                array.Add(objOut);
            }

            // Reached only when str has a single part, because the loop then never runs. Nothing
            // is written, and true is returned.
            return true;
        }

        /// <summary>
        /// 値をコピーする
        /// </summary>
        /// <param name="bTo">A→BならTrue(B→AならFalse)</param>
        /// <param name="table">コピー先のListオブジェクトのテーブル</param>
        /// <param name="input">コピー元のオブジェクト（AもしくはBオブジェクト）</param>
        /// <param name="output">コピー先のオブジェクト（AもしくはBオブジェクト）</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // 引数エラーチェック
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // a and b choose the source and destination columns of table. bTo true reads column 1
            // and writes column 0; false reads column 0 and writes column 1.
            int a = 0;
            int b = 0;
            if (true == bTo)
            {
                a = 1;
            }
            else
            {
                b = 1;
            }

            // リストの数分処理をする
            for (int i = 0; i < table.Length / 2; i++)
            {
                // コピー元のオブジェクトからデータを取得
                object objGetOut = GetTargetObject(table[i, a], input);
                // The row count is table.Length / 2 because Length counts every cell of the
                // two-column table, so a 5 by 2 table gives rows 0 to 4. The source path's first
                // part is never compared with input's type; only the destination side is matched.
                object objSetOut = null;

                // コピー先のオブジェクト型と一致するか
                if(output.GetType().Name == table[i, b].Split('.')[0])
                {
                    // コピー先のオブジェクトにデータをセット
                    objSetOut = GetTargetObject(table[i, b], output);
                    // A row is applied only when its destination path starts with output's short
                    // type name, so one table can hold rows for several output types. The current
                    // destination value is passed in, but AToB replaces it without reading it.
                    // When AToB fails, for example on a null source or an empty array, the
                    // destination keeps its old value.
                    if (true == AToB(objGetOut, ref objSetOut))
                    {
                        // SetValue's result is ignored, so a path that cannot be walked on output
                        // is skipped without notice. A one-part destination path writes nothing.
                        SetValue(output, table[i, b].Split('.'), objSetOut);
                    }
                }
            }
        }

        /// <summary>
        /// オブジェクトの値を値全体をコピー
        /// </summary>
        /// <param name="objA">オブジェクト型のA型を引数で登録するとB型にコピーした情報を返す</param>
        /// <param name="objB">objAから値をコピーしたオブジェクト型のB型を返す</param>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB untouched. Callers read false as "leave
            // the destination unchanged". The incoming value of objB is never read.
            if (objA != null)
            {
                // 配列型か判定する
                if (objA.GetType().IsArray)
                {
                    // 配列型の場合はパラメータを繰り返しコピーメソッドに登録してリターンを格納する
                    ArrayList ar = new ArrayList();
                    // Each element is converted by its own recursive call, so nested arrays and
                    // nested objects are handled at every depth.
                    foreach (Object innerObject in SeparateObject(objA))
                    {
                        // 中身の情報をコピー先の型に変換
                        object objInnerDest = null;
                        // An element that fails keeps its slot as null, so the result keeps the
                        // source length and order. ToArrayObject then types the array by its first
                        // non-null element.
                        if (true == AToB(innerObject, ref objInnerDest))
                        {
                            ar.Add(objInnerDest);
                        }
                        else
                        {
                            // ※ 何らかの理由で変換が出来なかった場合はnull
                            ar.Add(null);
                        }
                    }

                    // 配列情報をコピー先の型に変換
                    objB = ToArrayObject(ar);
                    // A null from ToArrayObject means failure, and objB is left null. Causes are
                    // an empty source array, no element converting, or an element type the switch
                    // does not list.
                    if (null == objB)
                    {
                        return false;
                    }
                    return true;
                }

                // データのタイプからインスタンスを作成
                objB = InstanceObject(objA.GetType().FullName);
                // When no counterpart instance can be created, the copy fails and objB stays null.
                if (null == objB)
                {
                    return false;
                }

                // オブジェクト型が有効か
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // オリジナルとインスタンスのオブジェクトの型名が一致するか
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System名前空間の型か
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // System名前空間の型はそのまま参照を渡す
                        objB = objA;
                        // Because System values are shared rather than rebuilt, strings and
                        // NetworkCredential objects end up referenced from both object graphs.
                        return true;
                    }

                    // Only short type names were compared, so the SequenceScanLibrary and
                    // MessageScanBrowser3_6Library JobTicket types count as a match. When the
                    // names differ, the fresh instance is returned with no properties copied, and
                    // the result is still true. GetProperties lists the public properties of
                    // objA's runtime type.
                    foreach (PropertyInfo propertyA in objA.GetType().GetProperties())
                    {
                        // インスタンスのオブジェクトのプロパティ情報と名前が一致するか
                        PropertyInfo propertyB = objB.GetType().GetProperty(propertyA.Name);
                        // A property of A with no same-named property on B is skipped. A property
                        // of B with no match on A keeps whatever value it was created with.
                        if (null != propertyB)
                        {
                            // 再帰の値取得用
                            object objSetOut = propertyB.GetValue(objB, null);

                            // 入力される値を予測できないのでプロパティの値だった場合は再帰呼び出し
                            if (true == AToB(propertyA.GetValue(objA, null), ref objSetOut))
                            {
                                // When a recursive copy fails, such as for a null source property,
                                // B's property keeps its created value instead of being set to
                                // null.
                                propertyB.SetValue(objB, objSetOut, null);
                            }
                        }
                    }
                }

                // Reached for every created objB, including one whose type name differs from
                // objA's.
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
