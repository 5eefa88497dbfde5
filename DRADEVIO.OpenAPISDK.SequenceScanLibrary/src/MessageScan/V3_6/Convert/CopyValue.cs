/*
 * Copies the property values of an object from one class library into a matching object of the
 * other library, using reflection, where both libraries hold types of the same shape under the
 * MessageScan4_5Library and SequenceScanLibrary namespaces. CopyTo walks a table of dot-separated
 * property paths: GetTargetObject reads each source value and AToB rebuilds it as a target-side
 * object, which SetValue then stores into the output. AToB recurses through properties and arrays,
 * creating target instances with InstanceObject, splitting arrays with SeparateObject and retyping
 * them with ToArrayObject. Type names are mapped across libraries by ConvertFullName, using the
 * namespace pair list that the constructor fills and later calls only read.
 */
using System;
using System.Net;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// 値コピー操作クラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// メッセージライブラリネームスペース
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScan4_5Library";
        /// <summary>
        /// シーケンスライブラリネームスペース
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";
        /// <summary>
        /// ネームスペース変換テーブル
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // The constructor only fills m_NameSpaceKeyList, the table ConvertFullName searches in
            // order and stops at the first hit. Each AddAppReqNameSpaceKey call adds a request
            // pair and a response pair; for "Reboot" these are ReqRebootNS↔AppReqExtRebootNS and
            // ResRebootNS↔AppResExtRebootNS. Because the search stops early, a name registered
            // more than once only ever uses its first pair.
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
            AddAppReqNameSpaceKey("StartPrintJob");

            // Device request names produce Req/Res pairs in the same way, but with the
            // DevReqExt/DevResExt prefixes. "GetAccountMap" was already registered on the
            // application side above, so ReqGetAccountMapNS keeps mapping to
            // AppReqExtGetAccountMapNS and the pairs added here for it are never reached.
            AddDevReqNameSpaceKey("Authenticate");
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
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");

            // Device report names get a single Rpt pair each, for example
            // RptJobStatusNS↔DevRptExtJobStatusNS, because no response pair is added for them.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            // This pair does not follow the Req/Res/Rpt naming pattern, so it is added directly.
            // It maps DeviceInfoNS to AppResExtGetDeviceInfoNS and back.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }
        /// <summary>
        /// メッセージライブラリとシーケンスライブラリの場合に変換する
        /// </summary>
        /// <param name="s">フルネーム</param>
        /// <returns>変換されたフルネーム</returns>
        private string ConvertFullName(string s)
        {
            // The name is split on dots and only segments 2 and 4 are rewritten. For example,
            // DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton has
            // segment 2 MessageScan4_5Library and segment 4 DevResExtGetDataNS, and it becomes
            // DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton. The simple
            // type name in the last segment is never changed, and AToB relies on that.
            Array ary_s = s.Split('.');

            // The library segment at index 2 is swapped only when the name has at least four
            // segments. A short name such as System.String is therefore passed through unchanged.
            // A segment 2 that is neither library name is also left as it is.
            if (3 < ary_s.Length)
            {
                if (((string)ary_s.GetValue(2)).Equals(MESSAGE_HEADER))
                {
                    // シーケンスライブラリに変換
                    ary_s.SetValue(SEQUENCE_HEADER, 2);
                }
                else if (((string)ary_s.GetValue(2)).Equals(SEQUENCE_HEADER))
                {
                    // メッセージライブラリに変換
                    ary_s.SetValue(MESSAGE_HEADER, 2);
                }
            }
            // The namespace segment at index 4 is looked up only when the name has at least six
            // segments. A name such as
            // DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection has "Common"
            // at index 4, which matches no pair, so only its library segment changes.
            if (5 < ary_s.Length)
            {
                // The pairs are searched in both directions, so the same table converts names from
                // either library. The first pair whose Key1 or Key2 equals the segment decides the
                // replacement.
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    // GetValue returns object, so this is string.Equals(object). It matches only
                    // an exact, case-sensitive string.
                    if (key.Key1.Equals(ary_s.GetValue(4)))
                    {
                        ary_s.SetValue (key.Key2 , 4);
                        break;
                    }
                    else if (key.Key2.Equals(ary_s.GetValue(4)))
                    {
                        ary_s.SetValue(key.Key1, 4);
                        break;
                    }
                }
            }
            // The segments are rejoined with dots in their original order, and only positions 2
            // and 4 can have been replaced.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < ary_s.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(ary_s.GetValue(i));
            }
            return sb.ToString();
        }
        /// <summary>
        /// AplicationRequestのネームスペースキーを追加する
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Two pairs are added per application request name: the Req form maps to the AppReqExt
            // form and the Res form maps to the AppResExt form, both ending in NS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// DeviceRequestのネームスペースキーを追加する
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            // This works like AddAppReqNameSpaceKey but uses the DevReqExt and DevResExt prefixes.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// DeviceReportのネームスペースキーを追加する
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only the Rpt form is added, paired with the DevRptExt form.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }
        /// <summary>
        /// ArrayListをObjectに変換する
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>型配列</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null. So do an empty list, a list holding only nulls, and a list
            // whose element type is not listed in the switch below; AToB treats every null result
            // as a failed array copy.
            if (null == ar)
            {
                return null;
            }
            // The element type is taken from the first non-null entry, so leading nulls (failed
            // element copies) do not hide the type. For example, [null, "a", "b"] picks
            // System.String and returns a string[3] holding {null, "a", "b"}.
            if (0 < ar.Count)
            {
                object obuf = null;
                // arの要素数のNULLじゃない物を型情報を摂取
                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        obuf = ar[i];
                        break;
                    }
                }
                if (null != obuf)
                {
                    // The switch matches on the exact full type name, so it needs one case per
                    // concrete type in each library. Each case builds an array of that type with
                    // the same length as the list and casts every element into it. Nulls keep
                    // their positions, and an element of a different type makes the cast throw
                    // InvalidCastException.
                    switch (obuf.GetType().FullName)
                    {
                        // String arrays come back as string[]. The other cases cover the DRADEVIO
                        // classes of both libraries.
                        case "System.String":
                            string[] stringArray = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                stringArray[i] = (string)ar[i];
                            }
                            return stringArray;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[] selectionCommonControlMessageScan4_5LibraryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                selectionCommonControlMessageScan4_5LibraryArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return selectionCommonControlMessageScan4_5LibraryArray;
                        
                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] linkButtonCommonLinkButtonMessageScan4_5LibraryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                linkButtonCommonLinkButtonMessageScan4_5LibraryArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return linkButtonCommonLinkButtonMessageScan4_5LibraryArray;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] selectionCommonSelectionDataMessageScan4_5LibraryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                selectionCommonSelectionDataMessageScan4_5LibraryArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return selectionCommonSelectionDataMessageScan4_5LibraryArray;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] valueListCommonValueListListMessageScan4_5LibraryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                valueListCommonValueListListMessageScan4_5LibraryArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return valueListCommonValueListListMessageScan4_5LibraryArray;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] selectionCommonControlSequenceScanLibraryArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                selectionCommonControlSequenceScanLibraryArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return selectionCommonControlSequenceScanLibraryArray;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] linkButtonCommonLinkButtonSequenceScanLibraryArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                linkButtonCommonLinkButtonSequenceScanLibraryArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return linkButtonCommonLinkButtonSequenceScanLibraryArray;


                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] selectionCommonSelectionDataSequenceScanLibraryArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                selectionCommonSelectionDataSequenceScanLibraryArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return selectionCommonSelectionDataSequenceScanLibraryArray;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] statusInfoStatusErrorInfoSequenceScanLibraryArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                statusInfoStatusErrorInfoSequenceScanLibraryArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return statusInfoStatusErrorInfoSequenceScanLibraryArray;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] valueListCommonValueListListSequenceScanLibraryArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                valueListCommonValueListListSequenceScanLibraryArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return valueListCommonValueListListSequenceScanLibraryArray;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] categoryCommonCategoryListSequenceScanLibraryArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                categoryCommonCategoryListSequenceScanLibraryArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return categoryCommonCategoryListSequenceScanLibraryArray;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] categoryCommonCategoryListMessageScan4_5LibraryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                categoryCommonCategoryListMessageScan4_5LibraryArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return categoryCommonCategoryListMessageScan4_5LibraryArray;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] jobTicketCommonJobTicketSequenceScanLibraryIF = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                jobTicketCommonJobTicketSequenceScanLibraryIF[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return jobTicketCommonJobTicketSequenceScanLibraryIF;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] jobTicketCommonJobTicketMessageScan4_5LibraryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                jobTicketCommonJobTicketMessageScan4_5LibraryArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return jobTicketCommonJobTicketMessageScan4_5LibraryArray;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] controlCommonControlSequenceScanLibraryIF = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                controlCommonControlSequenceScanLibraryIF[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return controlCommonControlSequenceScanLibraryIF;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] controlCommonControlMessageScan4_5LibraryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                controlCommonControlMessageScan4_5LibraryArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return controlCommonControlMessageScan4_5LibraryArray;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] statusInfoStatusErrorInfoMessageScan4_5LibraryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                statusInfoStatusErrorInfoMessageScan4_5LibraryArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return statusInfoStatusErrorInfoMessageScan4_5LibraryArray;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDevice = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                authenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return authenticationDevice;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDeviceMessage = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                authenticationDeviceMessage[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return authenticationDeviceMessage;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] authenticationServer = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                authenticationServer[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return authenticationServer;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] authenticationServerMessage = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                authenticationServerMessage[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return authenticationServerMessage;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                interpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return interpreterInfo;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfoMessage = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                interpreterInfoMessage[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return interpreterInfoMessage;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                rawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return rawPortInfo;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfoMessage = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                rawPortInfoMessage[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return rawPortInfoMessage;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] queue = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                queue[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return queue;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] queueMessage = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                queueMessage[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return queueMessage;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] uri = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                uri[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return uri;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] uriMessage = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                uriMessage[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return uriMessage;

                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] operation = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                operation[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return operation;

                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] operationMessage = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                operationMessage[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return operationMessage;

                        // The MessageButton class is the one listed type whose namespace segment
                        // differs between the two libraries: DevResExtGetDataNS on the message
                        // side and ResGetDataNS on the sequence side. So ConvertFullName's pair
                        // lookup is needed for it, and it has two cases here.
                        case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] messageButtonMessageScan4_5LibraryArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                messageButtonMessageScan4_5LibraryArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return messageButtonMessageScan4_5LibraryArray;
                        case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] messageButtonSequenceScanLibraryArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                messageButtonSequenceScanLibraryArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return messageButtonSequenceScanLibraryArray;
                    }
                }
            }
            // This point is reached for an empty list, an all-null list or an element type with no
            // case.
            return null;
        }
        /// <summary>
        /// オブジェクトをドット演算子で指定した型のクラスを返します。
        /// </summary>
        /// <param name="target">変換元ドット演算子文字列</param>
        /// <param name="obj">変数情報</param>
        private object GetTargetObject(string target, object obj)
        {
            // The path's segment 0 names the root object's type and is skipped. Each later segment
            // is read as a public property of the previous value. For "ReqFooNS.Body.Items",
            // obj.Body is read first and then Body.Items.
            ArrayList objArray = new ArrayList();
            string[] propNameArray = target.Split('.');

            objArray.Add(obj);

            // A path with a single segment skips the loop and returns obj itself.
            for (int i = 1; i < propNameArray.Length; i++)
            {
                // A missing property returns null. CopyTo passes that null on to AToB, which then
                // reports failure, so the row is skipped without an exception.
                PropertyInfo currentProp = objArray[i - 1].GetType().GetProperty(propNameArray[i]);
                if (null == currentProp)
                {
                    return null;
                }
                // A null value partway along the path also ends the walk with null. That way, the
                // next step never calls GetType on null.
                object tempObj = currentProp.GetValue(objArray[i - 1], null);
                if (null == tempObj)
                {
                    return null;
                }
                objArray.Add(tempObj);
            }
            // The last value reached is the property value the full path names.
            return objArray[objArray.Count - 1];
        }
        /// <summary>
        /// タイプに該当したインスタンスを作成します
        /// </summary>
        /// <param name="typeName">型名</param>
        /// <returns>インスタンスオブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // Creates an empty target-side instance for a source type name. Strings become "" and
            // NetworkCredential gets a new instance. A name containing MessageScan4_5Library is
            // converted by ConvertFullName and handed to the Instance class that resolves from
            // this namespace. Any other name, including other System types, is converted and
            // handed to MessageScan4_5Library.Instance. AToB treats a null result as failure.
            if ("System.String" == typeName)
            {
                return "";
            }
            else if ("System.Net.NetworkCredential" == typeName)
            {
                // A NetworkCredential is created directly, because its name has no library segment
                // for the Instance factories to handle.
                return new NetworkCredential();
            }

            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                //シーケンスライブラリ内に要素がある場合
                Instance temp = new Instance();
                // The name is converted first, so the factory receives the other library's type
                // name. For example, a message-side DevResExtGetDataNS.MessageButton is requested
                // as SequenceScanLibrary.IF.ResGetDataNS.MessageButton.
                return temp.Create(ConvertFullName(typeName));
            }
            else
            {
                //メッセージライブラリ内に要素がある場合
                return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Create(ConvertFullName(typeName));

            }
        }
        /// <summary>
        /// オブジェクトを配列に変換します。
        /// 型がプリミティブなObject場合は元の型情報を返します。
        /// </summary>
        /// <param name="obj">変換オブジェクト</param>
        /// <returns>配列情報</returns>
        private object[] SeparateObject(object obj)
        {
            // Turns an array into an object[] for element-by-element copying in AToB, and returns
            // null for null input.
            if (null == obj)
            {
                return null;
            }
            // "System." has 7 characters, so the length test makes sure something follows the
            // prefix. Arrays whose type is in the System namespace, such as System.String[], are
            // cast straight to object[]. This relies on array covariance for reference element
            // types.
            if (7 < obj.GetType().FullName.Length && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                return (object[])obj;
            }
            // Array type names keep the element namespace, so a MessageScan4_5Library array goes
            // to the Instance class resolved from this namespace. Every other array goes to
            // MessageScan4_5Library.Instance.
            if (0 <= (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library")))
            {
                //シーケンスライブラリ内に要素がある場合
                Instance temp = new Instance();
                return temp.Separate(obj);
            }
            else
            {
                //メッセージライブラリ内に要素がある場合
                return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Separate(obj);
            }
        }
        /// <summary>
        /// ドット演算子で指定したプロパティにValueを入れる
        /// </summary>
        /// <param name="obj">値を入れたいObject</param>
        /// <param name="str">ドット演算子</param>
        /// <param name="Value">設定したい値</param>
        private bool SetValue(object obj, string[] str, Object Value)
        {
            // ParentObject holds the chain of objects along the path. Index 0 is the root, because
            // segment 0 of str names its type, not a property.
            ArrayList ParentObject = new ArrayList();
            ParentObject.Add(obj);

            PropertyInfo targetProperty = null;
            // The walk stops one segment short of the end, so the final property is set on its
            // parent object rather than read. A path with only one segment runs no loop and
            // returns true without setting anything.
            for (int i = 1; i < str.Length; ++i)
            {
                // A missing property anywhere along the path gives false, and nothing is written.
                targetProperty = ParentObject[i - 1].GetType().GetProperty(str[i]);
                if (null == targetProperty)
                {
                    return false;
                }
                // When the segment is the last one, Value is assigned to the deepest parent
                // reached so far. ParentObject.Count - 1 equals i - 1 at this point.
                if (i + 1 == str.Length)
                {
                    targetProperty.SetValue(ParentObject[ParentObject.Count - 1], Value, null);
                }
                else
                {
                    // An intermediate null gives false instead of creating the missing object, so
                    // the caller's output must already hold every object along the path.
                    object tempObj = targetProperty.GetValue(ParentObject[i - 1], null);
                    if (null == tempObj)
                    {
                        return false;
                    }
                    ParentObject.Add(tempObj);
                }
            }
            // true means the final property was assigned, or that the path had only its root
            // segment.
            return true;
        }

        /// <summary>
        /// コピー処理の外部メソッド
        /// コピー先引数input,コピー元引数outputを制限する場合はこのメソッドを使用
        /// bTo = true:シーケンスライブラリからメッセージライブラリ
        /// bTo = false：メッセージライブラリからシーケンスライブラリ
        /// </summary>
        /// <param name="bTo">bTo = true:シーケンスライブラリからメッセージライブラリ：bTo = false：メッセージライブラリからシーケンスライブラリ</param>
        /// <param name="input">コピー元ライブラリのOpneAPIのクラス</param>
        /// <param name="output">コピー先のライブラリのOpenAPIのクラス</param>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
            // Both objects must exist up front. Paths are resolved against both of them, and
            // output is written into in place.
            if (null == input)
            {
                throw new ArgumentNullException("input");
            }
            if (null == output)
            {
                throw new ArgumentNullException("output");
            }

            // Each table row holds a pair of paths. bTo picks which column is read: with bTo true,
            // column 1 is the source and column 0 the destination, and false swaps them.
            int iCopyFromIndex = 0;
            int iCopyToIndex = 0;
            if (true == bTo)
            {
                iCopyFromIndex = 1;
            }
            else
            {
                iCopyToIndex = 1;
            }

            // For a string[n, 2] table, Length is 2n, so this loop visits each of the n rows. For
            // a 3-row table, Length 6 / 2 gives rows 0 to 2.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // A source path that cannot be resolved gives null here. AToB then returns false
                // and the row is skipped.
                object fromObject = GetTargetObject(table[i, iCopyFromIndex], input);
                object toObject = null;
                // A row is applied only when its destination path starts with output's simple
                // class name. One table can therefore carry rows for several classes, and each
                // call applies just the rows for its output.
                if (output.GetType().Name == table[i, iCopyToIndex].Split('.')[0])
                {
                    // The current destination value is looked up, but AToB replaces it with a
                    // freshly built object whenever the source value is not null.
                    toObject = GetTargetObject(table[i, iCopyToIndex], output);

                    // The converted value is stored only when AToB succeeds. A null source, an
                    // empty or uncopyable array, or a type the factories cannot create leaves the
                    // output property untouched.
                    if (AToB(fromObject, ref toObject))
                    {
                        // The same destination path is split and written back through SetValue.
                        // SetValue returns false when an intermediate object on the path is null,
                        // and that result is ignored here.
                        SetValue(output, table[i, iCopyToIndex].Split('.'), toObject);
                    }
                }
            }
        }
        /// <summary>
        /// コピーの制限がない内部メソッド再起で呼ばれる
        /// メッセージ側の引数objBの制限を行う場合はCopyToメソッドを使用
        /// 制限とは、null許容外の場合の制限です。
        /// </summary>
        /// <param name="objA">コピー元ライブラリのクラス</param>
        /// <param name="objB">コピー先のライブラリのクラス</param>
        /// <returns>正しくコピーが成功した場合trueが返る</returns>
        public bool AToB(Object objA, ref object objB)
        {
            // A null source always gives false, and objB is left unchanged. Callers rely on this
            // to keep the target's existing value whenever the source property is null.
            if (null != objA)
            {
                // For arrays, each element is converted on its own and the results are retyped
                // into a concrete array.
                if (objA.GetType().IsArray)
                {
                    ArrayList objArray = new ArrayList();
                    // SeparateObject supplies the elements. For a message-side array, each element
                    // is rebuilt as the matching sequence-side object, and the reverse applies for
                    // a sequence-side array.
                    foreach (object o in SeparateObject(objA))
                    {
                        object o2 = null;
                        // o2 starts as null and is filled by the recursive call.
                        if (AToB(o, ref o2))
                        {
                            objArray.Add(o2);
                        }
                        else
                        {
                            // A failed element still takes a null slot, so the output array keeps
                            // the source length and element positions. For example, a 3-element
                            // source with a null middle element yields {x, null, z}.
                            objArray.Add(null);
                        }
                    }
                    // ToArrayObject returns null for an all-null list, an empty array or an
                    // unlisted element type, so such arrays count as failed copies. A caller then
                    // skips the assignment.
                    objB = ToArrayObject(objArray);               
                    if (null == objB)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // Non-array values start from a new target-side instance made from the source
                    // type's full name. Any previous objB value is discarded.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (null == objB)
                    {
                        return false;
                    }
                    if(objA.GetType() == null || objB.GetType () == null){
                        return false;
                    }

                    // Properties are copied only when the simple class names match. If they
                    // differ, the new empty instance is kept, and the method still returns true
                    // below.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // For System types such as System.String, the source reference itself
                        // becomes the result, replacing the "" or default instance just created.
                        // For example, "abc" is returned as "abc".
                        if (7 < objA.GetType().FullName.Length && (objA.GetType().FullName.Substring(0, 7) == "System."))
                        {
                            objB = objA;
                            return true;
                        }

                        // Each public property of the source is matched by name on the target and
                        // copied recursively. Source properties with no same-named target property
                        // are ignored.
                        foreach (PropertyInfo p in objA.GetType().GetProperties())
                        {
                            PropertyInfo p2 = objB.GetType().GetProperty(p.Name);
                            if (null != p2)
                            {
                                // The target's current value is passed in by ref, but the
                                // recursive call overwrites it whenever the source value is not
                                // null.
                                object o2 = p2.GetValue(objB, null);
                                // The target property is set only on success. So a null source
                                // property, or one that fails to convert, leaves the default value
                                // that the new target instance already holds.
                                if (AToB(p.GetValue(objA, null), ref o2))
                                {
                                    p2.SetValue(objB, o2, null);
                                }

                            }


                        }

                    }
                    // true means a target instance was created. It does not guarantee that every
                    // nested property was copied.
                    return true;
                }
            }
            // This is reached only when objA is null.
            return false;
        }

        /// <summary>
        /// Holds one namespace pair for ConvertFullName. Key1 is the short Req/Res/Rpt form and
        /// Key2 is the Ext form. The pair is matched in both directions, so its order only decides
        /// which side is which.
        /// </summary>
        internal struct KeyPair
        {
            public string Key1;
            public string Key2;
            public KeyPair(string key1, string key2)
            {
                this.Key1 = key1;
                this.Key2 = key2;
            }
        }
    }
}
