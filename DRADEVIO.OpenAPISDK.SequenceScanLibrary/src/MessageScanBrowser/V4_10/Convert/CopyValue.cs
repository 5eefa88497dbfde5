/*
 * Copies data between the object models of MessageScanBrowser3_6Library and SequenceScanLibrary by
 * reflection, building an object of the other library's type for each nested object it copies.
 * CopyTo walks a table of dotted property paths: it reads each source value with GetTargetObject,
 * converts it with AToB and writes the result with SetValue. AToB recurses through properties and
 * arrays. For each counterpart it asks InstanceObject for a new instance, whose type name
 * ConvertFullName derives by swapping the library segment and, through the KeyPair list, the
 * interface namespace segment. Arrays are split by SeparateObject and rebuilt into typed arrays by
 * ToArrayObject. The KeyPair list is the only instance state; the constructor fills it and nothing
 * changes it afterwards.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    //メッセージとシーケンで定義名の違うもの情報を記憶するためのクラス
    class KeyPair
    {
        private String m_Name;     //ファイル名
        /// <summary>
        /// Sequence-side namespace segment, such as "ReqConfirmNS" or "RptJobStatusNS";
        /// ConvertFullName puts Key2 in its place when segment 4 of a full name equals it.
        /// </summary>
        private String m_Key1;     //シーケンシリーズ
        /// <summary>
        /// Message-side namespace segment, such as "AppReqExtConfirmNS" or "DevRptExtJobStatusNS";
        /// a full name carrying it in segment 4 gets Key1 instead.
        /// </summary>
        private String m_Key2;     //対となるメッセージ

        /// <summary>
        /// インスタンスを生成します
        /// </summary>
        public KeyPair(String key1, String key2)
        {
            this.m_Key1 = key1;
            this.m_Key2 = key2;
        }

        // String Nameにプロパティアクセス用
        public String Name
        {
            get {return this.m_Name;}
            set {this.m_Name = value;}
        }

        // String Key1にプロパティアクセス用
        public String Key1
        {
            get {return this.m_Key1;}
            set {this.m_Key1 = value;}
        }

        // String Key2にプロパティアクセス用
        public String Key2
        {
            get {return this.m_Key2;}
            set {this.m_Key2 = value;}
        }
    }

    /// <summary>
    /// オブジェクトのデータコピー・変換を扱います
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Both headers are compared with segment 2 of a dotted full name, which is where the
        /// library name sits in names like
        /// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket".
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        //メッセージとシーケンで定義名の違うもの情報を記憶するリスト
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// インスタンスを生成します
        /// </summary>
        public CopyValue()
        {
            //メッセージとシーケンで定義名の違うもの情報をリストに記憶
            // 認証リクエスト系
            AddAppReqNameSpaceKey("UserLogout");
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            AddAppReqNameSpaceKey("ChangeScreen");

            // マルチ認証リクエスト系
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");

            //本体情報AR拡張
            AddAppReqNameSpaceKey("ClearUserProperties");
            AddAppReqNameSpaceKey("SetDeviceSetting");
            AddAppReqNameSpaceKey("GetDeviceSetting");
            AddAppReqNameSpaceKey("Reboot");

            //アカウント情報連携AR拡張
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("SetAccountMap");
            AddAppReqNameSpaceKey("GetAccountMap");

            //AR拡張
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            // StartJob is also registered as a device request further down. "ReqStartJobNS" and
            // "ResStartJobNS" therefore resolve to the AppReqExt and AppResExt names registered
            // here, while "DevReqExtStartJobNS" still maps back to "ReqStartJobNS" through its
            // Key2.
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");
            AddAppReqNameSpaceKey("StartStopPolling");

            //認証リクエスト系
            AddDevReqNameSpaceKey("Authenticate");

            // 認証サーバ連携インターフェースACからの追加(認証サーバ連携インターフェースは未適用)
            AddDevReqNameSpaceKey("GetControlData");

            // スキャンインターフェースからの追加
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            AddDevReqNameSpaceKey("StartJob");

            //本体情報DR拡張
            AddDevReqNameSpaceKey("SetPrintLimitation");
            AddDevReqNameSpaceKey("DeleteObject");

            //リクエスト系拡張
            AddDevReqNameSpaceKey("ConfirmConnect");
            AddDevReqNameSpaceKey("GetFunctionLimitation");
            AddDevReqNameSpaceKey("GetCounterTicket");
            AddDevReqNameSpaceKey("ReturnCounterTicket");
            AddDevReqNameSpaceKey("NotifyCounter");

            //DR拡張
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("SetDefaultApplication");
            AddDevReqNameSpaceKey("GetUserConfiguration");
            AddDevReqNameSpaceKey("SetMyPanelInfo");
            AddDevReqNameSpaceKey("NotifyLogout");
            // GetAccountMap is also registered as an App name above, so only the Key2 side of
            // these pairs is reachable: "DevResExtGetAccountMapNS" becomes "ResGetAccountMapNS",
            // but "ResGetAccountMapNS" itself becomes "AppResExtGetAccountMapNS".
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");

            // 認証サーバ連携インターフェースACからの追加(認証サーバ連携インターフェースは未適用)
            AddDevReqNameSpaceKey("NotifyCustomData");

            //レポート系
            AddDevRptNameSpaceKey("Disconnect");

            //レポート系拡張
            AddDevRptNameSpaceKey("JobStatus");

            //DR拡張
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            //本体情報AR拡張
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// SDKMessageScan<>LibraryとSDKSequenceLibraryを入れ替える
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private String ConvertFullName(String s)
        {
            // Full names are assumed to look like
            // "DRADEVIO.OpenAPISDK.<library>.IF.<namespace>.<class>"; segment 2 is the library and
            // segment 4 the interface namespace.
            String[] list = s.Split('.');

            // The library swap needs at least four segments and works in both directions, so
            // calling this twice gives back the original name.
            if (list.Length > 3)
            {
                // A name from another root keeps its library segment as it is, for example a
                // framework name or one with any segment 2 other than the two headers; names of
                // three segments or fewer skip this step entirely.
                if (list[2].Equals(MESSAGE_HEADER))
                {
                    list[2] = SEQUENCE_HEADER;
                }
                else if (list[2].Equals(SEQUENCE_HEADER))
                {
                    list[2] = MESSAGE_HEADER;
                }
            }

            // メッセージとシーケンでname違うものの変換
            if (list.Length > 5)
            {
                // The first pair that matches in either column wins; because pairs are added in
                // constructor order, duplicated names like ChangeScreen only make a later pair
                // that can never be reached.
                foreach (KeyPair n in m_NameSpaceKeyList)
                {
                    // Example: "ReqUserLogoutNS" becomes "AppReqExtUserLogoutNS" and
                    // "AppReqExtUserLogoutNS" becomes "ReqUserLogoutNS".
                    if (n.Key1.Equals(list[4]))
                    {
                        // Only segment 4 changes and the class name after it is kept.
                        // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.Item" becomes
                        // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.Item",
                        // so both libraries must use the same class name inside paired namespaces.
                        list[4] = n.Key2;
                        // Stopping at once matters: "ReqChangeScreenNS" becomes
                        // "AppReqExtChangeScreenNS", and without the break the second ChangeScreen
                        // pair would match that value by its Key2 and turn it back into
                        // "ReqChangeScreenNS".
                        break;
                    }
                    else if (n.Key2.Equals(list[4]))
                    {
                        list[4] = n.Key1;
                        break;
                    }
                }
            }

            // Names under IF.Common carry "Common" in segment 4, which no pair holds, so only the
            // library changes: "...SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket" becomes
            // "...MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket".
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < list.Length; i++)
            {
                if (i != 0)
                {
                    result.Append(".");
                }
                result.Append(list[i]);
            }

            // The result has the same number of segments in the same order as the input, so a name
            // matching neither header nor any pair comes back unchanged.
            return result.ToString();
        }

        /// <summary>
        /// メッセージとシーケンでname違う情報を格納 Appリクエストのif定義分
        /// </summary>
        /// <param name="name">if定義名</param>
        private void AddAppReqNameSpaceKey(String name)
        {
            // リクエスト
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            // レスポンス
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// メッセージとシーケンでname違う情報を格納 Devリクエストのif定義分
        /// </summary>
        /// <param name="name">if定義名</param>
        private void AddDevReqNameSpaceKey(String name)
        {
            // Device requests use the DevReqExt and DevResExt prefixes; for "GetData",
            // ReqGetDataNS pairs with DevReqExtGetDataNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            // レスポンス
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// メッセージとシーケンでname違う情報を格納 Devレポートのif定義分
        /// </summary>
        /// <param name="name">if定義名</param>
        private void AddDevRptNameSpaceKey(String name)
        {
            // Reports are one-way, so only an Rpt pair is added and no response pair.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListからArray型に変換する
        /// </summary>
        /// <param name="ar">変換対象</param>
        /// <returns>変換結果</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Returns null for a null list, an empty list or a list whose elements are all null;
            // callers treat each of these as a failed conversion.
            if (ar == null)
            {
                return null;
            }
            else if (0 < ar.Count)
            {
                // obj only serves as a sample whose runtime type chooses which typed array is
                // built below; every element is read again from ar inside the chosen case.
                object obj = null;

                //初めて見つかったnull以外が見つかった時点でbreak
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

                //ToArray()だとメッセージインスタンスが取り出せなかったので直前まで型アサートのコードを残しました。
                switch (obj.GetType().FullName)
                {
                    //System
                    case ("System.String"):
                        string[] bufString = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            // Every element is cast to the first element's type, so an ArrayList
                            // that mixes element types throws InvalidCastException; null elements
                            // stay null in the typed array.
                            bufString[i] = (string)ar[i];
                        }
                        return bufString;

                    //Common.ValueListListNS
                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList"):
                        // Each library has its own ValueList class; this case builds the
                        // message-library array, and the SequenceScanLibrary ValueList has a
                        // separate case further down.
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] valuelists = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valuelists[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return valuelists;
                    // Two different Selection classes exist, one in ControlNS and one in
                    // SelectionDataNS. Cases are keyed on the full name, so each gets its own case
                    // even though the short names are equal.
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] selects2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selects2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return selects2;
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] linkButtons = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            linkButtons[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return linkButtons;
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] selection1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selection1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return selection1;
                    
                    // StatusInfoNS
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] statusErrorInfo1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            statusErrorInfo1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return statusErrorInfo1;


                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] valuelists2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valuelists2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return valuelists2;

                    //CategoryNS
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] categories2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            categories2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return categories2;

                    //JobTicketNS
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] jobTicket2 =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            jobTicket2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return jobTicket2;

                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] jobTicket1 =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            jobTicket1[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return jobTicket1;
                        
                    //ControlNS
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] controls2 =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            controls2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return controls2;

                    //StatusInfoNS
                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] statusError1 =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            statusError1[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return statusError1;

                    //認証機器情報
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDevices2 =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authenticationDevices2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return authenticationDevices2;

                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDevices1 =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authenticationDevices1[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return authenticationDevices1;

                    //認証サーバ情報
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] 
                            authenticationInformations2 =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authenticationInformations2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return authenticationInformations2;

                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[]
                            authenticationInformations1 =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            authenticationInformations1[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return authenticationInformations1;

                    //印刷機能情報NS
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfos =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            interpreterInfos[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return interpreterInfos;

                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreters =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            interpreters[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return interpreters;

                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPort =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            rawPort[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return rawPort;

                    //印刷機能情報DR拡張
                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPorts =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            rawPorts[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return rawPorts;

                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] queue =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            queue[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return queue;

                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] queues =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            queues[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return queues;

                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUri =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printerUri[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return printerUri;

                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUris =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            printerUris[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return printerUris;

                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] operation =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            operation[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return operation;

                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] operations =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            operations[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return operations;

                    // The message library's MessageButton sits in DevResExtGetDataNS, which the
                    // GetData device pair maps to ResGetDataNS; the sequence-side MessageButton in
                    // that namespace is the next case.
                    case ("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton"):
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] messageButtons =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageButtons[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return messageButtons;

                    //ResGetDataNS
                    case ("DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton"):
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] messageButtons2 =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageButtons2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return messageButtons2;

                    // Element types without a case end here, framework types other than String
                    // included. Such an array property is not copied until a case exists for the
                    // type the elements convert to.
                    default:
                        return null;
                }
            }

            // Zero-length lists end here. An empty source array therefore does not produce an
            // empty destination array, and the destination property keeps whatever it held before.
            return null;
        }

        /// <summary>
        /// クラスのプロパティ階層を深堀りして指定プロパティの値を返す
        /// </summary>
        /// <param name="target">指定プロパティ</param>
        /// <param name="obj">クラス</param>
        /// <returns>指定プロパティの値</returns>
        private object GetTargetObject(String target, object obj)
        {
            // params_obj keeps the chain of objects visited, so the object that owns segment i is
            // always at index i - 1.
            ArrayList params_obj = new ArrayList();
            // Segment 0 is never compared with obj's type. A source path whose first segment is
            // not the input's class name, like "ReqConfirmNS.Item" in ConfirmParameter, still
            // reads input.Item.
            string[] str = target.Split('.');
            params_obj.Add(obj);

            // Segment 0 names the root object's class and is skipped; "Foo.A.B" returns obj.A.B,
            // and a path with only one segment returns obj itself.
            for (int i = 1; i < str.Length; i++)
            {
                // GetProperty with only a name finds public properties only, so a path segment
                // naming a field or a non-public property ends the walk with null.
                PropertyInfo pi = params_obj[i - 1].GetType().GetProperty(str[i]);

                // A property missing at any level, or a null value along the way, ends the walk
                // with null instead of an exception.
                if (pi == null)
                {
                    return null;
                }

                object buf = pi.GetValue(params_obj[i - 1], null);
                if (buf == null)
                {
                    return null;
                }

                // Only non-null values are added, so once the loop finishes every segment after
                // the first has resolved to an object.
                params_obj.Add(buf);
            }

            return params_obj[params_obj.Count - 1];
        }

        /// <summary>
        /// クラスインスタンスを生成する
        /// </summary>
        /// <param name="typeName">クラス型名</param>
        /// <returns>生成したクラス</returns>
        private object InstanceObject(string typeName)
        {
            // Strings and NetworkCredential are created directly because they have no counterpart
            // in either SDK library.
            if (typeName == "System.String")
            {
                // The empty string is only a placeholder. AToB sees the matching short name String
                // and the System. prefix and replaces it with the source string itself.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // As with String, AToB then hands over the source credential object itself, so
                // this new instance is discarded whenever the short names match.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                // シーケンのライブラリを使用する
                Instance insObj =  new Instance();
                // A message-library name is first rewritten to its sequence-library counterpart,
                // for example "...MessageScanBrowser3_6Library.IF.AppResExtConfirmNS.Item" to
                // "...SequenceScanLibrary.IF.ResConfirmNS.Item". It is then created by the
                // Instance class resolved from this library's own namespaces; every other name
                // goes to the message library's factory.
                return insObj.Create(ConvertFullName(typeName));
            }
            // メッセージのライブラリを使用する
             return new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance().Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// メッセージライブラリのインスタンス型判定
        /// </summary>
        /// <param name="obj">インスタンス</param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // Framework arrays, whose full names start with "System.", are cast directly; other
            // array types are split into elements by the Instance factory of the library that owns
            // them.
            if (obj.GetType().FullName.Length > 7)
            {
                // System.で始まるクラスはキャストしない
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Array covariance lets string[] and other reference-type arrays cast to
                    // object[]; a value-type array such as int[] cannot be cast this way and
                    // throws InvalidCastException.
                    return (object[])obj;
                }
                else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
                {
                    // シーケンのライブラリを使用する
                    Instance insObj = new Instance();
                    // Mirrors InstanceObject: arrays of message-library types are split by this
                    // library's Instance. Sequence-library arrays, and any full name of seven
                    // characters or fewer, go to the message library's Instance below.
                    return insObj.Separate(obj);
                }
            }

            return new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance().Separate(obj);
        }

        /// <summary>
        /// クラスのプロパティ階層を深堀りして指定プロパティに値をセットする
        /// </summary>
        /// <param name="obj">値セット先のクラス</param>
        /// <param name="str">指定プロパティ</param>
        /// <param name="Value">値</param>
        /// <returns>値代入可否</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList params_obj = new ArrayList();
            params_obj.Add(obj);
            PropertyInfo pi = null;

            // Index 0 of the path is the class name of obj itself, so walking starts at segment 1;
            // "Foo.A.B" reads obj.A and then sets B on that value.
            for (int i = 1; i < str.Length; i++)
            {
                // The walk starts again from output itself instead of using the object CopyTo
                // fetched, so it writes into whatever object currently sits at the parent path.
                pi = (params_obj[i - 1]).GetType().GetProperty(str[i]);

                if (pi == null)
                {
                    // A missing property at any level returns false before anything is assigned,
                    // because assignment happens only at the last segment.
                    return false;
                }

                // PropertyInfo.SetValue on a property with no set accessor throws
                // ArgumentException, so each destination path must end in a writable property.
                if (i + 1 == str.Length)
                {
                    // Only the last segment is assigned; intermediate objects are read, not
                    // created, so every object along the path must already exist in the
                    // destination.
                    pi.SetValue(params_obj[params_obj.Count - 1], Value, null);
                }
                else
                {
                    // A null intermediate value is added as it is; the next GetType call on it
                    // then throws NullReferenceException instead of returning false.
                    object buf = pi.GetValue(params_obj[i - 1], null);
                    params_obj.Add(buf);
                }
            }

            // A one-segment path such as "AppReqExtConfirm" never enters the loop, so true is
            // returned with nothing assigned.
            return true;
        }

        /// <summary>
        /// SRC→DSTへのコピーを行います
        /// </summary>
        /// <param name="bTo">コピー方向</param>
        /// <param name="table">変換テーブル array[,2]</param>
        /// <param name="input">元Obj</param>
        /// <param name="output">先Obj</param>
        public void CopyTo(bool bTo, string[,] table, Object input, Object output)
        {
            // Null input or output throws before any row is read, so no partial copy is made.
            if (input == null)
                throw new ArgumentNullException("input");
            if (output == null)
                throw new ArgumentNullException("output");

            // table.Length counts every cell of the two-column table, which is why the loop below
            // halves it: ChangeScreenParameter's six rows give Length 12 and six passes.
            int srcnum = 0;
            int dstnum = 0;
            // Each table row is {first path, second path}; bTo=true reads from column 1 and writes
            // to column 0, and false reads from column 0 and writes to column 1.
            if (bTo == true)
            {
                // ConfirmParameter.ToReqMessage passes true, so a row reads "ReqConfirm.Session"
                // from the request and writes "AppReqExtConfirm.Session" on the message.
                // ToResSdkIF passes false, so it reads "AppResExtConfirm.Result" and writes
                // "ResConfirm.Result".
                srcnum = 1;
            }
            else
            {
                dstnum = 1;
            }

            //テーブルに定義された分オブジェクトの中を見ていって値をコピーする
            for (int i = 0; i < (table.Length / 2); i++)
            {
                //変更させるオブジェクトから出てくるC<#ValueList>
                Object obj_input = null;
                // A null result here (missing property or null along the path) makes AToB return
                // false, so that row copies nothing.
                obj_input = GetTargetObject(table[i, srcnum], input);

                // The source path is read for every row, even one whose destination belongs to
                // another class and is skipped below.
                Object obj_output = null;

                // A row is applied only when the first segment of its destination path equals the
                // output's short class name, so one table can hold rows for several classes and
                // only the matching ones act on this output.
                if (output.GetType().Name == (table[i, dstnum].Split('.'))[0])
                {
                    // With an output of type AppReqExtConfirm, the row "AppReqExtConfirm.Session"
                    // passes the check above. The value fetched here is replaced by the new object
                    // AToB builds, so the destination's object at that path is swapped, not merged
                    // into.
                    obj_output = GetTargetObject(table[i, dstnum], output);

                    // SetValue writes the converted object back along the path; when conversion
                    // fails the destination keeps its previous value.
                    if (AToB(obj_input, ref obj_output))
                    {
                        // SetValue's result is ignored; when the destination walk fails, that row
                        // leaves output as it was and the loop goes on to the next row.
                        SetValue(output, (table[i, dstnum].Split('.')), obj_output);
                    }
                }
            }
        }

        /// <summary>
        /// メッセージ→シーケンのオブジェクトコピーを行います
        /// </summary>
        /// <param name="objA">元オブジェクト</param>
        /// <param name="objB">先オブジェクト</param>
        /// <remarks>
        /// 注意）コピー可能なオブジェクトは同じオブジェクト名であること。型は問わない。
        /// コピー元のプロパティを全て見て、一根でも存在しない場合はコピー不可と判断し、コピーしない。
        /// </remarks>
        public bool AToB(Object objA, ref Object objB)
        {
            // A null source, whether a null property value or a missing path, returns false, so
            // the caller keeps the destination's current value.
            if (objA == null)
            {
                return false;
            }

            //配列の場合はbufSとbufDに入れて、何度もAToBを呼び出させる
            if (objA.GetType().IsArray)
            {
                // Elements that fail to convert are kept as null placeholders so the result array
                // keeps the same length and index positions as the source array.
                ArrayList buf = new ArrayList();
                // SeparateObject turns the source array into its elements, picking the splitter by
                // the library the array type belongs to.
                foreach (object objS in this.SeparateObject(objA))
                {
                    object objD = null;

                    // objD starts as null for each element and the recursion builds a fresh
                    // counterpart, so arrays nested inside elements are converted the same way.
                    if (AToB(objS, ref objD))
                    {
                        buf.Add(objD);
                    }
                    else
                    {
                        buf.Add(null);
                    }
                }

                // The array element type is taken from the first non-null converted element; if
                // every element is null, or that type has no case in ToArrayObject, the whole
                // array is dropped and false is returned.
                objB = this.ToArrayObject(buf);

                if (objB == null)
                {
                    return false;
                }

                return true;
            }

            //ここへ来たってことはもう一個層が深いってことで配列ではない
            //なのでもう一個層深くなったとき用に先オブジェクト作成
            objB = this.InstanceObject(objA.GetType().FullName);

            // For framework types other than String and NetworkCredential, such as Int32, objB
            // comes from the message library's factory. Only a non-null result with the same short
            // name lets the System. branch below hand the source value over.
            if (objB == null)
            {
                return false;
            }

            if (objA.GetType() == null || objB.GetType() == null)
            {
                return false;
            }

            // Properties are copied only when the short type names match; a mismatch falls through
            // and still returns true, leaving objB as the freshly created but unfilled instance.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // The length check keeps Substring(0, 7) from throwing ArgumentOutOfRangeException
                // on a full name shorter than seven characters.
                if (objA.GetType().FullName.Length > 7)
                {
                    // System.で始まるクラスはreflection実行しない
                    if (objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // Framework types such as String are handed over by reference instead of
                        // copied property by property, so both sides share the same instance
                        // afterwards.
                        objB = objA;
                        return true;
                    }
                }

                //AとBの型名が同じになったら、objAの持つメソッド達をobjBでも同じものが定義されてるか確認してから値受け渡し
                foreach (PropertyInfo m in objA.GetType().GetProperties())
                {
                    // Lookup is by name only. A source property absent from objB is skipped while
                    // the rest still copy, and properties found only on objB keep whatever the
                    // factory gave them.
                    PropertyInfo aq = objB.GetType().GetProperty(m.Name);

                    if (aq != null)
                    {
                        //再帰的に呼ばれてもAとBを最後まで巡るので、今objBにobj的に格納するものは関係ない
                        Object obj = aq.GetValue(objB, null);

                        // Each property value is converted recursively, so nested objects and
                        // arrays are rebuilt in the other library's types; a null source value
                        // returns false and leaves the destination property untouched.
                        if (AToB(m.GetValue(objA, null), ref obj))
                        {
                            // Each converted property is written as soon as it is ready, so an
                            // exception on a later property leaves objB partly filled.
                            aq.SetValue(objB, obj, null);
                        }
                    }
                }
            }
            // True means objB holds a usable object, not that every property was copied:
            // properties whose source is null or fails to convert keep the factory's values.
            return true;
        }
    }
}
