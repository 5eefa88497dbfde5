/*
 * Copies values between object graphs from two parallel type libraries, MessageScan4_5Library and
 * SequenceScanLibrary. Their type names differ in the library segment and in a namespace segment,
 * such as ReqConfirmNS versus AppReqExtConfirmNS. CopyTo walks a table of dotted property paths,
 * reads each source node by reflection, converts it with AToB and writes the result into the
 * matching output path. AToB recurses through properties and arrays and creates each counterpart
 * object through InstanceObject. InstanceObject maps the type name with ConvertFullName, using the
 * key pairs the constructor registers, while SeparateObject splits arrays and ToArrayObject
 * rebuilds them as typed arrays.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using SSM=DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Holds one key-pair list that only the constructor fills; no method adds to or changes it
    /// afterwards, so one instance can serve any number of CopyTo or AToB calls.
    /// </summary>
    internal class CopyValue
    {
        #region "変数＆構造体"

        /// <summary>
        /// パッケージの変更該当文字列（アセンブリが配置されているフォルダの文字列）
        /// </summary>
        const string MESSAGE_HEADER = "MessageScan4_5Library";
        /// <summary>
        /// ConvertFullName swaps the third dotted segment of a type name between this value and
        /// MESSAGE_HEADER, in either direction. The comparison uses Equals and is case-sensitive,
        /// so both constants must match the namespace spelling exactly.
        /// </summary>
        const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// アセンブリ間の相違フォルダのKeyPair
        /// </summary>
        internal struct KeyPair
        {
            /// <summary>
            /// Key1 holds the short namespace segment, such as ReqGetDataNS, and Key2 holds the
            /// extended form, such as DevReqExtGetDataNS; ConvertFullName maps a match on either
            /// side to the other.
            /// </summary>
            public string Key1;
            public string Key2;
            public KeyPair(string key1, string key2)
            {
                Key1 = key1;
                Key2 = key2;
            }
        }

        /// <summary>
        /// Ordered list of KeyPair values that ConvertFullName searches front to back. The first
        /// pair whose Key1 or Key2 equals the namespace segment wins, so the order of the Add calls
        /// decides which mapping applies when a segment is registered more than once.
        /// </summary>
        ArrayList m_NameSpaceKeyList = new ArrayList();

        # endregion

        # region "コンストラクタ"

        /// <summary>
        /// 共通領域、各Appのフォルダ以外のKeyNameで使用できる文字列を格納しておくコンストラクタ
        /// </summary>
        public CopyValue()
        {
            //リクエスト(任意&共通)
            AddAppReqNameSpaceKey("UserLogout");
            // Each AddAppReqNameSpaceKey call adds two pairs, Req...NS to AppReqExt...NS and
            // Res...NS to AppResExt...NS. For example, UserLogout gives ReqUserLogoutNS to
            // AppReqExtUserLogoutNS and ResUserLogoutNS to AppResExtUserLogoutNS.
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("NotifyAuthenticate");		//NotifyAuthenticate
            AddAppReqNameSpaceKey("ChangeScreen");				//ChangeScreen
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            AddAppReqNameSpaceKey("ClearUserProperties");
            AddAppReqNameSpaceKey("SetDeviceSetting");
            AddAppReqNameSpaceKey("GetDeviceSetting");			
            AddAppReqNameSpaceKey("Reboot");
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("SetAccountMap");
            AddAppReqNameSpaceKey("GetAccountMap");
            // ChangeScreen is already registered above, so this call appends identical pairs; the
            // first-match search in ConvertFullName stops before it reaches them.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");
		
		

            //リクエスト（必須）
            AddDevReqNameSpaceKey("Authenticate");
            // Like Authenticate above, these names map to the DevReqExt and DevResExt forms. For
            // example, GetControlData gives ReqGetControlDataNS to DevReqExtGetControlDataNS and
            // ResGetControlDataNS to DevResExtGetControlDataNS.
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");						//GetData
            AddDevReqNameSpaceKey("GetScreen");						//GetScreen
            AddDevReqNameSpaceKey("ConfirmSetting");
            AddDevReqNameSpaceKey("StartJob");						//StartJob
            AddDevReqNameSpaceKey("SetPrintLimitation");			//SetPrintLimitation
            AddDevReqNameSpaceKey("DeleteObject");					//DeleteObject
            AddDevReqNameSpaceKey("ConfirmConnect");				//ConfirmConnect
            AddDevReqNameSpaceKey("GetFunctionLimitation");
            AddDevReqNameSpaceKey("GetCounterTicket");
            AddDevReqNameSpaceKey("ReturnCounterTicket");
            AddDevReqNameSpaceKey("NotifyCounter");

		

            //アプリケーション階層
            AddDevReqNameSpaceKey("Connect");
		
            AddDevReqNameSpaceKey("SetDefaultApplication");

            AddDevReqNameSpaceKey("GetUserConfiguration");
            AddDevReqNameSpaceKey("SetMyPanelInfo");

            //任意
            AddDevReqNameSpaceKey("NotifyLogout");					//NotifyLogout
            // GetAccountMap already has an application pair earlier in the list, and that earlier
            // pair wins for the short names. ReqGetAccountMapNS therefore maps to
            // AppReqExtGetAccountMapNS, while DevReqExtGetAccountMapNS, found only in this pair,
            // still maps back to ReqGetAccountMapNS.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
		
            AddDevReqNameSpaceKey("ConfirmStartJob");

            AddDevReqNameSpaceKey("NotifyCustomData");				//NotifyCustomData
            AddDevReqNameSpaceKey("NotifyScreenData");				//NotifyScreenData

            //リポート
            AddDevRptNameSpaceKey("Disconnect");
            // Like Disconnect above, report names get a single Rpt pair with no Res counterpart;
            // JobStatus maps RptJobStatusNS to DevRptExtJobStatusNS and back.
            AddDevRptNameSpaceKey("JobStatus");
		
            AddDevRptNameSpaceKey("NotifyCloseScreen");


#region substitute DeviceInfo-NameSpace from response

            // Unlike the helper-made pairs, the short side here has no Req, Res or Rpt prefix.
            // DeviceInfoNS maps to AppResExtGetDeviceInfoNS, and because no other pair contains
            // that extended name, it maps back to DeviceInfoNS.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));

#endregion         
}
        /// <summary>
        /// 相違フォルダ名称を含む名称情報を正規化する関数
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // Splits a full type name such as
            // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X" into segments; only
            // segment 2 (library name) and segment 4 (namespace key) are rewritten, the rest is
            // kept as is.
            string[] rs = s.Split('.');

            // Segment 2 is rewritten only when the name has at least four segments. A name such as
            // System.String (two segments) passes through unchanged, so InstanceObject hands
            // System type names to Create as they are.
            if (rs.Length > 3)
            {
                // The library swap is symmetric, so applying ConvertFullName twice restores the
                // original library segment. A third segment that is neither constant is left
                // alone.
                if (rs[2].Equals(MESSAGE_HEADER))
                {
                    rs[2] = SEQUENCE_HEADER;
                }
                else if(rs[2].Equals(SEQUENCE_HEADER))
                {
                    rs[2] = MESSAGE_HEADER;
                }
            }

            // Namespace rewriting needs at least six segments, so segment 4 is touched only when
            // at least one more segment follows it. In a Common type such as
            // DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection, segment 4 is
            // Common, no pair contains it, and only the library segment changes.
            if (rs.Length > 5)
            {
                foreach (KeyPair keyPair in m_NameSpaceKeyList)
                {
                    // Within each pair Key1 is tested before Key2, and the loop stops at the first
                    // hit in list order. A segment that matches no pair is kept as it is.
                    if (keyPair.Key1.Equals(rs[4]))
                    {
                        rs[4] = keyPair.Key2;
                        break;
                    }
                    else if (keyPair.Key2.Equals(rs[4]))
                    {
                        rs[4] = keyPair.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with '.'. Example: the name above becomes
            // "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.X".
            StringBuilder StrBuilder = new StringBuilder();
            // Every segment is written back in its original order; segments other than 2 and 4,
            // including empty ones produced by consecutive dots, are copied unchanged.
            for (int i = 0; i < rs.Length; i++)
            {
                if (i != 0)
                {
                    StrBuilder.Append(".");
                }
                StrBuilder.Append(rs[i]);
            }

            return StrBuilder.ToString();
        }

        /// <summary>
        /// NameSpace adding function for request-response set
        /// </summary>
        /// <param name="name">NameSpace Name without "Req***NS"</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // A request namespace and its response namespace are registered together, request
            // first, with the same name between the prefix and NS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// NameSpace adding function for request-response set
        /// </summary>
        /// <param name="name">NameSpace Name without "Req***NS"</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same scheme as AddAppReqNameSpaceKey but with DevReqExt and DevResExt prefixes;
            // Connect adds ReqConnectNS to DevReqExtConnectNS and ResConnectNS to
            // DevResExtConnectNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// NameSpace adding function for report
        /// </summary>
        /// <param name="name">NameSpace Name without "Rpt***NS"</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only one pair is added, with no Res counterpart; NotifyCloseScreen gives
            // RptNotifyCloseScreenNS to DevRptExtNotifyCloseScreenNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));

        }

        # endregion

        # region "private関数"

        /// <summary>
        /// ArrayListのデータを配列にコンバートする関数
        /// </summary>
        /// <param name="ar">配列に変換するArrayList</param>
        /// <returns>配列に変換したObject</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Returns null for a null list, an empty list, a list holding only nulls, or a first
            // non-null element whose type is not listed in the switch. AToB treats each of these
            // cases as a failed array conversion.
            if (ar == null) return null;
            if (0 < ar.Count)
            {
                object fo = null;
                // The element type is taken from the first non-null entry because null entries,
                // which AToB stores for elements it could not convert, carry no type.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        fo = ar[i];
                        break;
                    }
                }
                // A list of only nulls stops here, before any typed array is built.
                if (fo == null) return null;
                // The switch key is the element's full type name, so each element type must appear
                // as its own case. Each case allocates an array of ar.Count slots and copies every
                // entry, so null entries keep their positions.
                switch (fo.GetType().FullName)
                {
                    // Example: a list of "a", null and "b" becomes a string array of length 3
                    // holding "a", null and "b".
                    case "System.String":
                        // Every entry is cast to the type of the first non-null one, so an entry
                        // of a different type makes the cast throw InvalidCastException instead of
                        // being skipped.
                        string[] s = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            s[i] = (string)ar[i];

                        return s;
                    // Each listed type appears once for MessageScan4_5Library and once for
                    // SequenceScanLibrary, so an array converted in either direction finds its
                    // typed array in this switch.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[] le = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            le[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];

                        return le;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] le2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            le2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];

                        return le2;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] lSelection = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            lSelection[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];

                        return lSelection;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] lValueList = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            lValueList[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];

                        return lValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] ls = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            ls[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];

                        return ls;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] lsLinkButton = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            lsLinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];

                        return lsLinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] lsSelection = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            lsSelection[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];

                        return lsSelection;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] ls2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            ls2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];

                        return ls2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] lsValueList = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            lsValueList[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];

                        return lsValueList;
                        
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] eCategorySeq = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            eCategorySeq[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];

                        return eCategorySeq;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] eCategory = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            eCategory[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];

                        return eCategory;
                        
                        
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] lsJobTicket = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            lsJobTicket[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];

                        return lsJobTicket;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] lJobTicket = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            lJobTicket[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];

                        return lJobTicket;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] cac = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            cac[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];

                        return cac;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] c = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            c[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];

                        return c;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] Sei = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            Sei[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];

                        return Sei;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] als = 
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            als[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

                        return als;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] al = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            al[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];

                        return al;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] aAuth = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            aAuth[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

                        return aAuth;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Auth = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            Auth[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];

                        return Auth;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] iiAuth = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            iiAuth[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

                        return iiAuth;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] ii = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            ii[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];

                        return ii;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rpiAuth = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rpiAuth[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

                        return rpiAuth;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rpi = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rpi[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];

                        return rpi;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] qAuth = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            qAuth[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];

                        return qAuth;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] q = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            q[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];

                        return q;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] piAuth = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            piAuth[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

                        return piAuth;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] pi = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            pi[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];

                        return pi;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] oAuth = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            oAuth[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];

                        return oAuth;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] o = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            o[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];

                        return o;
                    // The MessageButton cases reflect the segment-4 mapping: DevResExtGetDataNS in
                    // one library corresponds to ResGetDataNS in the other, through the pair
                    // registered for GetData.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] am = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            am[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];

                        return am;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] amSeq = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            amSeq[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];

                        return amSeq;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[] an = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            an[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];

                        return an;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[] ao = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            ao[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection)ar[i];

                        return ao;
                    // DisusedControl and MustUsedControl follow the same DevResExtGetDataNS to
                    // ResGetDataNS correspondence as MessageButton.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl[] ap = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            ap[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl)ar[i];

                        return ap;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl[] ape = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            ape[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl)ar[i];

                        return ape;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl[] aq = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            aq[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl)ar[i];

                        return aq;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl[] ar2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            ar2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl)ar[i];

                        return ar2;
                }
            }
            // Reached for an empty list or an element type with no case; the null result makes
            // AToB report failure for the whole array.
            return null;
        }

        /// <summary>
        /// 指定ノードのObjectを検索し、そのObjectを返す関数
        /// </summary>
        /// <param name="target">対象ノードのオブジェクト名"NodeName.NodeName.ObjectName"</param>
        /// <param name="obj">対象ノードであるObject</param>
        /// <returns>検索した対象ノードのObject</returns>
        private object GetTargetObject(string target, object obj)
        {
            // The first path segment names the root object itself and is not looked up; each later
            // segment is read as a public property of the value before it. Example:
            // "Root.Body.Title" on obj returns obj.Body.Title, and a one-segment path such as
            // "Root" returns obj.
            ArrayList al = new ArrayList();
            string[] str = target.Split('.');
            al.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                PropertyInfo pi = al[i - 1].GetType().GetProperty(str[i]);
                // A missing property name or a null value partway along the path ends the walk
                // with null. For an input path this makes AToB return false, and CopyTo writes
                // nothing for that row.
                if (pi == null) return null;
                object o = pi.GetValue(al[i - 1], null);
                if (o == null) return null;
                al.Add(o);
            }
            return al[al.Count - 1];
        }
        /// <summary>
        /// アセンブリごとに異なるnamespaceを環境に合わせて作成する関数
        /// </summary>
        /// <param name="typeName">Object.GetType().FullName</param>
        /// <returns>指定ノードのObject</returns>
        private object InstanceObject(string typeName)
        {
            //文字列
            if (typeName == "System.String")
            {
                // The empty string only supplies an object of the right type. Because both type
                // names are String and start with "System.", AToB then replaces it with the source
                // string itself.
                return "";
            }
            // The new credential is also replaced in AToB by the source object, because its full
            // name starts with "System."; its properties are never copied one by one.
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            // A name containing MessageScan4_5Library is mapped and created through the
            // SequenceScanLibrary Instance, and every other name through the MessageScan4_5Library
            // Instance. Example: DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.X
            // is passed to Create as DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library") >= 0)
            {
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance objInstance = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance();
                return objInstance.Create(ConvertFullName(typeName));
            }
            // System type names other than String and NetworkCredential also reach this call,
            // unchanged by ConvertFullName when they have at most three segments. If Create
            // returns null, AToB returns false for that value.
            return (new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance()).Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// どの名前空間でもInstance()した場合のファンクション定義
        /// </summary>
        /// <param name="obj">変数</param>
        /// <returns>名前空間が異なる場合のInstance</returns>
        private object[] SeparateObject(object obj)
        {
            // Null yields null; AToB calls this only for a non-null array.
            if (obj == null) return null;
            // The length test keeps Substring(0, 7) in range. An array whose type name starts with
            // "System.", such as System.String[], is cast straight to object[], which array
            // covariance allows for reference element types.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }
            // A library array is handed to Separate on an Instance chosen by the same rule as
            // InstanceObject, and the resulting object[] is what AToB iterates.
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library") >= 0)
            {
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance objInstance = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance();
                return objInstance.Separate(obj);
            }
            return (new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance()).Separate(obj);
        }
        /// <summary>
        /// 対象ノードに値を設定する関数
        /// </summary>
        /// <param name="obj">対象Object</param>
        /// <param name="str">対象ノード名前配列</param>
        /// <param name="Value">設定するValue</param>
        /// <returns>true/成功 false/失敗</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // str is a dotted path already split, with str[0] naming obj itself. Intermediate
            // segments are read as properties, and only the last one is written. Example: {"Root",
            // "Body", "Title"} sets obj.Body.Title to Value.
            ArrayList al = new ArrayList();
            al.Add(obj);
            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = al[i - 1].GetType().GetProperty(str[i]);
                // A property name not found on the current object returns false before anything is
                // written, because the write happens only at the last segment.
                if (pi == null) return false;
                if (i + 1 == str.Length)
                {
                    // At this point al[al.Count - 1] is the same object as al[i - 1], the owner of
                    // the final property.
                    pi.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    object o = pi.GetValue(al[i - 1], null);
                    al.Add(o);
                }
            }
            // A one-segment path sets nothing and still returns true.
            return true;
        }

# endregion

# region "Public関数"

        /// <summary>
        /// 指定ノードから変換を行うための公開関数
        /// </summary>
        /// <param name="bTo">変換の向き(true/A to B false/B to A)</param>
        /// <param name="table">ノード名対応表</param>
        /// <param name="input">入力Object</param>
        /// <param name="output">出力Object</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots must be non-null; each table row holds one path for each side, and each
            // path's first segment is a root type name.
            if (input == null) throw new ArgumentNullException("input");
            if (output == null) throw new ArgumentNullException("output");
            int RowIndex_Input = 0, RowIndex_Output = 0;
            // With bTo true, paths are read from column 1 against input and written through column
            // 0 into output; with bTo false the columns are swapped. Example: row {"ResA.Status",
            // "ResB.Status"} with bTo true reads input.Status via "ResB.Status" and writes
            // output.Status via "ResA.Status".
            if (bTo)
            {
                RowIndex_Input = 1;
            }
            else
            {
                RowIndex_Output = 1;
            }
            // table.Length counts every cell of the two-column array, so halving it gives the row
            // count; a 3x2 table has Length 6 and runs 3 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                //ノードのみ格納
                object objTemp_Input = GetTargetObject(table[i, RowIndex_Input], input);
                //対象のObjectのみ
                object objTemp_Output = null;
                // Only the output path's first segment is checked, against the output's short type
                // name, so rows naming another root type are skipped and one table can hold rows
                // for several output types. The input path's first segment is not compared with
                // anything.
                if (output.GetType().Name == table[i, RowIndex_Output].Split('.')[0])
                {
                    // The current output value is passed into AToB, but AToB replaces it with a
                    // fresh instance whenever the input is non-null. A null input makes AToB
                    // return false, leaving that output node untouched.
                    objTemp_Output = GetTargetObject(table[i, RowIndex_Output], output);
                    // On success the converted object is written back through the full output
                    // path. The SetValue result is not checked, so a path whose property is
                    // missing is skipped without notice.
                    if (AToB(objTemp_Input, ref objTemp_Output))
                    {
                        //逆変換してOutputへ格納
                        SetValue(output, table[i, RowIndex_Output].Split('.'), objTemp_Output);
                    }
                }
            }
        }
        /// <summary>
        /// 異なるAPIセット間の配列と文字列のコピーを行う関数
        /// </summary>
        /// <param name="objA">A Object</param>
        /// <param name="objB">A to B Object</param>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB unchanged, which is how an unset source
            // property keeps the target's existing value.
            if (objA != null)
            {
                //配列であれば
                if (objA.GetType().IsArray)
                {
                    // Each element is converted recursively, and an element that fails is stored
                    // as null so positions still line up; ToArrayObject then builds the typed
                    // array. Example: a two-element source array whose second element is null
                    // converts to a two-element array with a null second slot.
                    ArrayList al = new ArrayList();
                    foreach (object obj in SeparateObject(objA))
                    {
                        object objtemp = null;
                        if (AToB(obj, ref objtemp))
                            al.Add(objtemp);
                        else
                            al.Add(null);
                    }
                    objB = ToArrayObject(al);
                    // An empty array, an array whose elements all failed, or an element type
                    // ToArrayObject does not list leaves objB null and returns false.
                    if (objB == null) return false;
                    return true;
                }
                //設定する値のオブジェクトB(実メソッドの)
                objB = InstanceObject(objA.GetType().FullName);

                // objB now holds a new counterpart object from InstanceObject, and the value
                // passed in by the caller is discarded.
                if (objB == null)
                    return false;
                if (objA.GetType() == null || objB.GetType() == null)
                    return false;
                // Properties are copied only when the short type names agree, such as Selection in
                // both libraries. If Create returns a type with another short name, objB stays a
                // fresh, uncopied instance and true is still returned.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // The length test keeps Substring(0, 7) in range for very short type names.
                    if (7 < objA.GetType().FullName.Length)
                    {
                        // Strings, NetworkCredential and any other type whose name starts with
                        // "System." are not copied member by member; objB becomes the source
                        // object itself.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }
                    // Each public property of the source is looked up by name on the target, and
                    // properties the target lacks are skipped. The target's current value is
                    // passed as the seed, but a successful recursive conversion replaces it, while
                    // a failed one leaves the property as Create set it.
                    foreach (PropertyInfo mpi in objA.GetType().GetProperties())
                    {
                        PropertyInfo pi = objB.GetType().GetProperty(mpi.Name);
                        if (pi != null)
                        {
                            object o = pi.GetValue(objB, null);
                            if (AToB(mpi.GetValue(objA, null), ref o))
                            {
                                pi.SetValue(objB, o, null);
                            }
                        }
                    }
                }
                // True is returned even when some properties could not be converted, so success
                // here means only that a target object was created.
                return true;
            }
            return false;
        }
# endregion
    }
}
