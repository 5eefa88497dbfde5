/*
 * Converts objects between the SequenceScanLibrary and MessageScan4_5Library type families by
 * rewriting full type names and copying public properties by reflection. CopyTo walks a two-column
 * table of dot-separated property paths: it resolves the source value and the destination slot
 * with GetTargetObject, converts the value with AToB and writes it back with SetValue. AToB
 * recurses through arrays and nested objects. InstanceObject creates each counterpart from the
 * name ConvertFullName produces, SeparateObject splits arrays into elements, and ToArrayObject
 * rebuilds a typed array from the converted elements. The namespace pair list filled by the
 * constructor is the only state shared across calls, and ConvertFullName reads it on every
 * conversion.
 */
using System;
using System.Collections;
using System.Net;
using System.Text;
using System.Xml.Schema;
using System.Windows;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// Copies values between SequenceScanLibrary and MessageScan4_5Library objects. It maps each
    /// type to its counterpart through the namespace pairs and copies properties by reflection.
    /// </summary>
    internal class CopyValue
    {
        // common setting parameter
        private const string MESSAGE_HEADER = "MessageScan4_5Library";
        /// <summary>
        /// ConvertFullName compares both headers with the third dot-separated segment of a full
        /// type name, such as SequenceScanLibrary in
        /// DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection, and swaps one for
        /// the other; any other value in that position is left as it is.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// Holds KeyPair entries of namespace segments: Key1 is the SequenceScanLibrary form and
        /// Key2 is the MessageScan4_5Library form.
        /// </summary>
        private ArrayList        m_NameSpaceKeyList        = new ArrayList();
        /// <summary>
        /// ConvertFullName matches a pair from either side, so either key can be the input; which
        /// field holds which form depends only on the order of arguments at each Add call.
        /// </summary>
        internal struct KeyPair
        {
            public string Key1;
            public string Key2;

            public KeyPair(string key1, string key2)
            {
                Key1 = key1;
                Key2 = key2;
            }
        }

        /// <summary>
        /// Fills m_NameSpaceKeyList once per instance. ConvertFullName scans the list in insertion
        /// order and stops at the first pair that matches either key, so an entry added earlier
        /// wins over a later one with the same key.
        /// </summary>
        public CopyValue()
        {
            // Each App name adds two pairs: Confirm, for example, gives ReqConfirmNS with
            // AppReqExtConfirmNS and ResConfirmNS with AppResExtConfirmNS.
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
            // ChangeScreen was already registered above. The repeated pairs are identical, and
            // lookups stop at the first match, so they change no result.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");

            // Device names produce the same Req and Res keys on the SequenceScanLibrary side as
            // App names. Where a name appears in both groups, such as GetAccountMap,
            // ReqGetAccountMapNS first matches the App pair because that pair was added earlier.
            // The DevReqExt and DevResExt forms still map back to the Req and Res keys.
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
            AddDevReqNameSpaceKey("NotifyScreenData");

            // Report names get a single Rpt pair with no response counterpart.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair is added directly because its names follow neither the Req/Res pattern nor
            // the Rpt pattern.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Returns the counterpart full type name. Example:
        /// DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton splits
        /// into six segments. Segment 2 becomes SequenceScanLibrary, and segment 4 matches Key2 of
        /// the GetData response pair and becomes ResGetDataNS. The result is
        /// DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton. Names with too
        /// few segments, such as System.String, come back unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            string[] strList = s.Split('.');
            // The library segment is swapped only in names with at least four segments.
            if (strList.Length > 3)
            {
                if (strList[2].Equals(MESSAGE_HEADER))
                {
                    strList[2] = SEQUENCE_HEADER;
                }
                else if (strList[2].Equals(SEQUENCE_HEADER))
                {
                    strList[2] = MESSAGE_HEADER;
                }
            }

            // Segment 4 is translated only in names with at least six segments. In Common types
            // such as ...IF.Common.ControlNS.Selection, segment 4 is Common, which matches no
            // pair, so only the library segment changes.
            if (strList.Length > 5)
            {
                // Within each pair Key1 is tested before Key2, and the loop breaks on the first
                // hit, so the segment is rewritten at most once.
                foreach (KeyPair keyPair in m_NameSpaceKeyList)
                {
                    if (keyPair.Key1.Equals(strList[4]))
                    {
                        strList[4] = keyPair.Key2;
                        break;
                    }
                    else if (keyPair.Key2.Equals(strList[4]))
                    {
                        strList[4] = keyPair.Key1;
                        break;
                    }
                }
            }
            // Rejoins the possibly modified segments with dots in their original order.
            StringBuilder fullName = new StringBuilder();
            for (int i = 0; i < strList.Length; i++)
            {
                if (i != 0)
                {
                    fullName.Append(".");
                }
                fullName.Append(strList[i]);
            }
            return fullName.ToString();
        }

        /// <summary>
        /// Registers the request and response pairs for an App-side message name; the
        /// SequenceScanLibrary keys carry no App prefix.
        /// </summary>
        private void    AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS", "AppReqExt"+name+"NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS", "AppResExt"+name+"NS"));
        }
        /// <summary>
        /// Registers the request and response pairs for a device-side name, giving DevReqExt and
        /// DevResExt forms on the MessageScan4_5Library side.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS", "DevReqExt"+name+"NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS", "DevResExt"+name+"NS"));
        }
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt"+name+"NS", "DevRptExt"+name+"NS"));
        }

        /// <summary>
        /// Turns the list of converted elements that AToB builds into a typed array. The element
        /// type comes from the first non-null entry, so null placeholders for failed elements stay
        /// in place. A null list, an empty list, an all-null list or an element type the switch
        /// does not list all give null, and AToB then reports the array as not copied.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                object obj = null;
                // Leading nulls are skipped; the scan stops at the first element that has a value.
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
                // Matches on the runtime full name of that element. After conversion this is the
                // destination library's type, which is why most classes appear once for each
                // library. Every entry is cast to that type: a list that mixes element types would
                // throw InvalidCastException, while null entries cast without error.
                switch (obj.GetType().FullName)
                {
                case "System.String":
                    // The array has the full list length, so the result keeps the index of every
                    // source element, null placeholders included.
                    string[] strArray = new string[ar.Count];
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        strArray[i] = (string)ar[i];
                    }
                    return strArray;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[] SelectionArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                    for (int i = 0; i < SelectionArray.Length; i++)
                    {
                        SelectionArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                    }
                    return SelectionArray;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] LinkButtonArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for (int i = 0; i < LinkButtonArray.Length; i++)
                    {
                        LinkButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    }
                    return LinkButtonArray;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] SelectionDataArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                    for (int i = 0; i < SelectionDataArray.Length; i++)
                    {
                        SelectionDataArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                    }
                    return SelectionDataArray;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] VLArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                    for (int i = 0; i < VLArray.Length; i++)
                    {
                        VLArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                    }
                    return VLArray;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] SSSelectionArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                    for (int i = 0; i < SSSelectionArray.Length; i++)
                    {
                        SSSelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                    }
                    return SSSelectionArray;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] SSLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                    for (int i = 0; i < SSLinkButtonArray.Length; i++)
                    {
                        SSLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                    }
                    return SSLinkButtonArray;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] SSSelectionDataArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                    for (int i = 0; i < SSSelectionDataArray.Length; i++)
                    {
                        SSSelectionDataArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                    }
                    return SSSelectionDataArray;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfoArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for (int i = 0; i < StatusErrorInfoArray.Length; i++)
                    {
                        StatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    }
                    return StatusErrorInfoArray;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] SSVLArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                    for (int i = 0; i < SSVLArray.Length; i++)
                    {
                        SSVLArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                    }
                    return SSVLArray;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] CateArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                    for (int i = 0; i < CateArray.Length; i++)
                    {
                        CateArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                    }
                    return CateArray;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] MsCateArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                    for (int i = 0; i < MsCateArray.Length; i++)
                    {
                        MsCateArray[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                    }
                    return MsCateArray;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] JT = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                    for (int i = 0; i < JT.Length; i++)
                    {
                        JT[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                    }
                    return JT;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] Ms_JT = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                    for (int i = 0; i < Ms_JT.Length; i++)
                    {
                        Ms_JT[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                    }
                    return Ms_JT;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] controls = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                    for (int i = 0; i < controls.Length; i++)
                    {
                        controls[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                    }
                    return controls;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] msControls = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                    for (int i = 0; i < msControls.Length; i++)
                    {
                        msControls[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                    }
                    return msControls;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] StatusError = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                    for (int i = 0; i < StatusError.Length; i++)
                    {
                        StatusError[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                    }
                    return StatusError;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SS_AA = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for (int i = 0; i < SS_AA.Length; i++)
                    {
                        SS_AA[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    }
                    return SS_AA;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Ms_AA = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                    for (int i = 0; i < Ms_AA.Length; i++)
                    {
                        Ms_AA[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                    }
                    return Ms_AA;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SS_ASI = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for (int i = 0; i < SS_ASI.Length; i++)
                    {
                        SS_ASI[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    }
                    return SS_ASI;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Ms_ASI = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                    for (int i = 0; i < Ms_ASI.Length; i++)
                    {
                        Ms_ASI[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                    }
                    return Ms_ASI;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SSInt = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for (int i = 0; i < SSInt.Length; i++)
                    {
                        SSInt[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    }
                    return SSInt;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MsInt = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                    for (int i = 0; i < MsInt.Length; i++)
                    {
                        MsInt[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                    }
                    return MsInt;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SSRaw = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for (int i = 0; i < SSRaw.Length; i++)
                    {
                        SSRaw[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    }
                    return SSRaw;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MsRaw = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                    for (int i = 0; i < MsRaw.Length; i++)
                    {
                        MsRaw[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                    }
                    return MsRaw;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SSQue = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for (int i = 0; i < SSQue.Length; i++)
                    {
                        SSQue[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    }
                    return SSQue;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] MsQue = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                    for (int i = 0; i < MsQue.Length; i++)
                    {
                        MsQue[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                    }
                    return MsQue;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SSPU = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for (int i = 0; i < SSPU.Length; i++)
                    {
                        SSPU[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    }
                    return SSPU;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MSPU = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                    for (int i = 0; i < MSPU.Length; i++)
                    {
                        MSPU[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                    }
                    return MSPU;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SSOpe = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for (int i = 0; i < SSOpe.Length; i++)
                    {
                        SSOpe[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    }
                    return SSOpe;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] MSOpe = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                    for (int i = 0; i < MSOpe.Length; i++)
                    {
                        MSOpe[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                    }
                    return MSOpe;
                case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                    DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] MGMessageButton = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                    for (int i = 0; i < MGMessageButton.Length; i++)
                    {
                        MGMessageButton[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                    }
                    return MGMessageButton;
                case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                    DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] SSMessageButton = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                    for (int i = 0; i < SSMessageButton.Length; i++)
                    {
                        SSMessageButton[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                    }
                    return SSMessageButton;
                // Unlisted element types fall through to the null return below. Supporting a new
                // array property means adding its type here for each library it can be converted
                // into.
                default:
                    break;
                }
            }
            return null;
        }

        /// <summary>
        /// Follows a dot-separated path from obj through public properties. Segment 0 is skipped
        /// because it names the root type, which CopyTo checks separately; for example,
        /// Root.Status.Code returns obj.Status.Code. A one-segment path returns obj itself. A
        /// missing property or a null value along the way returns null.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList parentList = new ArrayList();
            string[] pl = target.Split('.');

            parentList.Add(obj);
            for (int j = 1; j < pl.Length; j++)
            {
                // GetProperty looks up public properties by exact, case-sensitive name.
                PropertyInfo propInfo = parentList[j - 1].GetType().GetProperty(pl[j]);
                if (propInfo == null)
                {
                    return null;
                }
                object childObj = propInfo.GetValue(parentList[j - 1], null);
                // A null intermediate value ends the walk with null, and AToB treats that as
                // nothing to copy.
                if (childObj == null)
                {
                    return null;
                }
                parentList.Add(childObj);
            }
            return parentList[parentList.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart for a source type name. Strings and NetworkCredential are
        /// built directly. Any other name is converted by ConvertFullName and created by an
        /// Instance factory: the unqualified Instance for names containing MessageScan4_5Library,
        /// and the MessageScan4_5Library one for the rest. Other System types such as System.Int32
        /// keep their name through ConvertFullName and go to the MessageScan4_5Library factory, so
        /// whether they copy depends on what its Create returns.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // The empty string only marks success; AToB replaces it with the source string
                // itself once the type names match.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                Instance a = new Instance();
                return a.Create(ConvertFullName(typeName));
            } else
            {
                DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance a2 = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance();
                return a2.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// Splits an array into its elements for AToB. Arrays whose runtime type name starts with
        /// System., such as System.String[] or System.Object[], are cast directly to object[]. That
        /// cast relies on array covariance for reference types, so an array of a value type such as
        /// System.Int32[] throws InvalidCastException.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null) return null;

            // The length check keeps Substring(0, 7) from throwing on names shorter than seven
            // characters.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            // Arrays of library types are split by the factory of the library named in the array's
            // own type name.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                Instance inst = new Instance();
                return inst.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance inst = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance();
                return inst.Separate(obj);
            }
        }

        /// <summary>
        /// Assigns Value to the last property on a dot-separated path under obj; as in
        /// GetTargetObject, segment 0 names the root type. Example: for Root.Status.Code it reads
        /// obj.Status and sets its Code. A missing property returns false. A null intermediate
        /// value makes the next GetType call throw NullReferenceException. A one-segment path sets
        /// nothing and returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList parentList = new ArrayList();
            parentList.Add(obj);
            PropertyInfo info = null;
            for (int i = 1; i < str.Length; i++)
            {
                info = parentList[i - 1].GetType().GetProperty(str[i]);
                if (info == null)
                {
                    return false;
                }
                if (i + 1 == str.Length)
                {
                    // parentList[parentList.Count - 1] is the same object as parentList[i - 1]
                    // here, because one object was added for each earlier segment.
                    info.SetValue(parentList[parentList.Count - 1], Value, null);
                    return true;
                }
                // Only intermediate segments reach this read; the last segment returned above
                // after the assignment.
                object childObj = info.GetValue(parentList[i - 1], null);
                parentList.Add(childObj);
            }
            return true;
        }

        /// <summary>指定された2つの値を変換する
        /// 
        /// </summary>
        /// <param name="bTo">変換する方向のフラグ
        /// true:SequenceScanLibrary⇒MessageScan4_0
        /// false:MessageScan4_0⇒SequenceScanLibrary
        /// </param>
        /// <param name="table">変換する時に使用される階層テーブル
        /// </param>
        /// <param name="input">変換元オブジェクト
        /// SequenceScanLibraryまたはMessageScan4_0で使用される変換元オブジェクト
        /// </param>
        /// <param name="output">変換先オブジェクト
        /// input同様SequenceScanLibraryまたはMessageScan4_0で使用される変換先オブジェクト
        /// </param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Copies every mapped value from input to output. For each row of table, the source
            // path is resolved in input, the value is converted with AToB and the result is
            // written to the destination path in output. Rows whose destination root segment
            // differs from output's class name are skipped, so one table can hold rows for several
            // message types. A null table throws NullReferenceException at the loop.
            if (input == null)
                throw new ArgumentNullException("input");
            if (output == null)
                throw new ArgumentNullException("output");

            // With bTo true the source path is read from column 1 and the destination path from
            // column 0; with bTo false the columns swap.
            int inputNum = 0;
            int outputNum = 0;
            if (bTo)
            {
                inputNum = 1;
            }
            else
            {
                outputNum = 1;
            }

            // Length counts every cell of the rectangular array, so dividing by two gives the row
            // count of a two-column table: 3 rows give Length 6 and 3 iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object objInput = GetTargetObject(table[i, inputNum], input);
                object objOutput = null;
                if (bTo)
                {
                    // Only segment 0 of the destination path is compared, and against the short
                    // class name, so the namespace of output plays no part.
                    if (output.GetType().Name == table[i, outputNum].Split('.')[0])
                    {
                        objOutput = GetTargetObject(table[i, outputNum], output);
                        // A null source value, or one AToB cannot convert, leaves the destination
                        // property as it was.
                        if (AToB(objInput, ref objOutput))
                        {
                            // SetValue starts again from the output root because objOutput now
                            // holds the converted value, not the object that owns the property.
                            SetValue(output, table[i, outputNum].Split('.'), objOutput);
                        }
                    }
                }
                else
                {
                    // Same steps as the bTo branch; the direction differs only in the column
                    // indexes chosen above.
                    if (output.GetType().Name == table[i, outputNum].Split('.')[0])
                    {
                        objOutput = GetTargetObject(table[i, outputNum], output);
                        if (AToB(objInput, ref objOutput))
                        {
                            SetValue(output, table[i, outputNum].Split('.'), objOutput);
                        }
                    }
                }
            }
        }

        /// <summary>引数2つの値をコピー
        /// </summary>
        /// <param name="objA"> 変換元</param>
        /// <param name="objB">変換先 変換後の値が設定されて帰ってきます。</param>
        public bool AToB(object objA, ref object objB)
        {
            // Converts objA into its counterpart in the other library and returns it through objB,
            // recursing through arrays and properties. Returns false when objA is null, when no
            // counterpart can be created or when an array yields no typed result, and the caller
            // then skips the assignment. Otherwise it returns true, even when the counterpart's
            // class name differs and nothing was copied into it.
            if (objA == null)
            {
                return false;
            }

            // Arrays are converted element by element before any counterpart is created for objA
            // itself.
            if (objA.GetType().IsArray)
            {
                ArrayList sa = new ArrayList();

                foreach (object elm in SeparateObject(objA))
                {
                    object AElm = null;
                    if (AToB(elm, ref AElm))
                    {
                        sa.Add(AElm);
                    }
                    else
                    {
                        // The null placeholder keeps every converted element at its original
                        // index, so the result has the same length as the source.
                        sa.Add(null);
                    }
                }
                // ToArrayObject chooses the array type from the converted elements, so it must
                // list the destination type of each element class.
                objB = ToArrayObject(sa);
                if (objB == null) return false;
                return true;
            }
            // The counterpart is created from scratch, and whatever objB held on entry is
            // discarded here.
            objB = InstanceObject(objA.GetType().FullName);
            if (objB == null) 
            { 
                return false; 
            }
            if (objA.GetType() == null || objB.GetType() == null)
            {
                return false;
            }
            // Properties are copied only when both types share a short class name, as
            // ...SequenceScanLibrary.IF.ResGetDataNS.MessageButton and
            // ...MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton do.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // For System types such as strings, the source reference itself becomes the result
                // and the instance from InstanceObject is dropped.
                if (7 < objA.GetType().FullName.Length)
                {
                    if (objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                }
                // GetProperties returns public instance properties. Each one that objB also has
                // under the same name is converted recursively and set, and properties that objB
                // lacks are skipped.
                PropertyInfo[] piList = objA.GetType().GetProperties();
                foreach (PropertyInfo pi in piList)
                {
                    object o = null;

                    //名前が一致するプロパティのみを取得
                    PropertyInfo piA = objB.GetType().GetProperty(pi.Name);
                    if (piA != null)
                    {
                        // The current value of objB's property is passed as the ref argument. If
                        // the source value is null, the recursive call returns false and the
                        // property keeps the value the counterpart was created with.
                        o = piA.GetValue(objB, null);
                        if (AToB(pi.GetValue(objA, null), ref o))
                        {
                            piA.SetValue(objB, o, null);
                        }
                    }
                }
            }
            return true;
        }
    }
}
