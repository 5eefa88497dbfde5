/*
 * Converts objects between the MessageSetup5_2Library message types and the SequenceSetupLibrary
 * SDK types by reflection. CopyTo drives each table row: GetTargetObject reads the source value,
 * AToB recursively builds its counterpart, and SetValue writes that counterpart into the
 * destination path. AToB names each counterpart type with ConvertFullName and creates it through
 * InstanceObject. Arrays are split with SeparateObject, converted element by element, and rebuilt
 * as a typed array by ToArrayObject. The two namespace prefixes are fixed by the constructor,
 * while bOutFlg and bOutFlg2 are public and stay set on the instance, so a caller that needs the
 * custom-control overrides sets them before calling AToB or CopyTo.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Net;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	/// <summary>
	/// 値をコピーする機能です
	/// </summary>
	internal class CopyValue
	{
		/// <summary>
		/// Namespace prefix of the message library, up to and including "IF." or "Define.".
		/// ConvertFullName builds every message-side pattern by appending a namespace name to this
		/// text, so the prefix decides which library namespace a rule can match.
		/// </summary>
		private string strMessageHeader;
		/// <summary>
		/// Matching prefix for the SDK library. Both prefixes end in a dot, so a pattern such as
		/// this prefix plus "DeviceInfoNS" only matches a namespace segment that starts right after
		/// "IF.". That keeps it from matching a longer message name such as
		/// "...IF.AppResExtGetDeviceInfoNS", whose segment merely ends in the same text.
		/// </summary>
		private string strSdkIFHeader;

		/// <summary>
		/// Selects which pair of namespace prefixes type names are mapped between: "Define." when
		/// bDefineItems is true, "IF." otherwise. Both custom-setting flags stay false unless the
		/// caller sets them.
		/// </summary>
		public CopyValue(bool bDefineItems)
		{
			// Only ConvertFullName reads these prefixes. InstanceObject and SeparateObject pick a
			// factory by the bare library name, which has no "IF." or "Define." part, so their
			// choice of factory is the same under either setting.
			if(bDefineItems)
			{

				// With "Define." the message prefix reads
				// "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.", and every name rule in
				// ConvertFullName then applies under that namespace instead of under "IF.".
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library." + "Define.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary." + "Define.";
			}
			else
			{
				// These are the same values the parameterless constructor sets, so
				// CopyValue(false) and new CopyValue() build objects that behave alike.
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library." + "IF.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary." + "IF.";
			}
		}

		/// <summary>
		/// When set, request-side custom control types map to the shared CustomSetting types. See
		/// ConvertFullName.
		/// </summary>
		public bool bOutFlg;

		/// <summary>
		/// When set, response-side custom control types map to the shared CustomSetting types. See
		/// ConvertFullName.
		/// </summary>
		public bool bOutFlg2;

		/// <summary>
		/// Uses the "IF." prefixes with both custom-setting overrides off.
		/// </summary>
		public CopyValue()
		{
			// Both flags start off, so the general prefix rules in ConvertFullName handle the
			// custom-control names until a caller turns one of them on.
			bOutFlg = false;
			bOutFlg2 = false;
			strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library." + "IF.";
			strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary." + "IF.";
		}

		/// <summary>
		/// Maps a full type name from one library to the matching type in the other, in either
		/// direction. The result is passed to the instance factory, so each branch must produce a
		/// name that exists on the other side. Branches are tried in order and only the first match
		/// is applied. A name that matches nothing is returned unchanged.
		/// </summary>
		private string ConvertFullName(string s)
		{
			// When this flag is set, the ControlList and CustomSetting types of the
			// set-custom-control request map to the shared Common.CustomSettingNS types instead of
			// to ReqSetCustomControlNS. These are exact-equality checks, and they run before the
			// general substring rules so they can take priority. Without the flag, the prefix rule
			// for AppReqExtSetCustomControlNS further down handles the same names.
			if(bOutFlg)
			{
				// Example with the default prefixes:
				// "...MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList" becomes
				// "...SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList". The match is
				// exact, so a nested type further inside that ControlList is not caught here and
				// goes on to the prefix rules below.
				if(s == strMessageHeader + ("AppReqExtSetCustomControlNS" + ".ControlList"))
				{
					return strSdkIFHeader + ("Common.CustomSettingNS" + ".ControlList");
				}
				if(s == strMessageHeader + ("AppReqExtSetCustomControlNS" + ".CustomSetting"))
				{
					return strSdkIFHeader + ("Common.CustomSettingNS" + ".CustomSetting");
				}
				// This is the reverse direction. The shared SDK type maps back to the
				// set-custom-control request type, so with the flag set, a round trip from message
				// to SDK and back ends at the same message type it started from.
				if(s == strSdkIFHeader + ("Common.CustomSettingNS" + ".ControlList"))
				{
					return strMessageHeader + ("AppReqExtSetCustomControlNS" + ".ControlList");
				}
				if(s == strSdkIFHeader + ("Common.CustomSettingNS" + ".CustomSetting"))
				{
					return strMessageHeader + ("AppReqExtSetCustomControlNS" + ".CustomSetting");
				}
			}
			// This is the same override for the get-custom-control response. If both flags are
			// set, the SDK-side Common.CustomSettingNS names always resolve to the request types,
			// because that block is checked first.
			if(bOutFlg2)
			{
				// Without bOutFlg2, this response name falls through to the
				// AppResExtGetCustomControlNS prefix rule further down and becomes a
				// ResGetCustomControlNS type instead of the shared Common.CustomSettingNS type.
				if(s == strMessageHeader + ("AppResExtGetCustomControlNS" + ".ControlList"))
				{
					return strSdkIFHeader + ("Common.CustomSettingNS" + ".ControlList");
				}
				if(s == strMessageHeader + ("AppResExtGetCustomControlNS" + ".CustomSetting"))
				{
					return strSdkIFHeader + ("Common.CustomSettingNS" + ".CustomSetting");
				}
				// With only bOutFlg2 set, a shared SDK ControlList or CustomSetting maps back to
				// the get-custom-control response types. Without either flag, the same SDK name
				// reaches the general Common rule and maps to the message library's
				// Common.CustomSettingNS type.
				if(s == strSdkIFHeader + ("Common.CustomSettingNS" + ".ControlList"))
				{
					return strMessageHeader + ("AppResExtGetCustomControlNS" + ".ControlList");
				}
				if(s == strSdkIFHeader + ("Common.CustomSettingNS" + ".CustomSetting"))
				{
					return strMessageHeader + ("AppResExtGetCustomControlNS" + ".CustomSetting");
				}
			}
			// From here on, each pair maps message-side to SDK-side and then SDK-side back. The
			// check uses IndexOf rather than equality, so nested types inside a namespace, such as
			// "...NS.Item", are mapped by replacing only the namespace prefix. For example,
			// "<msg>IF.AppReqExtRebootNS.Body" becomes "<sdk>IF.ReqRebootNS.Body".
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetAccountMapConfigurationNS")))
			{
				// s.Replace swaps only the matched namespace text, so a nested name keeps its
				// tail. For example, "<msg>IF.AppReqExtSetAccountMapConfigurationNS.Item" becomes
				// "<sdk>IF.ReqSetAccountMapConfigurationNS.Item".
				return s.Replace(strMessageHeader + ("AppReqExtSetAccountMapConfigurationNS"), strSdkIFHeader + ("ReqSetAccountMapConfigurationNS"));
			}
			// Each reverse rule only sees names that no earlier rule matched, so the order of the
			// pairs matters whenever one namespace name begins with another. The account-map
			// configuration names share their start with no other pair, so they can sit anywhere
			// in the chain.
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetAccountMapConfigurationNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetAccountMapConfigurationNS"), strMessageHeader + ("AppReqExtSetAccountMapConfigurationNS"));
			}
			// Responses follow the same shape as requests, with AppResExt on the message side and
			// a plain Res on the SDK side.
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtSetAccountMapConfigurationNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtSetAccountMapConfigurationNS"), strSdkIFHeader + ("ResSetAccountMapConfigurationNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResSetAccountMapConfigurationNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResSetAccountMapConfigurationNS"), strMessageHeader + ("AppResExtSetAccountMapConfigurationNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetAccountMapConfigurationNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetAccountMapConfigurationNS"), strSdkIFHeader + ("ReqGetAccountMapConfigurationNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetAccountMapConfigurationNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetAccountMapConfigurationNS"), strMessageHeader + ("AppReqExtGetAccountMapConfigurationNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetAccountMapConfigurationNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetAccountMapConfigurationNS"), strSdkIFHeader + ("ResGetAccountMapConfigurationNS"));
			}
			// Example: "<sdk>IF.ResGetAccountMapConfigurationNS.Item" matches none of the message
			// patterns or the Req and ResSet patterns tried above, so it first matches here and
			// becomes "<msg>IF.AppResExtGetAccountMapConfigurationNS.Item".
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetAccountMapConfigurationNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetAccountMapConfigurationNS"), strMessageHeader + ("AppResExtGetAccountMapConfigurationNS"));
			}
			// Device-setting types follow the same shape, with get and set each having a request
			// and a response pair. For example, "<msg>IF.AppReqExtGetDeviceSettingNS.Item" becomes
			// "<sdk>IF.ReqGetDeviceSettingNS.Item".
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetDeviceSettingNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetDeviceSettingNS"), strSdkIFHeader + ("ReqGetDeviceSettingNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetDeviceSettingNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetDeviceSettingNS"), strMessageHeader + ("AppReqExtGetDeviceSettingNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetDeviceSettingNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetDeviceSettingNS"), strSdkIFHeader + ("ResGetDeviceSettingNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetDeviceSettingNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetDeviceSettingNS"), strMessageHeader + ("AppResExtGetDeviceSettingNS"));
			}
			// The set-device-setting pairs are independent of the get pairs above, because
			// "GetDeviceSettingNS" and "SetDeviceSettingNS" already differ at their first letter
			// after the Req or Res part.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetDeviceSettingNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetDeviceSettingNS"), strSdkIFHeader + ("ReqSetDeviceSettingNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetDeviceSettingNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetDeviceSettingNS"), strMessageHeader + ("AppReqExtSetDeviceSettingNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtSetDeviceSettingNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtSetDeviceSettingNS"), strSdkIFHeader + ("ResSetDeviceSettingNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResSetDeviceSettingNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResSetDeviceSettingNS"), strMessageHeader + ("AppResExtSetDeviceSettingNS"));
			}
			// The account-map pairs sit after the account-map-configuration pairs. The two names
			// share the text "AccountMap" but differ right after it ("NS" against
			// "Configuration"), so swapping their order would not change any result.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetAccountMapNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetAccountMapNS"), strSdkIFHeader + ("ReqGetAccountMapNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetAccountMapNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetAccountMapNS"), strMessageHeader + ("AppReqExtGetAccountMapNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetAccountMapNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetAccountMapNS"), strSdkIFHeader + ("ResGetAccountMapNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetAccountMapNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetAccountMapNS"), strMessageHeader + ("AppResExtGetAccountMapNS"));
			}
			// Setting an account map has both a request and a response pair. Each maps one way and
			// then back again, like every pair in this chain.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetAccountMapNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetAccountMapNS"), strSdkIFHeader + ("ReqSetAccountMapNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetAccountMapNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetAccountMapNS"), strMessageHeader + ("AppReqExtSetAccountMapNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtSetAccountMapNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtSetAccountMapNS"), strSdkIFHeader + ("ResSetAccountMapNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResSetAccountMapNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResSetAccountMapNS"), strMessageHeader + ("AppResExtSetAccountMapNS"));
			}
			// Example: "<msg>IF.AppResExtGetRestrictionListNS.Item" becomes
			// "<sdk>IF.ResGetRestrictionListNS.Item". Passing that result back in reaches the
			// reverse rule below and gives back the original name.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetRestrictionListNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetRestrictionListNS"), strSdkIFHeader + ("ReqGetRestrictionListNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetRestrictionListNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetRestrictionListNS"), strMessageHeader + ("AppReqExtGetRestrictionListNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetRestrictionListNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetRestrictionListNS"), strSdkIFHeader + ("ResGetRestrictionListNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetRestrictionListNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetRestrictionListNS"), strMessageHeader + ("AppResExtGetRestrictionListNS"));
			}
			// Setting a restriction list uses the same four rules as getting one, with "Set" in
			// place of "Get" on both sides.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetRestrictionListNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetRestrictionListNS"), strSdkIFHeader + ("ReqSetRestrictionListNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetRestrictionListNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetRestrictionListNS"), strMessageHeader + ("AppReqExtSetRestrictionListNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtSetRestrictionListNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtSetRestrictionListNS"), strSdkIFHeader + ("ResSetRestrictionListNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResSetRestrictionListNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResSetRestrictionListNS"), strMessageHeader + ("AppResExtSetRestrictionListNS"));
			}
			// The reboot request and response pairs map only the namespace part, like the others.
			// Any nested types keep the names they have after the namespace.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtRebootNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtRebootNS"), strSdkIFHeader + ("ReqRebootNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqRebootNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqRebootNS"), strMessageHeader + ("AppReqExtRebootNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtRebootNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtRebootNS"), strSdkIFHeader + ("ResRebootNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResRebootNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResRebootNS"), strMessageHeader + ("AppResExtRebootNS"));
			}
			// Here the names differ beyond the prefix: the message's set-application types map to
			// the SDK's application-registration namespace. For example,
			// "<msg>IF.AppReqExtSetApplicationNS.Item" becomes
			// "<sdk>IF.ReqApplicationRegistrationNS.Item".
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetApplicationNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetApplicationNS"), strSdkIFHeader + ("ReqApplicationRegistrationNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqApplicationRegistrationNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqApplicationRegistrationNS"), strMessageHeader + ("AppReqExtSetApplicationNS"));
			}
			// Responses to setting an application map to ResApplicationRegistrationNS in the same
			// way. "AppResExtSetApplicationNS" does not occur inside
			// "AppResExtSetApplicationDetailsNS", because the two names part at "NS" against
			// "Details", so the details pairs further down are not captured here.
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtSetApplicationNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtSetApplicationNS"), strSdkIFHeader + ("ResApplicationRegistrationNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResApplicationRegistrationNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResApplicationRegistrationNS"), strMessageHeader + ("AppResExtSetApplicationNS"));
			}
			// Only a request pair is listed for setting application details. Because the SDK
			// pattern is anchored after "IF.", it matches "ReqSetApplicationDetailsNS" and not the
			// get-details names below.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetApplicationDetailsNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetApplicationDetailsNS"), strSdkIFHeader + ("ReqSetApplicationDetailsNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetApplicationDetailsNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetApplicationDetailsNS"), strMessageHeader + ("AppReqExtSetApplicationDetailsNS"));
			}
			// Deleting an application has a request and a response pair, mapped as
			// AppReqExt/AppResExt to Req/Res with the same namespace name.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtDeleteApplicationNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtDeleteApplicationNS"), strSdkIFHeader + ("ReqDeleteApplicationNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqDeleteApplicationNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqDeleteApplicationNS"), strMessageHeader + ("AppReqExtDeleteApplicationNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtDeleteApplicationNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtDeleteApplicationNS"), strSdkIFHeader + ("ResDeleteApplicationNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResDeleteApplicationNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResDeleteApplicationNS"), strMessageHeader + ("AppResExtDeleteApplicationNS"));
			}
			// Getting application details is paired both ways for requests and for responses, so
			// all four names resolve here.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetApplicationDetailsNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetApplicationDetailsNS"), strSdkIFHeader + ("ReqGetApplicationDetailsNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetApplicationDetailsNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetApplicationDetailsNS"), strMessageHeader + ("AppReqExtGetApplicationDetailsNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetApplicationDetailsNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetApplicationDetailsNS"), strSdkIFHeader + ("ResGetApplicationDetailsNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetApplicationDetailsNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetApplicationDetailsNS"), strMessageHeader + ("AppResExtGetApplicationDetailsNS"));
			}
			// The application list has only a response pair. Its ApplicationRegistration element
			// arrays are rebuilt by the matching cases in ToArrayObject, one for each library.
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetApplicationListNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetApplicationListNS"), strSdkIFHeader + ("ResGetApplicationListNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetApplicationListNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetApplicationListNS"), strMessageHeader + ("AppResExtGetApplicationListNS"));
			}
			// Getting the custom application setting maps both the request and the response.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetCustomApplicationSettingNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetCustomApplicationSettingNS"), strSdkIFHeader + ("ReqGetCustomApplicationSettingNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetCustomApplicationSettingNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetCustomApplicationSettingNS"), strMessageHeader + ("AppReqExtGetCustomApplicationSettingNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetCustomApplicationSettingNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetCustomApplicationSettingNS"), strSdkIFHeader + ("ResGetCustomApplicationSettingNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetCustomApplicationSettingNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetCustomApplicationSettingNS"), strMessageHeader + ("AppResExtGetCustomApplicationSettingNS"));
			}
			// Without either flag, the get-custom-control response and request namespaces map
			// one-to-one to ResGetCustomControlNS and ReqGetCustomControlNS. With bOutFlg2 set,
			// the ControlList and CustomSetting names never reach these rules, since the exact
			// checks at the top return first.
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetCustomControlNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetCustomControlNS"), strSdkIFHeader + ("ResGetCustomControlNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetCustomControlNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetCustomControlNS"), strMessageHeader + ("AppResExtGetCustomControlNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetCustomControlNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetCustomControlNS"), strSdkIFHeader + ("ReqGetCustomControlNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetCustomControlNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetCustomControlNS"), strMessageHeader + ("AppReqExtGetCustomControlNS"));
			}
			// Here the SDK namespace has no Res part: "<msg>IF.AppResExtGetDeviceInfoNS.Item"
			// becomes "<sdk>IF.DeviceInfoNS.Item". Because the prefix ends in "IF.", the SDK
			// pattern below cannot match any longer namespace that merely ends in DeviceInfoNS.
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetDeviceInfoNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetDeviceInfoNS"), strSdkIFHeader + ("DeviceInfoNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("DeviceInfoNS")))
			{
				return s.Replace(strSdkIFHeader + ("DeviceInfoNS"), strMessageHeader + ("AppResExtGetDeviceInfoNS"));
			}
			// Getting icons has request and response pairs. They cannot collide with the set-icon
			// and delete-icon names later on, because "GetIcon", "SetIcon" and "DeleteIcon" differ
			// right after the AppReqExt or Req part.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetIconNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetIconNS"), strSdkIFHeader + ("ReqGetIconNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetIconNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetIconNS"), strMessageHeader + ("AppReqExtGetIconNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetIconNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetIconNS"), strSdkIFHeader + ("ResGetIconNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetIconNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetIconNS"), strMessageHeader + ("AppResExtGetIconNS"));
			}
			// The browser certificate list, set and delete pairs share the word
			// "BrowserCertificate", but each is followed by a different word or by "NS", so none
			// of them matches the others.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetBrowserCertificateListNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetBrowserCertificateListNS"), strSdkIFHeader + ("ReqGetBrowserCertificateListNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetBrowserCertificateListNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetBrowserCertificateListNS"), strMessageHeader + ("AppReqExtGetBrowserCertificateListNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetBrowserCertificateListNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetBrowserCertificateListNS"), strSdkIFHeader + ("ResGetBrowserCertificateListNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetBrowserCertificateListNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetBrowserCertificateListNS"), strMessageHeader + ("AppResExtGetBrowserCertificateListNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetBrowserCertificateNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetBrowserCertificateNS"), strSdkIFHeader + ("ReqSetBrowserCertificateNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetBrowserCertificateNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetBrowserCertificateNS"), strMessageHeader + ("AppReqExtSetBrowserCertificateNS"));
			}
			// The set-browser-certificate response maps to ResSetBrowserCertificateNS. Nested
			// types of that response keep their own names after the namespace.
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtSetBrowserCertificateNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtSetBrowserCertificateNS"), strSdkIFHeader + ("ResSetBrowserCertificateNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResSetBrowserCertificateNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResSetBrowserCertificateNS"), strMessageHeader + ("AppResExtSetBrowserCertificateNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtDeleteBrowserCertificateNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtDeleteBrowserCertificateNS"), strSdkIFHeader + ("ReqDeleteBrowserCertificateNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqDeleteBrowserCertificateNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqDeleteBrowserCertificateNS"), strMessageHeader + ("AppReqExtDeleteBrowserCertificateNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtDeleteBrowserCertificateNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtDeleteBrowserCertificateNS"), strSdkIFHeader + ("ResDeleteBrowserCertificateNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResDeleteBrowserCertificateNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResDeleteBrowserCertificateNS"), strMessageHeader + ("AppResExtDeleteBrowserCertificateNS"));
			}
			// The browser application certificate namespaces start with "BrowserApplication", not
			// "BrowserCertificate", so the browser-certificate rules above cannot catch them.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetBrowserApplicationCertificateNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetBrowserApplicationCertificateNS"), strSdkIFHeader + ("ReqGetBrowserApplicationCertificateNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetBrowserApplicationCertificateNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetBrowserApplicationCertificateNS"), strMessageHeader + ("AppReqExtGetBrowserApplicationCertificateNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetBrowserApplicationCertificateNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetBrowserApplicationCertificateNS"), strSdkIFHeader + ("ResGetBrowserApplicationCertificateNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetBrowserApplicationCertificateNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetBrowserApplicationCertificateNS"), strMessageHeader + ("AppResExtGetBrowserApplicationCertificateNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetBrowserApplicationCertificateNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetBrowserApplicationCertificateNS"), strSdkIFHeader + ("ReqSetBrowserApplicationCertificateNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetBrowserApplicationCertificateNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetBrowserApplicationCertificateNS"), strMessageHeader + ("AppReqExtSetBrowserApplicationCertificateNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtSetBrowserApplicationCertificateNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtSetBrowserApplicationCertificateNS"), strSdkIFHeader + ("ResSetBrowserApplicationCertificateNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResSetBrowserApplicationCertificateNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResSetBrowserApplicationCertificateNS"), strMessageHeader + ("AppResExtSetBrowserApplicationCertificateNS"));
			}
			// Only the request for setting the custom application setting is paired. The get pairs
			// earlier in the chain handle "GetCustomApplicationSettingNS" separately.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetCustomApplicationSettingNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetCustomApplicationSettingNS"), strSdkIFHeader + ("ReqSetCustomApplicationSettingNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetCustomApplicationSettingNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetCustomApplicationSettingNS"), strMessageHeader + ("AppReqExtSetCustomApplicationSettingNS"));
			}
			// The set-custom-control response pair comes before the request pair. Their names
			// differ at "AppRes" against "AppReq", so the order between them has no effect.
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtSetCustomControlNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtSetCustomControlNS"), strSdkIFHeader + ("ResSetCustomControlNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResSetCustomControlNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResSetCustomControlNS"), strMessageHeader + ("AppResExtSetCustomControlNS"));
			}
			// This is the fallback for the set-custom-control request when bOutFlg is off:
			// "<msg>IF.AppReqExtSetCustomControlNS.ControlList" then becomes
			// "<sdk>IF.ReqSetCustomControlNS.ControlList" instead of the shared
			// Common.CustomSettingNS type.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetCustomControlNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetCustomControlNS"), strSdkIFHeader + ("ReqSetCustomControlNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetCustomControlNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetCustomControlNS"), strMessageHeader + ("AppReqExtSetCustomControlNS"));
			}
			// The icon set pairs are listed response first, like the custom-control pairs above,
			// and the AppReq or AppRes part keeps them apart.
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtSetIconNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtSetIconNS"), strSdkIFHeader + ("ResSetIconNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResSetIconNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResSetIconNS"), strMessageHeader + ("AppResExtSetIconNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetIconNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetIconNS"), strSdkIFHeader + ("ReqSetIconNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetIconNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetIconNS"), strMessageHeader + ("AppReqExtSetIconNS"));
			}
			// Language data maps in all four directions for get, and has request-only pairs for
			// set and delete. The nested Control, Selection, LinkButton and Screen types of these
			// namespaces are element types that ToArrayObject lists for arrays.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtGetLanguageDataNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtGetLanguageDataNS"), strSdkIFHeader + ("ReqGetLanguageDataNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqGetLanguageDataNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqGetLanguageDataNS"), strMessageHeader + ("AppReqExtGetLanguageDataNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtGetLanguageDataNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtGetLanguageDataNS"), strSdkIFHeader + ("ResGetLanguageDataNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResGetLanguageDataNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResGetLanguageDataNS"), strMessageHeader + ("AppResExtGetLanguageDataNS"));
			}
			// The set-language-data request pair also carries the ScreenListScreen and
			// ScreenListLinkButton element types, which ToArrayObject lists under
			// ReqSetLanguageDataNS and AppReqExtSetLanguageDataNS.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtSetLanguageDataNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtSetLanguageDataNS"), strSdkIFHeader + ("ReqSetLanguageDataNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqSetLanguageDataNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqSetLanguageDataNS"), strMessageHeader + ("AppReqExtSetLanguageDataNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtDeleteLanguageDataNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtDeleteLanguageDataNS"), strSdkIFHeader + ("ReqDeleteLanguageDataNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqDeleteLanguageDataNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqDeleteLanguageDataNS"), strMessageHeader + ("AppReqExtDeleteLanguageDataNS"));
			}
			// From here on, the namespaces have the same name in both libraries, so only the
			// library part of the prefix is swapped. For example,
			// "<msg>IF.DeviceCommunicationSettingNS.Item" becomes
			// "<sdk>IF.DeviceCommunicationSettingNS.Item".
			if(0 <= s.IndexOf(strMessageHeader + ("DeviceCommunicationSettingNS")))
			{
				return s.Replace(strMessageHeader + ("DeviceCommunicationSettingNS"), strSdkIFHeader + ("DeviceCommunicationSettingNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("DeviceCommunicationSettingNS")))
			{
				return s.Replace(strSdkIFHeader + ("DeviceCommunicationSettingNS"), strMessageHeader + ("DeviceCommunicationSettingNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("CommonLibrarySettingNS")))
			{
				return s.Replace(strMessageHeader + ("CommonLibrarySettingNS"), strSdkIFHeader + ("CommonLibrarySettingNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("CommonLibrarySettingNS")))
			{
				return s.Replace(strSdkIFHeader + ("CommonLibrarySettingNS"), strMessageHeader + ("CommonLibrarySettingNS"));
			}
			// Example: "<msg>IF.StatusInfoNS.StatusErrorInfo" becomes
			// "<sdk>IF.StatusInfoNS.StatusErrorInfo". ToArrayObject has cases for both of these
			// names.
			if(0 <= s.IndexOf(strMessageHeader + ("StatusInfoNS")))
			{
				return s.Replace(strMessageHeader + ("StatusInfoNS"), strSdkIFHeader + ("StatusInfoNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("StatusInfoNS")))
			{
				return s.Replace(strSdkIFHeader + ("StatusInfoNS"), strMessageHeader + ("StatusInfoNS"));
			}
			// This prefix test is very broad. "Common" also matches the start of
			// "CommonLibrarySettingNS", so the more specific CommonLibrarySettingNS pair above
			// must stay ahead of it. Any new namespace whose name begins with "Common" has to be
			// inserted above this pair as well, or it will be mapped by this rule instead.
			if(0 <= s.IndexOf(strMessageHeader + ("Common")))
			{
				// Example: "<msg>IF.Common.ControlNS.Selection" becomes
				// "<sdk>IF.Common.ControlNS.Selection". The rest of the name is kept as it is, so
				// every shared Common type needs a class with the same name and namespace in both
				// libraries.
				return s.Replace(strMessageHeader + ("Common"), strSdkIFHeader + ("Common"));
			}
			// The reverse Common rule only runs after every more specific SDK name above has
			// failed to match. For example, "<sdk>IF.Common.ScreenNS.Screen" becomes
			// "<msg>IF.Common.ScreenNS.Screen", while with bOutFlg set,
			// Common.CustomSettingNS.ControlList was already returned at the top.
			if(0 <= s.IndexOf(strSdkIFHeader + ("Common")))
			{
				return s.Replace(strSdkIFHeader + ("Common"), strMessageHeader + ("Common"));
			}
			// The delete-icon pairs are checked after the Common rule. Their names start with
			// "AppReqExt", "AppResExt", "ReqDelete" or "ResDelete", not with "Common", so the
			// earlier rule does not capture them.
			if(0 <= s.IndexOf(strMessageHeader + ("AppReqExtDeleteIconNS")))
			{
				return s.Replace(strMessageHeader + ("AppReqExtDeleteIconNS"), strSdkIFHeader + ("ReqDeleteIconNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ReqDeleteIconNS")))
			{
				return s.Replace(strSdkIFHeader + ("ReqDeleteIconNS"), strMessageHeader + ("AppReqExtDeleteIconNS"));
			}
			if(0 <= s.IndexOf(strMessageHeader + ("AppResExtDeleteIconNS")))
			{
				return s.Replace(strMessageHeader + ("AppResExtDeleteIconNS"), strSdkIFHeader + ("ResDeleteIconNS"));
			}
			if(0 <= s.IndexOf(strSdkIFHeader + ("ResDeleteIconNS")))
			{
				return s.Replace(strSdkIFHeader + ("ResDeleteIconNS"), strMessageHeader + ("AppResExtDeleteIconNS"));
			}

			// A name that matches no rule comes back unchanged, for example "System.Int32" or any
			// type outside the two libraries. InstanceObject then passes that unchanged name to a
			// factory as it is.
			return s;
		}

		/// <summary>
		/// Builds a typed array from converted elements. Element types must be known here, because
		/// an object[] could not be assigned to a strongly typed property through reflection.
		/// </summary>
		private object ToArrayObject(ArrayList ar)
		{
			if(ar == null)
			{
				return null;
			}
			// The element type is taken from the first non-null element, and every other element
			// is cast to that same type. An element of a different type would make the cast throw.
			// Null elements cast without error.
			if(0 < ar.Count)
			{
				// Example: for [null, Selection, Selection] the loop stops at index 1, so a
				// Selection[3] is built with element 0 left null.
				object obj = null;
				for(int i = 0; i < ar.Count; i++)
				{
					if(ar[i] != null)
					{
						obj = ar[i];
						break;
					}
				}
				// If every element is null, which happens when each conversion failed or the
				// source held only nulls, the result is also null, and AToB reports the whole
				// array as not copied.
				if (obj == null)
				{
					return null;
				}
				// Cases are matched on the exact full name of the runtime type. A subclass of a
				// listed type, or the same class under "Define." rather than "IF.", has a
				// different name and falls through to the final null. C# rejects two identical
				// case labels, so a type cannot be listed twice.
				switch (obj.GetType().FullName)
				{
					// String arrays are rebuilt rather than returned as they are. AToB shares each
					// string by reference, so the new array holds the same string instances in the
					// same positions.
					case "System.String":
					{
						String[] tmp = new String[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (String)ar[i];
						}
						return tmp;
					}
					// Most library types have two cases, one for each library, because the
					// converted elements are of the destination side's type and conversion runs in
					// both directions. Adding a new array element type means adding a case for
					// each side that can be a destination, each with its own cast loop.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
						}
						return tmp;
					}
					// Control arrays from the Common.ControlNS namespace of either library are
					// built here. Their element names are mapped by the general Common rule in
					// ConvertFullName.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						}
						return tmp;
					}
					// This SDK case is also what the bOutFlg override produces, since that flag
					// maps request-side AppReqExtSetCustomControlNS.CustomSetting elements to
					// Common.CustomSettingNS.CustomSetting.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
						}
						return tmp;
					}
					// Application list entries from the get-application-list response land here on
					// the SDK side. ConvertFullName maps their namespace through the
					// AppResExtGetApplicationListNS pair.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
						}
						return tmp;
					}
					// Request-side CustomSetting arrays of the set-custom-control message are
					// built here, for example when bOutFlg maps shared SDK CustomSetting elements
					// back to this type.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
						}
						return tmp;
					}
					// Screen arrays in Common.ScreenNS are kept apart from the language-data
					// Screen types further down, because their full names differ in the namespace
					// part.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
						}
						return tmp;
					}
					// Status error arrays are named through the StatusInfoNS pair, which keeps the
					// namespace name and only swaps the library prefix.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return tmp;
					}
					// Authentication device and server information types live under Common on both
					// sides, so their element names map through the Common rule.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return tmp;
					}
					// The print function information types, InterpreterInfo, RawPortInfo, Queue,
					// PrinterUri and Operation, each have a case for each library, since an array
					// of any of them can be the result in either direction.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return tmp;
					}
					// Language data keeps its Control, Selection and LinkButton types inside each
					// message namespace rather than in Common. Each of the request and response
					// namespaces therefore has its own cases, separate from the Common.ControlNS
					// ones above.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
						}
						return tmp;
					}
					// ControlState, ScreenParts and ScreenPartsControl come from
					// Common.DetailSettingNS and have a case for each library.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
						}
						return tmp;
					}
					// Account-map element types, ScanDocumentAccount, FaxMap and
					// FaxDocumentAccount, live under Common.AccountMapNS and map through the
					// Common rule, not through the AccountMap request or response pairs.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
						}
						return tmp;
					}
					// The language-data Screen types are listed per namespace: the get response
					// and the set request each have their own message-side and SDK-side Screen
					// case.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
						}
						return tmp;
					}
					// ScreenListScreen and ScreenListLinkButton are listed only under the
					// set-language-data request namespaces of the two libraries.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
						}
						return tmp;
					}
					// Browser certificate details are a Common type, so arrays of them resolve
					// through the Common rule in both directions.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
						}
						return tmp;
					}
					// The application grouping setting and its nested ApplicationRegistration both
					// live in Common.ApplicationGroupingSettingNS. That ApplicationRegistration is
					// a different full name from the get-application-list one above, so each has
					// its own case.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
						}
						return tmp;
					}
					// Single sign-on setting elements live in Common.SingleSignOnSettingListNS on
					// both sides, so their names map through the Common rule.
					case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
					{
						DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] tmp = new  DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
						}
						return tmp;
					}
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
						}
						return tmp;
					}
					// PageSeparation is the last case listed. An element type without a matching
					// case skips the switch and reaches the null return below.
					case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
					{
						DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] tmp = new  DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];
						for(int i = 0; i < ar.Count; i++)
						{
							tmp[i] = (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
						}
						return tmp;
					}
				}			}
			// An empty list, or an element type with no case above, returns null. AToB then
			// reports failure and the destination array is not set.
			return null;
		}

		/// <summary>
		/// Follows a dotted path from obj and returns the value at its end. Segment 0 is the root
		/// type name and is skipped. For example, "ReqX.Body.Name" reads obj.Body.Name. Null is
		/// returned as soon as a property is missing or a value along the path is null.
		/// </summary>
		private object GetTargetObject(string target, object obj)
		{
			// The list keeps every object visited, so list[i-1] is always the parent of segment i.
			ArrayList list = new ArrayList();
			// Example: "AppResExtConfirm.Result" splits into two segments. Segment 0 is ignored
			// even if it does not name obj's type, and obj.Result is read.
			string[] tmp = target.Split('.');
			list.Add(obj);
			// A path with a single segment skips the loop and returns obj itself.
			for(int i=1; i<tmp.Length; i++)
			{
				// GetProperty with only a name finds public properties, so a field or a non-public
				// property with that name counts as missing and ends the walk with null.
				PropertyInfo pi = list[i-1].GetType().GetProperty(tmp[i]);
				if(pi == null)
				{
					return null;
				}
				// Value-type properties come back boxed, so a zero or false value is not null and
				// the walk goes on.
				object get_Object = pi.GetValue(list[i-1], null);
				if(get_Object == null)
				{
					return null;
				}
				list.Add(get_Object);
			}
			return list[list.Count-1];

		}

		/// <summary>
		/// Creates an empty counterpart object for the given source type name.
		/// </summary>
		private object InstanceObject(string typeName)
		{
			// A string is returned as an empty placeholder only. For System types, AToB later
			// replaces it with the source reference.
			if(typeName == "System.String")
			{
				return "";
			}
			if(typeName == "System.Net.NetworkCredential")
			{
				// This new credential is only a placeholder as well. NetworkCredential's full name
				// starts with "System.", so AToB replaces it with the source instance and shares
				// that instance.
				return new NetworkCredential();
			}

			// The factory is chosen by which library the source type belongs to. The type name is
			// first mapped to its counterpart, so the object created is of the opposite side's
			// type.
			if(0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
			{
				// Here the source is a message-library type. Its name is converted to the SDK name
				// and passed to the Instance class found through the enclosing namespaces, which
				// is not the MessageSetup5_2Library factory.
				Instance i = new Instance();
				return i.Create(ConvertFullName(typeName));

			}
			// Every other name, including SDK types and names outside both libraries such as
			// "System.Int32", goes to the MessageSetup5_2Library factory after conversion.
			return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Create(ConvertFullName(typeName));
		}

		/// <summary>
		/// Splits an array into its elements for element-wise conversion. Arrays of System types,
		/// such as System.String[], are cast directly. Arrays of library types are split by the
		/// owning library's factory.
		/// </summary>
		private object[] SeparateObject(object obj)
		{
			if(obj == null)
			{
				return null;
			}
			// An array's full name includes its brackets, for example "System.String[]", so the
			// prefix test below catches arrays of System types.
			if(7 < obj.GetType().FullName.Length)
			{
				if(obj.GetType().FullName.Substring(0,7) == "System.")
				{
					// The cast relies on array covariance, which holds for arrays of reference
					// types such as String[]. The elements are not copied, and the returned array
					// is the same object.
					return (object[])obj;
				}
			}
			if(0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
			{
				// A message-library array is split by the unqualified Instance, the same factory
				// InstanceObject uses for message-library names. Any other array goes to the
				// MessageSetup5_2Library factory.
				Instance i = new Instance();
				return i.Separate(obj);
			}
			return new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Instance().Separate(obj);
		}

		/// <summary>
		/// Writes Value to the last property named in the dotted path. Segment 0 is the root type
		/// name and is skipped, as in GetTargetObject. Returns false when a property in the path
		/// does not exist on the current object, or when a value along the path is null.
		/// </summary>
		private bool SetValue(object obj, string[] str, object Value)
		{
			// The walk mirrors GetTargetObject, except that the last segment is written instead of
			// read.
			ArrayList list = new ArrayList();
			list.Add(obj);
			PropertyInfo pi = null;
			for(int i=1; i<str.Length; i++)
			{
				// Example: for ["AppReqExtConfirm", "Item"] the loop runs once with i = 1. That is
				// also the last segment, so Item is set directly on obj.
				pi = list[i-1].GetType().GetProperty(str[i]);
				if(pi == null)
				{
					return false;
				}
				// Only the final segment is assigned. The intermediate segments are read so the
				// walk can go one level deeper.
				if(i+1 == str.Length)
				{
					// list[list.Count-1] is the same object as list[i-1] here, because each
					// earlier segment added exactly one entry.
					pi.SetValue(list[list.Count-1], Value, null);	
				}
				else
				{
					// An intermediate object that is null is not created, so the write is
					// abandoned. CopyTo does not check this method's result, so such a row is
					// dropped without any notice.
					object get_Object = pi.GetValue(list[i-1], null);
					
					if(get_Object == null)
					{
						return false;
					}
					list.Add(get_Object);
				}
			}
			return true;
		}



		/// <summary>
		/// Copies values from input to output, driven by a table with one row per mapping. Each row
		/// holds two dotted paths whose first segment is a root type name. When bTo is true, column
		/// 1 is read and column 0 is written. Otherwise the columns are swapped. Both objects must
		/// be non-null.
		/// </summary>
		public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
			if(input == null)
			{
				throw new System.ArgumentNullException("input");
			}
			if(output == null)
			{
				throw new System.ArgumentNullException("output");
			}
			// iFrom and iTo pick the columns. bTo true reads column 1, the SDK path in the request
			// tables, and writes column 0, the message path. False reverses this, as the
			// ToResSdkIF conversions do with their response tables.
			int iFrom = 0;
			int iTo = 0;
			if(bTo)
			{
				iFrom = 1;
			}
			else
			{
				iTo = 1;
			}
			// A two-column string array reports all its cells in Length. For example, a 3x2 table
			// has a Length of 6, so dividing by 2 gives 3 rows.
			for(int i=0; i<table.Length / 2; i++)
			{
				// The source path is read before the destination check, so it is evaluated for
				// every row, and its first segment is never compared with input's type. For
				// instance, ConfirmParameter's source "ReqConfirmNS.Item" still reads input.Item,
				// because only the segments after the first are followed.
				object From = GetTargetObject(table[i, iFrom], input);
				object To = null;
				// A table can hold rows for several root types. Only rows whose destination root
				// matches the short type name of output are applied, and the rest are skipped
				// silently.
				if(output.GetType().Name == table[i, iTo].Split('.')[0])
				{
					// ToにはTableで指定したOutput側のタイプのオブジェクトが入っている
					To = GetTargetObject(table[i, iTo], output);
					// If the source path is missing or null, AToB returns false and the
					// destination property keeps its current value.
					if(AToB(From, ref To))
					{
						// To now holds the value AToB built, not the destination's old value, and
						// SetValue writes it along the destination path. For example, with bTo
						// false, the row "AppResExtConfirm.Result","ResConfirm.Result" ends with
						// output.Result set to the converted Result.
						SetValue(output, table[i, iTo].Split('.'), To);
					}
				}
			}
		}

		/// <summary>
		/// Recursively builds in objB the counterpart of objA. Any value passed in objB is
		/// replaced, not merged into. The method returns false when objA is null, when no
		/// counterpart can be built, or when an array converts to nothing. On false, callers leave
		/// their target untouched.
		/// </summary>
		public bool AToB(object objA, ref object objB)
		{
			// objAがnullでなかったら
			if(objA != null)
			{
				// Arrays are converted element by element. Elements that fail to convert stay as
				// null at the same index, so the positions of the result line up with the source.
				if(objA.GetType().IsArray)
				{
					// tmpBAr gets one entry for each source element, converted or null, so its
					// Count equals the source array's length.
					ArrayList tmpBAr = new ArrayList();
					// Each element goes through this same method, so the objects nested inside the
					// elements are converted too.
					foreach(object tmpA in SeparateObject(objA))
					{
						object tmpB = null;
						if(AToB(tmpA, ref tmpB))
						{
							tmpBAr.Add(tmpB);
						}
						else
						{
							tmpBAr.Add(null);
							
						}
					}
					// The element type of the new array is taken from the converted elements. An
					// empty array, or an element type that is not listed, yields null, and the
					// whole array is then treated as not copied.
					objB = ToArrayObject(tmpBAr);
					if(objB == null)
					{
						return false;
					}
				}
				else
				{
					// BにAの型に対応するオブジェクトを作る
					objB = InstanceObject(objA.GetType().FullName);

					// A null from InstanceObject means no counterpart was built. The caller then
					// leaves the property or array slot this value was meant for unset.
					if(objB == null)
					{
						return false;
					}
					if(objA.GetType() == null || objB.GetType() == null)
					{
						return false;
					}
					// AとBの型名称が同一な場合
					if(objA.GetType().Name == objB.GetType().Name)
					{
						// System types such as strings are shared by reference instead of being
						// rebuilt. The length check keeps Substring from throwing on names shorter
						// than seven characters.
						if(7 < objA.GetType().FullName.Length)
						{
							if(objA.GetType().FullName.Substring(0,7) == "System.")
							{
								// Example: a string "abc" gets "" from InstanceObject. Both Names
								// are "String" and the full name starts with "System.", so objB
								// becomes the same "abc" instance.
								objB = objA;
								return true;
							}
						}

						// Properties are matched by name. A property that exists only on A is
						// ignored, and a B property is set only when its value converted
						// successfully. That means a null A property leaves B's default in place.
						foreach(PropertyInfo pA in objA.GetType().GetProperties())
						{
							// The B property is looked up by A's property name, so properties that
							// exist only on the counterpart keep whatever value the factory gave
							// them.
							PropertyInfo pB = objB.GetType().GetProperty(pA.Name);
							if(pB != null)
							{
								// The current B value is only passed in to fill the ref argument.
								// Every path of AToB that returns true assigns objB first, so what
								// is written back is always built from A's value.
								object Value = pB.GetValue(objB, null);
								// AのプロパティをBのプロパティに設定する
								if(AToB(pA.GetValue(objA, null), ref Value))
								{
									// PropertyInfo.SetValue throws on a property without a setter,
									// so each matched counterpart property must be writable.
									pB.SetValue(objB, Value, null);
								}
							}
						}
					}
				}
				// Reaching this point means objA was non-null and objB was assigned. When the two
				// short type names differ, objB is the fresh counterpart with none of A's
				// properties copied, and true is still returned.
				return true;
			}
			// Only a null objA ends here. This is how CopyTo and the property loop leave a
			// destination untouched when the source value is missing.
			return false;
		}

	}
}
