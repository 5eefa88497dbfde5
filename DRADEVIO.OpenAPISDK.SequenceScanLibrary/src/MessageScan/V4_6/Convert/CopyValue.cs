/*
 * Converts objects between types in the MessageScan4_5Library namespaces and their counterparts in
 * SequenceScanLibrary, using reflection. CopyTo walks a two-column table of dotted property paths:
 * GetTargetObject reads each source value, AToB converts it, and SetValue writes it into the
 * output. AToB builds the counterpart instance from the source's full type name, which
 * ConvertFullName rewrites by swapping the library segment and the namespace segment using the
 * pairs filled in by the constructor, and then copies same-named public properties recursively.
 * Arrays are split into elements, converted one at a time and repacked by ToArrayObject, which
 * knows only a fixed set of element types. The pair list is written only in the constructor and
 * only read afterwards.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
	/// <summary>
	/// This class copy to a target object from other object.
	///  This also converts a name space.
	/// </summary>
	internal class CopyValue
	{
		#region Internal Classes	
		/// <summary>
		/// Structure for replacing characters
		/// </summary>
		internal struct KeyPair
		{
			/// <summary>
			/// Key1 holds the sequence-side namespace segment (for example ResGetDataNS) and Key2
			/// the message-side one (DevResExtGetDataNS); ConvertFullName matches either field, so
			/// one pair serves both directions.
			/// </summary>
			public string Key1;
			public string Key2;
			public KeyPair(string key1, string key2)
			{
				Key1 = key1;
				Key2 = key2;
			}
		}
		#endregion

		#region Member Variables								
		/// <summary>
		/// Head string of message class name
		/// </summary>
		private const string MESSAGE_HEADER = "MessageScan4_5Library";
		/// <summary>
		/// Head string of sequence class name
		/// </summary>
		private const string SEQUENCE_HEADER = "SequenceScanLibrary";
		/// <summary>
		/// List of the name spaces corresponding to the message and the sequences
		/// </summary>
		ArrayList m_NameSpaceKeyList = new ArrayList();
		#endregion

		#region Constructors and Destructor					
		/// <summary>
		///  Constructor
		/// </summary>
		public CopyValue()
		{
			// Application direction
			AddAppReqNameSpaceKey("UserLogout");
			// Each Add...NameSpaceKey call appends its pairs to the end of m_NameSpaceKeyList, and
			// ConvertFullName stops at the first match, so the order of these calls is the lookup
			// order.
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
			// ChangeScreen is already registered above, so these two pairs repeat earlier entries
			// and ConvertFullName never reaches them.
			AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("CloseApplication");
			AddAppReqNameSpaceKey("SetJobReceiptState");
			AddAppReqNameSpaceKey("StartPrintJob");

			// Device direction
			AddDevReqNameSpaceKey("Authenticate");
			// Device-direction names produce DevReqExt/DevResExt counterparts instead of
			// AppReqExt/AppResExt.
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
			// GetAccountMap is also registered in the application direction, which comes earlier
			// in the list. ReqGetAccountMapNS therefore converts to AppReqExtGetAccountMapNS,
			// while DevReqExtGetAccountMapNS still converts back to ReqGetAccountMapNS.
			AddDevReqNameSpaceKey("GetAccountMap");
			AddDevReqNameSpaceKey("CloseScreen");
			AddDevReqNameSpaceKey("ConfirmStartJob");
			AddDevReqNameSpaceKey("NotifyCustomData");
			AddDevReqNameSpaceKey("NotifyScreenData");

			// Device Report
			AddDevRptNameSpaceKey("Disconnect");
			// Reports add a single Rpt pair per name, with no request/response split.
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");

			// GetDevice direction
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS",
				"AppResExtGetDeviceInfoNS"));
		}
		#endregion
	
		#region Internal Methods							

		/// <summary>
		/// Join the Class name
		/// </summary>
		/// <param name="s">Full name of class </param>
		/// <returns>Converted name string</returns>
		private string ConvertFullName(string s)
		{
			// Class name
			string[] strName = s.Split(new char[] { '.' });
			// The library segment is index 2, as in
			// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF...". The swap needs at least four
			// segments, so short names such as "System.Int32" pass through unchanged.
			if (3 < strName.Length)
			{
				// Class package name
				if (strName[2].Equals(MESSAGE_HEADER))
				{
					strName[2] = SEQUENCE_HEADER;
				}
				else if (strName[2].Equals(SEQUENCE_HEADER))
				{
					strName[2] = MESSAGE_HEADER;
				}
			}
			// The namespace segment is index 4. Six or more segments are needed so that a class
			// name follows it. Example:
			// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqUserLogoutNS.X" becomes
			// "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtUserLogoutNS.X". A segment
			// such as "Common" matches no pair and is kept.
			if (5 < strName.Length)
			{
				// Class name space
				foreach (KeyPair key in m_NameSpaceKeyList)
				{
					// Both fields are tested in each pair, and the break makes the first matching
					// pair in list order win.
					if (key.Key1.Equals(strName[4]))
					{
						strName[4] = key.Key2;
						break;
					}
					else if (key.Key2.Equals(strName[4]))
					{
						strName[4] = key.Key1;
						break;
					}
				}
			}
			// Join the string array and return
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Rejoins the segments with dots, so a name that matched nothing comes back identical
			// to the input.
			for (int i = 0; i < strName.Length; i++)
			{
				if (0 != i)
				{
					sb.Append(".");
				}
				sb.Append(strName[i]);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Add the corresponding name space of request and response
		/// </summary>
		/// <param name="name">Private part</param>
		private void AddAppReqNameSpaceKey(string name)
		{
			// Example: "UserLogout" yields ReqUserLogoutNS↔AppReqExtUserLogoutNS and
			// ResUserLogoutNS↔AppResExtUserLogoutNS.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", 
				"AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", 
				"AppResExt" + name + "NS"));
		}

		/// <summary>
		/// Add the corresponding name space of request and response
		/// </summary>
		/// <param name="name">Private part</param>
		private void AddDevReqNameSpaceKey(string name)
		{
			// Example: "GetData" yields ReqGetDataNS↔DevReqExtGetDataNS and
			// ResGetDataNS↔DevResExtGetDataNS.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", 
				"DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", 
				"DevResExt" + name + "NS"));
		}

		/// <summary>
		/// Add the corresponding name space of request and response
		/// </summary>
		/// <param name="name">Private part</param>
		private void AddDevRptNameSpaceKey(string name)
		{
			// Example: "JobStatus" yields the single pair RptJobStatusNS↔DevRptExtJobStatusNS.
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", 
				"DevRptExt" + name + "NS"));
		}

		/// <summary>
		/// Convert an array of object into the correct value.
		/// </summary>
		/// <param name="ar">Input different type array </param>
		/// <returns>Not a system.Array</returns>
		private object ToArrayObject(ArrayList ar)
		{
			// Receives the converted elements from AToB, which stores a null in each slot whose
			// conversion failed.
			if (null == ar)
			{
				return null;
			}

			// An empty list skips the switch and reaches the final return null, so AToB reports
			// failure for a zero-length source array.
			if (0 < ar.Count)
			{
				// The element type is taken from the first non-null entry. Every other entry is
				// cast to that type, so all non-null entries must share it, or the cast throws
				// InvalidCastException.
				object wo = null;
				for (int i = 0; i < ar.Count; i++)
				{
					if (null != ar[i])
					{
						wo = ar[i];
						break;
					}
				}

				// A list holding only nulls has no type to choose, so the result is null.
				if (null == wo)
				{
					return null;
				}

				// Each case allocates a typed array of the same length as the list and casts entry
				// by entry. Null entries keep their positions, and a property typed as that array
				// can then accept the result through PropertyInfo.SetValue.
				switch (wo.GetType().FullName)
				{
				// String arrays reach here after AToB has copied each string reference unchanged.
				case "System.String":
					{
						string[] st = new string[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (string)ar[i];
						}
						return st;
					}
				// Cases exist for both libraries' variants of a type, so conversion works in
				// either direction.
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection":
					{
						DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[] st = 
							new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
						}
						return st;
					}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection":
					{
						DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[] st = 
							new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							st[i] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection)ar[i];
						}
						return st;
					}
				default:
						{
							// An unlisted element type falls through to null, so AToB returns
							// false and CopyTo leaves the destination property unset.
							break;
						}
				}

			}
			return null;
		}

		/// <summary>
		/// Get a target value.
		/// </summary>
		/// <param name="target">Stream of target value </param>
		/// <param name="obj">Target object </param>
		/// <returns>Target value</returns>
		private object GetTargetObject(string target, object obj)
		{
			// The first path segment names the root object's type and is skipped, and each later
			// segment is a public property name. Example: "Foo.Header.Id" returns obj.Header.Id.
			ArrayList a = new ArrayList();

			string[] stream = target.Split(new char[] { '.' });
			a.Add(obj);
			for(int i=1; i<stream.Length; i++)
			{
				// The property is looked up on the runtime type of the previous value, so
				// properties of derived types are found.
				PropertyInfo pi = a[i-1].GetType().GetProperty(stream[i]);
				// A missing property ends the walk with null, which AToB treats as nothing to
				// copy.
				if (null == pi)
				{
					return null;
				}
				object o = pi.GetValue(a[i-1], null);
				// A null intermediate or final value also yields null, so the destination keeps
				// its current value.
				if (null == o)
				{
					return null;
				}
				a.Add(o);
			}
	
			// A path with a single segment returns obj itself.
			return a[a.Count-1];
		}

		/// <summary>
		///  Instance creation
		/// </summary>
		/// <param name="typeName">Type name of object</param>
		/// <returns>Instance</returns>
		private object InstanceObject(string typeName)
		{
			// char*
			if ("System.String" == typeName)
			{
				// An empty string stands in as the string instance, and AToB then replaces it with
				// the source string itself.
				return "";
			}
			// Credential 
			else if ("System.Net.NetworkCredential" == typeName)
			{
				// NetworkCredential is created directly. AToB then discards it in favour of the
				// source reference because the type name starts with "System.".
				return new System.Net.NetworkCredential();
			}
			// Instance creation
			else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
			{
				// A message-library type is created by the unqualified Instance class, using the
				// name ConvertFullName produces, which points to the sequence-side counterpart.
				Instance Instance = new Instance();
				return Instance.Create(ConvertFullName(typeName));
			}
			else
			{
				// Every other name goes to the MessageScan4_5Library Instance after conversion to
				// the message-side name. A null result from Create makes AToB fail.
				return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// Seperate an array.
		/// </summary>
		/// <param name="obj">Object</param>
		/// <returns>Object type array</returns>
		private object[] SeparateObject(object obj)
		{
			// A null input yields null.
			if( null == obj )
			{
				return null;
			}
			// Primitive type 
			else if ((7 < obj.GetType().FullName.Length)
				&& ("System."==obj.GetType().FullName.Substring(0, 7)))
			{
				// Array types whose name starts with "System.", such as "System.String[]" or
				// "System.Object[]", are cast directly to object[] without going through either
				// library.
				return (object[])obj;
			}
			// The instance of the Protocol library
			else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
			{
				// Message-library arrays are split by the unqualified Instance, and all others by
				// the MessageScan4_5Library Instance, mirroring InstanceObject.
				Instance Instance = new Instance();
				return Instance.Separate(obj);
			}
			else
			{
				return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Separate(obj);
			}
		}

		/// <summary>
		/// Set a value 
		/// </summary>
		/// <param name="obj">Target object</param>
		/// <param name="str">The stream to target value character array</param>
		/// <param name="Value">Target value object</param>
		/// <returns>Success or Failure </returns>
		private bool SetValue(object obj, string[] str, object Value)
		{
			// Uses the same path form as GetTargetObject: the first segment is the root type name
			// and is skipped.
			ArrayList ar = new ArrayList();

			ar.Add(obj);
			// Search
			PropertyInfo pbuf = null;
			for (int i = 1; i < str.Length; i++)
			{
				// A missing property at any level returns false before anything is assigned.
				pbuf = ar[i - 1].GetType().GetProperty(str[i]);
				if (null == pbuf)
				{
					return false;
				}
				// On the last segment the value is assigned. ar[ar.Count - 1] is the object
				// reached at step i - 1, because every earlier step appended exactly one entry.
				if( (i + 1) == str.Length )
				{
					pbuf.SetValue(ar[ar.Count - 1], Value, null);
				}
				else
				{
					// Intermediate objects are read, not created, so a path can only write into
					// objects the output already holds.
					object pin = pbuf.GetValue(ar[i - 1], null);
					ar.Add(pin);
				}
			}
			// A single-segment path skips the loop and returns true without assigning anything.
			return true;
		}
		#endregion

		#region Public Methods								
		/// <summary>
		/// Copy the value specified by table. 
		/// </summary>
		/// <param name="bTo">The direction of copying</param>
		/// <param name="table">A table to be copied</param>
		/// <param name="input">Input object</param>
		/// <param name="output">Output object</param>
		public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
			// Both roots are checked before the table is used because every path lookup starts
			// from them.
			if (null == input)
			{
				throw new ArgumentNullException("input");
			}
			if (null == output)
			{
				throw new ArgumentNullException("output");
			}
			int indexIn = 0;
			int indexOut = 0;
			// When bTo is true, column 1 is read and column 0 is written; when it is false, column
			// 0 is read and column 1 is written.
			if(bTo)
			{
				indexIn = 1;
			}
			else
			{
				indexOut = 1;
			}
			// table.Length counts every cell of the two-dimensional array, so dividing by 2 gives
			// the row count of an n×2 table. Example: 3 rows give a Length of 6 and 3 iterations.
			for(int i = 0; i < table.Length / 2; i++)
			{
				// Acquisition of the transfer source
				object objIn = GetTargetObject(
					table[i, indexIn], input);
				// Acquisition of transmission destination
				object objOut = null;
				// A row applies only if its destination path begins with the output's short type
				// name (Type.Name, without namespace), which lets one table serve several output
				// types. The source path's first segment is not checked against input.
				if( output.GetType().Name 
					== table[i, indexOut].Split(new char[] { '.' })[0] )
				{
					// The current destination value is fetched, but AToB overwrites it whenever
					// the source is non-null. A null source makes AToB return false, so the
					// destination is left unchanged.
					objOut = GetTargetObject(
						table[i, indexOut], output);
					// Transfers
					if (AToB( objIn, ref objOut ))
					{
						// Value set
						SetValue(output, table[i, indexOut].Split(new char[] { '.' }),
							objOut);
					}
				}
			}
		}

		/// <summary>
		///  Perform a conversion between object instances of the protocol library and object instances of the sequence 
		/// </summary>
		/// <param name="objA">Original object</param>
		/// <param name="objB">Converted object</param>
		/// <returns>Success or Failure</returns>
		public bool AToB(object objA, ref object objB)
		{
			// A null source returns false without touching objB, and callers then skip the
			// assignment.
			if (null == objA)
			{
				return false;
			}

			// Array
			if (objA.GetType().IsArray)
			{
				// Convert into one object at a time
				ArrayList ar = new ArrayList();
				// Each element is converted recursively. A failed element is stored as null so
				// positions match the source array.
				foreach(object tmp in SeparateObject(objA))
				{
					object wo = null;
					if ( AToB(tmp, ref wo) )
					{
						ar.Add(wo);
					}
					else
					{
						ar.Add(null);
					}
				}
				// not a system.Array
				objB = ToArrayObject(ar);
				// ToArrayObject returns null for an empty array, an all-null array or an unlisted
				// element type, and each of these makes the conversion fail.
				if (null == objB)
				{
					return false;
				}
				return true;
			}

			// Instance creation
			objB = InstanceObject(objA.GetType().FullName);
			// InstanceObject creates the counterpart of the source type. A null result means no
			// counterpart could be made.
			if (null == objB)
			{
				return false;
			}

			// Check that the type of classes are the same 
			if (null == objA.GetType() || null == objB.GetType())
			{
				return false;
			}
			// Members are copied only when the short class names match, for example ReqXNS.Foo and
			// AppReqExtXNS.Foo both named "Foo". If the names differ, the method still returns
			// true, and objB is the fresh, unpopulated instance.
			if (objA.GetType().Name == objB.GetType().Name)
			{
				// Primitive type
				if ((7 < objA.GetType().FullName.Length)
					&& ( "System." == objA.GetType().FullName.Substring(0, 7) ) )
				{
					// System types, including strings and NetworkCredential, are not copied member
					// by member: objB simply refers to the same source object.
					objB = objA;
					return true;
				}
				// Class
				foreach (PropertyInfo pi in objA.GetType().GetProperties())
				{
					// Target Search
					PropertyInfo pitarget =
						objB.GetType().GetProperty(pi.Name);
					if (null != pitarget)
					{
						// The target's current value is fetched only to serve as the ref argument,
						// and the recursive AToB replaces it whenever the source value is
						// non-null.
						object obj = pitarget.GetValue(objB, null);
						// A failed conversion, such as a null source value or an unconvertible
						// array, leaves the target property at whatever Create produced.
						if (AToB(pi.GetValue(objA, null), ref obj))
						{
							pitarget.SetValue(objB, obj, null);
						}
					}
				}
			}
			// Reaching here means objB holds a counterpart instance, whether or not any properties
			// were copied.
			return true;
		}
		#endregion
	}
}
