/*
 * Converts objects between two parallel type families, the MessageScanBrowser3_6Library types and
 * the SequenceScanLibrary types, using reflection. CopyTo drives the work: for each row of a
 * two-column table of property paths, it reads a value from the input along one path, converts it
 * with AToB and writes the result into the output along the other path. AToB creates the
 * counterpart object by rewriting the source's full type name with ConvertFullName and passing it
 * to one of two Instance factories. It then copies same-named public properties recursively, and
 * splits arrays, converts each element and rebuilds them as typed arrays in ToArrayObject. The
 * namespace pair list is filled once in the constructor and only read afterwards.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    /// <summary>
    /// オブジェクトの複製クラス
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// メッセージ型の接頭辞
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";

        /// <summary>
        /// シーケンス型の接頭辞
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// 名前空間のメッセージとシーケンスの対応付けリスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Each App name adds two pairs, ReqXNS↔AppReqExtXNS and ResXNS↔AppResExtXNS, with the
            // sequence-side name as Key1. The order of additions matters because ConvertFullName
            // stops at the first matching pair. App pairs are added before Dev pairs, so StartJob
            // and GetAccountMap, which are in both groups, convert from ReqStartJobNS to
            // AppReqExtStartJobNS. Both AppReqExtStartJobNS and DevReqExtStartJobNS still convert
            // back to ReqStartJobNS.
            this.AddAppReqNameSpaceKey("UserLogout");
            this.AddAppReqNameSpaceKey("Confirm");
            this.AddAppReqNameSpaceKey("NotifyAuthenticate");
            this.AddAppReqNameSpaceKey("ChangeScreen");
            this.AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            this.AddAppReqNameSpaceKey("ClearUserProperties");
            this.AddAppReqNameSpaceKey("SetDeviceSetting");
            this.AddAppReqNameSpaceKey("GetDeviceSetting");
            this.AddAppReqNameSpaceKey("Reboot");
            this.AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            this.AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            this.AddAppReqNameSpaceKey("SetAccountMap");
            this.AddAppReqNameSpaceKey("GetAccountMap");
            this.AddAppReqNameSpaceKey("ChangeScreen");
            this.AddAppReqNameSpaceKey("CloseApplication");
            this.AddAppReqNameSpaceKey("SetJobReceiptState");
            this.AddAppReqNameSpaceKey("StartJob");
            this.AddAppReqNameSpaceKey("StartPrintJob");

            // Dev request names produce the same Req/Res pair shape with the DevReqExt and
            // DevResExt prefixes. For example, GetData yields ReqGetDataNS↔DevReqExtGetDataNS and
            // ResGetDataNS↔DevResExtGetDataNS.
            this.AddDevReqNameSpaceKey("Authenticate");
            this.AddDevReqNameSpaceKey("GetControlData");
            this.AddDevReqNameSpaceKey("GetApplicationConfiguration");
            this.AddDevReqNameSpaceKey("GetData");
            this.AddDevReqNameSpaceKey("GetScreen");
            this.AddDevReqNameSpaceKey("ConfirmSetting");
            this.AddDevReqNameSpaceKey("StartJob");
            this.AddDevReqNameSpaceKey("SetPrintLimitation");
            this.AddDevReqNameSpaceKey("DeleteObject");
            this.AddDevReqNameSpaceKey("ConfirmConnect");
            this.AddDevReqNameSpaceKey("GetFunctionLimitation");
            this.AddDevReqNameSpaceKey("GetCounterTicket");
            this.AddDevReqNameSpaceKey("ReturnCounterTicket");
            this.AddDevReqNameSpaceKey("NotifyCounter");
            this.AddDevReqNameSpaceKey("Connect");
            this.AddDevReqNameSpaceKey("SetDefaultApplication");
            this.AddDevReqNameSpaceKey("GetUserConfiguration");
            this.AddDevReqNameSpaceKey("SetMyPanelInfo");
            this.AddDevReqNameSpaceKey("NotifyLogout");
            this.AddDevReqNameSpaceKey("GetAccountMap");
            this.AddDevReqNameSpaceKey("CloseScreen");
            this.AddDevReqNameSpaceKey("ConfirmStartJob");
            this.AddDevReqNameSpaceKey("NotifyCustomData");

            // Report names add only one pair, RptXNS↔DevRptExtXNS, because these namespaces have
            // no request/response split.
            this.AddDevRptNameSpaceKey("Disconnect");
            this.AddDevRptNameSpaceKey("JobStatus");
            this.AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair does not follow any prefix pattern, so it is added directly. Being last in
            // the list, it is compared only after every generated pair has failed to match.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// フルネームをコンバートする
        /// フルネームの一部を対応リストと順番を逆にして返す
        /// </summary>
        /// <param name="s">フルネーム</param>
        /// <returns>変換したフルネーム</returns>
        private String ConvertFullName(String s)
        {
            // The full name is treated as dot-separated segments: segment 2 is the library name
            // and segment 4 is the namespace that holds the type. For example,
            // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton"
            // becomes "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton", and
            // the reverse conversion works the same way.
            String[] temp = s.Split('.');

            // 型シーケンスへ変換
            if (3 < temp.Length)
            {
                // Segment 2 is swapped in both directions, so one method serves conversions either
                // way. A library name that is neither header is left unchanged.
                if (temp[2].Equals(MESSAGE_HEADER))
                {
                    temp[2] = SEQUENCE_HEADER;
                }
                else if (temp[2].Equals(SEQUENCE_HEADER))
                {
                    temp[2] = MESSAGE_HEADER;
                }
            }

            // 名前空間の部分を対応リストを見ながら変換
            if (5 < temp.Length)
            {
                // Each pair is checked on both sides, so the direction is found per name. The
                // first hit replaces segment 4 and break ends the scan. A namespace with no pair
                // is left unchanged. Six or more segments are required so that segment 4 is a
                // namespace and not the type name itself; a five-segment name keeps segment 4 as
                // it is.
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    if (key.Key1.Equals(temp[4]))
                    {
                        temp[4] = key.Key2;
                        break;
                    }
                    else if (key.Key2.Equals(temp[4]))
                    {
                        temp[4] = key.Key1;
                        break;
                    }
                }
            }

            // 読み替えた要素を結合しなおしてフルネームを作る
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            // The segments are rejoined with dots in their original count and order, so only
            // segments 2 and 4 can differ from the input.
            for(int i = 0; i < temp.Length; i++)
            {
                if(i != 0)
                {
                    strBuilder.Append(".");
                }
                strBuilder.Append(temp[i]);
            }

            return strBuilder.ToString();
        }

        /// <summary>
        /// App アプリ通知要求から レスポンスまでの間で名前空間が定義されてるものを対応リストに加える
        /// </summary>
        /// <param name="name">名前空間の一部(Req/Reqを抜いた前の接頭辞「App」と後の「NS」を抜いたもの)</param>
        private void AddAppReqNameSpaceKey(String name)
        {
            // The name must be the bare part between the prefix and "NS". For example, "Confirm"
            // yields ReqConfirmNS↔AppReqExtConfirmNS and ResConfirmNS↔AppResExtConfirmNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Dev~ サービス通知要求～レスポンスまでの間で名前空間が定義されているものを対応リストに加える
        /// </summary>
        /// <param name="name">名前空間の一部(Req/Reqを抜いた前の接頭辞「Dev」と後の「NS」を抜いたもの)</param>
        private void AddDevReqNameSpaceKey(String name)
        {
            // Same scheme as the App pairs but with Dev prefixes. Names added here that were
            // already added as App names never win a sequence-to-message lookup, because the App
            // pairs come first in the list.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Dev~ サービス通知の名前空間が定義されているものを対応リストに加える
        /// </summary>
        /// <param name="name">名前空間の一部(Rpt/Rptを抜いた前の接頭辞「Dev」と後の「NS」を抜いたもの)</param>
        private void AddDevRptNameSpaceKey(String name)
        {
            // Only one pair is added, so a Rpt namespace has no Res counterpart in the list.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayList からそのリストに入っているオブジェクトの型で配列を作り返す
        /// </summary>
        /// <param name="ar">配列に変換ずみのArrayList</param>
        /// <returns>配列にしたオブジェクト</returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // A null list yields null, which AToB treats as a failed conversion.
            if (ar == null)
            {
                return null;
            }

            // An empty list skips this block and reaches the final null, so an empty source array
            // is reported as a failure and the output property keeps its old value.
            if (0 < ar.Count)
            {
                // 初めの要素を取ってくる
                Object obj = null;

                // The first non-null element decides the array's element type, because null
                // entries carry no type. A list holding only nulls yields null.
                for (int j = 0; j < ar.Count; j++)
                {
                    if (ar[j] != null)
                    {
                        obj = ar[j];
                        break;
                    }
                }

                if (obj == null)
                {
                    return null;
                }

                // 変換オブジェクト型に合った配列を返す
                switch (obj.GetType().FullName)
                {
                    // The switch matches the exact runtime full name of that element. Each case
                    // allocates an array of that type with the same length and casts every entry,
                    // so null entries stay at their index. An entry of a different type would make
                    // the cast throw InvalidCastException. Both families are listed because AToB
                    // calls this with whichever side it has just produced.
                    case "System.String":
                        System.String[] resultStr = new System.String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            resultStr[i] = (System.String)ar[i];
                        }
                        return resultStr;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                        MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] valueList_c = new MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valueList_c[i] = (MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return valueList_c;


                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] sequenceExtCommonControlNSSelection = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonControlNSSelection[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return sequenceExtCommonControlNSSelection;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] sequenceExtCommonLinkButtonNSLinkButton = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonLinkButtonNSLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return sequenceExtCommonLinkButtonNSLinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] sequenceExtCommonSelectionDataNSSelection = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonSelectionDataNSSelection[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return sequenceExtCommonSelectionDataNSSelection;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] sequenceExtCommonStatusInfoStatusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonStatusInfoStatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return sequenceExtCommonStatusInfoStatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] sequenceExtCommonValueListListValueList = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonValueListListValueList[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return sequenceExtCommonValueListListValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] sequenceExtCommonCategoryNSCategory = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonCategoryNSCategory[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return sequenceExtCommonCategoryNSCategory;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] sequenceExtCommonJobTicketNSJobTicket = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonJobTicketNSJobTicket[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return sequenceExtCommonJobTicketNSJobTicket;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                        MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] messageExtCommonJobTicketNSJobTicket = new MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtCommonJobTicketNSJobTicket[i] = (MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return messageExtCommonJobTicketNSJobTicket;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] sequenceExtCommonControlNSControl = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonControlNSControl[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return sequenceExtCommonControlNSControl;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] messageExtCommonStatusInfoStatusErrorInfo = new MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtCommonStatusInfoStatusErrorInfo[i] = (MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return messageExtCommonStatusInfoStatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] sequenceExtCommonAuthenticationDeviceNSAuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonAuthenticationDeviceNSAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return sequenceExtCommonAuthenticationDeviceNSAuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] messageExtCommonAuthenticationDeviceNSAuthenticationDevice = new MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtCommonAuthenticationDeviceNSAuthenticationDevice[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return messageExtCommonAuthenticationDeviceNSAuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] sequenceExtCommonAuthenticationInformationNSAuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonAuthenticationInformationNSAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return sequenceExtCommonAuthenticationInformationNSAuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] messageExtCommonAuthenticationInformationNSAuthenticationServerInformation = new MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtCommonAuthenticationInformationNSAuthenticationServerInformation[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return messageExtCommonAuthenticationInformationNSAuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] sequenceExtCommonPrintFunctionInformationNSInterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonPrintFunctionInformationNSInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return sequenceExtCommonPrintFunctionInformationNSInterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] messageExtCommonPrintFunctionInformationNSInterpreterInfo = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtCommonPrintFunctionInformationNSInterpreterInfo[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return messageExtCommonPrintFunctionInformationNSInterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] sequenceExtCommonPrintFunctionInformationNSRawPortInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonPrintFunctionInformationNSRawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return sequenceExtCommonPrintFunctionInformationNSRawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] messageExtCommonPrintFunctionInformationNSRawPortInfo = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtCommonPrintFunctionInformationNSRawPortInfo[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return messageExtCommonPrintFunctionInformationNSRawPortInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] sequenceExtCommonPrintFunctionInformationNSQueue = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonPrintFunctionInformationNSQueue[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return sequenceExtCommonPrintFunctionInformationNSQueue;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] messageExtCommonPrintFunctionInformationNSQueue = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtCommonPrintFunctionInformationNSQueue[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return messageExtCommonPrintFunctionInformationNSQueue;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] sequenceExtCommonPrintFunctionInformationNSPrinterUri = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonPrintFunctionInformationNSPrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return sequenceExtCommonPrintFunctionInformationNSPrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] messageExtCommonPrintFunctionInformationNSPrinterUri = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtCommonPrintFunctionInformationNSPrinterUri[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return messageExtCommonPrintFunctionInformationNSPrinterUri;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] sequenceExtCommonPrintFunctionInformationNSOperation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceExtCommonPrintFunctionInformationNSOperation[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return sequenceExtCommonPrintFunctionInformationNSOperation;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] messageExtCommonPrintFunctionInformationNSOperation = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtCommonPrintFunctionInformationNSOperation[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return messageExtCommonPrintFunctionInformationNSOperation;
                    // MessageButton lives in a request/response namespace rather than Common, so
                    // the message-side and sequence-side forms (DevResExtGetDataNS and
                    // ResGetDataNS) each need their own case.
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] messageExtDevResExtGetDataNSMessageButton = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageExtDevResExtGetDataNSMessageButton[i] = (MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return messageExtDevResExtGetDataNSMessageButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] responseExtGetDataNSMessageButton = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            responseExtGetDataNSMessageButton[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return responseExtGetDataNSMessageButton;
                    // Element types not listed here fall through to null, so AToB reports failure.
                    // Converting a new array element type needs a case added in this switch.
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// ターゲットオブジェクトが格納されているオブジェクトを返す
        /// </summary>
        /// <param name="target">ターゲットオブジェクト名('.'でクラスと区切る)</param>
        /// <param name="obj">ターゲットオブジェクトを含むクラスインスタンス</param>
        private Object GetTargetObject(string target, Object obj)
        {
            // arClass holds the chain of objects visited. Segment 0 of the path names the root's
            // class and is skipped. For example, "X.Data.Buttons" returns obj.Data.Buttons.
            ArrayList arClass = new ArrayList();
            string[] strVal = target.Split('.');

            arClass.Add(obj);
            

            // ターゲットのインスタンスを階層を下りながら検索していく
            for (int i = 1; i < strVal.Length; i++)
            {
                // Only properties found by GetProperty(name) are followed, which means public
                // ones. A segment with no matching property ends the walk with null.
                PropertyInfo propInfo = arClass[i - 1].GetType().GetProperty(strVal[i]);
                if (propInfo == null)
                {
                    return null;
                }
                Object temp = propInfo.GetValue(arClass[i - 1], null);
                // A null value at any step, including the last, also yields null. Callers
                // therefore cannot tell a missing property from one that is set to null.
                if (temp == null)
                {
                    return null;
                }
                arClass.Add(temp);
            }

            // For a path with a single segment the loop does not run and the root object itself is
            // returned.
            return arClass[arClass.Count - 1];
        }

        /// <summary>
        /// オブジェクトを型名からインスタンスのオブジェクトを探し出す
        /// </summary>
        /// <param name="typeName">型名</param>
        /// <returns>インスタンスオブジェクト</returns>
        private object InstanceObject(String typeName)
        {
            if(typeName == "System.String")
            {
                // An empty string only has to be non-null here. AToB sees that the type lies in
                // the System namespace and replaces it with the source string itself.
                return "";
            }
            if(typeName == "System.Net.NetworkCredential")
            {
                // The new credential is likewise a placeholder. Its full name starts with
                // "System.", so AToB assigns the source reference instead of copying properties.
                return new System.Net.NetworkCredential();
            }
            // For a message-side source type, the Instance type resolved from this namespace
            // creates the object, and ConvertFullName turns the name into its sequence-side form.
            // For example, "...MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton"
            // is created as "...SequenceScanLibrary.IF.ResGetDataNS.MessageButton".
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance instance = new Instance();
                return instance.Create(this.ConvertFullName(typeName));
            }
            // Every other name, including sequence-side types, goes to the message library's
            // Instance, again after conversion. Names with fewer than four segments, such as
            // "System.Int32", pass through ConvertFullName unchanged.
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance instance2 = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance();
            return instance2.Create(this.ConvertFullName(typeName));
        }

        /// <summary>
        /// オブジェクトを分ける
        /// </summary>
        /// <param name="obj">分けるオブジェクト</param>
        /// <returns>分けたオブジェクト</returns>
        private Object[] SeparateObject(Object obj)
        {
            if (obj == null)
            {
                // AToB calls this only for a non-null array, but a null input still yields null.
                return null;
            }
            // An array whose full name starts with "System.", such as "System.String[]", is cast
            // directly. This works for reference element types through array covariance. An array
            // of a value type, such as System.Int32[], cannot be cast to Object[] and throws
            // InvalidCastException.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (Object[])obj;
            }
            // Arrays of library types are split by the factory chosen from the source type name,
            // matching the split used in InstanceObject.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance instance2 = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance();
            return instance2.Separate(obj);
        }

        /// <summary>
        /// プロパティ名に値をセットする再帰メソッド
        /// </summary>
        /// <param name="obj">変数の入ったインスタンスオブジェクト</param>
        /// <param name="str">変数名</param>
        /// <param name="Value">入れる値</param>
        /// <returns>同じ変数名があるか</returns>
        private Boolean SetValue(Object obj, String[] str, Object Value)
        {
            // The path is walked the same way as in GetTargetObject, with segment 0 skipped. For
            // the last segment the property is written instead of read.
            ArrayList arObj = new ArrayList();
            PropertyInfo pInfo = null;
            arObj.Add(obj);

            // Exactly one object is appended to arObj per step, so arObj[i - 1] and
            // arObj[arObj.Count - 1] refer to the same parent object.
            for (int i = 1; i < str.Length; i++)
            {
                pInfo = arObj[i - 1].GetType().GetProperty(str[i]);
                // A missing property at any step returns false, and nothing on the path is
                // written.
                if (pInfo == null)
                {
                    return false;
                }
                if (i + 1 == str.Length)
                {
                    // The value goes onto the parent of the last segment. For example, the path
                    // "X.A.B" sets output.A.B.
                    pInfo.SetValue(arObj[arObj.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate values must be non-null. If one is null, the next step's
                    // GetType call throws NullReferenceException, so the parents along the output
                    // path have to exist before CopyTo runs.
                    Object temp = pInfo.GetValue(arObj[i - 1], null);
                    arObj.Add(temp);
                }
            }

            // For a single-segment path the loop is skipped and true is returned without anything
            // being set.
            return true;
        }

        /// <summary>
        /// オブジェクトを移し変える
        /// </summary>
        /// <param name="bTo">A to B ならtrue, falseの場合逆方向に変数を入れる</param>
        /// <param name="table">変数を入れる互いのオブジェクトの変数名を対応させたテーブル</param>
        /// <param name="input">入力インスタンス</param>
        /// <param name="output">出力インスタンス</param>
        public void CopyTo(Boolean bTo, String[,] table, Object input, Object output)
        {
            if (input == null)
            {
                // Both instances are required, because their property paths are followed by
                // reflection. The table argument is not checked here.
                throw (new ArgumentNullException("input"));
            }
            if (output == null)
            {
                throw (new ArgumentNullException("output"));
            }

            // The column pick follows bTo. When bTo is true, the row's column 1 is read from the
            // input and column 0 is written to the output. When bTo is false, the columns swap.
            int inIndex = 0;
            int outIndex = 0;
            if (bTo)
            {
                inIndex = 1;
            }
            else
            {
                outIndex = 1;
            }

            // For a table of n rows by 2 columns, Length is 2n, so the loop visits n rows. For
            // example, a 3×2 table gives 6 / 2 = 3 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The first segment of the input path is not compared with the input's type. Only
                // its property segments are used.
                Object aObj = this.GetTargetObject(table[i, inIndex], input);
                Object bObj = null;

                // A row is used only when the first segment of its output path equals the output's
                // simple type name. This lets one table describe several output classes; rows
                // naming another class are skipped.
                if (output.GetType().Name == table[i, outIndex].Split('.')[0])
                {
                    // The current output value is fetched, but AToB builds a new value in its
                    // place whenever the source value is non-null.
                    bObj = this.GetTargetObject(table[i, outIndex], output);
                    // When conversion fails (null source, empty array or unlisted element type),
                    // SetValue is not called and the output property keeps its old value.
                    if (this.AToB(aObj, ref bObj))
                    {
                        this.SetValue(output, table[i, outIndex].Split('.'), bObj);
                    }
                }
            }
        }

        /// <summary>
        /// オブジェクトAからBに変換する
        /// </summary>
        /// <param name="objA">変換するオブジェクト</param>
        /// <param name="objB">参照渡しの出力用オブジェクト</param>
        public Boolean AToB(Object objA, ref Object objB)
        {
            // A null source returns false and leaves objB as passed in, so the caller keeps its
            // existing value.
            if(objA != null)
            {
                // 配列の場合は分解して1つずつ再帰してオブジェクトを複製する
                // その後リストにして配列に直す
                if (objA.GetType().IsArray)
                {
                    // Each element is converted on its own, and the typed array is rebuilt
                    // afterwards, because the target element type exists only after conversion.
                    ArrayList array = new ArrayList();

                    foreach (Object temp in SeparateObject(objA))
                    {
                        Object obj = null;
                        if (this.AToB(temp, ref obj))
                        {
                            array.Add(obj);
                        }
                        else
                        {
                            // A null placeholder keeps positions aligned. For example, [a, null,
                            // c] becomes a three-element array with null in the middle.
                            array.Add(null);
                        }
                    }

                    // ToArrayObject types the array from the first non-null converted element. It
                    // yields null when there is none or the type is not listed, and that counts as
                    // failure.
                    objB = ToArrayObject(array);
                    if (objB == null)
                    {
                        return false;
                    }

                    return true;
                }

                // 出力オブジェクトのインスタンスを作る
                objB = InstanceObject(objA.GetType().FullName);
                // The factory's result decides success. A null counterpart stops the conversion
                // before any property is touched.
                if (objB == null)
                {
                    return false;
                }

                // リフレクションを取れない
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }
                

                // 変換元と変換先の型名が同じ場合
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // オブジェクトがシステムに所属する場合はそのまま入れる
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // Types in the System namespace are shared by reference rather than
                        // copied. For example, "abc" first gets the placeholder "", the names
                        // String and String match, and FullName "System.String" (13 characters)
                        // has the "System." prefix, so objB becomes the same "abc".
                        objB = objA;
                        return true;
                    }

                    // クラスのプロパティ分さかのぼり取得したオブジェクトを逐次複製して行く
                    foreach (PropertyInfo pInfo in objA.GetType().GetProperties())
                    {
                        // Properties are matched by name only. A source property with no
                        // same-named target property is skipped, and target-only properties keep
                        // whatever the factory gave them.
                        PropertyInfo targetInfo = objB.GetType().GetProperty(pInfo.Name);
                        if(targetInfo != null)
                        {
                            // The target's current value is passed into AToB, which replaces it
                            // with a new value whenever the source value is non-null.
                            Object copyobj = targetInfo.GetValue(objB, null);
                            if (AToB(pInfo.GetValue(objA, null), ref copyobj))
                            {
                                // The property is written only on success, so a null source
                                // property leaves the target property at its created value.
                                targetInfo.SetValue(objB, copyobj, null);
                            }
                            
                        }
                    }
                }
                // When the simple type names differ, true is still returned with the newly created
                // object, but no properties are copied into it.
                return true;
            }
            // Only a null source reaches here.
            return false;
        }
    }
}
