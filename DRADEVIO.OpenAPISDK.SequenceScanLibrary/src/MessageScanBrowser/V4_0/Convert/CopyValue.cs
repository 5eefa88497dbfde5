/*
 * Converts message objects between two parallel type families, one under SequenceScanLibrary and
 * one under MessageScanBrowser3_6Library, by reflection. CopyTo walks a table of dotted property
 * paths: it reads each source value with GetTargetObject, converts it with AToB and writes the
 * result with SetValue. AToB recurses through arrays and same-named properties. It creates each
 * counterpart object through InstanceObject, which renames the type with ConvertFullName, and it
 * rebuilds typed arrays with ToArrayObject. The namespace key list is filled once in the
 * constructor and only read afterwards, so its order decides which pair wins when a segment name
 * matches more than one pair.
 */
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    class CopyValue
    {
        /// <summary>
        /// Segment 2 of a dotted full name is swapped between these two values by ConvertFullName.
        /// The match is exact, so a third header there is left as it is.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";
        /// <summary>
        /// Holds KeyPair entries that map segment 4 of a type name between the two families.
        /// ConvertFullName scans them in insertion order and stops at the first pair whose Key1 or
        /// Key2 matches.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Fills the key list in a fixed order. A name registered more than once, such as
        /// ChangeScreen, only adds pairs that a lookup never reaches, because the first match ends
        /// the search. StartJob and GetAccountMap are registered both as App and as Dev requests,
        /// so ReqStartJobNS resolves to AppReqExtStartJobNS, the earlier entry. DevReqExtStartJobNS
        /// still maps back to ReqStartJobNS.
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

            // This pair is added by hand because its two names do not follow the Req/Res/Rpt
            // prefix pattern that the helper methods build.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Turns a type's full name into the name of the matching type in the other family. Segment
        /// 2 swaps between the two library headers, and segment 4 is looked up in the namespace key
        /// list in both directions. For example,
        /// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS.X". Names with
        /// too few segments come back unchanged apart from re-joining.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Split keeps empty segments, so a name with a doubled dot still counts positions the
            // same way when it is re-joined.
            string[] keys = s.Split('.');
            // The header swap needs at least four segments. A two-segment name such as
            // "System.String" is never touched.
            if (keys.Length > 3)
            {
                if (keys[2].Equals(MESSAGE_HEADER))
                    keys[2] = SEQUENCE_HEADER;
                else if (keys[2].Equals(SEQUENCE_HEADER))
                    keys[2] = MESSAGE_HEADER;
            }
            // Segment 4 is only mapped when at least one more segment follows it. This keeps the
            // type's own simple name from being treated as a namespace key.
            if (keys.Length > 5)
            {
                // Checks both columns of each pair, so the same list serves both directions. The
                // first pair that matches decides the result, and an unmatched segment is left
                // unchanged.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    if (kp.Key1.Equals(keys[4]))
                    {
                        keys[4] = kp.Key2;
                        break;
                    }
                    else if (kp.Key2.Equals(keys[4]))
                    {
                        keys[4] = kp.Key1;
                        break;
                    }
                }
            }
            // Re-joins the segments with '.' in their original order. Only segments 2 and 4 can
            // differ from the input.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < keys.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append('.');
                }
                sb.Append(keys[i]);
            }

            return sb.ToString();
        }
        /// <summary>
        /// Adds two pairs per name, one for the request and one for the response. For example,
        /// "Confirm" gives ReqConfirmNS to AppReqExtConfirmNS and ResConfirmNS to
        /// AppResExtConfirmNS.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// Same pattern as AddAppReqNameSpaceKey, but the other side uses the DevReqExt/DevResExt
        /// prefixes. For example, "GetData" gives ReqGetDataNS to DevReqExtGetDataNS.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// Adds only one pair, because these names have a report form and no request/response form.
        /// For example, "JobStatus" gives RptJobStatusNS to DevRptExtJobStatusNS.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Builds a strongly typed array from an ArrayList of converted elements, so that the
        /// result can be assigned to an array property through reflection. It returns null for a
        /// null list, an empty list, a list of only nulls, or an element type that none of the
        /// switch cases names. AToB treats any of these as a failed conversion.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
                return null;
            if (0 < ar.Count)
            {
                // The element type is taken from the first non-null entry. Nulls before or after
                // it are kept as nulls in the typed array. For example, [null, "a", "b"] becomes a
                // string[3] of {null, "a", "b"}.
                object ob = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        ob = ar[i];
                        break;
                    }
                }
                if (ob == null)
                    return null;

                // The switch matches on the exact full type name. To support a new element type,
                // both family variants need their own case, or arrays of that type come back as
                // null.
                switch (ob.GetType().FullName)
                {
                    // Every later element is cast to the type of the first non-null one. A list
                    // that mixes types throws InvalidCastException at the cast instead of
                    // returning null.
                    case "System.String":
                        string[] rs;
                        rs = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs[i] = (string)ar[i];
                        return rs;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                        MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] rsR00;
                        rsR00 = new MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsR00[i] = (MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        return rsR00;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        IF.Common.ControlNS.Selection[] rs1;
                        rs1 = new IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs1[i] = (IF.Common.ControlNS.Selection)ar[i];
                        return rs1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        IF.Common.LinkButtonNS.LinkButton[] rs2;
                        rs2 = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs2[i] = (IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return rs2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        IF.Common.SelectionDataNS.Selection[] rs3;
                        rs3 = new IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs3[i] = (IF.Common.SelectionDataNS.Selection)ar[i];
                        return rs3;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        IF.StatusInfoNS.StatusErrorInfo[] rs6;
                        rs6 = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs6[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return rs6;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        IF.Common.ValueListListNS.ValueList[] rsV00;
                        rsV00 = new IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsV00[i] = (IF.Common.ValueListListNS.ValueList)ar[i];
                        return rsV00;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        IF.Common.CategoryNS.Category[] rs18;
                        rs18 = new IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs18[i] = (IF.Common.CategoryNS.Category)ar[i];
                        return rs18;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        IF.Common.JobTicketNS.JobTicket[] rs19;
                        rs19 = new IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs19[i] = (IF.Common.JobTicketNS.JobTicket)ar[i];
                        return rs19;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                        MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] rsJobTicketNS1;
                        rsJobTicketNS1 = new MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsJobTicketNS1[i] = (MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        return rsJobTicketNS1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        IF.Common.ControlNS.Control[] rs20;
                        rs20 = new IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs20[i] = (IF.Common.ControlNS.Control)ar[i];
                        return rs20;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] rs21;
                        rs21 = new MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs21[i] = (MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return rs21;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] rs25;
                        rs25 = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs25[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return rs25;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] rsAuthenticationDeviceNS1;
                        rsAuthenticationDeviceNS1 = new MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsAuthenticationDeviceNS1[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return rsAuthenticationDeviceNS1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] rs26;
                        rs26 = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rs26[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return rs26;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] rsAuthenticationInformationNS1;
                        rsAuthenticationInformationNS1 = new MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsAuthenticationInformationNS1[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return rsAuthenticationInformationNS1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        IF.Common.PrintFunctionInformationNS.InterpreterInfo[] rsInterpreterInfo;
                        rsInterpreterInfo = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsInterpreterInfo[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return rsInterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] rsPrintFunctionInformationNS1;
                        rsPrintFunctionInformationNS1 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsPrintFunctionInformationNS1[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return rsPrintFunctionInformationNS1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        IF.Common.PrintFunctionInformationNS.RawPortInfo[] rsRawPortInfo;
                        rsRawPortInfo = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsRawPortInfo[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return rsRawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rsPrintFunctionInformationNS2;
                        rsPrintFunctionInformationNS2 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsPrintFunctionInformationNS2[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return rsPrintFunctionInformationNS2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        IF.Common.PrintFunctionInformationNS.Queue[] rsQueue;
                        rsQueue = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsQueue[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return rsQueue;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] rsPrintFunctionInformationNS3;
                        rsPrintFunctionInformationNS3 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsPrintFunctionInformationNS3[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return rsPrintFunctionInformationNS3;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        IF.Common.PrintFunctionInformationNS.PrinterUri[] rsPrinterUri;
                        rsPrinterUri = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsPrinterUri[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return rsPrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] rsPrintFunctionInformationNS4;
                        rsPrintFunctionInformationNS4 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsPrintFunctionInformationNS4[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return rsPrintFunctionInformationNS4;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        IF.Common.PrintFunctionInformationNS.Operation[] rsOperation;
                        rsOperation = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsOperation[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return rsOperation;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] rsPrintFunctionInformationNS5;
                        rsPrintFunctionInformationNS5 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsPrintFunctionInformationNS5[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return rsPrintFunctionInformationNS5;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] rsMessageButtonNS1;
                        rsMessageButtonNS1 = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsMessageButtonNS1[i] = (MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        return rsMessageButtonNS1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        IF.ResGetDataNS.MessageButton[] rsMessageButton;
                        rsMessageButton = new IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            rsMessageButton[i] = (IF.ResGetDataNS.MessageButton)ar[i];
                        return rsMessageButton;
                }
            }
            // Reached for an empty list or for a type name with no case in the switch.
            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj through public properties and returns the value at the
        /// end. Segment 0 is never looked up, because CopyTo has already matched it against the
        /// root object's type name. For example, "Req.Body.User" yields obj.Body.User. The method
        /// returns null as soon as a property is missing or a value on the way is null.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList ar = new ArrayList();
            string[] keys = target.Split('.');
            ar.Add(obj);
            // With a one-segment path the loop does not run, and obj itself is returned.
            for (int i = 1; i < keys.Length; i++)
            {
                // Each step looks up the property on the runtime type of the previous value, not
                // on the declared type. Properties that exist only on a derived type are still
                // found.
                System.Reflection.PropertyInfo prop = ar[i - 1].GetType().GetProperty(keys[i]);
                if (prop == null)
                    return null;
                object ob = prop.GetValue(ar[i - 1], null);
                if (ob == null)
                    return null;
                ar.Add(ob);
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the counterpart type in the other family. AToB then fills it.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // Strings and NetworkCredential are built directly instead of by name. For strings,
            // AToB later replaces the empty placeholder with the source reference.
            if (typeName == "System.String")
                return "";
            if (typeName == "System.Net.NetworkCredential")
                return new System.Net.NetworkCredential();
            // A MessageScanBrowser3_6Library type is created by the unqualified Instance factory,
            // and any other type by MessageScanBrowser3_6Library.Instance. In both cases the
            // factory receives the name after ConvertFullName has swapped its header and namespace
            // segment.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance _devInstance = new Instance();
                return _devInstance.Create(ConvertFullName(typeName));
            }
            return new MessageScanBrowser3_6Library.Instance().Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Splits an array object into an object[] so that AToB can convert its elements one by
        /// one.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
                return null;
            // The length test keeps Substring from throwing on names shorter than seven
            // characters. A "System." array such as System.String[] is cast directly. Other arrays
            // go to the factory of their own family, chosen the same way as in InstanceObject.
            if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7) == "System."))
                return (object[])obj;
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance _devInstance = new Instance();
                return _devInstance.Separate(obj);
            }
            return new MessageScanBrowser3_6Library.Instance().Separate(obj);
        }

        /// <summary>
        /// Walks the dotted path in str from obj and assigns Value to the last property. It returns
        /// false if any property is missing or an intermediate value is null. A one-segment path
        /// sets nothing and returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo prop = null; ;
            for (int i = 1; i < str.Length; i++)
            {
                prop = ar[i-1].GetType().GetProperty(str[i]);
                if (prop == null)
                    return false;
                // On the last segment the setter is called on the newest object in ar, which is
                // the same object as ar[i-1] because each earlier step added one entry. For
                // example, ["Res","Body","Name"] fetches Body into ar[1] and then sets ar[1].Name.
                if (i + 1 == str.Length)
                {
                    prop.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are fetched and not created, so the path up to the last
                    // property must already exist on the output.
                    object ob = prop.GetValue(ar[i - 1], null);
                    if (ob == null)
                        return false;
                    ar.Add(ob);
                }
            }
            return true;
        }

        /// <summary>
        /// substitute the table
        /// table[,0] : ValueA
        /// table[,1] : ValueB
        /// </summary>
        /// <param name="bTo">substitute ValueA to ValueB</param>
        /// <param name="table">substitute table</param>
        /// <param name="input">input object</param>
        /// <param name="output">output object</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots must be non-null. A null table is not checked here and fails when Length
            // is read.
            if (input == null)
                throw new ArgumentNullException("input");
            if (output == null)
                throw new ArgumentNullException("output");

            // When bTo is true, each row is read from column 1 and written to column 0. When it is
            // false, the row is read from column 0 and written to column 1.
            int inputIndex = 0;
            int outputIndex = 0;
            if (bTo)
                inputIndex = 1;
            else
                outputIndex = 1;

            // table.Length counts every cell, so for a two-column table half of it is the row
            // count. For example, a 5x2 table has Length 10 and gives 5 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A source path that does not resolve gives null, and AToB then rejects it. The
                // row is skipped without an error.
                object ob = this.GetTargetObject(table[i, inputIndex], input);
                object ob2 = null;
                // A row applies only when the first segment of its output path equals the output's
                // short type name. One table can therefore hold rows for several message types,
                // and rows for other types are ignored.
                if (output.GetType().Name == (table[i, outputIndex].Split('.'))[0])
                {
                    ob2 = this.GetTargetObject(table[i, outputIndex], output);
                    // The value is written back only when the conversion succeeded. A failed row
                    // leaves the output property as it was.
                    if (this.AToB(ob, ref ob2))
                    {
                        this.SetValue(output, table[i, outputIndex].Split('.'), ob2);
                    }
                }
            }
        }

        /// <summary>
        /// substitute the Istance object or array.
        /// substitute same name property object.
        /// </summary>
        /// <param name="objA">target object</param>
        /// <param name="objB">target object</param>
        public bool AToB(object objA, ref object objB)
        {
            //value set
            if (objA != null)
            {
                //array
                if (objA.GetType().IsArray)
                {
                    // Each element is converted on its own. A failed element becomes null in its
                    // slot, so the result keeps the source length and positions.
                    ArrayList ar = new ArrayList();
                    // SeparateObject picks the split method from the array's own type family.
                    foreach (object ob in this.SeparateObject(objA))
                    {
                        object ob2 = null;
                        if (this.AToB(ob, ref ob2))
                        {
                            ar.Add(ob2);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // The typed array is built from the converted elements, so its element type is
                    // the target family's type and not the source's. The conversion counts as
                    // failed when every element failed or when ToArrayObject has no case for that
                    // type.
                    objB = this.ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                // same type
                objB = this.InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }
                // Only the short Name is compared, because the namespace differs between the two
                // families. When the names differ, nothing is copied, yet the method still returns
                // true with the freshly created object.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types are shared by reference instead of being copied field by field.
                    // For example, "abc" turns into the empty placeholder "" from InstanceObject,
                    // the names match as String, and objB becomes the original "abc".
                    if ((7 < objA.GetType().FullName.Length)
                        && (objA.GetType().FullName.Substring(0, 7) == "System."))
                    {
                        objB = objA;
                        return true;
                    }

                    // Copies every public property of A that has a property of the same name on B,
                    // recursing into nested objects and arrays. Properties found on only one side
                    // are skipped.
                    foreach (System.Reflection.PropertyInfo prop in objA.GetType().GetProperties())
                    {
                        System.Reflection.PropertyInfo prop2 = objB.GetType().GetProperty(prop.Name);
                        if (prop2 != null)
                        {
                            object ob = prop2.GetValue(objB, null);
                            // A nested failure, such as a null source value or an unsupported
                            // array type, leaves B's property at the value the factory gave it and
                            // does not fail the parent.
                            if (this.AToB(prop.GetValue(objA, null), ref ob))
                            {
                                prop2.SetValue(objB, ob, null);
                            }
                        }

                    }
                }

            }
            else
            {
                // A null source gives false and leaves objB unchanged. Callers use this to skip
                // null properties and array slots.
                return false;
            }
            return true;
        }

    }
}
