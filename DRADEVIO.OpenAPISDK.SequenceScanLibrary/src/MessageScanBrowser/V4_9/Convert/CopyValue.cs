/*
 * Converts message objects between the MessageScanBrowser3_6Library and SequenceScanLibrary type
 * families using reflection. CopyTo walks a two-column table of dotted property paths:
 * GetTargetObject reads each source value, AToB converts it, and SetValue writes the result into
 * the output. AToB recurses through the value. SeparateObject splits arrays, AToB converts each
 * element, and ToArrayObject gives the result an array type again. Any other object is created as
 * its counterpart type by InstanceObject, whose type name comes from ConvertFullName, and its
 * properties are then copied one by one. ConvertFullName reads the namespace pairs that the
 * constructor puts into m_NameSpaceKeyList, and no method changes that list afterwards.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Net;

using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    /// <summary>
    /// Copies message objects between the MessageScanBrowser3_6Library and SequenceScanLibrary type
    /// families. It matches types by their dotted full names and copies properties by reflection,
    /// recursing into nested objects and arrays.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Library segments that ConvertFullName swaps at index 2 of a dotted type name;
        /// InstanceObject and SeparateObject test for the longer library prefix as a literal
        /// instead.
        /// </summary>
        const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// Fills m_NameSpaceKeyList with namespace segment pairs. ConvertFullName takes the first
        /// matching pair, so order matters: StartJob and GetAccountMap are registered as both App
        /// and Dev keys, and because the App calls come first, "ReqStartJobNS" maps to
        /// "AppReqExtStartJobNS" while "DevReqExtStartJobNS" still maps back to "ReqStartJobNS".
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
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");
            AddAppReqNameSpaceKey("StartStopPolling");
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
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            // DeviceInfo has no Req/Res pair, so its single mapping is added directly, pairing
            // "DeviceInfoNS" with "AppResExtGetDeviceInfoNS".
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Maps a full type name to its counterpart in the other family. Segment 2 is the library
        /// name and segment 4 is the message namespace. For example,
        /// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.X". A name with
        /// four or five segments gets only the library swapped. A name with three or fewer segments
        /// is returned unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            string[] ss = s.Split('.');
            // Only names with at least four segments have a library segment at index 2; a name
            // that belongs to neither family keeps that segment as it is.
            if (ss.Length > 3)
            {
                if (ss[2].Equals(MESSAGE_HEADER))
                {
                    ss[2] = SEQUENCE_HEADER;
                }
                else if(ss[2].Equals(SEQUENCE_HEADER))
                {
                    ss[2] = MESSAGE_HEADER;
                }
            }
            // Segment 4 is looked up only when at least six segments exist. Pairs are checked in
            // both directions and the first pair whose either side equals the segment wins. A
            // segment that matches no pair, such as "Common" in
            // "...IF.Common.ValueListListNS.ValueList", is left as it is.
            if (ss.Length > 5)
            {
                foreach (KeyPair p in m_NameSpaceKeyList)
                {
                    if (p.Key1.Equals(ss[4]))
                    {
                        ss[4] = p.Key2;
                        break;
                    }
                    else if (p.Key2.Equals(ss[4]))
                    {
                        ss[4] = p.Key1;
                        break;
                    }
                }
            }
            // Rejoins the segments with dots, so the result always has the same number of segments
            // as the input.
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < ss.Length; i++)
            {
                if (i != 0)
                {
                    b.Append(".");
                }
                b.Append(ss[i]);
            }
            return b.ToString();
        }

        /// <summary>
        /// Each call registers two pairs; for example "Confirm" gives ReqConfirmNS with
        /// AppReqExtConfirmNS and ResConfirmNS with AppResExtConfirmNS.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Works like AddAppReqNameSpaceKey with the DevReqExt and DevResExt prefixes; "Connect"
        /// gives ReqConnectNS with DevReqExtConnectNS and ResConnectNS with DevResExtConnectNS.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Registers a single pair, because reports have no response; "JobStatus" gives
        /// RptJobStatusNS with DevRptExtJobStatusNS.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the untyped list of converted elements built by AToB into a strongly typed array,
        /// so that reflection can assign it to an array property. The element type comes from the
        /// first non-null entry and is matched against the full names listed below. A null or empty
        /// list, a list of only nulls, or an unlisted type gives null, and AToB then reports
        /// failure.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                object firstObject = null;
                // Null entries stand for elements whose conversion failed, so they are skipped
                // when choosing the type; [null, Category, Category] yields a Category array of
                // length 3 with null in slot 0.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        firstObject = ar[i];
                        break;
                    }
                }
                if (firstObject == null)
                {
                    return null;
                }

                // Every case casts each entry to the chosen type, so all non-null entries must
                // share the first one's type or the cast throws InvalidCastException. Null entries
                // cast to null and keep their index.
                switch (firstObject.GetType().FullName)
                {
                    // Strings reach this case because AToB takes System values over as they are,
                    // so a string array converts to a string array holding the same strings.
                    case "System.String":
                        string[] strings = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strings[i] = (string)ar[i];
                        }
                        return strings;

                    // The entries have already been converted, so each case names a target-family
                    // type; the MessageScanBrowser3_6Library and SequenceScanLibrary versions of
                    // one class need separate cases.
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] OAValueLists = new MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAValueLists[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return OAValueLists;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] OASelections = new IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OASelections[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return OASelections;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] OALinkButtons = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OALinkButtons[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return OALinkButtons;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] OASelection = new IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OASelection[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return OASelection;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] OAStatusErrorInfo = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAStatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return OAStatusErrorInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] OAcValueLists = new IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAcValueLists[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return OAcValueLists;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] OACategories = new IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OACategories[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return OACategories;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] OAJobTickets = new IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAJobTickets[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return OAJobTickets;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] OAJobTickets2 = new MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAJobTickets2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return OAJobTickets2;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] OAControls = new IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAControls[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return OAControls;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] OAStatusErrorInfos = new MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAStatusErrorInfos[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return OAStatusErrorInfos;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] OAAuthenticationDevices = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAAuthenticationDevices[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return OAAuthenticationDevices;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] OAAuthenticationDevices2 = new MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAAuthenticationDevices2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return OAAuthenticationDevices2;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] OAAuthenticationServerInformations = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAAuthenticationServerInformations[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return OAAuthenticationServerInformations;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] OAAuthenticationServerInformations2 = new MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAAuthenticationServerInformations2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return OAAuthenticationServerInformations2;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] OAInterpreterInfos = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAInterpreterInfos[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return OAInterpreterInfos;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] OAInterpreterInfos2 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAInterpreterInfos2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return OAInterpreterInfos2;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] OARawPortInfos = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OARawPortInfos[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return OARawPortInfos;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] OARawPortInfos2 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OARawPortInfos2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return OARawPortInfos2;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] OAQueues = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAQueues[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return OAQueues;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] OAQueues2 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAQueues2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return OAQueues2;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] OAPrinterUris = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAPrinterUris[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return OAPrinterUris;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] OAPrinterUris2 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAPrinterUris2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return OAPrinterUris2;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] OAOperations = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAOperations[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return OAOperations;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] OAOperations2 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAOperations2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return OAOperations2;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] OAMessageButtons2 = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAMessageButtons2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return OAMessageButtons2;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] OAMessageButtons = new IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OAMessageButtons[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return OAMessageButtons;
                }
            }
            // Reached for an empty list, so an empty source array converts to null; AToB then
            // returns false and the caller leaves the target property as it was.
            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj, property by property, and returns the value at its end.
        /// Segment 0 names the root type and is skipped, so "Msg.Header.Id" returns obj.Header.Id
        /// and a one-segment path returns obj itself. A missing property or a null value anywhere
        /// along the path gives null. obj must be non-null for longer paths; CopyTo checks this for
        /// its own arguments.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList ar = new ArrayList();

            string[] ss = target.Split('.');
            ar.Add(obj);
            for (int i = 1; i < ss.Length; i++)
            {
                // ar gains one entry per segment walked, so ar[i - 1] is always the object reached
                // so far.
                PropertyInfo p = ar[i - 1].GetType().GetProperty(ss[i]);
                if (p == null)
                {
                    return null;
                }
                object o = p.GetValue(ar[i - 1], null);
                if (o == null)
                {
                    return null;
                }
                ar.Add(o);
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the counterpart type of typeName for AToB to fill. String and
        /// NetworkCredential are created directly. For a string, the empty value only lets AToB
        /// compare type names, and AToB then keeps the source string itself.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance ins = new Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            return new MessageScanBrowser3_6Library.Instance().Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Splits an array into its elements as an object array for AToB. The full name of an array
        /// type ends in "[]", as in "System.String[]", so the prefix tests work on array types too.
        /// Arrays of either family go to the Separate method of an Instance chosen the same way as
        /// in InstanceObject.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // The length guard keeps Substring(0, 7) from throwing on short names. The direct cast
            // relies on array covariance, which applies to arrays of reference types such as
            // string arrays.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            return new MessageScanBrowser3_6Library.Instance().Separate(obj);
        }

        /// <summary>
        /// Writes Value into the property at the end of a dotted path, skipping the root type in
        /// str[0] as GetTargetObject does. Intermediate values are read and the last property is
        /// set on the object reached. The only write happens at the last segment, so a missing
        /// property anywhere returns false with nothing written. A one-segment path writes nothing
        /// and returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo p = null;
            for (int i = 1; i < str.Length; i++)
            {
                p = ar[i - 1].GetType().GetProperty(str[i]);
                if (p == null)
                {
                    return false;
                }
                if (i + 1 == str.Length)
                {
                    // At this point ar[ar.Count - 1] is the same object as ar[i - 1], the owner of
                    // the last property.
                    p.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    object o = p.GetValue(ar[i - 1], null);
                    ar.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies values from input into output row by row through table, an n-by-2 array of dotted
        /// paths whose first segment is a type's short name. bTo chooses the direction: true reads
        /// input at column 1 and writes output at column 0, and false does the reverse. With bTo
        /// true and a row {"A.X", "B.Y"}, output must be a type named A, and input.Y is converted
        /// and stored into output.X.
        /// </summary>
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

            int i = 0;
            int j = 0;
            if (bTo)
            {
                i = 1;
            }
            else
            {
                j = 1;
            }
            // table.Length counts every cell, so for an n-by-2 table this loop runs n times.
            for (int k = 0; k < (table.Length / 2); k++)
            {
                // A missing or null source value makes target_in null, so AToB returns false and
                // the row writes nothing.
                object target_in = GetTargetObject(table[k, i], input);
                object target_out = null;

                // Only the output path's root must match, which lets one table serve several
                // message types; the input path's first segment is never compared with input's
                // type.
                if (output.GetType().Name != table[k, j].Split('.')[0])
                {
                    continue;
                }
                // AToB gives objB a new value whenever the source is non-null, so this current
                // output value never reaches the result; the output property is replaced, not
                // merged.
                target_out = GetTargetObject(table[k, j], output);
                if (AToB(target_in, ref target_out))
                {
                    // When SetValue returns false because a property on the path does not exist on
                    // output, this row stays unwritten and copying continues with the next row.
                    SetValue(output, table[k, j].Split('.'), target_out);
                }

            }
        }

        /// <summary>
        /// Converts objA into a new object of the counterpart family and returns it through objB,
        /// recursing into arrays and properties. It returns false, with objB left as it was, when
        /// objA is null. It returns false with objB null when an array converts to nothing or no
        /// counterpart object can be created.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    // Failed elements are kept as null so every element stays at its index; a
                    // three-element source whose second element fails gives a three-element array
                    // with null in slot 1.
                    ArrayList ar = new ArrayList();
                    object[] objAs = SeparateObject(objA);
                    foreach (object o in objAs)
                    {
                        object p = null;
                        if (AToB(o, ref p))
                        {
                            ar.Add(p);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // ToArrayObject needs at least one non-null element of a listed type;
                    // otherwise objB becomes null, the result is false, and callers do not set the
                    // property.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // A non-array value is first created as an empty counterpart; if nothing can
                    // be created, the conversion fails.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    // Only short names are compared, because ConvertFullName changes only the
                    // library and namespace segments; "...IF.ReqConfirmNS.X" and
                    // "...IF.AppReqExtConfirmNS.X" both have the Name X. If the short names
                    // differ, objB stays the new empty object and the result is still true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // System values such as strings are taken over as they are, not copied
                        // property by property, and they replace the placeholder from
                        // InstanceObject.
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                        }
                        else
                        {
                            // Each public property of objA that has a same-named property on objB
                            // is converted recursively. Properties found only on objB keep what
                            // the new instance had. A null or unconvertible source value leaves
                            // the target property unchanged.
                            foreach (PropertyInfo property in objA.GetType().GetProperties())
                            {
                                PropertyInfo p = objB.GetType().GetProperty(property.Name);
                                if (p != null)
                                {
                                    // The current target value only fills the ref argument; AToB
                                    // overwrites it whenever the source value is non-null.
                                    object o = p.GetValue(objB, null);
                                    if (AToB(property.GetValue(objA, null), ref o))
                                    {
                                        p.SetValue(objB, o, null);
                                    }
                                }
                            }
                        }
                    }
                    return true;
                }
            }
            // A null source converts to nothing; callers read false as "leave the target as it
            // is".
            return false;
        }

        /// <summary>
        /// Ordered list of KeyPair namespace segments, filled only by the constructor;
        /// ConvertFullName scans it from the front and stops at the first pair that matches either
        /// key.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
    }

}
