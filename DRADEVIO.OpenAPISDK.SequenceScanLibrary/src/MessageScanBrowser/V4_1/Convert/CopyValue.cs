/*
 * Copies values by reflection between object graphs whose types come from two parallel libraries,
 * SequenceScanLibrary and MessageScanBrowser3_6Library. CopyTo walks a two-column table of dotted
 * property paths. For each row it reads the source value with GetTargetObject, converts it with
 * AToB and writes the result into the output with SetValue. AToB recurses through arrays and
 * public properties, creating each target object from a type name that ConvertFullName rewrites.
 * That rewrite swaps the library segment and any namespace key pair registered in the constructor.
 * Arrays are split by SeparateObject and rebuilt as typed arrays by ToArrayObject, which knows
 * only a fixed set of element types.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Holds no state besides the key list filled during construction, and no method changes that
    /// list afterwards, so one instance can serve many CopyTo and AToB calls.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Compared by exact, case-sensitive equality against the third dot-separated segment of a
        /// full type name; a name whose third segment is neither header keeps that segment
        /// unchanged.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        #region Members

        /// <summary>
        /// Each KeyPair holds a short namespace segment such as ReqRebootNS as Key1 and its Ext
        /// counterpart such as AppReqExtRebootNS as Key2. ConvertFullName scans the list in
        /// insertion order and stops at the first pair matching either key, so the order of
        /// registration decides which pair wins when a segment appears more than once.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        #endregion Members

        #region Constructor

        /// <summary>
        /// Registers every pair that ConvertFullName can swap. App and device request names each
        /// add a Req and a Res pair, report names add one Rpt pair, and the final entry pairs
        /// DeviceInfoNS with AppResExtGetDeviceInfoNS directly, outside the Req/Res naming pattern.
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

            //DevReq
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            // StartJob was already registered by the app list above, so ReqStartJobNS and
            // ResStartJobNS convert to AppReqExtStartJobNS and AppResExtStartJobNS, while the
            // DevReqExt and DevResExt forms added here still convert back to the short names.
            // GetAccountMap below behaves the same way.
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

            //DevRpt
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            //APPRes
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        #endregion Constructor

        #region this

        /// <summary>
        /// Turns a type's full name on one side into the matching name on the other. Segment 2
        /// swaps between the two library headers, and segment 4 swaps between the paired namespace
        /// keys. For example, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton
        /// becomes
        /// DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Segments are indexed from 0. In
            // DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control, index 2 is the
            // library name and index 4 is Common, which is in no pair, so only the library segment
            // is swapped and the result ends in
            // MessageScanBrowser3_6Library.IF.Common.ControlNS.Control.
            string[] m = s.Split('.');

            //1.クラスの所属名前空間チェック
            if (m.Length > 3)
            {
                // Requires at least four segments, so a short name such as System.String, with
                // only two, passes through untouched.
                if (m[2].Equals(MESSAGE_HEADER))
                {
                    m[2] = SEQUENCE_HEADER;
                }
                else if (m[2].Equals(SEQUENCE_HEADER))
                {
                    m[2] = MESSAGE_HEADER;
                }
            }            

            //2.関連クラス名前空間チェック　項目5以上で存在
            if (m.Length > 5)
            {
                // Runs only with six or more segments, so that segment 4 is a namespace rather
                // than the type name itself. Matching goes both ways, Key1 to Key2 and Key2 to
                // Key1.
                foreach(KeyPair kp in m_NameSpaceKeyList)
                {
                    if (kp.Key1.Equals(m[4]))
                    {
                        m[4] = kp.Key2;
                        // Stopping here keeps the newly swapped value from being matched again by
                        // a later pair and swapped back.
                        break;
                    }
                    else if (kp.Key2.Equals(m[4]))
                    {
                        m[4] = kp.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with dots. A name with no matching header or key comes back
            // unchanged, and converting a name twice restores it except where an overlapping pair
            // such as StartJob's leads elsewhere.
            StringBuilder rtn = new StringBuilder();
            for (int i = 0; i < m.Length; i++)
            {
                if (i != 0)
                    rtn.Append(".");

                rtn.Append(m[i]);
            }

            return rtn.ToString();
        }

        /// <summary>
        /// For Reboot this adds ReqRebootNS with AppReqExtRebootNS and then ResRebootNS with
        /// AppResExtRebootNS; the Req pair is added before the Res pair.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt"+ name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Same pattern with the device prefixes, so GetData adds ReqGetDataNS with
        /// DevReqExtGetDataNS and ResGetDataNS with DevResExtGetDataNS.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Reports get a single pair with no response side, e.g. JobStatus adds only RptJobStatusNS
        /// with DevRptExtJobStatusNS.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns a list of already converted elements into a strongly typed array of the same
        /// length, choosing the element type from the first non-null element. It returns null for a
        /// null list, an empty list, a list holding only nulls, or an element type without a case
        /// below; AToB then treats the whole array as not converted.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
                return null;

            if (ar.Count > 0)
            {
                // Nulls are skipped only when choosing the type; they are still copied into the
                // result at their positions, so a list of null, button, null gives a three-element
                // MessageButton array with nulls at 0 and 2.
                object o = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }

                if (o == null)
                    return null;

                // Matched by exact full type name. Every element is cast to the chosen type, so a
                // list mixing element types throws InvalidCastException. Arrays of any other
                // element type need a new case here, otherwise they are left unconverted during a
                // copy.
                switch (o.GetType().FullName)
                {
                    case "System.String":
                        string[] str = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            str[i] = (string)ar[i];
                        return str;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] MV = 
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MV[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        return MV;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] ControlSelection =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            ControlSelection[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        return ControlSelection;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] LinkButton =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        return LinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] MSelection =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MSelection[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        return MSelection;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] MStatusErrorInfo =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MStatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return MStatusErrorInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] SV =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SV[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        return SV;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] CategoryC =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            CategoryC[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        return CategoryC;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] SJobTicket =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SJobTicket[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        return SJobTicket;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] MJobTicket =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MJobTicket[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        return MJobTicket;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] SControl = 
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SControl[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        return SControl;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] MStatusError = 
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MStatusError[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return MStatusError;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SAuthenticationDevice =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return SAuthenticationDevice;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] MAuthenticationDevice =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MAuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        return MAuthenticationDevice;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SAuthenticationServerInformation =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return SAuthenticationServerInformation;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] MAuthenticationServerInformation =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MAuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        return MAuthenticationServerInformation;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SInterpreterInfo =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return SInterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MInterpreterInfo =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MInterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        return MInterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SRawPortInfo =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SRawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return SRawPortInfo;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MRawPortInfo =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MRawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        return MRawPortInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SQueue =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SQueue[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return SQueue;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] MQueue =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MQueue[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        return MQueue;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SPrinterUri =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SPrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return SPrinterUri;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MPrinterUri =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MPrinterUri[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        return MPrinterUri;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SOperation =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SOperation[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return SOperation;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] MOperation =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MOperation[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        return MOperation;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] MMessageButton =
                            new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            MMessageButton[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        return MMessageButton;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] SMessageButton =
                            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            SMessageButton[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        return SMessageButton;
                }
                
            }

            // Reached for an empty list and for an element type with no case above.
            return null;
        }

        /// <summary>
        /// Follows a dotted path of public property names starting at obj. Segment 0 names the root
        /// and is skipped, so a path Root.Header.Id reads obj.Header and then its Id. It returns
        /// null as soon as a property is missing or any value along the path is null, so the caller
        /// cannot tell a missing property from a null value.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList targetArray = new ArrayList();
            string[] s = target.Split('.');
            targetArray.Add(obj);

            for (int i = 1; i < s.Length; i++)
            {
                // The lookup uses the plain name, so it is case-sensitive and covers only public
                // properties.
                PropertyInfo pi = targetArray[i - 1].GetType().GetProperty(s[i]);
                if (pi == null)
                    return null;

                object tmp = pi.GetValue(targetArray[i - 1], null);
                if (tmp == null)
                {
                    return null;
                }
                targetArray.Add(tmp);
            }

            // With a one-segment path the loop does not run and obj itself is returned.
            return targetArray[targetArray.Count - 1];
        }

        /// <summary>
        /// Creates an empty target object for a source type name. Strings and NetworkCredential are
        /// built directly; any other name is rewritten by ConvertFullName and handed to Create, and
        /// AToB reports failure if the result is null.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // The empty string and the new NetworkCredential only serve to match the source's type
            // name; AToB then replaces them with the source object itself, because both names
            // start with System.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library") >= 0)
            {
                // Names from MessageScanBrowser3_6Library go to the unqualified Instance class,
                // all others to the MessageScanBrowser3_6Library Instance class; both receive the
                // converted name.
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                return new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance().Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into an object array of its elements so that AToB can convert them one
        /// by one; null input gives null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
                return null;
            else if ((obj.GetType().FullName.Length > 7)
                && (obj.GetType().FullName.Substring(0, 7) == "System.")
                )
            {
                // Arrays whose type name begins with System. are cast directly. The cast works for
                // arrays of reference types through array covariance, e.g. string[], while an
                // array of a value type such as int[] throws InvalidCastException.
                return (object[])obj;
            }
            else if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library") >= 0)
            {
                // Other arrays go to the Separate method of the Instance class for the array's
                // library, chosen the same way as in InstanceObject.
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                return new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance().Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value at the end of the dotted path str, with the same layout as GetTargetObject:
        /// str[0] is the root and is skipped. Intermediate properties are read and kept in ary, and
        /// only the last segment is assigned. It returns false when a property name is not found,
        /// while a one-segment path sets nothing and still returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList ary = new ArrayList();
            ary.Add(obj);

            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = ary[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                    return false;

                if (i + 1 == str.Length)
                    pi.SetValue(ary[ary.Count - 1], Value, null);
                else
                {
                    // ary grows by one per step, so ary[i - 1] is the object reached so far. Each
                    // intermediate value must be non-null, since the next step calls GetType on
                    // it.
                    object tmp = pi.GetValue(ary[i - 1], null);
                    ary.Add(tmp);
                }
            }

            return true;
        }

        #endregion this

        #region Public

        /// <summary>
        /// Copies every table row whose target path belongs to output. Each row holds two dotted
        /// paths, one per library. When bTo is true column 1 is read and column 0 written, and when
        /// false the reverse. output is changed in place, and a row that cannot be read or
        /// converted is skipped with no error.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
                throw new ArgumentNullException("input");
            if (output == null)
                throw new ArgumentNullException("output");

            int source=0, target=0;
            if (bTo)
                source = 1;
            else
                target = 1;

            // Length counts all cells, so for a two-column table Length / 2 is the row count; a
            // table of 3 rows by 2 columns has Length 6 and gives rows 0 to 2.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // Only the target path's root is checked, against output below; the source path's
                // root is not compared with input's type.
                object objA = GetTargetObject(table[i, source], input);

                object objB= null;
                // Compares the first path segment with output's short type name, so one table can
                // list rows for several message types and only the matching rows are applied.
                if (output.GetType().Name == table[i, target].Split('.')[0])
                {
                    // The current target value is read only to pass it by reference; AToB replaces
                    // it whenever it returns true, so existing target contents are not merged with
                    // the source.
                    objB = GetTargetObject(table[i, target], output);

                    if (AToB(objA, ref objB))
                    {
                        // SetValue walks the same target path again and assigns the converted
                        // value to its last property; its result is ignored.
                        SetValue(output, table[i, target].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into an object of the matching type from the other library and stores it
        /// in objB. It returns false when objA is null, leaving objB unchanged, or when the target
        /// object or array cannot be built, in which case objB may already hold null. Callers
        /// therefore use objB only on true.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    // Array path: each element is converted on its own, starting from a null
                    // target, and the results are collected in source order.
                    ArrayList ary = new ArrayList();
                    object[] elementObj = SeparateObject(objA);
                    foreach (object eo in elementObj)
                    {
                        object tmp = null;
                        // A failed element becomes null instead of being dropped, so the rebuilt
                        // array keeps the source length and positions.
                        if (AToB(eo, ref tmp))
                            ary.Add(tmp);
                        else
                            ary.Add(null);
                    }

                    // The array type comes from the first converted element. If the elements come
                    // back as the MessageScanBrowser3_6Library MessageButton type, the
                    // DevResExtGetDataNS case yields a typed array of that type.
                    objB = ToArrayObject(ary);
                    if (objB == null)
                        return false;
                    else
                        return true;
                }
                else
                {
                    // Non-array path: a fresh target is created from the converted type name, so
                    // nothing previously held in the target is kept at this level.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                        return false;
                    if ((objA.GetType() == null) || (objB.GetType() == null))
                        return false;

                    // Only short type names are compared, so Control from either library matches
                    // although the namespaces differ. If the names differ, objB stays a fresh,
                    // uncopied instance and the method still returns true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // Types under System. are not copied member by member; the source
                        // reference itself is handed over, so both sides share the same string or
                        // credential object.
                        if ((objA.GetType().FullName.Length > 7)
                            && (objA.GetType().FullName.Substring(0, 7) == "System.")
                            )
                        {
                            objB = objA;
                            return true;
                        }

                        // Each public property of the source is matched by name on the target;
                        // source properties the target lacks are skipped.
                        foreach (PropertyInfo embody in objA.GetType().GetProperties())
                        {
                            PropertyInfo goal = objB.GetType().GetProperty(embody.Name);
                            if (goal != null)
                            {
                                object tmp = goal.GetValue(objB, null);

                                // A source property that is null or cannot be converted leaves the
                                // target property at the value the new instance gave it.
                                // Properties written here need a public setter, or SetValue
                                // throws.
                                if (AToB(embody.GetValue(objA, null), ref tmp))
                                    goal.SetValue(objB, tmp, null);
                            }
                        }
                    }
                    return true;
                }
            }

            // Reached only when objA is null.
            return false;
        }

        #endregion Public
    }
}
