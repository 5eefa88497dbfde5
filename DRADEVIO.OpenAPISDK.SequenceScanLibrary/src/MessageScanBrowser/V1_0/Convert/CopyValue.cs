
/*
 * Converts objects between two parallel type families, one under MessageScanBrowser3_6Library and
 * one under SequenceScanLibrary, by matching type and property names through reflection. CopyTo
 * walks a table of dot-separated property paths. For each row it reads the source value with
 * GetTargetObject, converts it with AToB and writes the result with SetValue. AToB builds the
 * counterpart recursively: ConvertFullName maps a full type name to the other family,
 * InstanceObject creates that type, and arrays are split by SeparateObject and rebuilt into typed
 * arrays by ToArrayObject. The only shared state is the list of namespace pairs, which the
 * constructor fills once and ConvertFullName only reads.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// Copy Value
    /// </summary>
    class CopyValue
    {
		#region define
		/// <summary>
		/// These are the two library names that ConvertFullName swaps for each other. The swap
		/// happens only when a full type name's third segment (index 2) equals one of them exactly.
		/// </summary>
		const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        const string SEQUENCE_HEADER = "SequenceScanLibrary";
        #endregion

        #region member variable
        /// <summary>Identifier Name (table)</summary>
        ArrayList m_NameSpaceKeyList = new ArrayList();
        #endregion

        #region constructor
        /// <summary>
        /// Identifier Name (table)
        /// </summary>
        public CopyValue()
        {
			// Each call appends pairs in order, and ConvertFullName takes the first pair that
			// matches on either side, so order settles duplicates. ChangeScreen is registered
			// twice, and the second copy is never reached. StartJob and GetAccountMap are in both
			// the App and Dev lists, so "ReqStartJobNS" maps to "AppReqExtStartJobNS", not the Dev
			// form. "DevReqExtStartJobNS" still maps back to "ReqStartJobNS".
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

			// Device requests pair the short names with DevReqExt/DevResExt forms. For example,
			// "Authenticate" yields "ReqAuthenticateNS" ↔ "DevReqExtAuthenticateNS" and
			// "ResAuthenticateNS" ↔ "DevResExtAuthenticateNS".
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
			// Reports add a single pair with no response side, e.g. "RptJobStatusNS" ↔
			// "DevRptExtJobStatusNS".
			AddDevRptNameSpaceKey("Disconnect");
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");
			// This pair does not follow the Req/Res/Rpt pattern of the helpers, so it is added
			// directly: "DeviceInfoNS" ↔ "AppResExtGetDeviceInfoNS".
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}
        #endregion

        #region private method
        /// <summary>
        /// Identifier Name (1)
        /// </summary>
        /// <param name="s">Character string</param>
        private string ConvertFullName(string s)
        {
            // Worked example: "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.X" splits
            // into six segments. Segment 2 becomes "MessageScanBrowser3_6Library" and segment 4
            // becomes "DevReqExtGetDataNS", giving the counterpart type name in the other library.
            string[] keyArray = s.Split('.');
            
            // Names with fewer than four segments, such as "System.String", keep their third
            // segment. A longer name whose third segment is neither library name, for example a
            // System type with more segments, also passes through unchanged.
            if (keyArray.Length > 3)
            {
                if (keyArray[2].Equals(CopyValue.MESSAGE_HEADER))
                {
                    keyArray[2] = CopyValue.SEQUENCE_HEADER;
                }
                else if (keyArray[2].Equals(CopyValue.SEQUENCE_HEADER))
                {
                    keyArray[2] = CopyValue.MESSAGE_HEADER;
                }
            }
            // Only names with at least six segments have their namespace segment (index 4)
            // swapped. "…SequenceScanLibrary.IF.Common.ControlNS.Selection" has "Common" at index
            // 4, which matches no pair, so only its library segment changes.
            if (keyArray.Length > 5)
            {
                // The search runs both ways: a short form such as "ResGetDataNS" becomes its Ext
                // form, and an Ext form becomes the short one. The break stops at the first hit,
                // so constructor order decides between duplicates.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    if (kp.Key1.Equals(keyArray[4]))
                    {
                        keyArray[4] = kp.Key2;
                        break;
                    }
                    else if (kp.Key2.Equals(keyArray[4]))
                    {
                        keyArray[4] = kp.Key1;
                        break;
                    }
                }
            }

            // Re-joining with '.' keeps the segment count and every segment that was not swapped.
            // A name without dots comes back unchanged.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < keyArray.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(keyArray[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Identifier Name (2)
        /// </summary>
        /// <param name="name">Character string</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // For a name N this adds "ReqNNS" ↔ "AppReqExtNNS" and "ResNNS" ↔ "AppResExtNNS". For
            // example, "Reboot" gives "ReqRebootNS" ↔ "AppReqExtRebootNS" and "ResRebootNS" ↔
            // "AppResExtRebootNS".
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
		/// <summary>
		/// Identifier Name(2-1)
		/// </summary>
		/// <param name="name">Character string</param>
		private void AddDevReqNameSpaceKey(string name)
		{
			// This works like the App form but uses the DevReqExt/DevResExt prefixes. For example,
			// "GetData" gives "ReqGetDataNS" ↔ "DevReqExtGetDataNS" and "ResGetDataNS" ↔
			// "DevResExtGetDataNS".
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

		/// <summary>
		/// Identifier Name(2-2)
		/// </summary>
		/// <param name="name">Character string</param>
		private void AddDevRptNameSpaceKey(string name)
		{
			// Reports register one pair only, with no Res counterpart, e.g. "RptDisconnectNS" ↔
			// "DevRptExtDisconnectNS".
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}

		/// <summary>
		/// Identifier Name (3)
		/// </summary>
		/// <param name="ar">(ArrayList)</param>
		private object ToArrayObject(ArrayList ar)
        {
            // The result is null for a null list, an empty list, a list of only nulls, or an
            // element type the switch does not list. AToB treats that null as a failed conversion.
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                object obj = null;
                // The element type comes from the first non-null entry, because AToB puts null
                // where an element failed to convert. For example, [null, JobTicket, JobTicket]
                // becomes a JobTicket[3] whose index 0 is null.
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
                // The switch matches the exact runtime full name, so a derived type falls through
                // to null. Each case casts every entry, so every non-null entry must be of the
                // first entry's type.
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        {
                            // The typed array has the list's length and keeps each entry's
                            // position, including null entries.
                            string[] val = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (string)ar[i];
                            }
                            return val;
                        }
					// Cases name types from both libraries. Which one is reached depends on the
					// family AToB converted the elements into.
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
						{
							global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
							for (int i = 0; i < ar.Count; i++)
							{
								val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
							}
							return val;
						}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        {
                            IF.Common.ControlNS.Selection[] val = new IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.ControlNS.Selection)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            IF.Common.LinkButtonNS.LinkButton[] val = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            IF.Common.SelectionDataNS.Selection[] val = new IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            IF.StatusInfoNS.StatusErrorInfo[] val = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            IF.Common.ValueListListNS.ValueList[] val = new IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        {
                            IF.Common.CategoryNS.Category[] val = new IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.CategoryNS.Category)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        {
                            IF.Common.JobTicketNS.JobTicket[] val = new IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                        {
                            global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        {
                            IF.Common.ControlNS.Control[] val = new IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.ControlNS.Control)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] val = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] val = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            IF.Common.PrintFunctionInformationNS.InterpreterInfo[] val = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            IF.Common.PrintFunctionInformationNS.RawPortInfo[] val = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            IF.Common.PrintFunctionInformationNS.Queue[] val = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            IF.Common.PrintFunctionInformationNS.PrinterUri[] val = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            IF.Common.PrintFunctionInformationNS.Operation[] val = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
							global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
							for (int i = 0; i < ar.Count; i++)
                            {
								val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return val;
                        }
                    // The two MessageButton types are counterparts under different namespace
                    // segments, DevResExtGetDataNS and ResGetDataNS, which is the GetData pair
                    // registered in the constructor.
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        {
							global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] val = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
								val[i] = (global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return val;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            IF.ResGetDataNS.MessageButton[] val = new IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                val[i] = (IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return val;
                        }
                }
            }
            // Empty lists and element types with no case end here.
            return null;
        }

        /// <summary>
        /// Identifier Name (4)
        /// </summary>
        /// <param name="target">Character string</param>
        /// <param name="obj">Object</param>
        private object GetTargetObject(string target, object obj)
        {
            // The path looks like "Root.A.B". Segment 0 names the root and is not checked here;
            // the walk reads obj.A, then .B, through public properties. The list holds each object
            // reached, so ar[i - 1] is always the owner of segment i.
            ArrayList ar = new ArrayList();

            string[] paramArray = target.Split('.');

            ar.Add(obj);
            // A path with one segment skips the loop and returns obj itself.
            for (int i = 1; i < paramArray.Length; i++)
            {
                PropertyInfo pi = ar[i - 1].GetType().GetProperty(paramArray[i]);
                // A missing property or a null value anywhere on the path yields null. CopyTo then
                // gets no source, so AToB fails and nothing is written.
                if (pi == null)
                {
                    return null;
                }
                else
                {
                    object val = pi.GetValue(ar[i - 1], null);
                    if (val == null)
                    {
                        return null;
                    }
                    else
                    {
                        ar.Add(val);
                    }
                }
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Identifier Name (5)
        /// </summary>
        /// <param name="typeName">Character string</param>
        private object InstanceObject(string typeName)
        {
            // Strings and credentials are created here without Instance. AToB then replaces them
            // with the source object itself, since the short names match and the full name starts
            // with "System.".
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else
            {
                // A type from the MessageScanBrowser3_6Library is created through this side's
                // Instance from the converted name, and any other type through the v1.0 library's
                // Instance. Either way the new object is the counterpart in the opposite library.
                if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
                {
                    Instance i = new Instance();

                    // Create receives the converted name. For example,
                    // "…MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton" becomes
                    // "…SequenceScanLibrary.IF.ResGetDataNS.MessageButton".
                    return i.Create(ConvertFullName(typeName));
                }
                else
                {
                    // Every name that does not contain the MessageScanBrowser3_6Library prefix
                    // reaches this branch, including SequenceScanLibrary types and other System
                    // types. A SequenceScanLibrary name has its library segment swapped to
                    // MessageScanBrowser3_6Library first. Short System names pass through
                    // ConvertFullName unchanged.
                    global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance i =
                            new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance();
                            return i.Create(ConvertFullName(typeName));
                }
            }
        }

        /// <summary>
        /// Identifier Name (7)
        /// </summary>
        /// <param name="obj">Object</param>
        private object[] SeparateObject(object obj)
        {
            // AToB calls this only with arrays. A null input still returns null.
            if (obj == null)
            {
                return null;
            }
            System.Type ty = obj.GetType();
            // Arrays of System types, such as a string[] whose full name is "System.String[]", are
            // returned as object[] through array covariance. The length test keeps Substring from
            // throwing on names shorter than seven characters.
            if ((7 < ty.FullName.Length) && (ty.FullName.Substring(0, 7) == "System."))
            {
                return (object[])obj;
            }
            // Other arrays are split by the Instance of the library their type name contains,
            // using the same test as InstanceObject.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance i = new Instance();

                return i.Separate(obj);
            }
            else
            {
                global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance i =
                        new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance();
                return i.Separate(obj);
            }
        }

        /// <summary>
        /// Identifier Name (8)
        /// </summary>
        /// <param name="obj">Object</param>
        /// <param name="str">Character string</param>
        /// <param name="Value">Value</param>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // str is the split path, with segment 0 naming the root. The walk reads down to the
            // owner of the last segment, then assigns Value to that last property. For example,
            // {"Dst","A","B"} reads obj.A and then sets obj.A.B to Value.
            ArrayList outputObject = new ArrayList();

            outputObject.Add(obj);

            PropertyInfo pi = null;
            // A one-segment path skips the loop and returns true without writing anything.
            for (int i = 1; i < str.Length; i++)
            {
                pi = outputObject[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                else if ((i + 1) == str.Length)
                {
                    // One object is added per step, so the last entry is the owner of str[i], the
                    // same object as outputObject[i - 1].
                    pi.SetValue(outputObject[outputObject.Count - 1], Value, null);
                }
                else
                {
                    // A null intermediate returns false with nothing written. Missing intermediate
                    // objects are never created here.
                    object val = pi.GetValue(outputObject[i - 1], null);
                    if (val == null)
                    {
                        return false;
                    }
                    outputObject.Add(val);
                }
            }
            return true;
        }
        #endregion

        #region public method
        /// <summary>
        /// Copy Object
        /// </summary>
        /// <param name="bTo">bTo</param>
        /// <param name="table">Table</param>
        /// <param name="input">Input</param>
        /// <param name="output">Output</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots are checked before any row is read, so a null input or output throws
            // ArgumentNullException before anything changes.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int inn = 0;
            int outn = 0;

            // bTo selects the column roles: true reads from column 1 and writes to column 0, false
            // does the reverse. For example, with bTo true the row {"Dst.P","Src.Q"} copies
            // input.Q into output.P.
            if (bTo)
            {
                inn = 1;
            }
            else
            {
                outn = 1;
            }

            // For a 2-D array, Length counts every cell, so an n-by-2 table has Length 2n and the
            // loop visits n rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object inobj = GetTargetObject(table[i, inn], input);
                object outobj = null;
                // A row applies only when the first segment of its output path equals the output's
                // short type name, without its namespace. Rows naming other types are skipped, so
                // one table can serve several output types. The input path's first segment is not
                // compared with anything.
                if (output.GetType().Name == table[i, outn].Split('.')[0])
                {
                    // The current value is read and passed by ref, but AToB assigns a newly built
                    // object to it whenever it returns true. What gets written is therefore a new
                    // counterpart, not the existing value updated.
                    outobj = GetTargetObject(table[i, outn], output);

                    // When AToB returns false, because the source is null or missing or the
                    // conversion failed, the output property keeps its value.
                    if (AToB(inobj, ref outobj))
                    {
                        SetValue(output, table[i, outn].Split('.'), outobj);
                    }
                }
            }
        }

        /// <summary>
        /// Copy Object (Recursion processing)
        /// </summary>
        /// <param name="objA">Object A</param>
        /// <param name="objB">Object B</param>
        /// <returns>
        ///    true : Sucess
        ///    false : Failure
        /// </returns>
        public bool AToB(object objA, ref object objB)
        {
            //Null judgment
            if (objA != null)
            {
                // An array is converted element by element and then rebuilt as a typed array of
                // the counterpart element type.
                if (objA.GetType().IsArray)
                {
                    ArrayList outputArrayList = new ArrayList();
                    foreach (object o in SeparateObject(objA))
                    {
                        object ob = null;
                        // Failed elements, including null ones, are kept as null placeholders so
                        // positions stay aligned with the source.
                        if (AToB(o, ref ob))
                        {
                            outputArrayList.Add(ob);
                        }
                        else
                        {
                            outputArrayList.Add(null);
                        }
                    }

                    // The element type of the result comes from the first non-null converted
                    // element. If there is none, or the type has no case in ToArrayObject, objB
                    // becomes null and the method returns false.
                    objB = ToArrayObject(outputArrayList);

                    if (objB == null)
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    // A non-array value gets a new instance of its counterpart type, looked up by
                    // converted full name. If nothing can be created, the method returns false.
                    objB = InstanceObject(objA.GetType().FullName);

                    if (objB == null)
                    {
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // Properties are copied only when both short names match. For example,
                    // SequenceScanLibrary's ResGetDataNS.MessageButton and its
                    // DevResExtGetDataNS.MessageButton counterpart are both named MessageButton.
                    // If the names differ, the new instance is returned with true and no
                    // properties copied.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // For System types such as string or NetworkCredential, the new instance
                        // is dropped and the source object itself is returned, so both sides share
                        // one reference.
                        if (7 < objA.GetType().FullName.Length
                                && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }

                        // Each public property of the source that has a same-named property on the
                        // target is converted recursively and set. Properties the target lacks are
                        // skipped. A null source value makes the recursive call return false, so
                        // the new instance keeps its own value there.
                        PropertyInfo[] piInArray = objA.GetType().GetProperties();
                        foreach (PropertyInfo pi in piInArray)
                        {
                            PropertyInfo qi = objB.GetType().GetProperty(pi.Name);
                            if (qi != null)
                            {
                                object outputObject = qi.GetValue(objB, null);
                                if (AToB(pi.GetValue(objA, null), ref outputObject))
                                {
                                    qi.SetValue(objB, outputObject, null);
                                }
                            }
                        }
                    }
                }
                // This point is reached after a property copy and also when the short names
                // differ, so both report success.
                return true;
            }
            // A null source returns false and leaves objB unchanged.
            return false;
        }
        #endregion
    }
}
