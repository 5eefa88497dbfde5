/*
 * Copies values between the mirrored type trees of MessageScan4_5Library and SequenceScanLibrary
 * by reflection. CopyTo walks a two-column table of dotted property paths and reads each source
 * value from the input. It hands that value to AToB, which builds a counterpart object in the
 * other library and recursively fills its same-named properties; arrays are split into elements
 * and rebuilt with ToArrayObject. Counterpart type names come from ConvertFullName, which swaps
 * the library segment and, through the key pairs built in the constructor, the namespace segment.
 * The pair list is filled once in the constructor and only read afterwards.
 */
using System;
using System.Text;
using System.Collections;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using NetworkCredential = System.Net.NetworkCredential;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// コピークラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Library names that ConvertFullName swaps in segment 2 of a dotted type name; a name
        /// whose segment 2 is neither of these keeps it unchanged.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScan4_5Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// 置き換えを行う名前空間参照名のキー
        /// </summary>
        internal struct KeyPair
        {
            /// <summary>
            /// key1
            /// </summary>
            public string Key1;
            /// <summary>
            /// key2
            /// </summary>
            public string Key2;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="key1">key1</param>
            /// <param name="key2">key2</param>
            public KeyPair(string key1, string key2)
            {
                // Neither key is tied to one library: ConvertFullName replaces a segment that
                // matches either key with the other key of the same pair.
                Key1 = key1;
                Key2 = key2;
            }
        }

        /// <summary>
        /// 置き換えを行う名前空間参照名のリスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            //ApplicationRequest
            AddAppReqNameSpaceKey("UserLogout");
            // Pairs are appended in call order, and ConvertFullName stops at the first pair
            // matching either key, so earlier entries win when a namespace name appears in more
            // than one pair.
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
            // ChangeScreen was already registered above, so the two pairs added here duplicate
            // earlier ones and are never the first match.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");

            //DeviceRequest
            AddDevReqNameSpaceKey("Authenticate");
            // Device request names use the same Req/Res prefixes as the application request names
            // above but pair them with DevReqExt/DevResExt; for GetData this gives ReqGetDataNS
            // with DevReqExtGetDataNS and ResGetDataNS with DevResExtGetDataNS.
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
            // GetAccountMap is also in the application request list, so ReqGetAccountMapNS and
            // ResGetAccountMapNS convert to the AppReqExt/AppResExt forms found first, while
            // DevReqExtGetAccountMapNS and DevResExtGetAccountMapNS still convert back to the
            // Req/Res forms through the pairs added here.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");//V3.7
            AddDevReqNameSpaceKey("NotifyScreenData");//V3.7

            //DeviceReport
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            // Report names get one pair each, Rpt…NS with DevRptExt…NS. After them comes a single
            // hand-written pair, DeviceInfoNS with AppResExtGetDeviceInfoNS, which none of the
            // helper patterns produce.
            AddDevRptNameSpaceKey("NotifyCloseScreen");//V3.7

            //特殊ケース設定
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// 型の完全名を対称となるライブラリの型の完全名に変換する
        /// </summary>
        /// <param name="s">型の完全名</param>
        /// <returns>変換後の型の完全名</returns>
        private string ConvertFullName(string s)
        {
            // Splitting works on a full type name such as
            // DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.ReqGetDataNS.Foo. Segment 2 is the
            // library name and segment 4 is the namespace name.
            string[] work = s.Split('.');
            // The library segment is only touched when there are at least four segments; short
            // names such as System.String pass through unchanged.
            if (work.Length > 3)
            {
                // DRADEVIO.OpenAPISDK.hogehoge.hogehoge.namespace ,class
                if (work[2].Equals(MESSAGE_HEADER))
                {
                    work[2] = SEQUENCE_HEADER;
                }
                else if (work[2].Equals(SEQUENCE_HEADER))
                {
                    work[2] = MESSAGE_HEADER;
                }
            }
            // The namespace swap needs at least six segments, so that index 4 is a namespace and
            // not the type name. Example:
            // DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton has six
            // segments. Index 2 becomes MessageScan4_5Library, and ResGetDataNS matches Key1 of
            // the GetData response pair, giving
            // DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton. A
            // name under IF.Common keeps Common, because no pair holds it.
            if (work.Length > 5)
            {
                // Each pair is tested in both directions and the loop stops at the first hit, so
                // the segment is replaced at most once.
                foreach (KeyPair keyPair in m_NameSpaceKeyList)
                {
                    if (keyPair.Key1.Equals(work[4]))
                    {
                        // Example: ReqConfirmNS matches Key1 of the Confirm request pair and
                        // becomes AppReqExtConfirmNS, and AppReqExtConfirmNS matches that pair's
                        // Key2 and becomes ReqConfirmNS, so converting a name twice restores it.
                        work[4] = keyPair.Key2;
                        break;
                    }
                    else if (keyPair.Key2.Equals(work[4]))
                    {
                        work[4] = keyPair.Key1;
                        break;
                    }
                }
            }
            // Segments are rejoined with dots in their original order, so only segments 2 and 4
            // can differ from the input name.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < work.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(work[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// AppReq,AppResの名前空間参照名の対称の追加
        /// </summary>
        /// <param name="name">追加情報の名称</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // For Confirm this appends ReqConfirmNS with AppReqExtConfirmNS and then ResConfirmNS
            // with AppResExtConfirmNS; the request pair always precedes the response pair.
            m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS", "AppReqExt"+name+"NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS", "AppResExt"+name+"NS"));
        }

        /// <summary>
        /// DevReq,DevResの名前空間参照名の対称の追加
        /// </summary>
        /// <param name="name">追加情報の名称</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // These use the same Req/Res prefixes as AddAppReqNameSpaceKey, so which Ext form a
            // name in both lists converts to depends on which helper the constructor called first
            // for it.
            m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS", "DevReqExt"+name+"NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS", "DevResExt"+name+"NS"));
        }

        /// <summary>
        /// DevRptの名前空間参照名の対象の追加
        /// </summary>
        /// <param name="name">追加情報の名称</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only one report pair is added per name and no Res form; for Disconnect this gives
            // RptDisconnectNS with DevRptExtDisconnectNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt"+name+"NS","DevRptExt"+name+"NS"));
        }

        /// <summary>
        /// ArrayListをArray型にして返却する
        /// Array型が取得できなかった場合はnullを返却する
        /// </summary>
        /// <param name="ar">Array型</param>
        /// <returns>
        /// Arrayオブジェクト
        /// 
        /// 但しArray型が取得できなかった場合はnullを
        /// </returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list yields null.
            if (ar == null)
            {
                return null;
            }
            // An empty list skips the switch and reaches the final return null, so an empty source
            // array never converts.
            if (ar.Count > 0)
            {
                // The array type is chosen from the first non-null entry; a later entry of another
                // type makes its cast below throw InvalidCastException.
                object o = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        // ArrayListの中身はすべて同じ型なので
                        // 1つでも中身が入っていればそれを使う
                        o = ar[i];
                        break;
                    }
                }
                // With every entry null there is no type to choose from, so the result is null.
                if (o == null)
                {
                    return null;
                }
                // The exact full type name picks the array element type. A type without a case
                // falls out of the switch to the final null, and AToB then reports the whole array
                // as failed, so a new element type needs its own case here before arrays of it can
                // copy.
                switch (o.GetType().FullName)
                {
                case "System.String":
                    // Entries are copied by index into an array of ar.Count slots, here and in
                    // every case below, so null gaps from failed element conversions keep their
                    // positions.
                    string[] buf1 = new string[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf1[i] = (string)ar[i];
                    return buf1;

                // MessageScan3.7
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                    // Each case builds an array of the element's own type, so the result belongs
                    // to whichever library the elements were converted into; every element type
                    // here is listed together with its counterpart from the other library.
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[] buf2 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                    return buf2;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] buf3 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf3[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    return buf3;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] buf4 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf4[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                    return buf4;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] buf5 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf5[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                    return buf5;

                // SequenceScan
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] buf6 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf6[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                    return buf6;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] buf7 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf7[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    return buf7;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] buf8 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf8[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                    return buf8;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] buf9 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf9[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    return buf9;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] buf10 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf10[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                    return buf10;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] buf11 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf11[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                    return buf11;

                // MessageScan3.7
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] buf12 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf12[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                    return buf12;

                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] buf13 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf13[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                    return buf13;

                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] buf14 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf14[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                    return buf14;
                // MessageScan3.7
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] buf15 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf15[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                    return buf15;
                // SequenceScan
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] buf16 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf16[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                    return buf16;

                // MessageScan3.7
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] buf17 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf17[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    return buf17;

                // SequenceScan
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] buf18 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf18[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    return buf18;

                // MessageScan3.7
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] buf19 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf19[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    return buf19;

                // SequenceScan
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] buf20 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf20[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    return buf20;
                // MessageScan3.7
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] buf21 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf21[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    return buf21;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] buf22 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf22[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    return buf22;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] buf23 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf23[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    return buf23;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] buf24 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf24[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    return buf24;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] buf25 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf25[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    return buf25;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] buf26 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf26[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    return buf26;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] buf27 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf27[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    return buf27;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] buf28 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf28[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    return buf28;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] buf29 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf29[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    return buf29;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] buf30 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf30[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    return buf30;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] buf31 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf31[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    return buf31;
                // MessageButton sits in different namespaces in the two libraries,
                // DevResExtGetDataNS here and ResGetDataNS in SequenceScanLibrary, which is the
                // GetData response pair ConvertFullName uses.
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] buf32 =
                        new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf32[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                    return buf32;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] buf33 =
                        new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                    for (int i = 0; i < ar.Count; i++)
                        buf33[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                    return buf33;

                }
            }

            // Reached for an empty list or for an element type without a case.
            return null;
        }

        /// <summary>
        /// ターゲットオブジェクトの取得
        /// </summary>
        /// <param name="target">取り出したいオブジェクトの属性を指定する参照名</param>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // The dotted path's segment 0 names the root and is skipped; each later segment is a
            // public property read by reflection from the previous value. For Foo.Bar.Baz the
            // result is obj.Bar.Baz, and for a one-segment path it is obj itself.
            ArrayList ar = new ArrayList();
            string[] str = target.Split('.');
            ar.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                // 指定された引数(str[i])が引数名に含まれないものが渡されたかどうか
                System.Reflection.PropertyInfo pi = ar[i - 1].GetType().GetProperty(str[i]);
                // A segment that names no property on the current object ends the walk with null
                // rather than throwing.
                if (pi == null)
                {
                    // target文字列引数の対象名に含まれないものが渡されるのでここではじく
                    return null;
                }
                object o = pi.GetValue(ar[i - 1], null);
                // A null value at any step also yields null, which AToB in turn treats as a failed
                // copy for that row.
                if (o == null)
                {
                    return null;
                }
                ar.Add(o);
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// 型名に対応する対称オブジェクトのインスタンスを作成
        /// </summary>
        /// <param name="typeName">型の完全名</param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // Strings and NetworkCredential are created directly instead of through either
            // library's Instance; AToB later replaces both with the source object itself, because
            // their full names start with System.
            if (typeName == "System.String")
                return "";
            else if (typeName == "System.Net.NetworkCredential")
                return new NetworkCredential();
            else
            {
                // A MessageScan4_5Library type name is converted and created by
                // SequenceScanLibrary's Instance; every other name, other System types included,
                // is converted and handed to MessageScan4_5Library's Instance.
                if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
                {
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance instance 
                        = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance();
                    return instance.Create(ConvertFullName(typeName));
                }
                return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// オブジェクトを分割
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // Splits an array value into its elements; a null value gives null.
            if (obj == null)
                return null ;
            // Arrays whose type name starts with System., such as string[], are cast straight to
            // object[]; the length test keeps Substring within range.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
                return (object[])obj;
            else
                if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                // Library arrays are routed as in InstanceObject: MessageScan4_5Library arrays go
                // to SequenceScanLibrary's Instance.Separate, and all others go to
                // MessageScan4_5Library's.
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance instance
                    = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance();
                return instance.Separate(obj);
            }    
            else
            {
                return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Separate(obj);
            }
        }

        /// <summary>
        /// 設定
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the same dotted path as GetTargetObject, skipping segment 0, and assigns Value
            // to the last property on the object reached through the earlier ones. It returns
            // false only when a segment names no property; a path of just the root segment assigns
            // nothing and still returns true.
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            System.Reflection.PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                else if ((i + 1) == str.Length)
                {
                    // ar grows by one entry per step, so its last entry is the object that owns
                    // this final property.
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate values are read, never created, so the destination path must
                    // already lead to existing objects.
                    object o = pi.GetValue(ar[i - 1], null);
                    ar.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// マッピングテーブルに従ってコピー
        /// AからBへ、BからAへ指定により値をコピーする
        /// </summary>
        /// <param name="bTo">マッピングテーブルの１項からそれ以降へのマッピングか</param>
        /// <param name="table">マッピングテーブル</param>
        /// <param name="input">input オブジェクト</param>
        /// <param name="output">output オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
              throw new ArgumentNullException("input");
            }
            if (output == null)
            {
              throw new ArgumentNullException("output");
            }
            // OTHER is the source column and ZERO the destination column: bTo true reads column 1
            // into column 0, and false reads column 0 into column 1.
            int OTHER = 0;
            int ZERO = 0;
            if (bTo)
            { 
                OTHER = 1;
            }
            else
            {
                ZERO = 1;
            }
            // table.Length/2 is the row count for a two-column table; a 3x2 table has Length 6,
            // giving rows 0 to 2.
            for (int i = 0; i < table.Length/2; i++)
            {
                // The source path's root segment is not compared with input's type; only the
                // properties it names have to exist.
                object objA = GetTargetObject(table[i, OTHER], input);
                object objB = null;
                // Rows whose destination root segment differs from output's simple type name are
                // skipped, so one table can hold rows for several output types.
                if (output.GetType().Name == table[i, ZERO].Split('.')[0])
                {
                    objB = GetTargetObject(table[i, ZERO], output);
                    // AToB replaces objB with a newly built counterpart, and the row is written
                    // back only when it reports success; a null or unconvertible source leaves the
                    // destination property as it was.
                    if (AToB(objA, ref objB))
                    {
                        // The destination path is split again so that SetValue walks from output's
                        // root; its return value is not checked.
                        SetValue(output, table[i, ZERO].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// AのオブジェクトをBに
        /// 再帰を利用
        /// </summary>
        /// <param name="objA">オブジェクトA</param>
        /// <param name="objB">オブジェクトB</param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source gives false, so callers keep the destination's current value.
            if (objA == null)
                return false;
                
            // Arrays are split and each element is converted by a recursive call; the converted
            // elements are then packed into a typed array.
            if (objA.GetType().IsArray)
            {
                // objAが配列型の場合分割して再起的呼び出しを行って値をつめる
                ArrayList Bs = new ArrayList();
                object[] As = SeparateObject(objA);
                foreach (object A in As)
                {
                    object B = null;
                    // Each element starts from a null B, so no existing destination element is
                    // reused.
                    if (AToB(A, ref B))
                    {
                        Bs.Add(B);
                    }
                    else
                    {
                        // A failed element keeps its slot as null, so indexes in the result still
                        // line up with the source array.
                        Bs.Add(null);
                    }
                }
                // つめられた配列型をobjBにセットして返却
                objB = ToArrayObject(Bs);
                // ToArrayObject yields null for an empty array, an array of only failed elements,
                // or an element type it has no case for, and each of these fails the whole array.
                if (objB == null)
                {
                    return false;
                }
                return true;
            }

            // ここから通常処理

            // 対称のオブジェクトのインスタンスの作成
            objB = InstanceObject(objA.GetType().FullName);
            // objB is built from objA's full type name, so it is either the counterpart type in
            // the other library or a direct System instance; null means no counterpart could be
            // made.
            if (objB == null)
            {
                // DeviceInfoおよびSettingValueはobjA,objBの片方に実体がなく、objBのインスタンスが取れないので
                // nullを返却する。呼び出し元は値セットに失敗したらスルーすればいい
                return false;
            }
            if (objA.GetType() == null || objB.GetType() == null)
            {
                return false;
            }
            // objA,objBのオブジェクト名がおなじか
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // For System types such as string or NetworkCredential, the source object itself
                // becomes the result and the fresh instance is dropped, so the destination shares
                // the source reference.
                if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                {
                    objB = objA;
                    return true;
                }
                // 属性名が同じならば
                // 再帰
                foreach (System.Reflection.PropertyInfo aPI in objA.GetType().GetProperties())
                {
                    // Properties are matched by name only: source properties missing on the
                    // destination are ignored, and destination-only properties keep whatever the
                    // new instance holds.
                    System.Reflection.PropertyInfo bPI = objB.GetType().GetProperty(aPI.Name);
                    if (bPI != null)
                    {
                        // The current destination value is passed in, but the recursive call
                        // overwrites it whenever the source value is non-null, and a false result
                        // leaves the property untouched.
                        object bObj = bPI.GetValue(objB, null);
                        // Recursion depth follows the nesting of properties, and each nested
                        // object is rebuilt as a new counterpart by the same rules.
                        if (AToB(aPI.GetValue(objA, null), ref bObj))
                        {
                            bPI.SetValue(objB, bObj, null);
                        }
                    }
                }
            }
            // When the simple type names differ, no properties are copied, yet the fresh instance
            // is still returned with true.
            return true;
        }
    }
}
