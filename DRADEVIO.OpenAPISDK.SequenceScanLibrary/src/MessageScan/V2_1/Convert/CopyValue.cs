/*
 * Copies values between the object models of MessageScan4_5Library and SequenceScanLibrary by
 * reflection, matching types and properties by name. CopyTo reads a table of dotted property
 * paths, walks each source path with GetTargetObject, deep-copies the value with AToB, and writes
 * the result with SetValue. AToB builds each destination object with InstanceObject, which maps a
 * type name into the other library through ConvertFullName. Arrays are split into elements by
 * SeparateObject, copied one by one, and rebuilt into a typed array by ToArrayObject. The only
 * shared state is the pair of namespace prefixes fixed in the constructor, and ConvertFullName
 * swaps exactly that pair.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{

	/// <summary>
	/// Value of offset message command.
	/// </summary>
	internal class CopyValue
	{
		/// <summary>
		/// Header string of the object that moves to when the define class is tied.
		/// </summary>
		private string strMessageHeader;
		/// <summary>
		/// Header string of the object that moves to when the define class is tied.
		/// </summary>
		private string strSdkIFHeader;

		/// <summary>
		/// Constructer.
		/// </summary>
		/// <param name="bDefineItems">true:Define class.
		/// false:Class except for Define class.</param>
		public CopyValue(bool bDefineItems)
		{
			// The flag picks which prefix pair ConvertFullName swaps: the Define pair or the IF
			// pair. The fields are set only in the constructors, so one instance converts within
			// one pair for its whole life.
			if ( bDefineItems )
			{
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageScan4_5Library.Define.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceScanLibrary.Define.";
			}
			else
			{
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.";
			}
		}

		/// <summary>
		/// Constructer.
		/// </summary>
		/// <remarks>bDefineItems is false.</remarks>
		public CopyValue()
		{
			// Gives the same prefixes as CopyValue(false), so names under the IF namespaces are
			// converted.
			strMessageHeader = "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.";
			strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.";
		}

		/// <summary>
		/// Change the object name of Full-scale.
		/// </summary>
		/// <param name="s">File byName</param>
		/// <returns>Replace end results</returns>
		private string ConvertFullName(string s)
		{
			// Only the first matching rule is applied, so the specific names must stay ahead of
			// the bare-header fallbacks at the end. For example,
			// "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.X" becomes
			// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X". The same call maps
			// names in both directions, because each pair is tested once per side.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtConfirmNS"))
			{
				return (s.Replace(strMessageHeader + "AppReqExtConfirmNS", strSdkIFHeader + "ReqConfirmNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqConfirmNS", strMessageHeader + "AppReqExtConfirmNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtConfirmNS"))
			{
				return (s.Replace(strMessageHeader + "AppResExtConfirmNS", strSdkIFHeader + "ResConfirmNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResConfirmNS"))
			{
				return (s.Replace(strSdkIFHeader + "ResConfirmNS", strMessageHeader + "AppResExtConfirmNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
			{
				return (s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
			{
				return (s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtAuthenticateNS"))
			{
				return (s.Replace(strMessageHeader + "DevReqExtAuthenticateNS", strSdkIFHeader + "ReqAuthenticateNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqAuthenticateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqAuthenticateNS", strMessageHeader + "DevReqExtAuthenticateNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevResExtAuthenticateNS"))
			{
				return (s.Replace(strMessageHeader + "DevResExtAuthenticateNS", strSdkIFHeader + "ResAuthenticateNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResAuthenticateNS"))
			{
				return (s.Replace(strSdkIFHeader + "ResAuthenticateNS", strMessageHeader + "DevResExtAuthenticateNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetControlDataNS"))
			{
				return (s.Replace(strMessageHeader + "DevReqExtGetControlDataNS", strSdkIFHeader + "ReqGetControlDataNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetControlDataNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqGetControlDataNS", strMessageHeader + "DevReqExtGetControlDataNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetControlDataNS"))
			{
				return (s.Replace(strMessageHeader + "DevResExtGetControlDataNS", strSdkIFHeader + "ResGetControlDataNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetControlDataNS"))
			{
				return(s.Replace(strSdkIFHeader + "ResGetControlDataNS", strMessageHeader + "DevResExtGetControlDataNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetApplicationConfigurationNS"))
			{
				return (s.Replace(strMessageHeader + "DevReqExtGetApplicationConfigurationNS", strSdkIFHeader + "ReqGetApplicationConfigurationNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationConfigurationNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqGetApplicationConfigurationNS", strMessageHeader + "DevReqExtGetApplicationConfigurationNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetApplicationConfigurationNS"))
			{
				return (s.Replace(strMessageHeader + "DevResExtGetApplicationConfigurationNS", strSdkIFHeader + "ResGetApplicationConfigurationNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationConfigurationNS"))
			{
				return (s.Replace(strSdkIFHeader + "ResGetApplicationConfigurationNS", strMessageHeader + "DevResExtGetApplicationConfigurationNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetDataNS"))
			{
				return (s.Replace(strMessageHeader + "DevReqExtGetDataNS", strSdkIFHeader + "ReqGetDataNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDataNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqGetDataNS", strMessageHeader + "DevReqExtGetDataNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetDataNS"))
			{
				return (s.Replace(strMessageHeader + "DevResExtGetDataNS", strSdkIFHeader + "ResGetDataNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDataNS"))
			{
				return(s.Replace(strSdkIFHeader + "ResGetDataNS", strMessageHeader + "DevResExtGetDataNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtGetScreenNS"))
			{
				return (s.Replace(strMessageHeader + "DevReqExtGetScreenNS", strSdkIFHeader + "ReqGetScreenNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetScreenNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqGetScreenNS", strMessageHeader + "DevReqExtGetScreenNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevResExtGetScreenNS"))
			{
				return (s.Replace(strMessageHeader + "DevResExtGetScreenNS", strSdkIFHeader + "ResGetScreenNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetScreenNS"))
			{
				return(s.Replace(strSdkIFHeader + "ResGetScreenNS", strMessageHeader + "DevResExtGetScreenNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevReqExtConfirmSettingNS"))
			{
				return (s.Replace(strMessageHeader + "DevReqExtConfirmSettingNS", strSdkIFHeader + "ReqConfirmSettingNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmSettingNS"))
			{
				return (s.Replace(strSdkIFHeader + "ReqConfirmSettingNS", strMessageHeader + "DevReqExtConfirmSettingNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevResExtConfirmSettingNS"))
			{
				return (s.Replace(strMessageHeader + "DevResExtConfirmSettingNS", strSdkIFHeader + "ResConfirmSettingNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResConfirmSettingNS"))
			{
				return (s.Replace(strSdkIFHeader + "ResConfirmSettingNS", strMessageHeader + "DevResExtConfirmSettingNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DevRptExtJobStatusNS"))
			{
				return (s.Replace(strMessageHeader + "DevRptExtJobStatusNS", strSdkIFHeader + "RptJobStatusNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "RptJobStatusNS"))
			{
				return (s.Replace(strSdkIFHeader + "RptJobStatusNS", strMessageHeader + "DevRptExtJobStatusNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
			{
				return (s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
			{
				return (s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
			{
				return (s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
			{
				return (s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "Common"))
			{
				// Example:
				// "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection"
				// becomes "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection",
				// and ToArrayObject has a case for each of these two names.
				return (s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
			{
				return (s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common"));
			}
			else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
			{
				return (s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS"));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
			{
				return (s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS"));
			}
			else if (0 <= s.IndexOf(strMessageHeader))
			{
				// Any other name under one prefix keeps everything after the prefix, so a type is
				// only found if both libraries use the same relative path for it.
				return (s.Replace(strMessageHeader, strSdkIFHeader));
			}
			else if (0 <= s.IndexOf(strSdkIFHeader))
			{
				return (s.Replace(strSdkIFHeader, strMessageHeader));
			}
			// A name that contains neither prefix, such as a System type name, comes back
			// unchanged.
			return (s);
		}

		/// <summary>
		/// Objects of the ArrayList are converted into an object of array.
		/// </summary>
		/// <param name="ar">ArrayList</param>
		/// <returns>Object of array</returns>
		private object ToArrayObject(System.Collections.ArrayList ar)
		{
			// A null list gives null, which AToB turns into a failed copy.
			if (ar == null)
			{
				return (null);
			}
			// An empty list skips the switch and reaches the null at the end, so AToB reports an
			// empty source array as a failure.
			if (0 < ar.Count)
			{
				object objOld = null;
				// The first non-null element decides the array type. Nulls that AToB added for
				// failed elements are passed over here, but they keep their positions in the
				// result.
				for (int ii = 0; ii < ar.Count; ii++)
				{
					if (ar[ii] != null)
					{
						objOld = ar[ii];
						break;
					}
				}

				// If every element is null the key is "", which matches no case, so the method
				// returns null.
				switch (objOld == null ? "" : objOld.GetType().FullName)
				{
				case "System.String":
				{
					// Each case follows the same pattern: a typed array of the same length, with
					// elements cast in their original order and null entries left null. An element
					// whose type differs from the first non-null one makes its cast throw
					// InvalidCastException.
					string[] objArray = new string[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (string)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
				{
					MessageScan4_5Library.IF.Common.ControlNS.Selection[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
				{
					MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
				{
					MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
				{
					MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
				{
					SequenceScanLibrary.IF.Common.ControlNS.Selection[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
				{
					SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
				{
					SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
				{
					SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
				{
					SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
				{
					SequenceScanLibrary.IF.Common.CategoryNS.Category[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
				{
					MessageScan4_5Library.IF.Common.CategoryNS.Category[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
				{
					SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
				{
					MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
				{
					SequenceScanLibrary.IF.Common.ControlNS.Control[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
				{
					MessageScan4_5Library.IF.Common.ControlNS.Control[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
				{
					MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
				{
					SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
				{
					MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
				{
					SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
				{
					MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
				{
					SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
				{
					MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
				{
					SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
				{
					MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
				{
					SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
				{
					MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
				{
					SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
				{
					MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
				{
					SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] objArray = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[ii];
					}
					return (objArray);
				}
				case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
				{
					MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] objArray = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
					for (int ii = 0; ii < ar.Count; ii++)
					{
						objArray[ii] = (DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[ii];
					}
					return (objArray);
				}
				}
			}
			// Reached for an empty list, an all-null list, or an element type with no case above.
			// To copy arrays of a new element type, add a matching case to the switch.
			return (null);
		}

		/// <summary>
		/// Get object of target.
		/// </summary>
		/// <param name="target">Target</param>
		/// <param name="obj">Objects of the copy source</param>
		/// <returns>Objects of target.</returns>
		private object GetTargetObject(string target, object obj)
		{
			// objs holds the chain of values, so objs[ii-1] is the object reached after the
			// previous segment. Segment 0 is the root type name and is skipped. Example: "Req.A.B"
			// reads obj.A, then .B from that result. A path with one segment returns obj itself.
			System.Collections.ArrayList objs = new System.Collections.ArrayList();

			string[] str = target.Split( new char[]{'.'} );
			objs.Add(obj);

			for (int ii = 1; ii < str.Length; ii++)
			{
				// The lookup uses the exact, case-sensitive name and sees only public properties.
				System.Reflection.PropertyInfo propInfo = objs[ii-1].GetType().GetProperty( str[ii] );

				if (propInfo == null)
				{
					// An unknown segment ends the walk with null. AToB then returns false, and
					// CopyTo writes nothing for that row.
					return (null);
				}

				object objTmp = propInfo.GetValue(objs[ii-1], null);
				// A null value partway along the path also gives null, because there is no object
				// left to read the next segment from.
				if (objTmp == null)
				{
					return (null);
				}
				objs.Add(objTmp);
			}

			return (objs[objs.Count-1]);

		}

		/// <summary>
		/// Make an instance of a specified object.
		/// </summary>
		/// <param name="typeName">TypeName</param>
		/// <returns>Instance of a specified object</returns>
		private object InstanceObject(string typeName)
		{
			// Builds an empty instance of the type in the other library that matches typeName.
			// Strings and NetworkCredential are made directly. AToB replaces these with the source
			// reference anyway, because their names start with "System.".
			if (typeName == "System.String")
			{
				return ("");
			}
			else if ( typeName == "System.Net.NetworkCredential" )
			{
				return new System.Net.NetworkCredential();
			}
			else if ( 0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library") )
			{
				// A MessageScan4_5Library name is converted to its SequenceScanLibrary name and
				// created there, so the new object belongs to the opposite library.
				SequenceScanLibrary.Instance inst = new SequenceScanLibrary.Instance();
				return (inst.Create(ConvertFullName(typeName)));
			}
			// Every other name is converted toward MessageScan4_5Library and created by that
			// library's Instance. AToB treats a null result as a failed copy.
			return (new MessageScan4_5Library.Instance().Create(ConvertFullName(typeName)));
		}

		/// <summary>
		/// Shape group object of arbitrary is divided into the object.
		/// </summary>
		/// <param name="obj">Shape group object</param>
		/// <returns>An array of objects divided into pieces of a certain shape</returns>
		private object[] SeparateObject(object obj)
		{
			// A null source gives null. AToB only calls this for an array, so that case does not
			// arise there.
			if (obj == null)
			{
				return (null);
			}
			// The length check keeps Substring(0,7) from throwing on short names. An array of a
			// System type such as string[], whose full name is "System.String[]", is cast straight
			// to object[]; this works through array covariance for arrays of reference types.
			if (7 < obj.GetType().FullName.Length)
			{
				if (obj.GetType().FullName.Substring(0,7) == "System.")
				{
					return ((object[])obj);
				}
			}
			// Arrays of library types are split by MessageScan4_5Library.Instance.Separate, and
			// its result is cast to object[].
			if ( 0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library") )
			{
				MessageScan4_5Library.Instance inst = new MessageScan4_5Library.Instance();
				return ((object[])inst.Separate(obj));
			}
			return ((object[])(new MessageScan4_5Library.Instance().Separate(obj)));
		}

		/// <summary>
		/// Set the value.
		/// </summary>
		/// <param name="obj">Objects of the copy source</param>
		/// <param name="str">Target starta</param>
		/// <param name="Value">Values</param>
		/// <returns>Processing result true:Success, false:Failure</returns>
		private bool SetValue(object obj, string[] str, object Value)
		{
			// Walks the path the same way GetTargetObject does, but assigns the last segment
			// instead of reading it. Example: {"Res","A","B"} reads obj.A and then sets B on that
			// object. A path with one segment sets nothing and still returns true.
			System.Collections.ArrayList objs = new System.Collections.ArrayList();
			objs.Add(obj);
			System.Reflection.PropertyInfo propInfo = null;
			for (int ii = 1; ii < str.Length; ii++)
			{
				propInfo = objs[ii-1].GetType().GetProperty(str[ii]);
				if (propInfo == null)
				{
					return (false);
				}
				// At the last segment, objs[objs.Count-1] is the same object as objs[ii-1], the
				// owner of the property being set.
				if (ii+1 == str.Length)
				{
					propInfo.SetValue(objs[objs.Count-1], Value, null);
				}
				else
				{
					// A null intermediate stops the walk with false. SetValue does not create
					// missing intermediate objects, so the caller must make sure they exist.
					object objTmp = propInfo.GetValue(objs[ii-1], null);
					if (objTmp == null)
					{
						return (false);
					}
					objs.Add(objTmp);
				}
			}
			return (true);
		}

		/// <summary>
		/// Copy of value.
		/// </summary>
		/// <param name="bTo">True:Definition name -> IF name
		/// False:IF name -> Difinition name</param>
		/// <param name="table">Table of the IF name</param>
		/// <param name="input">Input</param>
		/// <param name="output">Output</param>
		public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
			// Both objects must be non-null. Each table row is a pair of dotted paths, one for
			// each side.
			if (input == null)
			{
				throw (new System.ArgumentNullException("input"));
			}
			if (output == null)
			{
				throw (new System.ArgumentNullException("output"));
			}
			int indexInput = 0;
			int indexOutput = 0;
			// When bTo is true, source paths come from column 1 and destination paths from column
			// 0; when false the columns swap. This lets one table drive the copy in both
			// directions.
			if ( bTo )
			{
				indexInput = 1;
			}
			else
			{
				indexOutput = 1;
			}
			// table.Length counts every cell of the 2D array, so half of it is the row count for
			// two columns. Example: a 3x2 table has Length 6, which gives 3 rows.
			for (int ii = 0; ii < table.Length/2; ii++)
			{
				object objInput = GetTargetObject(table[ii,indexInput], input);
				object objOutput = null;

				// A row is skipped unless the first segment of its destination path equals the
				// output's short type name (Type.Name, without namespace), so one table can hold
				// rows for several message types. The source side has no such check; a source path
				// that does not fit just gives null.
				if ( output.GetType().Name == table[ii,indexOutput].Split( new char[]{'.'} )[0] )
				{
					objOutput = GetTargetObject(table[ii,indexOutput], output);

					// AToB assigns a new object to objOutput before it uses the incoming value, so
					// the destination gets a freshly built value instead of being merged into the
					// existing one. If the copy fails, for example because the source is null, the
					// destination property keeps its old value.
					if (AToB(objInput, ref objOutput))
					{
						// When SetValue cannot follow the path, the output is left unchanged for
						// this row.
						SetValue(output, table[ii,indexOutput].Split( new char[]{'.'} ), objOutput);
					}
				}
			}
		}

		/// <summary>
		/// Depth copy.
		/// </summary>
		/// <param name="objA">The source</param>
		/// <param name="objB">The destination</param>
		/// <returns>Success or failure of copying has succeeded in true.
		/// False:Failure</returns>
		public bool AToB(object objA, ref object objB)
		{
			// A null source returns false and leaves objB as it was, and callers read that as
			// "keep the destination unchanged".
			if (objA != null)
			{
				//Array copy
				if (objA.GetType().IsArray == true)
				{
					// Each element is copied recursively into its own new result. A failed element
					// adds null, so the result's indexes stay aligned with the source.
					System.Collections.ArrayList ar = new System.Collections.ArrayList();
					object[] objs = SeparateObject(objA);
					foreach (object objTmp in objs)
					{
						object objResultTmp = null;
						if (AToB(objTmp, ref objResultTmp))
						{
							ar.Add(objResultTmp);
						}
						else
						{
							ar.Add(null);
						}
					}
					// ToArrayObject returns null for an empty array, for an array where every
					// element failed, or for an element type it does not list. In those cases objB
					// becomes null and the method returns false, so the caller does not assign the
					// value.
					objB = ToArrayObject(ar);
					if (objB == null)
					{
						return (false);
					}
					return (true);
				}

				//Getting objB
				objB = InstanceObject(objA.GetType().FullName);
				if (objB == null)
				{
					return (false);
				}
				if (objA.GetType() == null || objB.GetType() == null)
				{
					return (false);
				}

				//If it's the same shape, move on to the next process.
				if (objA.GetType().Name == objB.GetType().Name)
				{

					//型名がSystem.から始まります時はスキップせずにそのまま代入します。
					if (7 < objA.GetType().FullName.Length)
					{
						// System types are not copied: the destination gets the source reference
						// itself, and the new instance is discarded. For example, a string or a
						// NetworkCredential ends up as the same object on both sides.
						if (objA.GetType().FullName.Substring(0,7) == "System.")
						{
							objB = objA;
							return (true);
						}
					}

					// Reached only when both types have the same short name, so matching types in
					// the two libraries pair up despite their different namespaces. Each public
					// property of the source is matched to a property of the same name on the
					// destination and copied recursively. Properties with no match are skipped,
					// and a null or failed property keeps the value the fresh instance started
					// with.
					System.Reflection.PropertyInfo[] propInfos = objA.GetType().GetProperties();
					foreach (System.Reflection.PropertyInfo propInfoA in propInfos)
					{
						System.Reflection.PropertyInfo propInfoB = objB.GetType().GetProperty(propInfoA.Name);
						if (propInfoB != null)
						{
							// The destination's current value is passed in, but AToB replaces it
							// whenever the source value is non-null.
							object objResult = propInfoB.GetValue(objB, null);
							if (AToB(propInfoA.GetValue(objA, null), ref objResult))
							{
								propInfoB.SetValue(objB, objResult, null);
							}
						}
					}
				}
				// Also returns true when the short type names differ; in that case objB is the
				// fresh instance with no properties copied.
				return (true);
			}
			return (false);
		}
	}
}
