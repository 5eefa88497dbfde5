/*
 * Copies object graphs between the MessageScan4_5Library and SequenceScanLibrary class families by
 * reflection, mapping each source type to its counterpart by rewriting its full name. CopyTo walks
 * a two-column table of dotted property paths: it reads each source value with GetTargetObject,
 * converts it with AToB and writes the result back with SetValue. AToB recurses through the graph.
 * Arrays are split by SeparateObject, converted element by element and rebuilt into a typed array
 * by ToArrayObject, while any other object gets a fresh counterpart from InstanceObject whose
 * same-named properties are then filled. The counterpart's name comes from ConvertFullName, which
 * swaps the library segment and, through the namespace pair list built by the constructor, the
 * namespace segment. That list is the only state shared between calls, and only the constructor
 * adds to it.
 */
using System;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Copies values between the MessageScan4_5Library classes and the SequenceScanLibrary classes.
    /// Classes are matched by full name after ConvertFullName, and properties are matched by name
    /// through reflection.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// 名前空間変換用構造体
        /// </summary>
        internal struct KeyPair
        {
	        /// <summary>
	        /// Short namespace segment such as ReqRebootNS; ConvertFullName replaces a segment
	        /// equal to Key1 with Key2 and one equal to Key2 with Key1, so each pair works in both
	        /// directions.
	        /// </summary>
	        public string Key1;
	        public string Key2;
            public KeyPair(string key1, string key2)
            {
                this.Key1 = key1;
                this.Key2 = key2;
            }
        };

        /// <summary>
        /// Value of the third dotted segment (index 2) of a full type name; ConvertFullName swaps
        /// it with SEQUENCE_HEADER in either direction.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScan4_5Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// Boxed KeyPair entries that ConvertFullName searches in insertion order, stopping at the
        /// first pair whose Key1 or Key2 matches, so the order of the Add calls below decides which
        /// pair wins for a repeated name.
        /// </summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Each App entry registers two pairs: Reboot, for example, gives ReqRebootNS with
            // AppReqExtRebootNS and ResRebootNS with AppResExtRebootNS.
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
            // ChangeScreen is registered again here; the pairs equal the earlier ones, and the
            // lookup stops at the first match, so they never change a result.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");
            
            // DevReqコマンド
            AddDevReqNameSpaceKey("Authenticate");
            // DevReq entries pair ReqGetDataNS with DevReqExtGetDataNS and ResGetDataNS with
            // DevResExtGetDataNS; that GetData pair is what turns ResGetDataNS.MessageButton into
            // DevResExtGetDataNS.MessageButton.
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
            // GetAccountMap was already registered as an App entry, and that earlier pair wins the
            // lookup, so ReqGetAccountMapNS converts to AppReqExtGetAccountMapNS; this DevReq pair
            // is reached only when converting from DevReqExtGetAccountMapNS or
            // DevResExtGetAccountMapNS back to the short form.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");
            
            // DevRptコマンド
            AddDevRptNameSpaceKey("Disconnect");
            // Report entries add one Rpt pair each, e.g. RptJobStatusNS with DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // Added directly because it follows none of the Req, Res or Rpt patterns built by the
            // helper methods.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Stringフルクラス名をSequenceScanInterface形式（MessageScan3_1InterfaceからSequenceScanLibraryに）に変換
        /// </summary>
        /// <param name="s">変換するフルクラス名</param>
        /// <returns>変換したフルクラス名</returns>
        private string ConvertFullName(string s)
        {
            // Example: DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton
            // splits into six parts; index 2 becomes MessageScan4_5Library and index 4 becomes
            // DevResExtGetDataNS, giving
            // DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton.
            string[] splitStr = s.Split('.');

            // 3番目のパッケージ名(Libraryを含む)を置換
            if (splitStr.Length > 3)
            {
                // Names with three or fewer parts, such as System.String, skip this step and come
                // back unchanged; a third segment that names neither library is also left as it
                // is.
                if (splitStr[2].Equals(MESSAGE_HEADER))
                {
                    splitStr[2] = SEQUENCE_HEADER;
                }
                else if (splitStr[2].Equals(SEQUENCE_HEADER))
                {
                    splitStr[2] = MESSAGE_HEADER;
                }
            }

            // 5番目のパッケージ(XXXNS)を置換
            if (splitStr.Length > 5)
            {
                // Requires at least six parts so that index 4 is a namespace and not the class
                // name; in ...IF.Common.ControlNS.Selection index 4 is Common, which matches no
                // pair and stays.
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    if (pair.Key1.Equals(splitStr[4]))
                    {
                        splitStr[4] = pair.Key2;
                        // Breaking at the first match rewrites the segment at most once, so a
                        // converted value is never looked up again against later pairs.
                        break;
                    }
                    else if (pair.Key2.Equals(splitStr[4]))
                    {
                        splitStr[4] = pair.Key1;
                        break;
                    }
                }
            }

            // Rejoins the parts with dots, so the result has the same number of segments as the
            // input.
            StringBuilder retVal = new StringBuilder();
            for (int i = 0; i < splitStr.Length; i++)
            {
                if (i != 0)
                {
                    retVal.Append(".");
                }
                retVal.Append(splitStr[i]);
            }
            return retVal.ToString();
        }

        /// <summary>
        /// Request/Response名前空間差異リスト追加
        /// </summary>
        /// <param name="name">Request/Responseの名前</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Request/Response名前空間差異リスト追加
        /// </summary>
        /// <param name="name">Request/Responseの名前</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Report名前空間差異リスト追加
        /// </summary>
        /// <param name="name">Reportの名前</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Reports have no response counterpart, so only one pair is added.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListを適切なObject配列に変換
        /// </summary>
        /// <param name="ar">配列に戻すArrayList</param>
        /// <returns>適切なオブジェクトに変換したもの</returns>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // A null list gives null; an empty list skips the block below and also reaches the
            // final return null, so AToB treats an empty source array as a failed copy.
            if (ar == null)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                // 最初のnullでない要素でキャストを判断
                object baseObj = null;
                // Null elements are skipped when choosing the element type; if every element is
                // null there is no type to build and null is returned.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        baseObj = ar[i];
                        break;
                    }
                }

                if (baseObj == null)
                {
                    return null;
                }

                // Objectをキャストするときにエラーが発生しないように注意
                switch (baseObj.GetType().FullName)
                {
                    // The exact runtime FullName of the first non-null element picks the array
                    // type, so any type not listed here reaches the final return null. Every other
                    // element must be null or castable to that type, otherwise its cast throws
                    // InvalidCastException; null elements stay null at the same index.
                    case "System.String":
                        string[] s = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s[i] = (string)ar[i];
                        }
                        return s;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                        // Types from both libraries are listed because AToB calls this with
                        // elements that are already converted to the destination side, whichever
                        // direction the copy runs.
                        MessageScan4_5Library.IF.Common.ControlNS.Selection[] msc1 = new MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc1[i] = (MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return msc1;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] msc2 = new MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc2[i] = (MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return msc2;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                        MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] msc3 = new MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc3[i] = (MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return msc3;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                        MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] msc4 = new MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc4[i] = (MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return msc4;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        SequenceScanLibrary.IF.Common.ControlNS.Selection[] scl1 = new SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl1[i] = (SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return scl1;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] scl2 = new SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl2[i] = (SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return scl2;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] scl3 = new SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl3[i] = (SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return scl3;

                    // Here index 4 is StatusInfoNS, which has no pair, so between the two
                    // StatusErrorInfo cases only the library segment differs.
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] scl4 = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl4[i] = (SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return scl4;
 
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] scl5 = new SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl5[i] = (SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return scl5;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        SequenceScanLibrary.IF.Common.CategoryNS.Category[] scl6 = new SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl6[i] = (SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return scl6;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                        MessageScan4_5Library.IF.Common.CategoryNS.Category[] msc5 = new MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc5[i] = (MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return msc5;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] scl7 = new SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl7[i] = (SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return scl7;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                        MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] msc6 = new MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc6[i] = (MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return msc6;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        SequenceScanLibrary.IF.Common.ControlNS.Control[] scl8 = new SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl8[i] = (SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return scl8;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                        MessageScan4_5Library.IF.Common.ControlNS.Control[] msc7 = new MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc7[i] = (MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return msc7;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] msc8 = new MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc8[i] = (MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return msc8;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] scl12 = new SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl12[i] = (SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return scl12;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] msc12 = new MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc12[i] = (MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return msc12;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] scl13 = new SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl13[i] = (SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return scl13;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] msc13 = new MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc13[i] = (MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return msc13;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] scl14 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl14[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return scl14;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] msc14 = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc14[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return msc14;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] scl15 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl15[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return scl15;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] msc15 = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc15[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return msc15;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] scl16 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl16[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return scl16;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] msc16 = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc16[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return msc16;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] scl17 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl17[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return scl17;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] msc17 = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc17[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return msc17;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] scl18 = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl18[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return scl18;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] msc18 = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc18[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return msc18;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] msc9 = new MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msc9[i] = (MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return msc9;

                    // Unlike the IF.Common types, MessageButton sits in a per-message namespace,
                    // so its two cases also differ in the namespace segment (ResGetDataNS and
                    // DevResExtGetDataNS), which ConvertFullName translates through the GetData
                    // pair.
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] scl9 = new SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scl9[i] = (SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return scl9;
                }
            }

            // サポートしていない型のみ
            return null;
        }

        /// <summary>
        /// データ配列パスからObjectを取得
        /// </summary>
        /// <param name="target">配列パス文字列</param>
        /// <param name="obj">データ配列</param>
        /// <returns>パスにより取得したObject</returns>
        private object GetTargetObject(string target, object obj)
        {
			System.Collections.ArrayList ar = new System.Collections.ArrayList();

			// The first path segment is the root's type name and is skipped; each later segment is
			// read as a public property of the previous value. Example: Res.Header.Code reads
			// obj.Header and then its Code.
			string[] str = target.Split('.');
			ar.Add(obj);
            
			for (int i = 1; i < str.Length; i++)
			{
				PropertyInfo info = ar[i - 1].GetType().GetProperty(str[i]);
				if (info == null)
				{
					return null;
				}
				
				object tmpObj = info.GetValue(ar[i - 1], null);
				// A missing property or a null value part way down ends the walk with null, which
				// AToB treats as nothing to copy.
				if (tmpObj == null)
				{
					return null;
				}

				ar.Add(tmpObj);
			}

			// With a one-segment path the loop never runs and the root object itself is returned.
			return ar[ar.Count - 1];
        }

        /// <summary>
        /// 型名からインスタンスを生成
        /// </summary>
        /// <param name="typeName">クラスTypeの名前</param>
        /// <returns>同じ名前のクラスのインスタンス、ただしバージョンが異なるので自動呼び出しではつくれない</returns>
        private object InstanceObject(string typeName)
        {
            // The empty string only has to be a non-null System.String for AToB's name check; AToB
            // then assigns the source string itself, so this value is never kept.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // As a System type, this new instance is likewise replaced by AToB with the source
                // object itself.
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                // Names from MessageScan4_5Library are converted to their SequenceScanLibrary
                // counterpart and built by the unqualified Instance; the else branch goes the
                // other way through MessageScan4_5Library.Instance.
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                // Every other name ends here, including System types other than String and
                // NetworkCredential, such as System.Int32; those names have too few parts for
                // ConvertFullName to change, and AToB returns false if Create gives null.
                return new MessageScan4_5Library.Instance().Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// オブジェクトを配列の要素に分解
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>分解したObject配列</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length check keeps Substring from throwing on names shorter than seven
            // characters. System arrays such as System.String[] or System.Object[] are cast
            // straight to object[], which works through array covariance only for reference-type
            // elements; a System.Int32[] cannot be cast and throws InvalidCastException.
            if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                // Arrays of library types are split by the Instance of the same side as in
                // InstanceObject; AToB enumerates the returned array directly, so it must not be
                // null.
                Instance instance = new Instance();
                return (instance.Separate(obj));
            }
            else
            {
                return (new MessageScan4_5Library.Instance().Separate(obj));
            }
        }

        /// <summary>
        /// データ配列値セット
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">配列のKey</param>
        /// <param name="Value">配列のValue</param>
        /// <returns>セットできた場合はtrue</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
			// As in GetTargetObject, str[0] is the root type name and is skipped. Example: for
			// {Out, Header, Code}, obj.Header is stored in ar first, and then Code on that stored
			// parent is set to Value.
			System.Collections.ArrayList ar = new System.Collections.ArrayList();
			ar.Add(obj);

            PropertyInfo info = null;
			for (int i = 1; i < str.Length; i++)
			{
				info = ar[i - 1].GetType().GetProperty(str[i]);
				if (info == null)
				{
					return false;
				}

                // Only the last segment is assigned. Every earlier segment must already hold a
                // non-null object, because the next step calls GetType on it.
                if (i + 1 == str.Length)
                {
                    // 新しい値をセット
                    info.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // 親をとっておく
                    object tmpObj = info.GetValue(ar[i - 1], null);
                    // Parents are only read, never created, so the write lands on an object
                    // already inside obj. A one-segment path sets nothing and still returns true.
                    ar.Add(tmpObj);
                }
			}

			return true;
        }

        /// <summary>
        /// データコピー
        /// </summary>
        /// <param name="bTo">コピー方向 AToB->true, BToA->false</param>
        /// <param name="table">対応表 相対パス</param>
        /// <param name="input">コピー元</param>
        /// <param name="output">コピー先</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw (new System.ArgumentNullException("input"));
            }
            if (output == null)
            {
                throw (new System.ArgumentNullException("output"));
            }

            // 方向指定取得
            int dirA = 0, dirB = 0;
            // bTo picks the columns: true reads column 0 from input and writes column 1 to output;
            // false reads column 1 and writes column 0.
            if (bTo)
            {
                dirA = 1;
            }
            else
            {
                dirB = 1;
            }

            // 対応表を使ってコピー
            for (int j = 0; j < table.Length / 2; j++)
            {
                // table.Length counts every cell of the two-dimensional array, so halving it gives
                // the row count only when the table has exactly two columns. The first segment of
                // the source path is not checked against input's type.
                object srcObj = GetTargetObject(table[j, dirA], input);

                // A row is applied only when its destination path starts with output's short class
                // name, so one table can hold rows for several classes; e.g. a destination of
                // MessageButton.Text is used only when output is a MessageButton.
                if (output.GetType().Name == table[j, dirB].Split('.')[0])
                {
                    // The current destination value is passed to AToB, but AToB replaces it with a
                    // newly built object or array whenever the source is non-null, so none of its
                    // contents is merged.
                    object dstObj = GetTargetObject(table[j, dirB], output);
                    if (AToB(srcObj, ref dstObj))
                    {
                        // Written back only after a successful conversion; a null source or an
                        // empty or unsupported array leaves the destination property as it was.
                        SetValue(output, table[j, dirB].Split('.'), dstObj);
                    }
                }
            }
        }

        /// <summary>
        /// 一致する型のみ値コピー
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー先</param>
        /// <returns>一致した場合はtrue</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false without touching objB, so the caller keeps whatever the
            // destination held.
            if (objA == null)
            {
                return false;
            }
            
            // 親が配列の場合
            if (objA.GetType().IsArray)
            {
                // Each element is converted into its own fresh slot; an element that fails becomes
                // null, which keeps indexes aligned with the source array.
                System.Collections.ArrayList arBuffer = new System.Collections.ArrayList();

                foreach (Object obj in SeparateObject(objA))
                {
                    object objBuffer = null;

                    if (AToB(obj, ref objBuffer))
                    {
                        arBuffer.Add(objBuffer);
                    }
                    else
                    {
                        arBuffer.Add(null);
                    }
                }

                // arBufferをobjBに戻す
                objB = ToArrayObject(arBuffer);
                // ToArrayObject takes the destination array type from the first non-null converted
                // element. When the array was empty, every element failed, or the type is not
                // listed there, objB is left null and false is returned.
                if (objB == null)
                {
                    return false;
                }

                return true;
            }

            // サポートしていない型か確認
            objB = InstanceObject(objA.GetType().FullName);
            // objB now holds a new counterpart built from the converted full name; whatever the
            // caller passed in is discarded.
            if (objB == null)
            {
                return false;
            }

            if (objA.GetType() == null || objB.GetType() == null)
            {
                return false;
            }

            // Only short class names are compared, which match once ConvertFullName has rewritten
            // the namespaces, e.g. MessageButton from DevResExtGetDataNS and from ResGetDataNS. If
            // they differ, the new instance is returned unfilled and the method still returns
            // true.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // System types are not copied member by member: the destination receives the same
                // source object.
                if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                {
                    objB = objA;
                    return true;
                }

                // Each public property of the source that also exists by name on the destination
                // is converted recursively. The destination's current child value is passed in and
                // replaced on success, while properties missing on the destination or null on the
                // source are skipped and keep the new instance's value.
                foreach (PropertyInfo propA in objA.GetType().GetProperties())
                {
                    PropertyInfo propB = objB.GetType().GetProperty(propA.Name);

                    if (propB != null)
                    {
                        object ChildPropB = propB.GetValue(objB, null);
                        if (AToB(propA.GetValue(objA, null), ref ChildPropB))
                        {
                            propB.SetValue(objB, ChildPropB, null);
                        }
                    }
                }
            }

            return true;
        }
    }
}
