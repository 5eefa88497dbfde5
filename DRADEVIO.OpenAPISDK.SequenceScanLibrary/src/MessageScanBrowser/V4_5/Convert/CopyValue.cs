/*
 * Copies values by reflection between objects of two parallel type families,
 * MessageScanBrowser3_6Library and SequenceScanLibrary. CopyTo walks a two-column table of dotted
 * property paths. For each row it reads the source value with GetTargetObject, converts it with
 * AToB, and writes the result with SetValue. AToB recurses through properties and arrays. It
 * creates each counterpart object through InstanceObject, which maps the type name with
 * ConvertFullName and the namespace pairs built in the constructor. Arrays are split with
 * SeparateObject and rebuilt as typed arrays with ToArrayObject. The pair list is filled only in
 * the constructor and only read afterwards, so its registration order decides every lookup.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
	/// <summary>
	/// Support and a copy relation.
	/// </summary>
	internal class CopyValue
	{
		/// <summary>Message library class name header</summary>
		private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
		/// <summary>Sequence library class name header</summary>
		private const string SEQUENCE_HEADER = "SequenceScanLibrary";

		/// <summary>
		/// This is NameSpace complete correspondence table.
		/// </summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		/// <summary>
		/// constructor
		/// </summary>
		public CopyValue()
		{
			//AppReqNameSpaceKeyList
			AddAppReqNameSpaceKey("UserLogout");
			// The order of these calls matters because ConvertFullName takes the first pair that
			// matches. "ChangeScreen" is registered twice here, so its second pair is never
			// reached. "StartJob" and "GetAccountMap" are registered here and again in the DevReq
			// group, so ReqStartJobNS maps to AppReqExtStartJobNS, while DevReqExtStartJobNS still
			// maps back to ReqStartJobNS.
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

			//DevReqNameSpaceKeyList
			AddDevReqNameSpaceKey("Authenticate");
			// Each DevReq name adds a Req/Res pair on the DevReqExt/DevResExt side; for example,
			// "GetData" pairs ReqGetDataNS with DevReqExtGetDataNS and ResGetDataNS with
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

			//DevRptNameSpaceKeyList
			AddDevRptNameSpaceKey("Disconnect");
			// Report names add a single Rpt pair, with no response counterpart.
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");

			// This pair does not follow any of the Add helpers' naming schemes, so it is
			// registered by hand; a plain "DeviceInfoNS" segment becomes
			// "AppResExtGetDeviceInfoNS" and back.
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}

		/// <summary>
		/// Perform processing corresponding to the version of a library about NameSpace.
		/// </summary>
		/// <param name="s">Character string before conversion</param>
		/// <returns>Character string after conversion</returns>
		private string ConvertFullName(string s)
		{
			// The name is split on dots and rebuilt in the same order, so only segment 2 (library
			// name) and segment 4 (namespace) can change. For example,
			// "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevReqExtGetDataNS.X" becomes
			// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.X", and the same call maps
			// it back.
			string[] sa = s.Split('.');

			//ConvertFullName
			if (3 < sa.Length)
			{
				// The swap runs in both directions, so a name is converted to the other library
				// whichever side it comes from. Any other value in segment 2 is left as is.
				if (sa[2].Equals(MESSAGE_HEADER))
				{
					sa[2] = SEQUENCE_HEADER;
				}
				else if (sa[2].Equals(SEQUENCE_HEADER))
				{
					sa[2] = MESSAGE_HEADER;
				}
			}

			//ConvertNameSpace
			if (5 < sa.Length)
			{
				// The search requires at least six segments, so a type name must follow the
				// namespace segment. Each pair is tested against both of its keys, and the loop
				// stops at the first pair that matches either one. Later duplicates are therefore
				// ignored, and a segment found in no pair is kept unchanged.
				foreach (KeyPair kp in m_NameSpaceKeyList)
				{
					if (kp.Key1.Equals(sa[4]))
					{
						sa[4] = kp.Key2;
						break;
					}
					else if (kp.Key2.Equals(sa[4]))
					{
						sa[4] = kp.Key1;
						break;
					}
				}
			}

			// Rejoining with '.' in the original order makes the result differ from the input only
			// in segments 2 and 4.
			StringBuilder res = new StringBuilder();
			for (int i = 0; i < sa.Length; i++)
			{
				if (i != 0)
				{
					res.Append(".");
				}

				res.Append(sa[i]);
			}

			return res.ToString();
		}

		/// <summary>
		/// Add AppReq of a pair of the key.
		/// </summary>
		/// <param name="name">Class name for conversion</param>
		private void AddAppReqNameSpaceKey(string name)
		{
			// For name "Reboot", this registers ReqRebootNS ↔ AppReqExtRebootNS and ResRebootNS ↔
			// AppResExtRebootNS, so both the request and the response namespace are mapped.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}

		/// <summary>
		/// Add DevReq of a pair of the key.
		/// </summary>
		/// <param name="name">Class name for conversion</param>
		private void AddDevReqNameSpaceKey(string name)
		{
			// These are the same Req/Res prefixes used by the AppReq helper, so a name registered
			// in both groups produces two pairs with the same Key1. The earlier one wins.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

		/// <summary>
		/// Add DevRpt of a pair of the key.
		/// </summary>
		/// <param name="name">Class name for conversion</param>
		private void AddDevRptNameSpaceKey(string name)
		{
			// For "JobStatus", this registers RptJobStatusNS ↔ DevRptExtJobStatusNS.
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}

		/// <summary>
		/// Generate an arrayObject from ArrayList.
		/// </summary>
		/// <param name="ar">Conversion material</param>
		/// <returns>Result</returns>
		private object ToArrayObject(ArrayList ar)
		{
			// A null list, an empty list, a list of only nulls and an element type not listed
			// below all end in a null result. AToB treats that result as a failed conversion.
			if (ar == null)
			{
				return null;
			}

			if (0 < ar.Count)
			{
				object obj = null;
				int i;

				// The element type of the new array is chosen from the first non-null element. For
				// example, [null, JobTicket, JobTicket] produces a JobTicket[] of length 3 whose
				// slot 0 stays null.
				for (i = 0; i < ar.Count; i++)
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

				string[] stringArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] valueListListNSValueListArray;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] controlNSSelectionArray;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] linkButtonNSLinkButtonArray;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] selectionDataNSSelectionArray;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] statusInfoNSStatusErrorInfoArray;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] valueListListNSValueListArray_;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] categoryNSCategoryArray;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] jobTicketNSJobTicketArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] jobTicketNSJobTicketArray_;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] controlNSControlArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] statusInfoNSStatusErrorInfoArray_;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDeviceNSAuthenticationDeviceArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] authenticationDeviceNSAuthenticationDeviceArray_;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] authenticationInformationNSAuthenticationServerInformationArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] authenticationInformationNSAuthenticationServerInformationArray_;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] printFunctionInformationNSInterpreterInfoArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] printFunctionInformationNSInterpreterInfoArray_;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] printFunctionInformationNSRawPortInfoArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] printFunctionInformationNSRawPortInfoArray_;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] printFunctionInformationNSQueueArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] printFunctionInformationNSQueueArray_;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] printFunctionInformationNSPrinterUriArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] printFunctionInformationNSPrinterUriArray_;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] printFunctionInformationNSOperationArray;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] printFunctionInformationNSOperationArray_;
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] devResExtGetDataNSMessageButtonArray;
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] resGetDataNSMessageButtonArray;

                // Matching is by exact runtime full name. A derived type or any type not listed
                // falls through to the final null. Every element must be null or castable to the
                // chosen type, otherwise the cast in the loop throws InvalidCastException.
                switch (obj.GetType().FullName)
				{
					// Strings end up here because AToB passes String elements through unchanged.
					case "System.String":
						stringArray = new string[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							stringArray[i] = (string)ar[i];
						}
						return stringArray;
					// Both library versions of several types are listed, because converted
					// elements may belong to either family depending on the direction of the copy.
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
						valueListListNSValueListArray = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							valueListListNSValueListArray[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return valueListListNSValueListArray;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
						controlNSSelectionArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							controlNSSelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
						}
						return controlNSSelectionArray;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
						linkButtonNSLinkButtonArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							linkButtonNSLinkButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return linkButtonNSLinkButtonArray;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
						selectionDataNSSelectionArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							selectionDataNSSelectionArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
						}
						return selectionDataNSSelectionArray;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
						statusInfoNSStatusErrorInfoArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							statusInfoNSStatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return statusInfoNSStatusErrorInfoArray;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
						valueListListNSValueListArray_ = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							valueListListNSValueListArray_[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return valueListListNSValueListArray_;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
						categoryNSCategoryArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							categoryNSCategoryArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
						}
						return categoryNSCategoryArray;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
						jobTicketNSJobTicketArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							jobTicketNSJobTicketArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
						}
						return jobTicketNSJobTicketArray;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
						jobTicketNSJobTicketArray_ = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							jobTicketNSJobTicketArray_[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
						}
						return jobTicketNSJobTicketArray_;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
						controlNSControlArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							controlNSControlArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
						}
						return controlNSControlArray;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
						statusInfoNSStatusErrorInfoArray_ = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							statusInfoNSStatusErrorInfoArray_[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return statusInfoNSStatusErrorInfoArray_;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						authenticationDeviceNSAuthenticationDeviceArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							authenticationDeviceNSAuthenticationDeviceArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return authenticationDeviceNSAuthenticationDeviceArray;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						authenticationDeviceNSAuthenticationDeviceArray_ = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							authenticationDeviceNSAuthenticationDeviceArray_[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return authenticationDeviceNSAuthenticationDeviceArray_;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						authenticationInformationNSAuthenticationServerInformationArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							authenticationInformationNSAuthenticationServerInformationArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return authenticationInformationNSAuthenticationServerInformationArray;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						authenticationInformationNSAuthenticationServerInformationArray_ = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							authenticationInformationNSAuthenticationServerInformationArray_[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return authenticationInformationNSAuthenticationServerInformationArray_;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						printFunctionInformationNSInterpreterInfoArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSInterpreterInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return printFunctionInformationNSInterpreterInfoArray;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						printFunctionInformationNSInterpreterInfoArray_ = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSInterpreterInfoArray_[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return printFunctionInformationNSInterpreterInfoArray_;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						printFunctionInformationNSRawPortInfoArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSRawPortInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return printFunctionInformationNSRawPortInfoArray;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						printFunctionInformationNSRawPortInfoArray_ = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSRawPortInfoArray_[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return printFunctionInformationNSRawPortInfoArray_;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						printFunctionInformationNSQueueArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSQueueArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return printFunctionInformationNSQueueArray;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
						printFunctionInformationNSQueueArray_ = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSQueueArray_[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return printFunctionInformationNSQueueArray_;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						printFunctionInformationNSPrinterUriArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSPrinterUriArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return printFunctionInformationNSPrinterUriArray;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						printFunctionInformationNSPrinterUriArray_ = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSPrinterUriArray_[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return printFunctionInformationNSPrinterUriArray_;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						printFunctionInformationNSOperationArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSOperationArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return printFunctionInformationNSOperationArray;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
						printFunctionInformationNSOperationArray_ = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							printFunctionInformationNSOperationArray_[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return printFunctionInformationNSOperationArray_;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
						devResExtGetDataNSMessageButtonArray = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							devResExtGetDataNSMessageButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						}
						return devResExtGetDataNSMessageButtonArray;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
						resGetDataNSMessageButtonArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for (i = 0; i < ar.Count; i++)
						{
							resGetDataNSMessageButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
						}
						return resGetDataNSMessageButtonArray;
				}
			}

			// Reached for an empty list or a type name with no case above.
			return null;
		}

		/// <summary>
		/// Obtain an object from '*' object specified in the argument.
		/// </summary>
		/// <param name="target">Object specification method</param>
		/// <param name="obj">Extraction object</param>
		/// <returns>Ability</returns>
		private object GetTargetObject(string target, object obj)
		{
			ArrayList ar = new ArrayList();
			// Segment 0 names the root object and is skipped. For example, "Req.Job.Name" returns
			// obj.Job.Name, and a single-segment path returns obj itself.
			string[] targetar = target.Split('.');

			ar.Add(obj);
			for (int i = 1; i < targetar.Length; i++)
			{
				// Only public instance properties are found through GetProperty. A missing
				// property or a null value anywhere on the path makes the whole lookup return
				// null, which AToB later treats as nothing to copy.
				PropertyInfo pi = ar[i - 1].GetType().GetProperty(targetar[i]);
				if (pi == null)
				{
					return null;
				}
				object o = pi.GetValue(ar[i - 1], null);
				if (o == null)
				{
					return null;
				}
				ar.Add(o);
			}
			// The list holds each object along the path, so its last entry is the value the full
			// path points to.
			return ar[ar.Count - 1];
		}

		/// <summary>
		/// Instance an object from the character string specified in the argument.
		/// </summary>
		/// <param name="typeName">Name of the instance object</param>
		/// <returns>Result</returns>
		private object InstanceObject(string typeName)
		{
			// Strings and credentials are not created through the library factories. AToB then
			// sees matching names in the "System." namespace and passes the original object
			// through, so these placeholders are discarded.
			if (typeName == "System.String")
			{
				return "";
			}
			else if (typeName == "System.Net.NetworkCredential")
			{
				return new System.Net.NetworkCredential();
			}
			else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
			{
				// A type from MessageScanBrowser3_6Library is renamed to its SequenceScanLibrary
				// counterpart by ConvertFullName. It is then created by the Instance class in
				// scope here.
				Instance sequenceInstance = new Instance();

				return sequenceInstance.Create(ConvertFullName(typeName));
			}

			// Every other name, including SequenceScanLibrary types and other System types, is
			// converted and created through the MessageScanBrowser3_6Library factory. A name
			// without the expected segments reaches Create unchanged.
			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance messageInstance = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance();
			return messageInstance.Create(ConvertFullName(typeName));
		}

		/// <summary>
		/// Separate an object.
		/// </summary>
		/// <param name="obj">Conversion object</param>
		/// <returns>Result</returns>
		private object[] SeparateObject(object obj)
		{		
			// AToB only calls this for arrays, so the type names checked here are array names such
			// as "System.String[]".
			if (obj == null)
			{
				return null;
			}
			else if ((7 < (obj.GetType().FullName.Length)) && (obj.GetType().FullName.Substring(0, 7) == "System."))
			{
				// Framework arrays are cast directly. A reference-type array such as string[] can
				// be read as object[] through array covariance.
				return (object[])obj;
			}
			else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
			{
				// Library arrays are split by the factory chosen with the same library test as
				// InstanceObject.
				Instance sequenceInstance = new Instance();

				return sequenceInstance.Separate(obj);
			}

			DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance messageInstance = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance();
			return messageInstance.Separate(obj);
		}

		/// <summary>
		/// Set a value.
		/// </summary>
		/// <param name="obj">Conversion object</param>
		/// <param name="str">A character string containing object specification declaration</param>
		/// <param name="Value">Set value</param>
		/// <returns>Result</returns>
		private bool SetValue(object obj, string[] str, object Value)
		{
			// As in GetTargetObject, segment 0 of the path is the root and is skipped. Each
			// intermediate value is collected so that the last property is set on its immediate
			// owner.
			ArrayList ar = new ArrayList();
			ar.Add(obj);
			PropertyInfo pi = null;
			for (int i = 1; i < str.Length; i++)
			{				
				// A property name missing on the path returns false before anything is assigned.
				pi = ar[i - 1].GetType().GetProperty(str[i]);
				if (pi == null)
				{
					return false;
				}
				// Only the last segment is written. For "Req.Job.Name", the Job object is fetched
				// and its Name is set. A single-segment path assigns nothing and still returns
				// true.
				if (i + 1 == str.Length)
				{
					pi.SetValue(ar[ar.Count - 1], Value, null);
				}
				else
				{
					// Intermediate objects are not null-checked here, so the path must already
					// exist on the output.
					object o = pi.GetValue(ar[i - 1], null);
					ar.Add(o);
				}
			}

			return true;
		}

		/// <summary>
		/// Convert from one to the other.
		/// </summary>
		/// <param name="table">Correspondence table of the conversion source with a conversion previous</param>
		/// <param name="input">Conversion object before conversion</param>
		/// <param name="output">Conversion object after conversion</param>
		public void CopyTo(bool bTo, string [,] table, object input, object output)
		{
			if (input == null) throw new ArgumentNullException("input");
			if (output == null) throw new ArgumentNullException("output");

			// With bTo true, column 1 is read and column 0 is written. With bTo false, column 0 is
			// read and column 1 is written.
			int inputIndex = 0;
			int outputIndex = 0;
			if (bTo)
			{
				inputIndex = 1;
			}
			else 
			{
				outputIndex = 1;
			}


			// For a two-column table, Length is twice the row count, so this visits each row once.
			for (int i = 0; i < table.Length / 2; i++)
			{
				object objInput = null;
				object objOutput = null;
				// The source path's first segment is not compared with the input's type, and a
				// missing or null source value gives null, which AToB rejects.
				objInput = GetTargetObject(table[i, inputIndex], input);
				// A row is applied only when the first segment of its output path equals the
				// output object's short type name. For example, a row written "ReqGetDataNS.X"
				// would be skipped unless output's Name is "ReqGetDataNS". One table can therefore
				// serve several output types.
				if (output.GetType().Name == table[i, outputIndex].Split('.')[0])
				{
					// The current value at the output path is fetched and passed in by ref. AToB
					// replaces it whenever the source value is non-null.
					objOutput = GetTargetObject(table[i, outputIndex], output);
					if (AToB(objInput, ref objOutput))
					{
						// The converted object is assigned only when AToB reports success, so a
						// failed conversion leaves the output's existing value in place.
						SetValue(output, table[i, outputIndex].Split('.'), objOutput);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Convert content into inside of BField from inside of AField.
		/// </summary>
		/// <param name="objA">A field</param>
		/// <param name="objB">B field</param>
		public bool AToB(object objA, ref object objB)
		{
			// A null source means there is nothing to convert. The caller's objB is left
			// untouched, so a null source never clears a destination value.
			if (objA == null)
			{
				return false;
			}
			// Arrays are handled element by element before the non-array path, because an array
			// type name such as "X[]" has no counterpart for InstanceObject to create.
			if (objA.GetType().IsArray)
			{
				ArrayList ar = new ArrayList();
				foreach (object obj in SeparateObject(objA))
				{
					object result = null;
					// Elements that fail to convert are kept as null, so the rebuilt array has the
					// same length and order as the source.
					if (AToB(obj, ref result))
					{
						ar.Add(result);
					}
					else
					{
						ar.Add(null);
					}
				}
				// If every element failed, or the element type is not listed in ToArrayObject, the
				// result is null and the whole array is reported as failed.
				objB = ToArrayObject(ar);

				if (objB == null)
				{
					return false;
				}

				return true;
			}
			else
			{
				// A fresh counterpart object is created from the source's full type name, so the
				// destination's previous value is discarded rather than updated in place.
				objB = InstanceObject(objA.GetType().FullName);

				if (objB == null)
				{
					return false;
				}
				if ((objA.GetType() == null) || (objB.GetType() == null))
				{
					return false;
				}
				// Source and counterpart are matched by short type name only, so JobTicket in one
				// library is treated as the same as JobTicket in the other. When the names differ,
				// the newly created object is returned unfilled and the result is still true.
				if (objA.GetType().Name == objB.GetType().Name)
				{
					// Framework values are shared rather than copied. For a string "abc",
					// InstanceObject returns "", the names match as "String", and objB becomes the
					// original "abc".
					if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
					{
						objB = objA;
						return true;
					}

					// Properties are copied by name. A property missing on the counterpart is
					// skipped, and each value goes through AToB again, so nested objects and
					// arrays are converted to the other family as well.
					foreach (PropertyInfo pi in objA.GetType().GetProperties())
					{
						PropertyInfo pib = objB.GetType().GetProperty(pi.Name);
						if (pib != null)
						{
							// The counterpart's current value is passed in, but AToB replaces it
							// whenever the source property is non-null. A null source property
							// leaves the counterpart's default in place.
							object obj = pib.GetValue(objB, null);
							if (AToB(pi.GetValue(objA, null), ref obj))
							{
								pib.SetValue(objB, obj, null);
							}
						}
					}
				}

				// Success here means that a counterpart object was created, not that any property
				// was copied.
				return true;
			}
		}
	}
}
