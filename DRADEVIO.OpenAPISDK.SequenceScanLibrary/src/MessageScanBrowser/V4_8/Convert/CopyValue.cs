/*
 * Copies values between two families of message types that share short class names but sit under
 * different library namespaces, driven by a table of dotted property paths. CopyTo walks each
 * table row: it reads the source value by reflection with GetTargetObject, converts it with AToB
 * and writes it back with SetValue. AToB recurses through properties and arrays and creates each
 * counterpart object through InstanceObject, whose type name comes from ConvertFullName and the
 * namespace key table. Arrays are split into elements with SeparateObject and rebuilt as typed
 * arrays by ToArrayObject. The constructor fills the key table once, and after that the table is
 * only read.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    class CopyValue
    {
        /// <summary>
        /// ConvertFullName compares these to segment 2 of a dotted full name by exact match; a
        /// segment 2 that equals neither one is kept as it is.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// Holds KeyPair entries in insertion order. ConvertFullName takes the first pair whose
        /// Key1 or Key2 equals segment 4, so the order decides the result for any name registered
        /// more than once.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        public CopyValue()
        {
            // Each application name adds a Req pair and a Res pair. ChangeScreen is added again
            // further down, but the later identical pairs are never reached because the lookup
            // stops at the first match.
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
            // GetAccountMap is registered here and again on the device side. Because this entry
            // comes first, ReqGetAccountMapNS converts to AppReqExtGetAccountMapNS, while
            // DevReqExtGetAccountMapNS still converts back to ReqGetAccountMapNS.
            AddAppReqNameSpaceKey("GetAccountMap");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            // StartJob is also in both lists. The app pair comes first, so ReqStartJobNS always
            // converts to AppReqExtStartJobNS, and DevReqExtStartJobNS only maps in the reverse
            // direction.
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");

            // The device request pairs are added after all the app pairs, so for a name in both
            // lists the app form wins when converting from the Req/Res side.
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

            // Reports get a single Rpt pair with no response counterpart.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This entry is added directly because its two sides do not follow the prefix pattern
            // of the helpers. DeviceInfoNS and AppResExtGetDeviceInfoNS convert into each other in
            // both directions.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));

        }

        /// <summary>
        /// Maps a type's full name to its counterpart on the other side. Segment 2 swaps between
        /// the two library headers, and segment 4 is looked up in the namespace key table in both
        /// directions. For example, "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X"
        /// becomes "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.X", and
        /// the reverse also holds. Any other segment passes through unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // After splitting on '.', each index is a fixed position: index 2 is compared to the
            // library headers and index 4 is looked up in the key table.
            string[] HeaderSplit = s.Split('.');

            // Segment 2 is touched only when there are at least four segments. Shorter names such
            // as "System.String" skip both blocks and come back unchanged.
            if (3 < HeaderSplit.Length)
            {
                if (HeaderSplit[2].Equals(MESSAGE_HEADER))
                {
                    HeaderSplit[2] = SEQUENCE_HEADER;
                }
                else if (HeaderSplit[2].Equals(SEQUENCE_HEADER))
                {
                    HeaderSplit[2] = MESSAGE_HEADER;
                }
            }

            // Segment 4 is looked up only when there are at least six segments, so a five-segment
            // name ending at that namespace keeps segment 4 as it is.
            if (5 < HeaderSplit.Length)
            {
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    // Within each pair Key1 is tested before Key2, and the first hit ends the
                    // loop, so at most one entry is applied.
                    if (pair.Key1.Equals(HeaderSplit[4]))
                    {
                        HeaderSplit[4] = pair.Key2;
                        break;
                    }
                    else if (pair.Key2.Equals(HeaderSplit[4]))
                    {
                        HeaderSplit[4] = pair.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with '.', so the output has the same number of segments as the
            // input.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < HeaderSplit.Length; i++)
            {
                if (0 != i) { sb.Append("."); }
                sb.Append(HeaderSplit[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// For example, "Reboot" adds ReqRebootNS↔AppReqExtRebootNS and
        /// ResRebootNS↔AppResExtRebootNS.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req"+ name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res"+ name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// For example, "Connect" adds ReqConnectNS↔DevReqExtConnectNS and
        /// ResConnectNS↔DevResExtConnectNS.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// For example, "JobStatus" adds RptJobStatusNS↔DevRptExtJobStatusNS.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Builds a typed array from converted elements, choosing the element type from the full
        /// name of the first non-null entry. Returns null for a null or empty list, a list of only
        /// nulls, or a type with no case below; AToB treats that null as a failed copy. The result
        /// is always ar.Count long.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (null == ar) { return null; }
            if (0 < ar.Count)
            {

                object obj = null;
                // Skips leading nulls. For example, [null, s1, null] takes s1's type and gives a
                // three-element array with nulls at positions 0 and 2.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        obj = ar[i];
                        break;
                    }
                }
                if (null == obj) { return null; }

                // Each case casts every entry to the chosen type, so an entry of a different type
                // throws InvalidCastException rather than being skipped.
                switch (obj.GetType().FullName)
                {
                // String arrays arrive here because AToB hands each string element back unchanged.
                case "System.String":
                    {
                        string[] array = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (string)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                        return array;
                    }
                // The two MessageButton cases are the only ones keyed on a message-specific
                // namespace rather than Common or StatusInfoNS.
                case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                    {
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i]; }
                        return array;
                    }
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { array[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i]; }
                        return array;
                    }

                }

            }
            // Reached for an empty list and for any element type without a case.
            return null;
        }

        /// <summary>
        /// Follows a dotted path by reflection and returns the value at its end. Segment 0 names
        /// the root and is skipped, so "Root.A.B" gives obj.A.B and a one-segment path gives obj
        /// itself. Returns null as soon as a property is missing or a value on the way is null, so
        /// callers cannot tell a missing property from a null value.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList al = new ArrayList();
            String[] strarray = target.Split('.');

            al.Add(obj);
            // al[i] holds the object reached after i steps, so al[i - 1] is always the owner of
            // segment i.
            for (int i = 1; i < strarray.Length; i++)
            {
                System.Reflection.PropertyInfo propA = al[i - 1].GetType().GetProperty(strarray[i]);
                if (null == propA) { return null; }

                object o = propA.GetValue(al[i - 1], null);
                if (null == o) { return null; }

                al.Add(o);
            }
            return al[al.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the counterpart type for a source full name, passing the name
        /// through ConvertFullName first. For example, a SequenceScanLibrary type is requested
        /// under its MessageScanBrowser3_6Library name, and the reverse. Which Instance receives
        /// the request depends on whether the source name contains the MessageScanBrowser3_6Library
        /// text.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // The empty string is only a placeholder; AToB replaces it with the source string
            // itself.
            if ("System.String" == typeName) { return ""; }
            if ("System.Net.NetworkCredential" == typeName) { return new System.Net.NetworkCredential(); }
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library")) {
                Instance ins = new Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            else {
                return new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance().Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Turns an array object into object[] so that AToB can iterate over it. Arrays whose full
        /// name starts with "System." are cast directly, which works for reference-element arrays
        /// such as string[] through array covariance; an int[] cannot be cast this way and throws
        /// InvalidCastException. Other arrays go to an Instance chosen by library name, as in
        /// InstanceObject.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (null == obj) { return null; }

            // The length test keeps Substring within range for full names shorter than seven
            // characters.
            if (7 < obj.GetType().FullName.Length && "System." == obj.GetType().FullName.Substring(0, 7))
            {
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            else
            {
                return new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance().Separate(obj);
            }
        }

        /// <summary>
        /// Walks the same kind of dotted path as GetTargetObject and assigns Value to the final
        /// property. Segment 0 is skipped, so a one-segment path sets nothing and still returns
        /// true. Returns false when a property is missing or an intermediate value is null.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            System.Reflection.PropertyInfo propA;
            ArrayList al = new ArrayList();

            al.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                propA = al[i - 1].GetType().GetProperty(str[i]);
                if (null == propA) { return false; }

                // On the last segment al.Count equals i, so al[al.Count - 1] is the same owner as
                // al[i - 1]. The old value is overwritten without being read.
                if (i + 1 == str.Length) { propA.SetValue(al[al.Count - 1], Value, null); }
                else
                {
                    object o = propA.GetValue(al[i - 1], null);
                    if (null == o) { return false; }
                    al.Add(o);
                }
            }

            return true;
        }

        /// <summary>
        /// Copies every mapped value from input to output using a two-column path table. bTo
        /// chooses the direction: true reads column 1 and writes column 0, false reads column 0 and
        /// writes column 1, so one table serves both ways. A null input or output throws
        /// ArgumentNullException before anything is copied.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (null == input)
            {
                throw new ArgumentNullException("input");
            }
            if (null == output)
            {
                throw new ArgumentNullException("output");
            }

            int pinput = 0;
            int poutput = 0;

            if (bTo) { pinput = 1; }
            else { poutput = 1; }

            // table.Length counts every cell, so dividing by two gives the row count of a
            // two-column table. For example, a 5x2 table has Length 10 and runs five rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A source path that cannot be resolved gives null here. AToB then returns false,
                // and that output path is left as it was.
                object InputObj = GetTargetObject(table[i, pinput], input);
                object CopyObj = null;

                // A row is applied only when its output path starts with the output object's short
                // type name, so one table can hold rows for several message types. For example,
                // with an output of type Foo, "Foo.A" is used and "Bar.A" is skipped.
                if (output.GetType().Name == table[i, poutput].Split('.')[0])
                {
                    // The current output value is read and passed in, but AToB replaces it with a
                    // new object instead of filling it.
                    CopyObj = GetTargetObject(table[i, poutput], output);
                    if (AToB(InputObj, ref CopyObj))
                    {
                        // When SetValue returns false, this row leaves the output unchanged and
                        // the loop moves on.
                        SetValue(output, table[i, poutput].Split('.'), CopyObj);
                    }
                }
            }
        }

        /// <summary>
        /// Deep-converts objA into a new object of its counterpart type and returns it through
        /// objB. Unless objA is null, whatever objB held on entry is discarded. A false result
        /// means nothing usable was produced, and callers then skip the assignment.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (null == objA) { return false; }

            // Arrays are converted one element at a time. A failed element is kept as null so that
            // indexes line up, and the array type comes from the first non-null converted element.
            if (objA.GetType().IsArray)
            {
                ArrayList al = new ArrayList();
                foreach (object o in SeparateObject(objA))
                {
                    object o2 = null;
                    if (AToB(o, ref o2)) { al.Add(o2); }
                    else { al.Add(null); }
                }
                // If every element failed, or the element type has no case, ToArrayObject returns
                // null and the whole array counts as failed.
                objB = ToArrayObject(al);
                if (null == objB) { return false; }
            }
            else
            {
                // For example,
                // DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket is
                // converted to the same path under MessageScanBrowser3_6Library, and a new object
                // of that type is requested.
                objB = InstanceObject(objA.GetType().FullName);
                if (null == objB) { return false; }

                if (null == objA.GetType() || null == objB.GetType()) { return false; }

                // Properties are copied only when the short class names match. If they differ, the
                // new, unfilled counterpart is still returned with true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System.* values such as strings are shared as they are rather than copied,
                    // so the object made by InstanceObject is dropped.
                    if (7 < objA.GetType().FullName.Length && "System." == objA.GetType().FullName.Substring(0, 7))
                    {
                        objB = objA;
                        return true;
                    }

                    // Each public property of objA is looked up by name on objB, and properties
                    // with no counterpart are skipped. A source value that is null or fails to
                    // convert leaves the objB property at whatever value the new instance already
                    // holds.
                    PropertyInfo[] Props = objA.GetType().GetProperties();
                    for (int i = 0; i < Props.Length; i++)
                    {
                        PropertyInfo Prop = objB.GetType().GetProperty(Props[i].Name);
                        if (null != Prop)
                        {
                            object o = Prop.GetValue(objB, null);

                            // The recursion handles nested objects and arrays. The current value o
                            // is replaced by the converted value, not merged with it.
                            if (AToB(Props[i].GetValue(objA, null), ref o))
                            {
                                Prop.SetValue(objB, o, null);
                            }
                        }
                    }
                }
            }

            return true;
        }

    }
}
