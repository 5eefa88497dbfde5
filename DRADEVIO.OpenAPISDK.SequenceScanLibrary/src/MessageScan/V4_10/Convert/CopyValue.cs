/*
 * Copies values from one object graph into a parallel graph whose types come from the other of two
 * libraries, MessageScan4_5Library and SequenceScanLibrary, which share simple type names under
 * different namespaces. CopyTo walks a two-column path table. For each row it reads the source
 * value by reflection, converts it with AToB and writes it into the output, with a flag choosing
 * which column is the source. AToB recurses through arrays and public properties and creates each
 * counterpart via InstanceObject. ConvertFullName derives that counterpart's type name by swapping
 * the library segment and, through the key pairs the constructor registers, the sub-namespace
 * segment.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    /// <summary>値コピー管理クラス</summary>
    internal class CopyValue
    {
        /// <summary>メッセージ名前空間名</summary>
        private const String MESSAGE_HEADER = "MessageScan4_5Library";
        /// <summary>シーケンス名前空間名</summary>
        private const String SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>名前空間の変換情報を保持する</summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // OpenAPI8の追加パスからOpenAPI9の独自パスに対応する名前空間を登録する。
            // 対応する呼出し規約の定義名から接頭語を除いた名称を登録する。
            // フォーマットに独自なものは個別に登録する。
            // Request
            AddAppReqNameSpaceKey("UserLogout");
            // Each call adds two pairs, one for the request and one for the response, so
            // UserLogout above and every name in this block becomes Req…NS with AppReqExt…NS and
            // Res…NS with AppResExt…NS. For example, Confirm yields ReqConfirmNS paired with
            // AppReqExtConfirmNS, and ResConfirmNS paired with AppResExtConfirmNS.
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
            // ChangeScreen is already registered a few lines above. ConvertFullName stops at the
            // first pair that matches in either column, so the pairs added by this second call
            // never change a result.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");

            // Names in this block pair Req/Res with DevReqExt/DevResExt instead of
            // AppReqExt/AppResExt. The same short segment therefore maps to a different message
            // namespace depending on which helper registered it.
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            // GetData's response pair, ResGetDataNS with DevResExtGetDataNS, is the one that links
            // the MessageButton, DisusedControl and MustUsedControl types handled in ToArrayObject
            // across the two libraries.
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
            // GetAccountMap is also in the App block, which sits earlier in the list.
            // ReqGetAccountMapNS therefore converts to AppReqExtGetAccountMapNS.
            // DevReqExtGetAccountMapNS still converts back to ReqGetAccountMapNS, because no
            // earlier pair holds that name.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");

            // Report names get a single pair, Rpt…NS with DevRptExt…NS, and no response pair. For
            // example, Disconnect yields RptDisconnectNS paired with DevRptExtDisconnectNS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // Response
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// メッセージ⇔シーケンス変換
        /// </summary>
        /// <param name="s">完全な名前空間の名称</param>
        /// <returns>名前空間の名称(変換後)</returns>
        private String ConvertFullName(String s)
        {
            // The type name is split on dots. Segment 2 is the library name and segment 4 is the
            // sub-namespace; both are swapped in place and then the name is rejoined. For example,
            // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.Foo" becomes
            // "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.Foo".
            String[] sBuf = s.Split('.');

            // 名前空間名
            if (3 < sBuf.Length)
            {
                // This check needs at least four segments. Segment 2 is replaced only when it
                // exactly equals one of the two library names, so names from any other namespace
                // come back unchanged apart from being rejoined. Short names such as System.String
                // are also left as they are.
                if (sBuf[2].Equals(MESSAGE_HEADER))                     // メッセージ→シーケンス
                {
                    sBuf[2] = SEQUENCE_HEADER;
                }
                else if (sBuf[2].Equals(SEQUENCE_HEADER))               // シーケンス→メッセージ
                {
                    // The two branches exclude each other, so one call moves segment 2 in one
                    // direction only, and a second call on the result restores the original
                    // library segment.
                    sBuf[2] = MESSAGE_HEADER;
                }
            }

            // 名前空間
            if (5 < sBuf.Length)
            {
                // This check needs at least six segments, so segment 4 is translated only when
                // something follows it. In a five-segment name, segment 4 is the type name itself
                // and is left alone. The scan runs in list order and accepts a match in either
                // column, so the mapping works both ways and earlier registrations win.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    if (kp.Key1.Equals(sBuf[4]))
                    {
                        sBuf[4] = kp.Key2;
                        // Breaking right after the swap stops the new value from being matched,
                        // and possibly swapped back, by a pair further down the list.
                        break;
                    }
                    else if (kp.Key2.Equals(sBuf[4]))
                    {
                        // A Key2 match means the segment is on the message side, so it is turned
                        // back into the sequence-side name. For example, DevRptExtJobStatusNS
                        // becomes RptJobStatusNS.
                        sBuf[4] = kp.Key1;
                        break;
                    }
                }
            }

            // 完全な名前空間名を編集する
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The segments are rejoined with dots in their original order. The number of segments
            // never changes, so a name with no matches comes back equal to the input.
            for (int i = 0; i < sBuf.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(sBuf[i]);
            }
            return sb.ToString();
        }

        /// <summary>名前空間キーを追加する</summary>
        /// <param name="name">処理名</param>
        private void AddAppReqNameSpaceKey(String name)
        {
            // For the name Reboot this adds ReqRebootNS with AppReqExtRebootNS and ResRebootNS
            // with AppResExtRebootNS. ConvertFullName relies on the sequence-side name being in
            // the first position of each pair.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>名前空間キーを追加する</summary>
        /// <param name="name">処理名</param>
        private void AddDevReqNameSpaceKey(String name)
        {
            // This follows the same pattern as the App helper, using the DevReqExt/DevResExt
            // prefixes. For example, StartJob gives ReqStartJobNS with DevReqExtStartJobNS and
            // ResStartJobNS with DevResExtStartJobNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>名前空間キーを追加する</summary>
        /// <param name="name">処理名</param>
        private void AddDevRptNameSpaceKey(String name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListオブジェクトを配列に変換する
        /// </summary>
        /// <param name="ar">変換元オブジェクト</param>
        /// <returns>変換後オブジェクトを返却する。</returns>
        private Object ToArrayObject(System.Collections.ArrayList ar)
        {
            // A null list gives null. An empty list also ends in null, through the final return,
            // because there is no element from which to infer the array's element type.
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                Object obj = null;
                // The element type comes from the first non-null entry, so leading nulls are
                // skipped, and a list holding only nulls gives null. For example, [null,
                // StatusErrorInfo, null] builds a StatusErrorInfo[3], with nulls kept at positions
                // 0 and 2.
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

                //--------------------------------
                // filed type case clause
                //--------------------------------
                switch (obj.GetType().FullName)
                {
                    //--------------------------------
                    // openapi
                    //--------------------------------
                    // basic type
                    case "System.String":
                        {
                            // Each case allocates an array of the exact element type with the full
                            // list length and casts every entry into it. Null entries stay null,
                            // and an entry of a different type makes its cast throw
                            // InvalidCastException.
                            String[] values = new String[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (String)ar[i];
                            }
                            return values;
                        }

                    // メッセージ
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                        {
                            // The switch key is the element's full type name, so an element type
                            // is recognised only if its exact namespace appears here. Adding a new
                            // array element type means adding a case for it in each library that
                            // uses it.
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return values;
                        }


                    //--------------------------------
                    // sequence
                    //--------------------------------
                    // シーケンス
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return values;
                        }
                    // StatusErrorInfo and the other types below are each listed for both
                    // libraries. This lets arrays be rebuilt in either copy direction, since AToB
                    // produces elements of the opposite library.
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return values;
                        }
                    // MessageButton, DisusedControl and MustUsedControl live under
                    // DevResExtGetDataNS on the message side and ResGetDataNS on the sequence
                    // side. ConvertFullName turns
                    // DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton
                    // into DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl[] values = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl)ar[i];
                            }
                            return values;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl[] values = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                values[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl)ar[i];
                            }
                            return values;
                        }
                }
            }
            // This is reached for an empty list, or for an element type missing from the switch,
            // such as any value type or any System type other than String. AToB treats the null as
            // a failed array copy.
            return null;
        }

        /// <summary>
        /// プロパティタイプ名から値を取得する
        /// </summary>
        /// <param name="target">取得先</param>
        /// <param name="obj">ターゲットオブジェクト</param>
        /// <returns>取得した値</returns>
        private Object GetTargetObject(String target, Object obj)
        {
            // Segment 0 of the path names the root type and is skipped, and each later segment is
            // read as a public property of the previous value. For example, "Foo.Settings.Name"
            // returns obj.Settings.Name, and a one-segment path returns obj itself.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();
            String[] keys = target.Split('.');

            ar.Add(obj);
            for (int i = 1; i < keys.Length; i++)
            {
                System.Reflection.PropertyInfo pp = ar[i - 1].GetType().GetProperty(keys[i]);
                // A missing property, or a null value partway down, ends the walk with null. AToB
                // reports that null as nothing to copy, so a row whose source is absent leaves the
                // output untouched.
                if (pp == null)
                {
                    return null;
                }

                // Passing null as the index reads an ordinary, non-indexed property. The value
                // read becomes the object that the next segment is looked up on.
                Object o = pp.GetValue(ar[i - 1], null);
                if (o == null)
                {
                    return null;
                }
                ar.Add(o);
            }

            return ar[ar.Count - 1];
        }

        /// <summary>オブジェクトをインスタンス化する</summary>
        /// <param name="typeName">型名</param>
        /// <returns>インスタンスを返却する</returns>
        private Object InstanceObject(String typeName)
        {
            //--------------------------------
            // basic type instance
            //--------------------------------
            if (typeName == "System.String")
            {
                // A new empty string is returned without using a factory. AToB then hands back the
                // source string in its place, because both type names are String and the full name
                // starts with System.
                return "";
            }

            //--------------------------------
            // openapi class instance
            //--------------------------------
            if (typeName == "System.Net.NetworkCredential")
            {
                // NetworkCredential is created directly. Because its full name starts with
                // System., AToB then returns the source credential object itself rather than this
                // new one.
                return new System.Net.NetworkCredential();
            }
            // A message-library type is created by the unqualified Instance factory, and any other
            // type by MessageScan4_5Library.Instance, each given the converted name. For example,
            // a sequence ControlNS.Selection is requested as
            // DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                Instance msInstance = new Instance();
                return msInstance.Create(ConvertFullName(typeName));
            }
            // Types outside both libraries also reach this factory, with the name unchanged by
            // ConvertFullName. If the factory returns null, AToB fails the copy.
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance();
            return instance.Create(ConvertFullName(typeName));
        }

        /// <summary>配列オブジェクトを配列型から切り出す</summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>切り出した配列オブジェクトを返却する。</returns>
        private Object[] SeparateObject(Object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // コレクションは配列のため、名前空間の長さが7以下にならないはず
            if ((7 < obj.GetType().FullName.Length) &&
                (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                // Arrays whose type name starts with System., such as System.String[], are cast
                // straight to Object[]. Other arrays are split by the same factory choice that
                // InstanceObject makes for a type name.
                return (Object[])obj;
            }

            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                Instance msInstance = new Instance();
                return msInstance.Separate(obj);
            }
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance();
            return instance.Separate(obj);
        }

        /// <summary>プロパティに値をセットする</summary>
        /// <param name="obj">ターゲットオブジェクト</param>
        /// <param name="str">セットする先</param>
        /// <param name="Value">セットする値</param>
        /// <returns>セットの結果</returns>
        private bool SetValue(Object obj, String[] str, Object Value)
        {
            // This walks the same dotted path as GetTargetObject, skipping segment 0, and on the
            // last segment assigns Value to that property of the object reached. For
            // "Foo.Settings.Name" it reads obj.Settings and sets its Name. A one-segment path sets
            // nothing and still returns true.
            System.Collections.ArrayList ar = new System.Collections.ArrayList();

            ar.Add(obj);

            System.Reflection.PropertyInfo pp = null;

            for (int i = 1; i < str.Length; i++)
            {
                pp = ar[i - 1].GetType().GetProperty(str[i]);
                if (pp == null)
                {
                    // The method returns false as soon as a segment has no matching public
                    // property. Segments before it were only read, never written.
                    return false;
                }

                if (i + 1 == str.Length)
                {
                    // ar[ar.Count - 1] is the same object as ar[i - 1] here, because every earlier
                    // iteration added exactly one entry.
                    pp.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    Object o = pp.GetValue(ar[i - 1], null);
                    ar.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// フィールドに値をコピーする
        /// </summary>
        /// <param name="bTo">AからBなのか、BからAを確かめるフラグ</param>
        /// <param name="table">フィールド変換テーブル</param>
        /// <param name="input">入力値</param>
        /// <param name="output">出力値（汎用パラメータなどの場合、入力値と兼用）</param>
        public void CopyTo(bool bTo, String[,] table, Object input, Object output)
        {
            if (input == null)
            {
                // Only input and output are checked. A null table throws NullReferenceException
                // when table.Length is read below.
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            int in_count = 0;
            int out_count = 0;
            // in_count and out_count are column indexes into each table row. true reads column 1
            // from input and writes column 0 of output, false does the reverse, and the two
            // indexes never coincide.
            if (bTo)
            {
                // OpenAPI8→OpenAPI9(OpenAPI8 Calc)（リクエスト引数）
                in_count = 1;
            }
            else
            {
                // OpenAPI9→OpenAPI8（レスポンス/レポート引数）
                out_count = 1;
            }

            // table is read as an n-by-2 array, so Length / 2 is the number of rows. For example,
            // a 3x2 table has Length 6 and yields rows 0 to 2.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // The source value is read for every row, before the output-type check, using
                // whichever column bTo selected.
                Object inputObj = GetTargetObject(table[i, in_count], input);
                Object outputObj = null;

                // A row is applied only when the output's simple type name equals the first
                // segment of its output path, so one table can hold rows for several output types
                // and the others are skipped. With bTo true and row {"Foo.Name", "Bar.Name"},
                // input.Name is copied to output.Name only if output is a Foo. The input path's
                // first segment is never checked.
                if (output.GetType().Name == table[i, out_count].Split('.')[0])
                {
                    // AToB replaces outputObj with a newly built value whenever it succeeds. The
                    // output property is therefore overwritten with a new object, not filled in
                    // field by field.
                    outputObj = GetTargetObject(table[i, out_count], output);                         // 初期obj取得
                    //--------------------------------
                    // 値コピー型確認
                    //--------------------------------
                    if (AToB(inputObj, ref outputObj))            // 値コピー
                    {
                        // SetValue returns false when the output path has no matching property.
                        // That result is not acted on here, so such a row simply has no effect.
                        SetValue(output, table[i, out_count].Split('.'), outputObj);  // コピーobjsをセット
                    }
                }
            }
        }

        /// <summary>
        /// 値コピー関数
        /// </summary>
        /// <param name="objA">入力値</param>
        /// <param name="objB">出力値</param>
        /// <returns>成功 true/失敗 false</returns>
        public bool AToB(Object objA, ref Object objB)
        {
            //--------------------------------
            // null
            //--------------------------------
            if (objA == null)
            {
                // A null source reports failure and leaves objB as it was. CopyTo then skips
                // SetValue, a nested property keeps its value, and an array element becomes null.
                return false;
            }
            //--------------------------------
            // array
            //--------------------------------
            else if (objA.GetType().IsArray)
            {
                // Each element is converted recursively into a fresh object, and failed elements
                // become null so positions line up with the source. For example, a three-element
                // array whose middle entry is null gives [copy, null, copy].
                System.Collections.ArrayList ar = new System.Collections.ArrayList();

                Object[] objAs = SeparateObject(objA);
                foreach (Object obj in objAs)
                {
                    Object WObj = null;
                    // WObj starts as null only to satisfy the ref parameter, since every
                    // successful path in AToB assigns it.
                    if (AToB(obj, ref WObj))  // 値コピー
                    {
                        ar.Add(WObj); // コピーobjsをセット
                    }
                    else
                    {
                        ar.Add(null);
                    }
                }

                // ToArrayObject rebuilds a typed array from the first non-null copy's type. Each
                // of the following gives null and so a false result: an empty source array, an
                // array whose copies all failed, or an element type the switch does not list.
                // CopyTo then leaves the output property unchanged.
                objB = ToArrayObject(ar);

                if (objB == null)
                {
                    return false;
                }

                return true;
            }
            //--------------------------------
            // null以外の場合
            //--------------------------------
            else
            {
                // The counterpart is created from the source's full type name, so a sequence
                // object becomes a new message object and the reverse. A null result from creation
                // ends the copy with false.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }
                if ((objA.GetType() == null) || (objB.GetType() == null))
                {
                    return false;
                }
                
                // Only the simple type Name is compared, which is what lets types from different
                // libraries count as the same. When the names differ, no values are copied, yet
                // the method still returns true with the newly created object in objB.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //--------------------------------
                    // 基本データ型
                    //--------------------------------
                    if( (7 < objA.GetType().FullName.Length) &&
                        (objA.GetType().FullName.Substring(0, 7) == "System.") )
                    {
                        // Types under System. are treated as leaf values. The source object itself
                        // is returned instead of the new instance, and the recursion stops here.
                        objB = objA;  // 基本データ型のときは終端
                        return true;
                    }
                    //--------------------------------
                    // プロパティがある場合
                    //--------------------------------
                    else
                    {
                        // Each public property of the source is looked up by name on the new
                        // object, and properties with no counterpart are skipped. Each nested
                        // value goes back through AToB, so library types at any depth are
                        // converted to the other library.
                        foreach (System.Reflection.PropertyInfo property in objA.GetType().GetProperties())
                        {
                            // プロパティを探す
                            System.Reflection.PropertyInfo propertyReceiver = objB.GetType().GetProperty(property.Name);
                            if (propertyReceiver != null)
                            {
                                Object WObj = propertyReceiver.GetValue(objB, null);
                                // The nested copy receives the source property's value. On
                                // success, the result replaces the receiver's value. On failure,
                                // for example when the source property is null, the receiver keeps
                                // whatever the freshly created object held.
                                if (AToB(property.GetValue(objA, null), ref WObj))  // 値コピー
                                {
                                    propertyReceiver.SetValue(objB, WObj, null); // コピーobjをセット
                                }
                            }
                        }
                    }
                }
            }

            // This is reached both after the property loop and when the simple names differed.
            // Only the null, array and creation paths above return false.
            return true;
        }

        /// <summary>各プロパティの名前に対応する文字列がMessage/Sequenceの名前空間で一致しない場合の項目名</summary>
        internal struct KeyPair
        {
            /// <summary>名前空間の変換情報1</summary>
            public String Key1;
            /// <summary>名前空間の変換情報2</summary>
            public String Key2;

            /// <summary>
            /// 名前空間の変換情報
            /// </summary>
            /// <param name="key1">名前空間の変換情報1</param>
            /// <param name="key2">名前空間の変換情報2</param>
            public KeyPair(String key1, String key2)
            {
                // Key1 holds the sequence-side segment and Key2 the message-side one, as the
                // Add…NameSpaceKey helpers and the DeviceInfoNS pair fill them. Because KeyPair is
                // a struct, each pair is boxed when it is stored in the ArrayList.
                Key1 = key1;
                Key2 = key2;
            }
        }
    }
}
