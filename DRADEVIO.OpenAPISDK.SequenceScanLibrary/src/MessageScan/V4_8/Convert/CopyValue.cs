/*
 * Copies values between message objects of MessageScan4_5Library and SequenceScanLibrary by
 * reflection. CopyTo walks a two-column table of dotted property paths, reads each source value
 * with GetTargetObject, converts it with the recursive AToB and writes it with SetValue. AToB
 * creates a counterpart object through InstanceObject and then copies same-named properties one by
 * one. InstanceObject maps the type name with ConvertFullName, using the namespace pairs the
 * constructor loads into m_NameSpaceKeyList. Arrays are split by SeparateObject and rebuilt as
 * typed arrays by ToArrayObject, while values of System types such as strings are handed over as
 * the same reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// Copies field values between matching message classes of MessageScan4_5Library and
    /// SequenceScanLibrary. Type names are mapped by swapping the library segment and the namespace
    /// segment.
    /// </summary>
    internal class CopyValue
    {
        //項目
        private const string MESSAGE_HEADER = "MessageScan4_5Library";
        /// <summary>
        /// Both headers are compared only with the third dot-separated segment of a type name
        /// (index 2), and ConvertFullName swaps that segment between them.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// One namespace pair: Key1 is the SequenceScanLibrary name and Key2 the
        /// MessageScan4_5Library name. The lookup works in both directions.
        /// </summary>
        internal struct KeyPair {
            public string Key1;
            public string Key2;
            public KeyPair(string key1, string key2) {
                Key1 = key1;
                Key2 = key2;
            }
        }
        /// <summary>
        /// Holds KeyPair values in insertion order, and only the constructor fills it.
        /// ConvertFullName scans from the start and stops at the first pair whose Key1 or Key2
        /// matches, so when a segment appears in two pairs the earlier pair decides.
        /// </summary>
        ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Loads every namespace pair before any conversion can run. A message kind with no Add
        /// call here keeps its source library's namespace segment after ConvertFullName.
        /// </summary>
        public CopyValue() {
            // Each App call adds two pairs: for example, UserLogout gives ReqUserLogoutNS <->
            // AppReqExtUserLogoutNS and ResUserLogoutNS <-> AppResExtUserLogoutNS.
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
            // GetAccountMap is also registered above as an App request, so ReqGetAccountMapNS
            // already has a pair. Because lookup stops at the first match, that Sequence name maps
            // to AppReqExtGetAccountMapNS, while DevReqExtGetAccountMapNS still maps to
            // ReqGetAccountMapNS.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");

            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // Added directly because these two names do not follow the helpers' pattern: the
            // Sequence side has no Req, Res or Rpt prefix.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Maps a full type name between the two libraries. Example:
        /// "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtStartJobNS.X" has six segments,
        /// so both swaps apply and it becomes
        /// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS.X". Calling it again on the
        /// result gives back the first name.
        /// </summary>
        private string ConvertFullName(string s) {
            // Splits on every dot; the segments are joined again with single dots below, so only
            // segments 2 and 4 can differ in the result.
            string[] splits = s.Split('.');

            // At least four segments are needed before the library segment is touched, so a short
            // name such as "System.Int32" (two segments) comes back unchanged.
            if (splits.Length > 3) {
                if (splits[2].Equals(MESSAGE_HEADER)) {
                    splits[2] = SEQUENCE_HEADER;
                }
                else if (splits[2].Equals(SEQUENCE_HEADER)) {
                    splits[2] = MESSAGE_HEADER;
                }
            }
            //namespace置き換え
            if (splits.Length > 5) {
                // Only segment 4 is looked up. It must equal a key exactly, with case-sensitive
                // ordinal comparison, and an unmatched segment is left as it is; for
                // "…IF.Common.ControlNS.Selection", segment 4 is "Common" and stays.
                foreach (KeyPair n in m_NameSpaceKeyList) {
                    // Both columns are checked for each pair in the same pass, so one list
                    // converts names in either direction.
                    if (n.Key1.Equals(splits[4])) {
                        splits[4] = n.Key2;
                        break;
                    } else if (n.Key2.Equals(splits[4])) {
                        splits[4] = n.Key1;
                        break;
                    }
                }
            }

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < splits.Length; i++) {
                if (i != 0) {
                    sb.Append(".");
                }

                sb.Append(splits[i]);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Registers a request pair and a response pair, with the AppReqExt and AppResExt prefixes
        /// on the MessageScan4_5Library side.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name) {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// Same pattern as the App helper, with DevReqExt and DevResExt on the
        /// MessageScan4_5Library side and the same Req and Res names on the Sequence side.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name) {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// Adds one pair only: Rpt on the Sequence side and DevRptExt on the other, with no Res
        /// entry.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name) {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the list of converted elements into a strongly typed array, because
        /// PropertyInfo.SetValue on an array property needs the exact array type and rejects an
        /// object[]. The element type comes from the first non-null entry. An empty list, an
        /// all-null list or a type with no case all give null, which AToB reports as failure.
        /// </summary>
        private object ToArrayObject(ArrayList ar) {
            if (ar == null) {
                return null;
            }

            if (0 < ar.Count) {
                Object o = null;
                int i;
                for (i = 0; i < ar.Count; i++) {
                    // Null entries are skipped here but kept in the result at their index; AToB
                    // adds them for elements it could not convert.
                    if (ar[i] != null) {
                        o = ar[i];
                        break;
                    }
                }

                if (o == null) {
                    return null;
                }

                // Every element type that can appear in a copied array must have a case here, for
                // both the MessageScan4_5Library and the SequenceScanLibrary form. Otherwise the
                // array property is left unset.
                switch (o.GetType().FullName) {
                    // Each case copies every entry into a new array of the matched type. Null
                    // entries cast without error, but a later entry of another type makes the cast
                    // throw InvalidCastException.
                    case "System.String":
                        string[] s = new string[ar.Count];
                        for (i = 0; i < ar.Count; i++) s[i] = (string)ar[i];
                        return s;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                        MessageScan4_5Library.IF.Common.ControlNS.Selection[] MessageScan4_5Library_IF_Common_Control_Selection = new MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_Control_Selection[i] = (MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                        return MessageScan4_5Library_IF_Common_Control_Selection;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] MessageScan4_5Library_IF_Common_LinkButton_LinkButton = new MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_LinkButton_LinkButton[i] = (MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return MessageScan4_5Library_IF_Common_LinkButton_LinkButton;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                        MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] MessageScan4_5Library_IF_Common_SelectionData_Selection = new MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_SelectionData_Selection[i] = (MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        return MessageScan4_5Library_IF_Common_SelectionData_Selection;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                        MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] MessageScan4_5Library_IF_Common_ValueListList_ValueList = new MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_ValueListList_ValueList[i] = (MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        return MessageScan4_5Library_IF_Common_ValueListList_ValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        SequenceScanLibrary.IF.Common.ControlNS.Selection[] SequenceScanLibrary_IF_Common_Control_Selection = new SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_Control_Selection[i] = (SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        return SequenceScanLibrary_IF_Common_Control_Selection;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] SequenceScanLibrary_IF_Common_LinkButton_LinkButton = new SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_LinkButton_LinkButton[i] = (SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return SequenceScanLibrary_IF_Common_LinkButton_LinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] SequenceScanLibrary_IF_Common_SelectionData_Selection = new SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_SelectionData_Selection[i] = (SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        return SequenceScanLibrary_IF_Common_SelectionData_Selection;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] SequenceScanLibrary_IF_StatusInfo_StatusErrorInfo = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_StatusInfo_StatusErrorInfo[i] = (SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return SequenceScanLibrary_IF_StatusInfo_StatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] SequenceScanLibrary_IF_Common_ValueListList_ValueList = new SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_ValueListList_ValueList[i] = (SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        return SequenceScanLibrary_IF_Common_ValueListList_ValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        SequenceScanLibrary.IF.Common.CategoryNS.Category[] SequenceScanLibrary_IF_Common_Category_Category = new SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_Category_Category[i] = (SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        return SequenceScanLibrary_IF_Common_Category_Category;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                        MessageScan4_5Library.IF.Common.CategoryNS.Category[] MessageScan4_5Library_IF_Common_Category_Category = new MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_Category_Category[i] = (MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                        return MessageScan4_5Library_IF_Common_Category_Category;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] SequenceScanLibrary_IF_Common_JobTicket_JobTicket = new SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_JobTicket_JobTicket[i] = (SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        return SequenceScanLibrary_IF_Common_JobTicket_JobTicket;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                        MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] MessageScan4_5Library_IF_Common_JobTicket_JobTicket = new MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_JobTicket_JobTicket[i] = (MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        return MessageScan4_5Library_IF_Common_JobTicket_JobTicket;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        SequenceScanLibrary.IF.Common.ControlNS.Control[] SequenceScanLibrary_IF_Common_Control_Control = new SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_Control_Control[i] = (SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        return SequenceScanLibrary_IF_Common_Control_Control;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                        MessageScan4_5Library.IF.Common.ControlNS.Control[] MessageScan4_5Library_IF_Common_Control_Control = new MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_Control_Control[i] = (MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                        return MessageScan4_5Library_IF_Common_Control_Control;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] MessageScan4_5Library_IF_StatusInfo_StatusErrorInfo = new MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_StatusInfo_StatusErrorInfo[i] = (MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return MessageScan4_5Library_IF_StatusInfo_StatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SequenceScanLibrary_IF_Common_AuthenticationDevice_AuthenticationDevice = new SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_AuthenticationDevice_AuthenticationDevice[i] = (SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return SequenceScanLibrary_IF_Common_AuthenticationDevice_AuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] MessageScan4_5Library_IF_Common_AuthenticationDevice_AuthenticationDevice = new MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_AuthenticationDevice_AuthenticationDevice[i] = (MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return MessageScan4_5Library_IF_Common_AuthenticationDevice_AuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SequenceScanLibrary_IF_Common_AuthenticationInformation_AuthenticationServerInformation = new SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_AuthenticationInformation_AuthenticationServerInformation[i] = (SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return SequenceScanLibrary_IF_Common_AuthenticationInformation_AuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] MessageScan4_5Library_IF_Common_AuthenticationInformation_AuthenticationServerInformation = new MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_AuthenticationInformation_AuthenticationServerInformation[i] = (MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return MessageScan4_5Library_IF_Common_AuthenticationInformation_AuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SequenceScanLibrary_IF_Common_PrintFunctionInformation_InterpreterInfo = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_PrintFunctionInformation_InterpreterInfo[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformation_InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MessageScan4_5Library_IF_Common_PrintFunctionInformation_InterpreterInfo = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_PrintFunctionInformation_InterpreterInfo[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return MessageScan4_5Library_IF_Common_PrintFunctionInformation_InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SequenceScanLibrary_IF_Common_PrintFunctionInformation_RawPortInfo = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_PrintFunctionInformation_RawPortInfo[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformation_RawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MessageScan4_5Library_IF_Common_PrintFunctionInformation_RawPortInfo = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_PrintFunctionInformation_RawPortInfo[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return MessageScan4_5Library_IF_Common_PrintFunctionInformation_RawPortInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SequenceScanLibrary_IF_Common_PrintFunctionInformation_Queue = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_PrintFunctionInformation_Queue[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformation_Queue;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] MessageScan4_5Library_IF_Common_PrintFunctionInformation_Queue = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_PrintFunctionInformation_Queue[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return MessageScan4_5Library_IF_Common_PrintFunctionInformation_Queue;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SequenceScanLibrary_IF_Common_PrintFunctionInformation_PrinterUri = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_PrintFunctionInformation_PrinterUri[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformation_PrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MessageScan4_5Library_IF_Common_PrintFunctionInformation_PrinterUri = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_PrintFunctionInformation_PrinterUri[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return MessageScan4_5Library_IF_Common_PrintFunctionInformation_PrinterUri;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SequenceScanLibrary_IF_Common_PrintFunctionInformation_Operation = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_PrintFunctionInformation_Operation[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformation_Operation;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] MessageScan4_5Library_IF_Common_PrintFunctionInformation_Operation = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_PrintFunctionInformation_Operation[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return MessageScan4_5Library_IF_Common_PrintFunctionInformation_Operation;

                    // Element types in a message namespace rather than Common carry that namespace
                    // in their full name. So the MessageScan4_5Library case uses
                    // DevResExtGetDataNS and the SequenceScanLibrary case uses ResGetDataNS, the
                    // pair the constructor registers for GetData.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] MessageScan4_5Library_IF_DevResExtGetData_MessageButton = new MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_DevResExtGetData_MessageButton[i] = (MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        return MessageScan4_5Library_IF_DevResExtGetData_MessageButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] SequenceScanLibrary_IF_ResGetData_MessageButton = new SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_ResGetData_MessageButton[i] = (SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        return SequenceScanLibrary_IF_ResGetData_MessageButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection":
                        SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[] SequenceScanLibrary_IF_Common_Control_DynamicSelection = new SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (i = 0; i < ar.Count; i++) SequenceScanLibrary_IF_Common_Control_DynamicSelection[i] = (SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
                        return SequenceScanLibrary_IF_Common_Control_DynamicSelection;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection":
                        MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[] MessageScan4_5Library_IF_Common_Control_DynamicSelection = new MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (i = 0; i < ar.Count; i++) MessageScan4_5Library_IF_Common_Control_DynamicSelection[i] = (MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection)ar[i];
                        return MessageScan4_5Library_IF_Common_Control_DynamicSelection;

                }
            }

            return null;
        }


        /// <summary>
        /// Follows a dotted path from obj. Segment 0 is the root class name and is not checked
        /// here; each later segment names a public property read from the previous value. Example:
        /// "Msg.Header.Id" reads obj.Header and then its Id. A missing property or a null value on
        /// the way gives null, and a one-segment path returns obj itself.
        /// </summary>
        private object GetTargetObject(string target, object obj) {
            ArrayList ar = new ArrayList();
            string[] objs = target.Split('.');

            ar.Add(obj);

            //階層に除法ってチェック
            for (int j = 1; j < objs.Length; j++) {
                PropertyInfo pi = ar[j - 1].GetType().GetProperty(objs[j]);
                if (pi == null) {
                    return null;
                }

                // The list keeps every value along the path, so ar[j - 1] is always the parent of
                // the current segment.
                object o = pi.GetValue(ar[j - 1], null);
                if (o == null) {
                    return null;
                }

                ar.Add(o);
            }

            // The last entry is the value at the end of the path; it is obj when no segment after
            // the root was read.
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart of the other library for typeName. A string gets "" as a
        /// placeholder, because AToB then replaces any System value with the source itself. Types
        /// from MessageScan4_5Library are created through this namespace's Instance, and all others
        /// through MessageScan4_5Library.Instance. Each time the name first goes through
        /// ConvertFullName.
        /// </summary>
        private object InstanceObject(string typeName) {
            if (typeName == "System.String") {
                return "";
            } else if (typeName == "System.Net.NetworkCredential") {
                // NetworkCredential is a framework type with no library counterpart, so a plain
                // instance is made. AToB then sees the System. prefix and uses the source instance
                // instead.
                return new System.Net.NetworkCredential();
            } else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library")) {
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            } else {
                return new MessageScan4_5Library.Instance().Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into its elements for AToB. An array whose type name starts with
        /// "System.", such as string[] (full name "System.String[]"), is cast straight to object[].
        /// Arrays of library types go to the Separate method of the same Instance class that
        /// InstanceObject uses for that library.
        /// </summary>
        private object[] SeparateObject(object obj) {
            if (obj == null) {
                return null;
            }

            // The length must exceed seven, the length of "System.", before Substring(0, 7) is
            // taken.
            if (7 < obj.GetType().FullName.Length) {
                if (obj.GetType().FullName.Substring(0, 7) == "System.") {
                    return (object[])obj;
                }
            }

            // The library is detected by a substring anywhere in the full name, so an array type
            // such as a MessageScan4_5Library LinkButton[] takes the same branch as its element
            // type.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library")) {
                Instance instance = new Instance();
                return instance.Separate(obj);
            } else {
                return new MessageScan4_5Library.Instance().Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value to the last property of a dotted path on obj, skipping segment 0 as
        /// GetTargetObject does. Example: for { "Msg", "Header", "Id" } it reads obj.Header and
        /// sets Id on it. It returns false if a property name is not found; a one-segment path sets
        /// nothing and returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value) {
            ArrayList al = new ArrayList();

            al.Add(obj);

            PropertyInfo pi = null;
            //階層に除法ってチェック
            for (int j = 1; j < str.Length; j++) {
                // Every property before the last must already hold an object: a null parent makes
                // this GetType call throw NullReferenceException.
                pi = al[j - 1].GetType().GetProperty(str[j]);
                if (pi == null) {
                    return false;
                }

                if (j + 1 == str.Length) {
                    pi.SetValue(al[al.Count - 1], Value, null);
                } else {
                    object o = pi.GetValue(al[j - 1], null);
                    al.Add(o);
                }

            }

            return true;
        }

        /// <summary>
        /// Copies each row of table from input to output. table holds one row per value with two
        /// dotted paths, and bTo picks the direction: true reads column 1 and writes column 0,
        /// false reads column 0 and writes column 1. A null input or output throws
        /// ArgumentNullException.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output) {
            if (input == null) {
                throw new ArgumentNullException("input");
            }

            if (output == null) {
                throw new ArgumentNullException("output");
            }

            // from and to are column indexes into table, always 0 and 1 in one order or the other.
            int from = 0;
            int to = 0;
            if (bTo) {
                from = 1;
            } else {
                to = 1;
            }

            // table.Length counts every cell of the two-dimensional array, so halving it gives the
            // row count: a 3x2 table has Length 6 and three rows.
            for (int i = 0; i < table.Length / 2; i++) {
                //値を取得
                object obj = GetTargetObject(table[i, from], input);
                object to_obj = null;

                // Rows whose destination path does not start with output's short class name are
                // skipped, so a table can list paths for several message classes and only matching
                // rows apply. The source root segment is not compared with input's class.
                if (output.GetType().Name == table[i, to].Split('.')[0]) {
                    // When the source value is null or could not be reached, AToB returns false
                    // and the destination property keeps its current value.
                    to_obj = GetTargetObject(table[i, to], output);
                    //値をコピー
                    if (AToB(obj, ref to_obj)) {
                        //値の設定
                        SetValue(output, table[i, to].Split('.'), to_obj);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into the other library's form, puts the result in objB and returns true
        /// when objB should be written. Nested objects and arrays are converted by recursion, and
        /// each level creates a fresh counterpart rather than filling an existing one.
        /// </summary>
        public bool AToB(object objA, ref object objB) {
            if (objA != null) {
                // Arrays are rebuilt element by element, and an element that fails to convert
                // keeps its slot as null so indexes line up with the source. Example: if each
                // element of a two-element MessageScan4_5Library ControlNS.Selection[] converts to
                // the SequenceScanLibrary Selection, ToArrayObject returns a two-element array of
                // that type.
                if (objA.GetType().IsArray) {
                    ArrayList al = new ArrayList();
                    foreach (object obj in SeparateObject(objA)) {
                        object o = null;
                        if (AToB(obj, ref o)) {
                            al.Add(o);
                        } else {
                            al.Add(null);
                        }
                    }

                    // If the array was empty, every element failed, or the converted element type
                    // has no case in ToArrayObject, the result is null. The method then reports
                    // failure and the destination is left untouched.
                    objB = ToArrayObject(al);

                    if (objB == null) {
                        return false;
                    }

                    return true;
                } else {
                    objB = InstanceObject(objA.GetType().FullName);

                    // A null counterpart stops the copy of this value only; the caller's property
                    // loop goes on with the sibling properties.
                    if (objB == null) {
                        return false;
                    }
                    
                    if (objA.GetType() == null || objB.GetType() == null) {
                        return false;
                    }
                    // Only short type names are compared, for example Selection on both sides. If
                    // they differ, no properties are copied and the blank counterpart stays in
                    // objB.
                    if (objA.GetType().Name == objB.GetType().Name) {
                        // Framework values end the recursion here. String, NetworkCredential and
                        // other types under System. are handed over as the same reference, so both
                        // objects share one NetworkCredential instance.
                        if (7 < objA.GetType().FullName.Length) {
                            if (objA.GetType().FullName.Substring(0, 7) == "System.") {
                                objB = objA;
                                return true;
                            }
                        }

                        // Each public property of objA is matched by name on objB, and properties
                        // missing on objB are skipped. A property is written only when its
                        // recursive conversion succeeds, so a null source property leaves objB's
                        // value as created. A matching property without a setter makes SetValue
                        // throw.
                        foreach (PropertyInfo piA in objA.GetType().GetProperties()) {
                            PropertyInfo piB = objB.GetType().GetProperty(piA.Name);
                            if (piB != null) {
                                object value = piB.GetValue(objB, null);
                                if (AToB(piA.GetValue(objA, null), ref value)) {
                                    piB.SetValue(objB, value, null);
                                }
                            }
                        }

                    }
                }

                // Also reached when the short type names differ, so the caller then writes the
                // blank counterpart.
                return true;
            }

            // A null source gives false without touching objB, so CopyTo and the property loop
            // above keep the destination's current value.
            return false;
        }
    }
}
