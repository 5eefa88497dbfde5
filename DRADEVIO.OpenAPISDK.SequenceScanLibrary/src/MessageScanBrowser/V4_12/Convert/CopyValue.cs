/*
 * Translates message objects between the SequenceScanLibrary types and their counterparts in the
 * MessageScanBrowser3_6Library namespace by reflection, copying values property by property. The
 * constructor fills a list of namespace key pairs, and ConvertFullName uses it to rewrite a type's
 * full name into the other library's name; InstanceObject hands that name to the matching Instance
 * factory. CopyTo drives a copy from a two-column table of dotted property paths. GetTargetObject
 * reads the source value, AToB builds a converted copy recursively (using SeparateObject and
 * ToArrayObject for arrays), and SetValue stores the copy into the output. The direction flag
 * picks which table column is read and which is written.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS;
using ValueList = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList;
using System;
using System.Collections;
using System.Net;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// データのコピーを行うクラスです。
    /// </summary>
    internal class CopyValue
    {
        /// <summary>MessageScanBrowser名前空間ヘッダ</summary>
        private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        /// <summary>SequenceScanLibrary名前空間ヘッダ</summary>
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";
        /// <summary>名前空間名を合わせる為の参照値</summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// 初期化
        /// </summary>
        public CopyValue()
        {
            //<!--AppReqで始まる名前空間-->

            AddAppReqNameSpaceKey("UserLogout");
            // Each App call registers two pairs, Req and Res; for "Confirm" these are ReqConfirmNS
            // and AppReqExtConfirmNS, and ResConfirmNS and AppResExtConfirmNS. List order matters
            // because ConvertFullName stops at the first pair that matches either side.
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
            // StartJob is also registered in the Dev list below. Because these App pairs come
            // first, ReqStartJobNS converts to AppReqExtStartJobNS, while DevReqExtStartJobNS
            // still converts back to ReqStartJobNS through the later Dev pair. GetAccountMap
            // behaves the same way.
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");
            AddAppReqNameSpaceKey("StartStopPolling");

            //<!--DevReqで始まる名前空間-->
            AddDevReqNameSpaceKey("Authenticate");
            // Dev registrations follow the same Req/Res scheme with DevReqExt and DevResExt
            // prefixes, e.g. ReqGetDataNS pairs with DevReqExtGetDataNS and ResGetDataNS with
            // DevResExtGetDataNS.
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

            //<!--名前空間Rpt--------------------->
            AddDevRptNameSpaceKey("Disconnect");
            // Report namespaces get one pair each with no Res side, e.g. RptJobStatusNS pairs with
            // DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            //<!--それ以外-->
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// 完全名前の名前空間違いを吸収
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // MessageScanBrowser -> SequenceScanLibrary, SequenceScanLibrary -> MessageScanBrowser
            string[] splits = s.Split('.');
            // Only names with at least four dot-separated parts are touched; part 2 is the library
            // segment, so "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.X" becomes
            // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.X" and the reverse.
            if (3 < splits.Length)
            {
                if (splits[2].Equals(MESSAGE_HEADER))
                {
                    splits[2] = SEQUENCE_HEADER;
                }
                else if (splits[2].Equals(SEQUENCE_HEADER))
                {
                    splits[2] = MESSAGE_HEADER;
                }
            }

            // Sequence <-> Message
            if (5 < splits.Length)
            {
                // The namespace segment at index 4 is only looked up when there are at least six
                // parts, meaning a namespace segment followed by at least a type name. Example:
                // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X" becomes
                // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.X".
                // Names under IF.Common keep "Common", since no pair holds it.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    // Matching is exact and case-sensitive and is tested against both keys, so one
                    // list serves both conversion directions; break ends the search at the first
                    // matching pair.
                    if (kp.Key1.Equals(splits[4]))
                    {
                        splits[4] = kp.Key2;
                        break;
                    }
                    if (kp.Key2.Equals(splits[4]))
                    {
                        splits[4] = kp.Key1;
                        break;
                    }
                }
            }

            // 修正した文字列を作成
            StringBuilder sb = new StringBuilder();
            // The parts are rejoined with '.'; a name with three or fewer parts, or with segments
            // that match nothing, comes back unchanged.
            for (int i = 0; i < splits.Length; i++)
            {
                if (0 != i)
                {
                    sb.Append(".");
                }
                sb.Append(splits[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// 置き換え用の名前空間を登録
        /// </summary>
        /// <param name="name"></param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Key1 holds the short form and Key2 the extended form; ConvertFullName treats the two
            // keys symmetrically, so each pair converts in both directions.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// 置き換え用の名前空間を登録
        /// </summary>
        /// <param name="name"></param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same layout as the App pairs, but the Dev prefix is used for both the request and
            // the response namespace.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// 置き換え用の名前空間を登録
        /// </summary>
        /// <param name="name"></param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only one pair is added here, so a "Res" name built from a report key is never
            // converted.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// オブジェクトの配列に変換
        /// </summary>
        /// <param name="ar">対象オブジェクト配列</param>
        /// <returns>配列化したオブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Builds a typed array from the elements AToB converted, because PropertyInfo.SetValue
            // rejects a plain object[] for a property declared with a specific array type. A null
            // list returns null.
            if (ar == null)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                // NULLでない要素で一つ選択する
                object obj = null;
                // The element type comes from the first non-null element. Null entries, which AToB
                // adds for elements that failed to convert, stay null in the result, and a list
                // that holds only nulls returns null.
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

                // 要素の型情報を取得
                string typename = obj.GetType().FullName;

                // 型に合わせた配列を生成し、要素を代入
                switch (typename)
                {
                    // Each case casts every element to the chosen type, so a list that mixes types
                    // throws InvalidCastException at the first element of another type.
                    case "System.String":
                        string[] sr = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sr[i] = (string)ar[i];
                        }
                        return sr;

                    // Types from both libraries are listed so the method works in either
                    // direction; cases compare the full type name, including the namespace.
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                        MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] vla = new MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            vla[i] = (MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return vla;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] scs = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            scs[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return scs;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        LinkButton[] lba = new LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            lba[i] = (LinkButton)ar[i];
                        }
                        return lba;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] sdsa = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sdsa[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return sdsa;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        StatusErrorInfo[] eia = new StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            eia[i] = (StatusErrorInfo)ar[i];
                        }
                        return eia;

                    // This Sequence-side ValueList is reached through the ValueList alias from the
                    // using directives, while the Message-side case above spells out its full
                    // name.
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        ValueList[] vlas = new ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            vlas[i] = (ValueList)ar[i];
                        }
                        return vlas;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        Category[] cas = new Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            cas[i] = (Category)ar[i];
                        }
                        return cas;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        JobTicket[] jta = new JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            jta[i] = (JobTicket)ar[i];
                        }
                        return jta;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                        MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] jtmba = new MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            jtmba[i] = (MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return jtmba;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] cnas = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            cnas[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return cnas;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] eis = new MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            eis[i] = (MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return eis;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        AuthenticationDevice[] ada = new AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ada[i] = (AuthenticationDevice)ar[i];
                        }
                        return ada;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] ads = new MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ads[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return ads;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        AuthenticationServerInformation[] asa = new AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            asa[i] = (AuthenticationServerInformation)ar[i];
                        }
                        return asa;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] ass = new MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ass[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return ass;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        InterpreterInfo[] iia = new InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            iia[i] = (InterpreterInfo)ar[i];
                        }
                        return iia;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] iis = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            iis[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return iis;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        RawPortInfo[] rpa = new RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            rpa[i] = (RawPortInfo)ar[i];
                        }
                        return rpa;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rps = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            rps[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return rps;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] qa = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            qa[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return qa;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] qs = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            qs[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return qs;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        PrinterUri[] pua = new PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pua[i] = (PrinterUri)ar[i];
                        }
                        return pua;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] pus = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            pus[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return pus;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        Operation[] oa = new Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            oa[i] = (Operation)ar[i];
                        }
                        return oa;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] os = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            os[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return os;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] msba = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msba[i] = (MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return msba;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] mbsa = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            mbsa[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return mbsa;
                }
            }

            // An empty list, or an element type not named in the switch, gives null, which AToB
            // reports as failure.
            return null;
        }

        /// <summary>
        /// プロパティ名からプロパティ情報を取得
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // Resolves a dotted path against obj. The first segment names the root object's type
            // and is skipped, so "X.A.B" returns obj.A.B and "X" alone returns obj itself.
            ArrayList ob = new ArrayList();
            string[] targets = target.Split('.');

            // ターゲットオブジェクトアクセス情報の取得
            ob.Add(obj);
            for (int i = 1; i < targets.Length; i++)
            {
                // Each step looks up a public property by exact name; a missing property or a null
                // value anywhere on the path returns null rather than throwing.
                PropertyInfo pi = ob[i - 1].GetType().GetProperty(targets[i]);
                if (pi == null)
                {
                    return null;
                }
                object objs = pi.GetValue(ob[i - 1], null);

                if (objs == null)
                {
                    return null;
                }
                ob.Add(objs);
            }
            // The last entry is the deepest value reached, i.e. the value at the end of the path.
            return ob[ob.Count - 1];
        }

        /// <summary>
        /// オブジェクトの型情報からインスタンスを生成する
        /// </summary>
        /// <param name="typeName">オブジェクト型情報</param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            object obj2 = null;
            // Strings and NetworkCredential are created directly, without a factory; for a string,
            // AToB later replaces the empty instance with the source string itself.
            if (typeName == "System.String")
            {
                obj2 = "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                obj2 = new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                // A Message-library type name is renamed by ConvertFullName and created by the
                // unqualified Instance. Every other name, including SequenceScanLibrary names, is
                // renamed toward the Message library and created by
                // MessageScanBrowser3_6Library.Instance.
                Instance obj = new Instance();
                obj2 = obj.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageScanBrowser3_6Library.Instance obj = new MessageScanBrowser3_6Library.Instance();
                obj2 = obj.Create(ConvertFullName(typeName));
            }
            return obj2;
        }

        /// <summary>
        /// オブジェクトを配列の展開する
        /// </summary>
        /// <param name="obj">展開するオブジェクト</param>
        /// <returns>object配列</returns>
        private object[] SeparateObject(object obj)
        {
            // Turns an array object into object[] so AToB can enumerate it and convert each
            // element.
            if (obj == null)
            {
                return null;
            }

            //SystemデータはArray形式でくるのでそのまま返却する
            if (7 < obj.GetType().FullName.Length && "System." == obj.GetType().FullName.Substring(0, 7))
            {
                // Arrays of System types have full names such as "System.String[]", so they pass
                // the prefix test and are cast directly.
                return (object[])obj;
            }

            // Arrays of library types are split by the Instance factory of the library the array
            // belongs to.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance obj2 = new Instance();
                return obj2.Separate(obj);
            }
            else
            {
                MessageScanBrowser3_6Library.Instance obj2 = new MessageScanBrowser3_6Library.Instance();
                return obj2.Separate(obj);
            }
        }

        /// <summary>
        /// オブジェクト内の変数に値を設定する
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <param name="str">プロパティ名リスト</param>
        /// <param name="Value">代入する値</param>
        /// <returns>代入の成功・失敗</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the dotted path the same way GetTargetObject does, skipping the first segment,
            // and assigns Value to the final property. Example: path {"X","A","B"} reads obj.A and
            // then sets obj.A.B to Value.
            ArrayList objs = new ArrayList();

            // ターゲットまでのオブジェクトを取得する
            objs.Add(obj);
            PropertyInfo p = null;
            for (int i = 1; i < str.Length; i++)
            {
                // A missing property at any step returns false; a path with only one segment sets
                // nothing and returns true.
                p = objs[i - 1].GetType().GetProperty(str[i]);
                if (p == null)
                {
                    return false;
                }

                // 最後のプロパティならValueを設定して終了する
                if ((i + 1) == str.Length)
                {
                    // At this point objs[objs.Count - 1] is the same object as objs[i - 1], the
                    // parent of the final property.
                    p.SetValue(objs[objs.Count - 1], Value, null);
                }
                else
                {
                    // 目的の変数以下のオブジェクトを取得する
                    object objtmp = p.GetValue(objs[i - 1], null);
                    // An intermediate value is added even when it is null, in which case the
                    // GetType call on the next step throws NullReferenceException.
                    objs.Add(objtmp);
                }
            }

            // True means the final property was found and assigned; CopyTo does not check this
            // result.
            return true;
        }

        /// <summary>
        /// データをコピーします。
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Each row of the n×2 table holds a path for one side in column 0 and the matching
            // path for the other side in column 1.
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            // から引数の名前空間を確認
            int inp = 0;    // 入力用の変数番号
            int dep = 0;    // 出力用の変数番号
            // When bTo is true, column 1 is read from input and column 0 is written to output;
            // when it is false, the columns are swapped.
            if (true == bTo)
            {
                // 送信変換
                inp = 1;
            }
            else
            {
                // 受信変換
                dep = 1;
            }

            // table.Length counts every cell, so halving it gives the row count; a table with 3
            // rows has Length 6, and the loop runs for i = 0, 1 and 2.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A missing or null source path yields null, which AToB rejects, so that row
                // leaves output untouched.
                object obj = GetTargetObject(table[i, inp], input);
                object res = null;

                // 引数の型がoutputの親クラス名と同一か
                if (output.GetType().Name == table[i, dep].Split('.')[0])
                {
                    // A row is applied only when the first segment of its output path equals
                    // output's short class name, so each call uses only the rows meant for its
                    // class. The first segment of the input path is not checked.
                    res = GetTargetObject(table[i, dep], output);
                    // res starts as the current output value, but AToB replaces it with a newly
                    // built copy before anything is written.
                    if (AToB(obj, ref res))
                    {
                        // The write walks the path again from output instead of reusing res's
                        // parent object.
                        SetValue(output, table[i, dep].Split('.'), res);
                    }
                }
            }
        }

        /// <summary>
        /// ObjAからObjBへデータをコピー
        /// </summary>
        /// <param name="objA">AオブジェクトOMSDK名前空間</param>
        /// <param name="objB">BオブジェクトSequence名前空間</param>
        /// <returns>変換の成功・失敗</returns>
        public bool AToB(object objA, ref object objB)
        {
            // Converts objA into an instance of the counterpart type and returns it through objB.
            // A false result means nothing usable was produced; a null objA returns false and
            // leaves objB as it was passed in.
            if (objA == null)
            {
                return false;
            }
            else if (objA.GetType().IsArray)
            {
                ArrayList objs = new ArrayList();

                // SeparateObject supplies the elements as object[], either by a direct cast or
                // through the Instance factory.
                foreach (object obj in SeparateObject(objA))
                {
                    object BD = null;
                    if (AToB(obj, ref BD))
                    {
                        objs.Add(BD);
                    }
                    else
                    {
                        // A failed element is kept as null so the result has the same length as
                        // the source array and positions still line up.
                        objs.Add(null);
                    }
                }

                // Null here comes from ToArrayObject when the array was empty, held only nulls, or
                // had an element type the switch does not list.
                objB = ToArrayObject(objs);
                if (objB == null)
                {
                    return false;
                }
            }
            else
            {
                // An empty counterpart is created from the source type's full name; a null result
                // counts as failure.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // データ型を確認(objAは引数として渡ってきた時点で型が確定しているのでobjBのみ確認する)
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //SystemデータはArray形式でくるのでそのまま返却する
                    if (7 < objA.GetType().FullName.Length && "System." == objA.GetType().FullName.Substring(0, 7))
                    {
                        // For System types, the source object itself is returned in place of the
                        // new instance, so strings and similar values are shared rather than
                        // rebuilt.
                        objB = objA;
                        return true;
                    }

                    // プロパティgetで取得
                    foreach (PropertyInfo propInfo in objA.GetType().GetProperties())
                    {
                        // Properties are matched by name only; a property that objB lacks is
                        // skipped, and differences in the property's type are handled by the
                        // recursive call.
                        PropertyInfo nextPropInfo = objB.GetType().GetProperty(propInfo.Name);

                        //プロパティ名が見つからなかったら次のプロパティを検査する
                        if (nextPropInfo != null)
                        {
                            // The current value of objB's property is passed in as the starting
                            // value, but the recursive call overwrites it unless the source value
                            // is null.
                            object objNextChild = nextPropInfo.GetValue(objB, null);

                            //値を引き渡す
                            if (AToB(propInfo.GetValue(objA, null), ref objNextChild))
                            {
                                // The property is written only when the child conversion
                                // succeeded, so a null source value leaves whatever the new
                                // instance already held.
                                nextPropInfo.SetValue(objB, objNextChild, null);
                            }
                        }
                    }
                }
            }//オブジェクトのハンドリング完了

            // The method also returns true when the short type names differed; objB is then the
            // new instance with no values copied.
            return true;
        }
    }// end CopyValue
}// end DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
