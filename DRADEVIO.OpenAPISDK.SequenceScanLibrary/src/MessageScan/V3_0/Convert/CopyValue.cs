/*
 * Copies values between matching object graphs of the MessageScan4_5Library and
 * SequenceScanLibrary type sets by reflection. CopyTo walks a two-column table of dotted property
 * paths. For each row it reads the source value with GetTargetObject, turns it into the
 * counterpart type with AToB and writes it to the output with SetValue. AToB recurses through
 * properties and arrays: InstanceObject creates an empty counterpart from a type name converted by
 * ConvertFullName, SeparateObject splits arrays into elements, and ToArrayObject rebuilds a typed
 * array from the converted elements. The name conversion depends on the namespace pairs the
 * constructor loads into m_NameSpaceKeyList, which is complete before any method can run.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Net;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// The only state is the namespace pair list, which is changed only during construction, so one
    /// instance can serve any number of CopyTo calls.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Third dot-separated segment of a full name in the message set, which ConvertFullName
        /// swaps with SEQUENCE_HEADER. InstanceObject and SeparateObject test for a longer literal
        /// prefix containing the same text to choose which Instance to call.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScan4_5Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";
        /// <summary>
        /// Ordered KeyPair entries that ConvertFullName searches from front to back. The first pair
        /// with either side equal to the segment wins, so insertion order decides the result when a
        /// name appears in more than one pair.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        // In mscorlib.dll, struct KeyValuePair exists.
        // In order to avoid collision, it changed struct names of KeyValuePair to KeyPair.
        
        internal struct KeyPair
        {
            /// <summary>
            /// Short form built by the Add helpers, such as "ReqConfirmNS"; ConvertFullName
            /// replaces it with Key2 and Key2 with it.
            /// </summary>
            public string Key1;
            /// <summary>
            /// Form carrying the "Ext" marker and an App or Dev prefix, such as
            /// "AppReqExtConfirmNS".
            /// </summary>
            public string Key2;

            public KeyPair(string key1, string key2)
            {
                Key1 = key1;
                Key2 = key2;
            }
        }

        /// <summary>
        /// Fills m_NameSpaceKeyList with every namespace pair ConvertFullName can translate. Each
        /// App or Dev request name adds a request pair and a response pair, and each report name
        /// adds one pair. "ChangeScreen" is added twice; lookup stops at the first match, so the
        /// second copy never takes effect. "GetAccountMap" is added by both the App and Dev
        /// helpers. The App pairs come first, so "ReqGetAccountMapNS" becomes
        /// "AppReqExtGetAccountMapNS", while "DevReqExtGetAccountMapNS" still maps back to
        /// "ReqGetAccountMapNS".
        /// </summary>
        public CopyValue()
        {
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

            
            // Device-side requests: each name yields a Req/DevReqExt pair and a Res/DevResExt
            // pair.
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


            
            // Reports get a single Rpt/DevRptExt pair, with no response pair.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // Added as a fixed pair because it does not follow the Req/Res/Rpt pattern the helpers
            // build; it maps the short DeviceInfoNS to the App response form.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Converts a full type name into the matching type name in the other set. The conversion
        /// runs in both directions. Only segment 2 (the library header) and segment 4 (the
        /// namespace) are changed, and every other segment is kept as is. For example,
        /// "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton".
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Splits on every dot, so a nested type name joined with '+' stays inside one segment.
            string[] temp = s.Split('.');

            // Segment 2 exists only with at least four segments. A name like "System.String" has
            // two, so it passes through unchanged, and InstanceObject can therefore feed any name
            // here.
            if (temp.Length > 3)
            {
                if (temp[2].Equals(MESSAGE_HEADER))
                {
                    temp[2] = SEQUENCE_HEADER;
                }
                else if (temp[2].Equals(SEQUENCE_HEADER))
                {
                    temp[2] = MESSAGE_HEADER;
                }
            }

            // Requires at least six segments, so segment 4 is never the last segment, which is the
            // type name. Example: "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X" has
            // six segments. Its segment 4, "ReqConfirmNS", matches Key1 of the Confirm pair and
            // becomes "AppReqExtConfirmNS", and segment 2 becomes MESSAGE_HEADER.
            if (temp.Length > 5)
            {
                // Either side of a pair may match, so one table converts in both directions. A
                // segment that matches no pair is kept as it is, and the break stops a later pair
                // from changing the segment again.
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

            // Rejoins the segments with dots in their original order; only positions 2 and 4 can
            // differ from the input.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < temp.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(temp[i]);
            }

            return sb.ToString();
        }

        private void AddAppReqNameSpaceKey(string name)
        {
            // For "Confirm" this adds "ReqConfirmNS" with "AppReqExtConfirmNS", then
            // "ResConfirmNS" with "AppResExtConfirmNS".
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        private void AddDevReqNameSpaceKey(string name)
        {
            // For "GetData" this adds "ReqGetDataNS" with "DevReqExtGetDataNS", then
            // "ResGetDataNS" with "DevResExtGetDataNS".
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        private void AddDevRptNameSpaceKey(string name)
        {
            // For "JobStatus" this adds only "RptJobStatusNS" with "DevRptExtJobStatusNS".
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }


        /// <summary>
        /// Builds a typed array from converted elements so the result can be assigned to an
        /// array-typed property by reflection. The element type comes from the first non-null
        /// entry; for example, [null, "a"] gives a string[2] holding null and "a". Every non-null
        /// entry must be of that same type, because each one is cast to it. A null, empty or
        /// all-null list returns null, and so does a first type not named in the switch. AToB
        /// reports any of these as a failed copy.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null) return null;

            if (0 < ar.Count)
            {
                object obj = null;

                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }

                // All entries are null, so there is no element type to choose and no array is
                // built.
                if (obj == null) return null;

                // Matches on the full name, which keeps apart same-named types of the two sets,
                // such as the two ControlNS.Selection types.
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        string[] temp1 = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++) temp1[i] = (string)ar[i];
                        return temp1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[] Selection1 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Selection1[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                        return Selection1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] LinkButton1 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) LinkButton1[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return LinkButton1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] Selection2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Selection2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        return Selection2;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] ValueList1 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ValueList1[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        return ValueList1;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] Selection3 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Selection3[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        return Selection3;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] LinkButton2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) LinkButton2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return LinkButton2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] Selection4 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Selection4[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        return Selection4;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfo1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) StatusErrorInfo1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return StatusErrorInfo1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] ValueList2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++) ValueList2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        return ValueList2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] Category1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Category1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        return Category1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] Category2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Category2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                        return Category2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] JobTicket1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++) JobTicket1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        return JobTicket1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] JobTicket2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++) JobTicket2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        return JobTicket2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] Control1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Control1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        return Control1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] Control2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Control2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                        return Control2;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfo2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) StatusErrorInfo2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return StatusErrorInfo2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) AuthenticationDevice1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return AuthenticationDevice1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) AuthenticationDevice2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return AuthenticationDevice2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformation1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) AuthenticationServerInformation1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return AuthenticationServerInformation1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformation2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) AuthenticationServerInformation2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return AuthenticationServerInformation2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) InterpreterInfo1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return InterpreterInfo1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfo2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) InterpreterInfo2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return InterpreterInfo2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfo1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) RawPortInfo1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return RawPortInfo1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfo2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) RawPortInfo2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return RawPortInfo2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] Queue1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Queue1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return Queue1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] Queue2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Queue2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return Queue2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) PrinterUri1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return PrinterUri1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUri2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) PrinterUri2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return PrinterUri2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] Operation1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Operation1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return Operation1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] Operation2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) Operation2[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return Operation2;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] MessageButton1 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) MessageButton1[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        return MessageButton1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] MessageButton2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) MessageButton2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        return MessageButton2;
                }
            }

            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj through public properties and returns the object at its
        /// end. Segment 0 names the root and is skipped, so "Root.A.B" returns obj.A.B, and a
        /// one-segment path returns obj itself. A missing property or a null value along the way
        /// returns null, which AToB treats as nothing to copy.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList Obj = new ArrayList();
            string[] strList = target.Split('.');
            Obj.Add(obj);

            for (int i = 1; i < strList.Length; i++)
            {

                // Looks the property up on the runtime type of the previous object, so a property
                // declared only on a derived type is still found.
                PropertyInfo pio = Obj[i - 1].GetType().GetProperty(strList[i]);
                if (pio == null)
                {
                    return null;
                }

                object temp = pio.GetValue(Obj[i - 1], null);
                if (temp == null)
                {
                    return null;
                }

                Obj.Add(temp);
            }

            return Obj[Obj.Count - 1];
        }

        /// <summary>
        /// Creates an empty instance of the counterpart type for a source type. A string gives "",
        /// which keeps the type name "String" so AToB takes its System branch. Types from the
        /// MessageScan4_5Library set are created through the unqualified Instance, and all others
        /// through the MessageScan4_5Library Instance. In both cases the name is converted first.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String") return "";
            // The new credential only serves AToB's type-name check. Because the full name starts
            // with "System.", AToB then returns the source credential object itself.
            if (typeName == "System.Net.NetworkCredential") return new System.Net.NetworkCredential();
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Splits an array into its elements for AToB. An array whose full name starts with
        /// "System.", such as string[], is cast straight to object[], which relies on array
        /// covariance for reference element types. Arrays of library types go to the Separate
        /// method of the matching Instance. A null input returns null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null) return null;

            // The length test keeps Substring from throwing on full names shorter than seven
            // characters.
            if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }

            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Separate(obj);
        }


        /// <summary>
        /// Writes Value to the property at the end of the dotted path str, starting from obj and
        /// skipping segment 0 as GetTargetObject does. Returns false when a property is missing or
        /// an intermediate value is null. A one-segment path sets nothing and still returns true,
        /// so a row that names only the root never replaces the output object.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList tmpObj = new ArrayList();
            tmpObj.Add(obj);
            PropertyInfo pin = null;

            for (int i = 1; i < str.Length; i++)
            {
                pin = tmpObj[i - 1].GetType().GetProperty(str[i]);
                if (pin == null)
                {
                    return false;
                }
                // Last segment: the final entry of tmpObj is the parent reached so far, and the
                // value is assigned on it.
                if ((i + 1) == str.Length)
                {
                    pin.SetValue(tmpObj[tmpObj.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate segment: its current value is read and kept as the parent for
                    // the next segment, so objects along the path are changed in place, not
                    // replaced.
                    object tmp = pin.GetValue(tmpObj[ i - 1 ], null);
                    if (tmp == null)
                    {
                        return false;
                    }
                    tmpObj.Add(tmp);
                }
            }
            return true;
        }


        /// <summary>
        /// Copies each table row from input to output. Each row holds one path per column. With bTo
        /// true, input is read through column 1 and output written through column 0; with bTo false
        /// it is the reverse. Both paths start with a root segment, but only the output root is
        /// checked, against the short type name of output. A row whose source value is null or
        /// whose conversion fails leaves the output property as it was.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null) throw new ArgumentNullException("input");
            if (output == null) throw new ArgumentNullException("output");

            int A = 0;
            int B = 0;
            if (bTo)
            {
                A = 1;
            }
            else
            {
                B = 1;
            }

            // table.Length counts every cell of the two-dimensional array, so halving it gives the
            // row count of a two-column table; 3 rows give Length 6 and i runs from 0 to 2.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                object A_obj = GetTargetObject(table[i, A], input);
                object B_obj = null;

                // Rows meant for another output type are skipped, so one table can hold rows for
                // several types. For example, the path "Foo.Bar.Baz" is used only when output's
                // type is named Foo, and it then sets output.Bar.Baz.
                if (output.GetType().Name == table[i, B].Split('.')[0])
                {
                    B_obj = GetTargetObject(table[i, B], output);

                    // SetValue runs only after a successful conversion, and its result is not
                    // checked, so a path that hits a null intermediate value skips the row without
                    // notice.
                    if (AToB(A_obj, ref B_obj))
                    {
                        SetValue(output, table[i, B].Split('.'), B_obj);
                    }
                }

            }
        }

        /// <summary>
        /// Converts objA into its counterpart and returns it through objB, returning true when objB
        /// holds a value to assign. A null objA returns false and leaves objB untouched; otherwise
        /// the incoming value of objB is always overwritten. Arrays are converted element by
        /// element. Other objects get a fresh counterpart from InstanceObject, whose same-named
        /// properties are then filled recursively.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            //nullではない
            if (objA != null)
            {
                //配列の場合
                if (objA.GetType().IsArray)
                {
                    ArrayList ar = new ArrayList();
                    object tmp2;
                    // Each element is converted on its own, and a failed element is kept as null
                    // so positions stay aligned with the source; a source {x, null} yields
                    // {converted x, null}.
                    foreach (object tmpA in SeparateObject(objA))
                    {
                        tmp2 = null;
                        if (AToB(tmpA, ref tmp2))
                        {
                            ar.Add(tmp2);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // If every element failed, or the element type is unknown to ToArrayObject,
                    // the whole array copy fails and the target property keeps its old value.
                    objB = ToArrayObject(ar);

                    if(objB==null)
                        return false;
                    return true;
                }

                //コピー先のオブジェクトを取得
                objB = InstanceObject(objA.GetType().FullName);
                // A null result from InstanceObject means there is no counterpart instance, so the
                // copy fails.
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                //AとBの型が同じならプロパティを総なめする
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Types whose full name starts with "System.", such as String or
                    // NetworkCredential, are passed through as the same object rather than copied
                    // property by property.
                    if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                    // Reached when the short type names agree, which is how the counterpart in the
                    // other set is recognised, since the full names differ in segments 2 and 4.
                    // Each public property of objA is matched to the property of objB with the
                    // same name, and names that objB lacks are skipped.
                    foreach (PropertyInfo pData in objA.GetType().GetProperties())
                    {

                        // 代入先はプロパティのみ抽出する.
                        PropertyInfo pTemp = objB.GetType().GetProperty(pData.Name);
                        if (pTemp != null)
                        {
                            // The current target value is read only so it can be passed by ref. A
                            // non-null source replaces it; a null source makes AToB return false,
                            // so the counterpart keeps its default.
                            object objTemp = pTemp.GetValue(objB, null);
                            if (AToB(pData.GetValue(objA, null), ref objTemp))
                            {
                                //代入
                                pTemp.SetValue(objB, objTemp, null);
                            }
                        }

                    } //end(foreach(PropertyInfo pData in objA.GetType().GetProperties()))


                }

                // Also reached when the short type names differ: objB is then the fresh, empty
                // counterpart, and the call still counts as a success.
                return true;
            }
            // Null source: there is nothing to copy, and callers keep the target's existing value.
            return false;
        }
    }
}
