/*
 * Copies values between the SDK object graph and the message library's object graph by reflection.
 * CopyTo walks a two-column table of dotted property paths, reads each source with
 * GetTargetObject, converts it with AToB and writes it with SetValue. AToB recurses: arrays are
 * split by SeparateObject, converted element by element and rebuilt by ToArrayObject, while other
 * objects get a fresh counterpart from InstanceObject, whose type name ConvertFullName maps
 * between the two namespace roots. The roots chosen by the constructor and the bOutFlg and
 * bOutFlg2 switches are the shared state, and a caller sets a switch before calling AToB.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Net;



namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
	/// ;<summary>
	/// ;データコピー用クラス
	/// ;</summary>
	internal class CopyValue
	{
		/// ;<summary>
		/// ;クラスの型名の先頭を取得
		/// ;Define側はFalse、Define外側はTrue;
		/// ;</summary>
		private string strMessageHeader;
		/// ;<summary>
		/// ;クラスの型名の先頭を取得
		/// ;Define側はFalse、Define外側はTrue;
		/// ;</summary>
		private string strSdkIFHeader;

		/// ;<summary>
		/// ;AppReqExtSetCustomControlNSのCustomSetting変換を行う場合はTrue
		/// ;</summary>
		public bool bOutFlg;
		/// ;<summary>
		/// ;AppResExtGetCustomControlNSのCustomSetting変換を行う場合はTrue
		/// ;</summary>
		public bool bOutFlg2;

		/// ;<summary>
		/// ;コンストラクタ
		/// ;</summary>
		/// ;<param name="bDefineItems">Define側の場合はTrue</param>
		public CopyValue(bool bDefineItems)
		{
			// The flag picks which pair of namespace roots ConvertFullName swaps between. Define
			// roots map "MessageSetup3_8Library.Define." to "SequenceSetupLibrary.Define.";
			// otherwise both use the ".IF." roots.
			if (bDefineItems)
			{
				// With the Define pair, every test in ConvertFullName is built from these roots,
				// so the rules match names under the Define namespaces of both libraries instead
				// of the IF ones. bOutFlg and bOutFlg2 are not assigned in this constructor; as
				// bool fields they start false, the same as in the parameterless constructor.
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
			}
			else
			{
				// Passing false gives the same two roots as the parameterless constructor.
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
			}
		}

		/// ;<summary>
		/// ;コンストラクタ
		/// ;</summary>
		public CopyValue()
		{
			// Both CustomSetting flags start off, so CustomSettingNS types fall through to the
			// general "Common" mapping until a caller sets one of them.
			this.bOutFlg=false;
			this.bOutFlg2=false;
			// Every test in ConvertFullName is built on these roots, so a rule can only fire on a
			// name that contains DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF. or
			// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF. followed by the namespace text. Names
			// under any other root come back unchanged.
			strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
			strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
		}

		/// ;<summary>
		/// ;パッケージ名の違う名前空間を一致させる
		/// ;</summary>
		/// ;<param name="s">チェック文字列</param>
		/// ;<returns>変換結果文字列</returns>
		private string ConvertFullName(string s)
		{
			// These exact-match rules run before the general rules on purpose. Without them, a
			// message-side "AppReqExtSetCustomControlNS.CustomSetting" would become
			// "ReqSetCustomControlNS.CustomSetting". An SDK-side
			// "Common.CustomSettingNS.CustomSetting" would fall to the "Common" fallback. While
			// the flag is set, both directions go to the shared SDK type instead.
			if(this.bOutFlg)
			{
				// The comparison is exact equality on the full name, so nested types or arrays of
				// these types are not matched here. They go on to the substring rules below.
				if(s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
				{
					return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
				}
				if(s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
				{
					return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
				}
				if(s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
				{
					// While bOutFlg is set, the SDK-side shared ControlList name is handed to the
					// instance factory as the request-side message type.
					// ChangeApplicationDetailsParameter sets bOutFlg just before its AToB call and
					// then casts the result to AppReqExtSetCustomControlNS.ControlList.
					return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
				}
				if(s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
				{
					return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
				}
			}
			// This is the response-side counterpart of bOutFlg. If both flags are set, the bOutFlg
			// rules win for the SDK-side names, because they are checked first.
			if(this.bOutFlg2)
			{
				if(s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
				{
					// bOutFlg2 gives the response-side message ControlList the same shared SDK
					// target that bOutFlg gives the request-side one. Both message variants
					// therefore convert into the one SDK type under Common.CustomSettingNS.
					return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
				}
				if(s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
				{
					return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
				}
				if(s == strSdkIFHeader + "Common.CustomSettingNS.ControlList")
				{
					return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
				}
				if(s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
				{
					return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
				}
			}
			// From here on, each rule is a substring test followed by Replace, and the first hit
			// returns. Each namespace has a pair of rules, one per direction, because the same
			// method converts both message-to-SDK and SDK-to-message names. Example with the IF
			// roots: "DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtRebootNS.Foo" becomes
			// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.Foo".
			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
			{
				// Replace swaps every occurrence of the matched text, and that text ends at the
				// namespace name. The class name after the next dot is kept exactly as it was.
				return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
			{
				// This is the reverse of the rule above. It is reached when AToB asks for the
				// counterpart of an SDK-side object, so the factory is given the message-side
				// namespace.
				return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
			{
				// Get and Set variants need separate rules because the matched text includes the
				// Get or Set part. A rule for one can never match a name of the other.
				return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS"))
			{
				// Example:
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.AppReqExtSetDeviceSetting
				// becomes
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.AppReqExtSetDeviceSetting.
				// The class keeps its AppReqExt name, because only the namespace text is replaced.
				return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
			{
				// Example in the other direction:
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting
				// becomes
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetDeviceSettingNS.ReqSetDeviceSetting.
				return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
			}

			// The AccountMap rules come after the AccountMapConfiguration rules. A rule only fires
			// when the whole header-plus-namespace text is present, so "…AccountMapNS" cannot
			// match a "…AccountMapConfigurationNS" name.
			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetRestrictionListNS"))
			{
				// The restriction list follows the same pattern as the account map groups. It has
				// four pairs, for the Get request, Get response, Set request and Set response, and
				// each pair has a rule for each direction.
				return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS"))
			{
				// Reboot has one request pair and one response pair, with no Get or Set part in
				// the namespace text.
				return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
			{
				return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS"))
			{
				// Here the names differ beyond the prefix: the message namespace
				// AppReqExtSetApplicationNS pairs with the SDK namespace
				// ReqApplicationRegistrationNS. The matched text ends in "ApplicationNS", so it
				// does not match a name under AppReqExtSetApplicationDetailsNS, which is mapped by
				// its own pair further down.
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
			{
				// The response side is mapped the same way: AppResExtSetApplicationNS pairs with
				// ResApplicationRegistrationNS.
				return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
			{
				return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
			{
				// This pair covers only the request side of the application details. No rule here
				// mentions an AppResExtSetApplicationDetailsNS, and that text does not contain
				// "Common", so such a name would come back unchanged.
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
			{
				// Example:
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails
				// becomes
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS.ReqSetApplicationDetails.
				return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS"))
			{
				// Delete application has a request pair and a response pair, following the Get and
				// Set application groups.
				return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
			{
				return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS"))
			{
				// The application list has response rules only. They match the two
				// ApplicationRegistration array cases in ToArrayObject, one under
				// AppResExtGetApplicationListNS and one under ResGetApplicationListNS.
				return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
			{
				// Custom application setting has this Get response pair here and a Set request
				// pair further down. Both directions are listed for each pair.
				return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS"))
			{
				// This general rule handles every name in this namespace while bOutFlg2 is off.
				// While bOutFlg2 is on, it handles only the names other than ControlList and
				// CustomSetting, because the exact tests above have already returned for those
				// two.
				return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS"))
			{
				// The Get custom control request pair comes after the response pair. Neither
				// matched text contains the other, since they differ in "Req" and "Res".
				return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
			}

			// On the message side this namespace carries an "AppResExt…Get" prefix, but on the SDK
			// side it is just "DeviceInfoNS". Both directions still pass through this pair.
			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
			{
				return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS"))
			{
				// These are the Get icon request and response pairs. The Set icon pairs come
				// later, and no Get text contains a Set text, so that order changes no result.
				return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
			{
				// No browser certificate namespace text here is contained in another.
				// GetBrowserCertificateList, SetBrowserCertificate, DeleteBrowserCertificate and
				// the two BrowserApplicationCertificate forms already differ before the final
				// "NS", so reordering these pairs would give the same results.
				return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
			{
				// Example:
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate
				// becomes
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserCertificateNS.ReqSetBrowserCertificate.
				return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
			{
				// CopyTo passes property values to AToB, not the root objects it was given. So the
				// rules are reached for the types of those values and of anything nested under
				// them.
				return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
			{
				// Example:
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate
				// becomes
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate.
				return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
			}
	
			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
			}
			
			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
			{
				// Example:
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting
				// becomes
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting.
				return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS"))
			{
				// Unlike the CustomSetting overrides at the top, the set custom control rules are
				// substring tests. They therefore match any type nested in the namespace, not just
				// the two exact names.
				return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS"))
			{
				// With bOutFlg set, the request class itself still lands here, because the
				// overrides name only ControlList and CustomSetting.
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.AppReqExtSetCustomControl
				// becomes
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS.AppReqExtSetCustomControl.
				return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS"))
			{
				// "AppResExtSetIconNS" and "AppResExtGetIconNS" differ in the Get or Set part, so
				// listing the Set icon pairs after the Get icon pairs gives the same results as
				// any other order.
				return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
			{
				// Example: DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon
				// becomes
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetIconNS.ReqSetIcon.
				return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS"))
			{
				// Language data has Get request, Get response, Set request and Delete request
				// pairs. ToArrayObject has array cases for the Control, Selection, LinkButton and
				// Screen types of the Set request and Get response namespaces, on both sides.
				return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
			{
				// Example:
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ReqSetLanguageData
				// becomes
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ReqSetLanguageData.
				return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
			}

			// These namespaces keep the same name on both sides, so only the root header changes.
			if(0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
			{
				return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
			{
				// Example: a name under
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS gets
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS in
				// its place, and the class part stays the same.
				return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
			{
				return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
			{
				return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
			}

			if(0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
			{
				// Example:
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo
				// becomes
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo, which
				// is one of the StatusErrorInfo array cases in ToArrayObject.
				return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
			{
				return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
			}

			// This is a broad fallback. Any name under the "Common" part of either root is mapped
			// by swapping the header. It must stay after every more specific rule, or it would
			// capture names such as "CommonLibrarySettingNS" and the CustomSetting overrides.
			if(0 <= s.IndexOf(strMessageHeader + "Common"))
			{
				// Example:
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection becomes
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection.
				// Everything after "Common" is kept, so the sub-namespace and class must have the
				// same names on both sides.
				return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
			}

			if(0 <= s.IndexOf(strSdkIFHeader + "Common"))
			{
				// This is the reverse fallback. For example,
				// DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen becomes
				// DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen. While
				// bOutFlg or bOutFlg2 is set, the SDK CustomSettingNS ControlList and
				// CustomSetting names have already returned above and never get here.
				return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
			}
			// A name that matches no rule is returned unchanged. The instance factory is then
			// asked for the original type name.
			return s;
		}

		/// ;<summary>
		/// ;ArrayListの要素をオブジェクトに変換する
		/// ;</summary>
		/// ;<param name="ar">オブジェクト化するArrayList</param>
		/// ;<returns>変換結果ArrayList</returns>
		private object ToArrayObject(ArrayList ar)
		{
			// The element type of the typed array is taken from the first non-null element. Later
			// elements are cast to that same type, so a mixed list would throw
			// InvalidCastException.
			if (ar == null)
			{
				return null;
			}

			// The list holds elements that AToB has already converted, so the case below is chosen
			// by the type on the target side. Example: if all three elements of a message
			// Selection[3] become SDK Selection objects, the SequenceSetupLibrary Selection case
			// returns a new Selection[3].
			if (0 < ar.Count)
			{
				// wk is used only to read the element type; the list itself is cast element by
				// element inside the chosen case.
				object wk = null;
				for (int i = 0; i < ar.Count; i++)
				{
					if (ar[i] != null)
					{
						wk = ar[i];
						// Stopping at the first non-null element means leading nulls are skipped
						// when the type is chosen. Example: [null, a, b], with a and b of one
						// type, gives a three-slot array [null, a, b].
						break;
					}
				}

				// A list with only null elements returns null. An empty list also returns null,
				// through the end of the method. AToB then reports the array copy as failed, and
				// the target property is left untouched.
				if (wk == null)
				{
					return null;
				}

				// The switch key is the element's exact runtime full name. Adding a new element
				// type therefore needs its own case here, or its arrays come back null. Null
				// elements keep their position as null entries in the typed array.
				switch (wk.GetType().FullName)
				{
					// Example: {"a", null, "b"} is split by a direct cast. "a" and "b" each copy
					// to themselves, while null fails and is stored as null. The result is a new
					// string[3] of {"a", null, "b"}.
					case "System.String":
						string[] str = new string[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							// Casting a null element succeeds and stores null. Slots left by
							// failed element copies therefore keep their places in the typed
							// array.
							str[i] = (string)ar[i];
						}
						return str;

					// Each element type has a case for each library, because this method rebuilds
					// arrays in both copy directions. Which case runs depends on the library of
					// the type the converted elements ended up with.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] obj = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
						}
						return obj;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] obj_2 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_2[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
						}
						return obj_2;

					// Control arrays are paired the same way as Selection. Both sit under
					// Common.ControlNS, so ConvertFullName maps them through the Common fallback.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] obj_3 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_3[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
						}
						return obj_3;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] obj_4 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_4[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
						}
						return obj_4;

					// LinkButton under Common.LinkButtonNS is a different type from the LinkButton
					// types of the language data namespaces. Those have their own cases further
					// down.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] obj_5 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_5[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return obj_5;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] obj_6 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_6[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return obj_6;

					// This SDK CustomSetting type is the one both CustomSetting overrides in
					// ConvertFullName name as their SDK side.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] obj_7 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_7[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return obj_7;

					// The message-side Common CustomSetting is a separate type from
					// AppReqExtSetCustomControlNS.CustomSetting, which has its own case below.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] obj_11 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_11[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return obj_11;

					// Application list entries: ResGetApplicationListNS is the SDK side and
					// AppResExtGetApplicationListNS the message side. These are the same two
					// namespaces the application list rules in ConvertFullName join.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] obj_12 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_12[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return obj_12;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] obj_13 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_13[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return obj_13;

					// This request-side CustomSetting array type is the message type that the SDK
					// shared CustomSetting name maps to while bOutFlg is set.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] obj_14 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_14[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
						}
						return obj_14;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] obj_15 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_15[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
						}
						return obj_15;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] obj_16 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_16[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
						}
						return obj_16;

					// Error entries under StatusInfoNS have the same namespace text on both sides,
					// so ConvertFullName swaps only the root for them.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] obj_17 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_17[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return obj_17;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] obj_18 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_18[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return obj_18;

					// AuthenticationDevice and AuthenticationServerInformation sit under Common on
					// both sides. Each has an SDK case and a message case.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj_19 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_19[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return obj_19;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj_20 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_20[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return obj_20;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj_21 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_21[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return obj_21;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj_22 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_22[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return obj_22;

					// The print function information types InterpreterInfo, RawPortInfo, Queue,
					// PrinterUri and Operation each come as an SDK case followed by a message
					// case. All five sit under Common.PrintFunctionInformationNS.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] obj_23 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_23[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return obj_23;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] obj_24 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_24[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return obj_24;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] obj_25 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_25[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return obj_25;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] obj_26 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_26[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return obj_26;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] obj_27 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_27[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return obj_27;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] obj_28 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_28[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return obj_28;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] obj_29 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_29[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return obj_29;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] obj_30 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_30[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return obj_30;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] obj_31 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_31[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return obj_31;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] obj_32 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_32[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return obj_32;

					// The language data Control, Selection and LinkButton types belong to each
					// request or response namespace. So the Set request and the Get response each
					// need their own cases on both sides.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] obj_33 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_33[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
						}
						return obj_33;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] obj_34 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_34[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
						}
						return obj_34;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] obj_35 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_35[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
						}
						return obj_35;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] obj_36 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_36[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
						}
						return obj_36;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] obj_37 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_37[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
						}
						return obj_37;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] obj_38 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_38[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
						}
						return obj_38;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] obj_39 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_39[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
						}
						return obj_39;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] obj_40 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_40[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
						}
						return obj_40;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] obj_41 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_41[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
						}
						return obj_41;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] obj_42 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_42[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
						}
						return obj_42;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] obj_43 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_43[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
						}
						return obj_43;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] obj_44 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_44[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
						}
						return obj_44;

					// ControlState, ScreenParts and ScreenPartsControl under
					// Common.DetailSettingNS are the array types reached when a DetailSetting is
					// copied, such as the one ChangeApplicationDetailsParameter passes through its
					// copy table.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] obj_45 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_45[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return obj_45;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] obj_46 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_46[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return obj_46;

					// DocumentAccount and SpecialAddressAccount each come from their own list
					// namespace under Common, with one case per library.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] obj_47 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_47[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						}
						return obj_47;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] obj_48 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_48[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						}
						return obj_48;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] obj_49 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_49[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
						}
						return obj_49;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] obj_50 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_50[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
						}
						return obj_50;

					// The account map element types ScanDocumentAccount, FaxMap and
					// FaxDocumentAccount sit under Common.AccountMapNS. They are mapped by the
					// Common fallback in ConvertFullName, not by its AccountMap rules, because
					// their names contain no AccountMap request or response namespace.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] obj_51 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_51[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						}
						return obj_51;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] obj_52 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_52[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						}
						return obj_52;

					// ShortCut arrays come from Common.ShortCutListNS on both sides.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] obj_53 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_53[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
						}
						return obj_53;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] obj_54 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_54[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
						}
						return obj_54;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] obj_55 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_55[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
						}
						return obj_55;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] obj_56 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_56[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
						}
						return obj_56;

					// These are the Screen arrays of the get-language-data response. The SDK form
					// is under ResGetLanguageDataNS and the message form under
					// AppResExtGetLanguageDataNS; Common.ScreenNS.Screen above is a different
					// type.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] obj_57 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_57[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
						}
						return obj_57;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] obj_58 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_58[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
						}
						return obj_58;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] obj_59 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_59[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
						}
						return obj_59;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] obj_60 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_60[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
						}
						return obj_60;

					// ScreenListScreen and ScreenListLinkButton have cases only for the
					// set-language-data request namespaces, one for each side.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] obj_61 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_61[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
						}
						return obj_61;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] obj_62 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_62[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
						}
						return obj_62;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] obj_63 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_63[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
						}
						return obj_63;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] obj_64 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_64[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
						}
						return obj_64;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] obj_65 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_65[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
						}
						return obj_65;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] obj_66 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_66[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
						}
						return obj_66;

					// DocumentSize, SpecialAddress, MediaInfo and InputDevice are list element
					// types under Common, each paired through the Common fallback.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] obj_67 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_67[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
						}
						return obj_67;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] obj_68 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_68[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
						}
						return obj_68;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] obj_69 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_69[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
						}
						return obj_69;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] obj_70 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_70[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
						}
						return obj_70;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] obj_71 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_71[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return obj_71;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] obj_72 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_72[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return obj_72;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] obj_73 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_73[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
						}
						return obj_73;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] obj_74 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_74[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
						}
						return obj_74;

					// FaxMap and FaxDocumentAccount are the other two account map element types
					// beside ScanDocumentAccount above.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] obj_75 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_75[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
						}
						return obj_75;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] obj_76 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_76[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
						}
						return obj_76;

					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] obj_77 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_77[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						}
						return obj_77;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] obj_78 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_78[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						}
						return obj_78;

					// BrowserCertificateDetails sits under Common.BrowserCertificateDetailsNS.
					// ConvertFullName therefore maps it through the Common fallback, not through
					// the browser certificate rules.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] obj_79 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_79[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
						}
						return obj_79;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] obj_80 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_80[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
						}
						return obj_80;

					// GeneralDocumentAccount is the last element type with a case. Any type after
					// it in a source array reaches the default branch.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] obj_81 = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_81[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
						}
						return obj_81;

					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] obj_82 = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							obj_82[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
						}
						return obj_82;
					// An element type with no case here yields null, so arrays of unlisted types
					// are never copied.
					default:
						break;
				}
			}
			// Example: a zero-length source array gives an empty list and ends here with null.
			// AToB then reports failure, so the target is left as it was instead of being set to
			// an empty array.
			return null;
		}

		/// ;<summary>
		/// ;深いメンバ変数アクセス用関数
		/// ;</summary>
		/// ;<param name="target">クラスの階層を、.で区切った文字列　例：PrintExec.PrintExecuteSetting.PrintExecuteSettingItem.PrintMode</param>
		/// ;<param name="obj">対象オブジェクト</param>
		/// ;<returns>最終階層のオブジェクト。取得できない場合はnull</returns>
		private object GetTargetObject(string target, object obj)
		{
			// Element 0 of the dotted path is the name of the root class, which is checked in
			// CopyTo. It is skipped here, and the walk starts from the second segment. Example:
			// "PrintExec.PrintExecuteSetting.PrintMode" reads obj.PrintExecuteSetting, then
			// .PrintMode. A path with one segment returns obj itself.
			ArrayList ar = new ArrayList();
			// Splitting on '.' gives the segments. "AppReqExtSetIcon.FileName" becomes
			// [AppReqExtSetIcon, FileName], so the loop reads one property, FileName.
			string[] levels = target.Split('.');
			ar.Add(obj);
			for (int i = 1; i < levels.Length; i++)
			{
				// GetProperty with a name alone finds public properties only. A segment that names
				// a field ends the walk with null.
				PropertyInfo pribobj = ar[i - 1].GetType().GetProperty(levels[i]);
				// A missing property or a null value at any level ends the walk with null. No
				// exception is raised.
				if (pribobj == null)
				{
					return null;
				}
				// The value read here becomes the owner for the next segment, because ar[i] is
				// used on the next pass.
				object memberValue = pribobj.GetValue(ar[i - 1], null);
				if (memberValue == null)
				{
					return null;
				}
				ar.Add(memberValue);
			}
			return ar[ar.Count - 1];
		}

		/// ;<summary>
		/// ;指定されたタイプ名のインスタンスを生成するI/F
		/// ;</summary>
		/// ;<param name="typeName">タイプの名前</param>
		/// ;<returns>生成されたインスタンス。失敗時はnull。</returns>
		private object InstanceObject(string typeName)
		{
			// For strings, an empty string is returned only so that AToB has a non-null target of
			// the right type name. AToB then replaces it with the source reference.
			if (typeName == "System.String")
			{
				return "";
			}
			else if (typeName == "System.Net.NetworkCredential")
			{
				// AToB then sees the "System." prefix and the matching short name, and replaces
				// this blank credential with the source object. The copy therefore shares the
				// source credential.
				return new System.Net.NetworkCredential();
			}
			else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
			{
				// Names containing the message library root take this branch. They are converted
				// before being passed to the unqualified Instance factory, so a message-side type
				// name asks for its SDK-side counterpart.
				Instance ins = new Instance();
				return ins.Create(this.ConvertFullName(typeName));
			}
			// Every other name, SDK names included, goes to the message library's Instance
			// factory, again after conversion, so an SDK type asks for its message-side
			// counterpart. A null result from Create makes AToB report failure.
			return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Create(this.ConvertFullName(typeName));
		}
        
		/// ;<summary>
		/// ;配列のオブジェクトを分割してArrayListにして返す関数
		/// ;</summary>
		/// ;<param name="obj">分割対象オブジェクト</param>
		/// ;<returns>分割結果</returns>
		private object[] SeparateObject(object obj)
		{
			// Within this class, AToB calls this only for non-null arrays, so the null return
			// serves other callers.
			if (obj == null)
			{
				return null;
			}

			// Types under "System." are cast directly to object[] rather than split by the
			// factory. The length test keeps Substring from throwing on names shorter than seven
			// characters.
			if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
			{
				// For an array, FullName is the array's own name, such as System.String[]. This
				// branch therefore covers arrays of framework element types, and reference-type
				// elements let the cast to object[] go through array covariance.
				return (object[])obj;	// キャストの方が圧倒的に速い
			}
			else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
			{
				Instance ins = new Instance();
				// Arrays of message-library types are split by the unqualified Instance factory.
				// Arrays of other types, such as SDK types, go to the message library's factory
				// below.
				return ins.Separate(obj);
			}
			return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Separate(obj);
		}

		/// ;<summary>
		/// ;深い階層の変数に設定する
		/// ;</summary>
		/// ;<param name="obj">対象オブジェクト</param>
		/// ;<param name="str">変数名</param>
		/// ;<param name="Value">設定値</param>
		/// ;<returns>設定できた場合はtrue</returns>
		private bool SetValue(object obj, string[] str, object Value)
		{
			// As in GetTargetObject, str[0] is the root class name and is skipped. Intermediate
			// segments are read into the list, and only the last segment is assigned.
			ArrayList ar = new ArrayList();
			// ar keeps the chain of objects walked so far; ar[k] is the object that owns the
			// property named by str[k + 1].
			ar.Add(obj);
			PropertyInfo pri = null;

			// A path with only the root segment skips the loop and returns true without assigning
			// anything.
			for (int i = 1; i < str.Length; i++)
			{
				pri = ar[i - 1].GetType().GetProperty(str[i]);
				// It returns false only when a property name is not found. Otherwise it reports
				// success once the final assignment has run.
				if (pri == null)
				{
					return false;
				}

				if (i+1 == str.Length)
				{
					// At this point ar.Count - 1 equals i - 1, so the value is set on the object
					// that owns the last segment.
					pri.SetValue(ar[ar.Count - 1], Value, null);
				}
				else
				{
					// Intermediate objects are read, not created, so every object along the path
					// must already exist on the output before CopyTo runs.
					object memberValue = pri.GetValue(ar[i - 1], null);
					ar.Add(memberValue);
				}
			}
			return true;
		}

		/// ;<summary>
		/// ;データコピー用関数
		/// ;</summary>
		/// ;<param name="bTo">Aから見てToの場合はtrue。Fromの場合はfalse</param>
		/// ;<param name="table">相手の言語の実装名,自言語の実装名のペアの単次元配列</param>
		/// ;<param name="input">入力オブジェクト</param>
		/// ;<param name="output">出力オブジェクト</param>
		public void CopyTo(bool bTo, String[,] table, Object input, Object output)
		{
			// Both objects must be non-null. The checks run before any row is read, so a null
			// argument leaves the output untouched.
			if (input == null)
			{
				throw new ArgumentNullException("input");
			}
			if (output == null)
			{
				throw new ArgumentNullException("output");
			}

			// The table has rows of two columns. bTo=true reads the input path from column 1 and
			// writes the output path to column 0; bTo=false reads column 0 and writes column 1.
			int sourceColumn = 0;
			int targetColumn = 0;
			if (bTo)
			{
				// Example from ConfirmParameter.ToReqMessage: the row {"AppReqExtConfirm.Session",
				// "ReqConfirm.Session"} with bTo true reads input.Session and writes
				// output.Session.
				sourceColumn = 1;
			}
			else
			{
				// Example from ConfirmParameter.ToResSdkIF: with bTo false, the row
				// {"AppResExtConfirm.Result", "ResConfirm.Result"} reads input.Result. The row is
				// applied because the output's short type name is ResConfirm.
				targetColumn = 1;
			}

			// Length / 2 is the row count of the two-column table. For example, a 5×2 table has
			// Length 10, which gives 5 rows.
			for (int i = 0; i < (table.Length / 2); i++)
			{
				// The source is read for every row, even rows skipped below. Its root segment is
				// never compared with the input's type, because GetTargetObject skips it. Example:
				// the ConfirmParameter row whose source is "ReqConfirmNS.Item" still reads
				// input.Item.
				object sourceValue = GetTargetObject(table[i, sourceColumn], input);
				object targetValue = null;
				// Only rows whose path starts with the output object's short type name are
				// applied. This lets one table hold mappings for several output classes.
				if ( output.GetType().Name == table[i, targetColumn].Split('.')[0] )
				{
					targetValue = GetTargetObject(table[i, targetColumn], output);
					// The current value at the output path is passed in, but AToB replaces it for
					// any non-null source. It is written back only when the copy reports success,
					// so a null or unconvertible source leaves the output value as it was.
					if (AToB(sourceValue, ref targetValue))
					{
						// The result of SetValue is not used. A target path whose property is not
						// found is passed over the same way as a failed copy.
						SetValue(output, table[i, targetColumn].Split('.'), targetValue);
					}
				}
			}
		}

		/// ;<summary>
		/// ;クラスの階層をたどって、データをコピーする
		/// ;</summary>
		/// ;<param name="objA">コピー元</param>
		/// ;<param name="objB">コピー先</param>
		/// ;<returns>コピー成功時はTrue</returns>
		public bool AToB(Object objA, ref Object objB)
		{
			// A null source returns false. Callers treat that as "do not assign", so null never
			// overwrites an existing value.
			if (objA != null) {
				// A framework array such as string[] also takes this branch, so its elements go
				// one by one through the non-array path.
				if (objA.GetType().IsArray) {
					// ar collects the converted elements in source order, and ToArrayObject then
					// gives them a type.
					ArrayList ar = new ArrayList();
					// Each element is converted on its own. A failed element is stored as null,
					// which keeps the indexes aligned with the source array.
					foreach (object target in this.SeparateObject(objA)) { 
						Object objAChild = target;
						// objBChild starts null, and the recursive call does not read it. The
						// array branch ignores it and the non-array branch overwrites it with a
						// new instance.
						Object objBChild = null;
						if (AToB(objAChild, ref objBChild)) {
							ar.Add(objBChild);
						}
						else {
							ar.Add(null);
						}
					}
					// The result is a typed array built from the converted elements. It is null,
					// and the copy fails, when every element is null or the element type has no
					// case in ToArrayObject.
					objB = this.ToArrayObject(ar);
				    if( objB == null)
					{
						return false;
					}
					return true;
				}
				else {
					// Any incoming objB is discarded. A fresh counterpart instance is created from
					// the mapped type name, and properties are filled into it.
					objB = InstanceObject(objA.GetType().FullName);
					// A counterpart that cannot be created stops this object's copy with false.
					// For a nested property, the parent then keeps the value its new instance
					// started with.
					if (objB == null) {
						return false;
					}

					if (objA.GetType() == null || objB.GetType() == null) {
						return false;
					}

					// Copying needs the short type names to match on both sides. If they differ,
					// the fresh instance is still returned as a success, but no properties are
					// copied into it.
					if (objA.GetType().Name == objB.GetType().Name) {
						// Framework types such as strings are shared by reference instead of being
						// walked property by property.
						if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.") {
							// Example: a source string "abc" gets the empty string from
							// InstanceObject. Both short names are String and the full name starts
							// with "System.", so objB becomes the same "abc" object.
							objB = objA;
							return true;
						}

						// Properties are matched by name only. Source properties with no namesake
						// on the target are skipped, and each child is copied recursively with the
						// same rules.
						foreach (PropertyInfo pri in objA.GetType().GetProperties()) {
							// GetProperties returns the source's public properties, and each one
							// is looked up on the target by the same name only. Types and
							// accessors are not compared.
							PropertyInfo pri2 = objB.GetType().GetProperty(pri.Name);
							if (pri2 != null) {
								Object objBChild = pri2.GetValue(objB, null);
								// The child is assigned only on success. A null or unconvertible
								// source property leaves whatever value the new instance already
								// holds.
								if (AToB(pri.GetValue(objA, null), ref objBChild)) {
									// Example: for a source with Password set to "pw" and FileName
									// null, Password is assigned on the new instance. FileName
									// keeps whatever value the new instance's constructor gave it.
									pri2.SetValue(objB, objBChild, null);
								}
							}
						}
					}
					return true;
				}
			}
			return false;
		}
	}
}
