/*
 * Converts objects between the MessageSetup5_2Library types and the kit's SequenceSetupLibrary
 * types by reflection. CopyTo walks a table of dotted property paths. For each row it reads the
 * source value with GetTargetObject, converts it with AToB and writes the result with SetValue.
 * AToB creates the counterpart object through InstanceObject, which gets the counterpart's type
 * name from the string rules in ConvertFullName, and then copies public properties of the same
 * name recursively. Arrays are split by SeparateObject, converted element by element, and rebuilt
 * as typed arrays by ToArrayObject. ConvertFullName reads the namespace prefixes and the two
 * custom-setting flags on the instance, so set a flag before the AToB or CopyTo call it should
 * affect.
 */
using System;
using System.Net;
using System.Collections;
using System.Reflection;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_6.Convert
{
	/// <summary>
	/// Converts objects between the MessageSetup5_6Library types and this kit's
	/// SequenceSetupLibrary types. Types are matched by full name through string rewriting, created
	/// through each library's Instance factory, and filled by copying public properties
	/// recursively.
	/// </summary>
	class CopyValue
	{
		/// <summary>
		/// Namespace prefix of the message-library side. Every name rule in ConvertFullName is
		/// built on it, so it must match the namespace of the types being converted.
		/// </summary>
		string strMessageHeader;
		/// <summary>
		/// Namespace prefix of the kit side. It is paired with strMessageHeader, and the two must
		/// point at the same kind of types: both Define or both IF.
		/// </summary>
		string strSdkIFHeader;
		/// <summary>
		/// When set, the CustomSetting and ControlList types of AppReqExtSetCustomControlNS map to
		/// and from Common.CustomSettingNS. Callers set it before converting that request.
		/// </summary>
		public Boolean bOutFlg;
		/// <summary>
		/// Same as bOutFlg, but for the AppResExtGetCustomControlNS response types. If both flags
		/// are set, bOutFlg is checked first for the shared Common.CustomSettingNS names.
		/// </summary>
		public Boolean bOutFlg2;


		/// <summary>
		/// True targets the Define namespaces and false targets the IF namespaces. The two flags
		/// keep their default of false here.
		/// </summary>
		public CopyValue(Boolean bDefineItems)
		{
			// Only the two prefixes depend on this flag. Every rule in ConvertFullName is built by
			// joining a prefix with a namespace name, so the flag moves the whole rule set at once
			// between the Define and IF trees.
			if (bDefineItems)
			{
				// Both prefixes end in a period, so joining one with a namespace gives a complete
				// prefix such as
				// "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.CommonLibrarySettingNS".
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.Define.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
			}
			else
			{
				// These are the same prefixes the parameterless constructor sets. The flags are
				// never assigned here but start as false, the bool default, so new
				// CopyValue(false) behaves like new CopyValue().
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";
			}
		}

		/// <summary>
		/// Default form targets the IF namespaces and clears both CustomSetting flags.
		/// </summary>
		public CopyValue()
		{
			// With both flags off, the kit's Common.CustomSettingNS names skip the exact-match
			// blocks and are translated by the general Common rule.
			bOutFlg = false;
			bOutFlg2 = false;
			// The ToReqMessage and ToResSdkIF converters in the sibling classes all construct
			// CopyValue this way, so they all work on IF names.
			strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.";
			strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.";

		}

		/// <summary>
		/// Maps a full type name from one library to the matching name in the other, in either
		/// direction. Each rule checks the message-side name first and then the kit-side name. The
		/// first rule that matches wins, and a name no rule matches is returned unchanged.
		/// </summary>
		string ConvertFullName(string s)
		{
			// These exact-match rules run before the general substring rules. Otherwise the
			// AppReqExtSetCustomControlNS and Common rules further down would send these names to
			// their default counterparts.
			if (bOutFlg)
			{
				// These rules compare with == rather than IndexOf, so only the two exact type
				// names are redirected. A type nested one level deeper, whose full name adds a
				// further segment, falls through to the substring rules below.
				if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
				{
					// For example,
					// "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.ControlList"
					// becomes
					// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList".
					// Without the flag, the later AppReqExtSetCustomControlNS rule would give
					// "...SequenceSetupLibrary.IF.ReqSetCustomControlNS.ControlList".
					return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
				}
				else if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
				{
					return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
				}
				else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
				{
					// Without the flag, this kit name reaches the general Common rule and becomes
					// the message-side
					// "...MessageSetup5_2Library.IF.Common.CustomSettingNS.ControlList". A caller
					// that needs the set-custom-control request type from a kit
					// Common.CustomSettingNS value must therefore set bOutFlg before calling AToB.
					return this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
				}
				else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
				{
					return this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
				}
			}

			// The message-side names in this block belong to the get-custom-control response. With
			// the flag set, that response's ControlList and CustomSetting are filled into the
			// kit's Common.CustomSettingNS types. Without it, the later
			// AppResExtGetCustomControlNS rule sends them to ResGetCustomControlNS.
			if (bOutFlg2)
			{
				if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
				{
					return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
				}
				else if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
				{
					return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
				}
				else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
				{
					// This is the reverse direction. A kit Common.CustomSettingNS.ControlList
					// converted with only bOutFlg2 set becomes the response-side message type, not
					// the Common one.
					return this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
				}
				else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
				{
					return this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
				}
			}


			// Rules match with IndexOf, so nested types match too. For example,
			// "<header>AppReqExtSetAccountMapConfigurationNS.X" becomes
			// "<sdk>ReqSetAccountMapConfigurationNS.X". Only the prefix is replaced, so the nested
			// type name must be the same in both libraries.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS"))
			{
				// String.Replace rewrites every occurrence, but a full type name holds the prefix
				// once, at its start. So only the namespace part changes and the nested type name
				// after it is kept.
				return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS"))
			{
				// Matching the kit prefix as well makes each group two-way. The same rules serve
				// request conversion toward the message library and response conversion back
				// toward the kit.
				return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapConfigurationNS"))
			{
				// Response rules turn AppResExt into Res, in the same way the request rules turn
				// AppReqExt into Req. For example, "<msg>AppResExtSetAccountMapConfigurationNS.X"
				// becomes "<sdk>ResSetAccountMapConfigurationNS.X".
				return s.Replace(strMessageHeader + "AppResExtSetAccountMapConfigurationNS", strSdkIFHeader + "ResSetAccountMapConfigurationNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapConfigurationNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetAccountMapConfigurationNS", strMessageHeader + "AppResExtSetAccountMapConfigurationNS");
			}
			// The AccountMapConfiguration rules sit before the shorter AccountMap rules. A name
			// that starts with "AccountMap" is then never claimed by the wrong group when new
			// rules are added.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS"))
			{
				// The later AccountMap rules search for text ending in "AccountMapNS", and
				// "AccountMapConfigurationNS" does not contain that text. The two groups therefore
				// never claim each other's names, whichever comes first.
				return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapConfigurationNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetAccountMapConfigurationNS", strSdkIFHeader + "ResGetAccountMapConfigurationNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapConfigurationNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetAccountMapConfigurationNS", strMessageHeader + "AppResExtGetAccountMapConfigurationNS");
			}
			// Device setting names take the Req/Res prefix on the kit side in place of
			// AppReqExt/AppResExt. This is the same shape as the rules above.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetDeviceSettingNS"))
			{
				// The Get and Set device-setting groups search for different strings, so
				// "<msg>AppReqExtGetDeviceSettingNS.X" never matches the Set group below. Each
				// operation keeps its own kit namespace.
				return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetDeviceSettingNS", strSdkIFHeader + "ResGetDeviceSettingNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetDeviceSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetDeviceSettingNS", strMessageHeader + "AppResExtGetDeviceSettingNS");
			}
			// Request data built by SetDeviceSettingParameter passes through here when a value's
			// type is nested under this namespace. For example, "<sdk>ReqSetDeviceSettingNS.X"
			// becomes "<msg>AppReqExtSetDeviceSettingNS.X".
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetDeviceSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetDeviceSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetDeviceSettingNS", strSdkIFHeader + "ResSetDeviceSettingNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetDeviceSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetDeviceSettingNS", strMessageHeader + "AppResExtSetDeviceSettingNS");
			}
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetAccountMapNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetAccountMapNS", strSdkIFHeader + "ResGetAccountMapNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetAccountMapNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetAccountMapNS", strMessageHeader + "AppResExtGetAccountMapNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetAccountMapNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetAccountMapNS", strSdkIFHeader + "ResSetAccountMapNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetAccountMapNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetAccountMapNS", strMessageHeader + "AppResExtSetAccountMapNS");
			}

			// Each group follows the same four-step order: message request, kit request, message
			// response, kit response. A name that matches none of the four moves on to the next
			// group.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetRestrictionListNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetRestrictionListNS", strSdkIFHeader + "ReqGetRestrictionListNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetRestrictionListNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetRestrictionListNS", strMessageHeader + "AppReqExtGetRestrictionListNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetRestrictionListNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetRestrictionListNS", strSdkIFHeader + "ResGetRestrictionListNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetRestrictionListNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetRestrictionListNS", strMessageHeader + "AppResExtGetRestrictionListNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetRestrictionListNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetRestrictionListNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetRestrictionListNS", strSdkIFHeader + "ResSetRestrictionListNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetRestrictionListNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetRestrictionListNS", strMessageHeader + "AppResExtSetRestrictionListNS");
			}


			// As in every group, the first matching check returns at once. A name is rewritten by
			// one rule only, never by two in sequence.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtRebootNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtRebootNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtRebootNS", strSdkIFHeader + "ResRebootNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResRebootNS"))
			{
				return s.Replace(strSdkIFHeader + "ResRebootNS", strMessageHeader + "AppResExtRebootNS");
			}


			// The message-side SetApplication maps to ApplicationRegistration on the kit side, so
			// the short names differ. AToB still only copies properties when the short type names
			// agree.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS"))
			{
				return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
			}

			// The request and response rules for deleting an application are two separate
			// if-chains. Each chain returns on a match, so the split gives the same result as one
			// four-step chain.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteApplicationNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtDeleteApplicationNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS"))
			{
				return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
			}

			// This operation has only response rules. Its nested ApplicationRegistration type
			// pairs with the two application-list ApplicationRegistration cases in ToArrayObject.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationListNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
			}


            // With bOutFlg2 off, the response's ControlList and CustomSetting types are also
            // caught here and become "<sdk>ResGetCustomControlNS" names, not
            // Common.CustomSettingNS ones.
            if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetCustomControlNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
			}


            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomControlNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
			}


			
			// The response type maps to a kit namespace without a Req/Res prefix. Any kit name
			// containing "<sdk>DeviceInfoNS" maps back to this response.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS"))
			{
				// For example, "<msg>AppResExtGetDeviceInfoNS.X" becomes "<sdk>DeviceInfoNS.X",
				// and that kit name comes back unchanged on the return trip.
				return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
			{
				return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
			}


			// Icon get and set use separate namespaces on both sides, so their nested types never
			// share a rule even when the short type names are the same.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetIconNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetBrowserCertificateListNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetBrowserCertificateListNS", strSdkIFHeader + "ReqGetBrowserCertificateListNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserCertificateListNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetBrowserCertificateListNS", strMessageHeader + "AppReqExtGetBrowserCertificateListNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserCertificateListNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetBrowserCertificateListNS", strSdkIFHeader + "ResGetBrowserCertificateListNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserCertificateListNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetBrowserCertificateListNS", strMessageHeader + "AppResExtGetBrowserCertificateListNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetBrowserCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetBrowserCertificateNS", strSdkIFHeader + "ReqSetBrowserCertificateNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetBrowserCertificateNS", strMessageHeader + "AppReqExtSetBrowserCertificateNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetBrowserCertificateNS", strSdkIFHeader + "ResSetBrowserCertificateNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetBrowserCertificateNS", strMessageHeader + "AppResExtSetBrowserCertificateNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteBrowserCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtDeleteBrowserCertificateNS", strSdkIFHeader + "ReqDeleteBrowserCertificateNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteBrowserCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqDeleteBrowserCertificateNS", strMessageHeader + "AppReqExtDeleteBrowserCertificateNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteBrowserCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtDeleteBrowserCertificateNS", strSdkIFHeader + "ResDeleteBrowserCertificateNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteBrowserCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ResDeleteBrowserCertificateNS", strMessageHeader + "AppResExtDeleteBrowserCertificateNS");
			}


			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ResGetBrowserApplicationCertificateNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtGetBrowserApplicationCertificateNS");
			}

			// SetBrowserApplicationCertificateParameter copies ApplicationRegistration, Password,
			// FileName and theSignedForm with CopyTo. Any of those values whose type is nested
			// under this request namespace is renamed here.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
			}
			else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ResSetBrowserApplicationCertificateNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetBrowserApplicationCertificateNS", strMessageHeader + "AppResExtSetBrowserApplicationCertificateNS");
			}


			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetCustomControlNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
			}

			// This general request rule catches every AppReqExtSetCustomControlNS type except the
			// ControlList and CustomSetting names that bOutFlg redirects earlier.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomControlNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
			}


			if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtSetIconNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS"))
			{
				return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetIconNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
			}


			// Get and set language data use separate namespaces. This is why ToArrayObject has
			// separate Control, Selection, LinkButton and Screen cases for the request and for the
			// response, on each side.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtGetLanguageDataNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetLanguageDataNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS"))
			{
				return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtSetLanguageDataNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtExecuteConnectNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtExecuteConnectNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtExecuteConnectNS", strSdkIFHeader + "ResExecuteConnectNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResExecuteConnectNS"))
			{
				return s.Replace(strSdkIFHeader + "ResExecuteConnectNS", strMessageHeader + "AppResExtExecuteConnectNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtInterruptCommunicationCheckNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
			}

			// Device report names use the DevRptExt prefix and become Rpt names on the kit side.
			// Apart from that, this works like the request and response rules.
			if (0 <= s.IndexOf(this.strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS"))
			{
				return s.Replace(strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS", strSdkIFHeader + "RptNotifyConnectionResultInfoNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "RptNotifyConnectionResultInfoNS"))
			{
				return s.Replace(strSdkIFHeader + "RptNotifyConnectionResultInfoNS", strMessageHeader + "DevRptExtNotifyConnectionResultInfoNS");
			}

			// These namespaces keep the same name on both sides, so only the header part changes.
			if (0 <= s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS"))
			{
				return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
			{
				return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS"))
			{
				return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
			{
				return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
			}


			// StatusInfoNS names do not contain "Common" after the prefix, so this rule would give
			// the same result before or after the Common rule. Its StatusErrorInfo type pairs with
			// the two StatusErrorInfo array cases.
			if (0 <= s.IndexOf(this.strMessageHeader + "StatusInfoNS"))
			{
				return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
			{
				return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
			}

			// This general rule for every Common namespace must stay after the specific rules. A
			// name under Common that is not listed above is translated by swapping headers only.
			if (0 <= s.IndexOf(this.strMessageHeader + "Common"))
			{
				// For example, "<msg>Common.ControlNS.Selection" becomes
				// "<sdk>Common.ControlNS.Selection". This rule is why most array cases in
				// ToArrayObject come as a message-side and kit-side pair with identical tails.
				return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
			{
				return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
			}

			// These delete-icon rules come after the Common rule. Their names have "AppReqExt" or
			// "AppResExt" right after the prefix, not "Common", so the Common rule does not claim
			// them.
			if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtDeleteIconNS"))
			{
				return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS"))
			{
				return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
			}

			if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtDeleteIconNS"))
			{
				return s.Replace(strMessageHeader + "AppResExtDeleteIconNS", strSdkIFHeader + "ResDeleteIconNS");
			}
			else if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteIconNS"))
			{
				return s.Replace(strSdkIFHeader + "ResDeleteIconNS", strMessageHeader + "AppResExtDeleteIconNS");
			}

			// Names outside both prefixes, such as System types, come back unchanged.
			return s;
		}

		/// <summary>
		/// Builds a strongly typed array from the list. The element type is taken from the first
		/// non-null entry. The array keeps the list's length, so null entries stay at their
		/// positions. An empty or null list, or an element type with no case here, gives null.
		/// </summary>
		object ToArrayObject(ArrayList ar)
		{
			// AToB always passes a list it has just built, so this branch is reached only when
			// null is passed directly.
			if (ar == null)
			{
				return null;
			}
			else if (0 < ar.Count)
			{
				object a = null;
				// The scan stops at the first non-null entry. For [null, x, y] the switch looks at
				// x's type, and the array built below still has three slots with null at index 0.
				for (int i = 0; i < ar.Count; i++)
				{
					if (ar[i] != null)
					{
						a = ar[i];
						break;
					}
				}
				// A list whose entries are all null lands here. Every element of the source array
				// was then null or failed to convert, so AToB reports failure and CopyTo leaves
				// the destination property as it was.
				if (a == null)
				{
					return null;
				}

				{

					// Each case must name the exact full type name of an element. A type that is
					// converted in arrays needs a case for each side, or the array is dropped and
					// AToB reports failure.
					switch (a.GetType().FullName)
					{
						#region String
						// String arrays are built here, so a string[] property can be copied even
						// though string needs no name mapping.
						case "System.String":
							{
								// Slot i receives ar[i] at the same index. Null entries stay null,
								// because casting null to a reference type gives null.
								string[] str = new string[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									// Every non-null entry must be a string here. Casting any
									// other type throws InvalidCastException, so a list that mixes
									// element types cannot be rebuilt.
									str[i] = (String)ar[i];
								}
								return str;
							}
						#endregion
						#region Selection
						// This case is reached when converting toward the message library. The kit
						// Selection elements have been renamed to this message type by the general
						// Common rule, so the converted list holds message objects.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Selection":
							{
								MessageSetup5_2Library.IF.Common.ControlNS.Selection[] b =
									new MessageSetup5_2Library.IF.Common.ControlNS.Selection[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Selection)ar[i];
								}
								return b;
							}
						#endregion
						#region SdkIf.Selection
						// This is the partner case for the other direction. Message Selection
						// arrays convert element by element into this kit type, and the array is
						// built here.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Selection":
							{
								SequenceSetupLibrary.IF.Common.ControlNS.Selection[] b =
									new SequenceSetupLibrary.IF.Common.ControlNS.Selection[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Selection)ar[i];
								}
								return b;
							}
						#endregion
						#region SdkIf.Control
						// The Control pair works like Selection. The order of the cases has no
						// effect, because each case label is a distinct full name and only one can
						// match.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Control":
							{
								SequenceSetupLibrary.IF.Common.ControlNS.Control[] b =
									new SequenceSetupLibrary.IF.Common.ControlNS.Control[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.ControlNS.Control)ar[i];
								}
								return b;
							}
						#endregion
						#region Control
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS.Control":
							{
								MessageSetup5_2Library.IF.Common.ControlNS.Control[] b =
									new MessageSetup5_2Library.IF.Common.ControlNS.Control[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.ControlNS.Control)ar[i];
								}
								return b;
							}
						#endregion
						#region LinkButton
						// Common.LinkButtonNS arrays are distinct from the LinkButton types of the
						// language-data namespaces, which have their own cases further down
						// because their full names differ.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton":
							{
								MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[] b =
									new MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
								}
								return b;
							}
						#endregion
						#region SdkIf.LinkButton
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton":
							{
                                SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[] b =
                                    new SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
								}
								return b;
							}
						#endregion
						#region SdkIf.CustomSetting
						// This case is also reached when bOutFlg or bOutFlg2 maps a request or
						// response CustomSetting to the kit's
						// Common.CustomSettingNS.CustomSetting. One kit case therefore serves
						// three message-side element types.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting":
							{
								SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[] b =
									new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting)ar[i];
								}
								return b;
							}
						#endregion
						#region CustomSetting
						// This message-side case is used when no flag is set. With bOutFlg set,
						// kit CustomSetting elements become the AppReqExtSetCustomControlNS type,
						// which is handled by its own case below.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting":
							{
								MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[] b =
									new MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.CustomSettingNS.CustomSetting)ar[i];
								}
								return b;
							}
						#endregion
						#region SdkIf.ApplicationRegistration
						// This namespace belongs to the application-list response and is paired by
						// the GetApplicationList rule. The grouping-setting
						// ApplicationRegistration has a different full name and separate cases.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration":
							{
								SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[] b =
									new SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ResGetApplicationListNS.ApplicationRegistration)ar[i];
								}
								return b;
							}
						#endregion
						#region ApplicationRegistration
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration":
							{
								MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[] b =
									new MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.ApplicationRegistration)ar[i];
								}
								return b;
							}
						#endregion					
						#region CustomSetting
						// This case is reached when bOutFlg is set and kit Common CustomSetting
						// elements convert into the set-custom-control request type. Without the
						// flag they land in the message-side Common case instead.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting":
							{
								MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[] CustomSetting =
									new MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									CustomSetting[i] = (MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS.CustomSetting)ar[i];
								}
								return CustomSetting;
							}
						#endregion	
						#region Screen
						// These cases cover Common.ScreenNS.Screen arrays. The Screen types of the
						// get-language response and the set-language request are matched by their
						// own full names later in the switch.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScreenNS.Screen":
							{
								MessageSetup5_2Library.IF.Common.ScreenNS.Screen[] b =
									new MessageSetup5_2Library.IF.Common.ScreenNS.Screen[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.ScreenNS.Screen)ar[i];
								}
								return b;
							}
						#endregion
						#region SdkIf.Screen
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen":
							{
								SequenceSetupLibrary.IF.Common.ScreenNS.Screen[] b =
									new SequenceSetupLibrary.IF.Common.ScreenNS.Screen[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.ScreenNS.Screen)ar[i];
								}
								return b;
							}
						#endregion



						#region StatusErrorInfo
						// StatusErrorInfo is renamed by the StatusInfoNS rule rather than the
						// Common rule, but the array pairing works the same way. The kit case is
						// directly below.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo":
							{
								MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[] b = new MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.StatusErrorInfo
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo":
							{
								SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[] b = new SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.AuthenticationDevice
						// AuthenticationDevice and the AuthenticationServerInformation pair after
						// it both live under Common. Their elements switch sides through the
						// Common rule and their arrays are rebuilt here.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
							{
								SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] b =
									new SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
								}
								return b;
							}
						#endregion
						#region AuthenticationDevice
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
							{
								MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] b =
									new MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
								}
								return b;
							}
						#endregion


						#region SdkIf.AuthenticationServer
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
							{
								SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] b =
									new SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
								}
								return b;
							}
						#endregion
						#region
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
							{
								MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] b =
									new MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
								}
								return b;
							}
						#endregion
						#region SdkIf.Interpreter
						// Each print-function information type (InterpreterInfo, RawPortInfo,
						// Queue, PrinterUri and Operation) has a kit case followed by its message
						// case, all paired through the Common rule.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
							{
								SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] b =
									new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
								}
								return b;
							}
						#endregion
						#region
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
							{
								MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] b =
									new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
								}
								return b;
							}
						#endregion
						#region SdkIf.Raw
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
							{
								SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] b =
									new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
								}
								return b;
							}
						#endregion
						#region
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
							{
								MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] b =
									new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.Queue
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue":
							{
								SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[] b =
									new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
								}
								return b;
							}
						#endregion
						#region
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue":
							{
								MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[] b =
									new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.Uri
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
							{
								SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] b =
									new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
								}
								return b;
							}
						#endregion
						#region
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
							{
								MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] b =
									new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.Operation
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation":
							{
								SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[] b =
									new SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
								}
								return b;
							}
						#endregion
						#region
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation":
							{
								MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[] b =
									new MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
								}
								return b;
							}
						#endregion


						#region LanguageData
						#region AppReqExtSetLanguageDataNS.Control
						// Language-data arrays depend on the namespace. Message request Control
						// elements come from kit ReqSetLanguageDataNS.Control through the
						// SetLanguageData rule, not through Common.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control":
							{
								MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[] b =
									new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Control)ar[i];
								}
								return b;
							}
						#endregion

						#region AppReqExtSetLanguageDataNS.Selection
						// Selection and LinkButton in the set-language request follow the same
						// request-namespace pairing as Control. Each needs its own case, because
						// the Common Selection and LinkButton cases match different full names.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection":
							{
								MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[] b =
									new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Selection)ar[i];
								}
								return b;
							}
						#endregion

						#region AppReqExtSetLanguageDataNS.LinkButton
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton":
							{
								MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[] b =
									new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.LinkButton)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.Control
						// This kit request case exists because the same SetLanguageData rule also
						// maps message request elements back to ReqSetLanguageDataNS.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control":
							{
								SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[] b =
									new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.Selection
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection":
							{
								SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[] b =
									new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Selection)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.LinkButton
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton":
							{
								SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[] b =
									new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.LinkButton)ar[i];
								}
								return b;
							}
						#endregion

						#region AppResExtGetLanguageDataNS.Control
						// Get-language response types pair with ResGetLanguageDataNS through their
						// own rule, so a response Control array is never rebuilt as a request
						// Control array.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control":
							{
								MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[] b =
									new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Control)ar[i];
								}
								return b;
							}
						#endregion

						#region AppResExtGetLanguageDataNS.Selection
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection":
							{
								MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[] b =
									new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Selection)ar[i];
								}
								return b;
							}
						#endregion

						#region AppResExtGetLanguageDataNS.LinkButton
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton":
							{
								MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[] b =
									new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.LinkButton)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.Control
						// This case is used when response Control elements from the device are
						// converted toward the kit. Its message-side partner is the
						// AppResExtGetLanguageDataNS.Control case above.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control":
							{
								SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[] b =
									new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.Selection
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection":
							{
								SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[] b =
									new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Selection)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.LinkButton
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton":
							{
								SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[] b =
									new SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton)ar[i];
								}
								return b;
							}
						#endregion
						#endregion

						#region SdkIf.ControlState
						// DetailSettingNS types sit under Common, so ControlState, ScreenParts and
						// ScreenPartsControl arrays all pair through the Common rule, each with
						// one case per side.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState":
							{
								SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[] b =
									new SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ControlState)ar[i];
								}
								return b;
							}
						#endregion

						#region ControlState
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState":
							{
								MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[] b =
									new MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ControlState)ar[i];
								}
								return b;
							}
						#endregion

						// DocumentAccountListNS arrays pair through the Common rule like the other
						// list element types. The message-side case follows directly.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount":
							{
								SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[] b =
									new SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
								}
								return b;

							}

						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount":
							{
								MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[] b =
									new MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.DocumentAccountListNS.DocumentAccount)ar[i];
								}
								return b;
							}

						#region SdkIf.SpecialAddressAccount
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
							{
								SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] b =
									new SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
								}
								return b;
							}
						#endregion
						#region SpecialAddressAccount
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount":
							{
								MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[] b =
									new MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.ScanDocumentAccount
						// AccountMapNS element types under Common (ScanDocumentAccount, FaxMap and
						// FaxDocumentAccount) pair through the Common rule, not the AccountMap
						// operation rules. Their full names have "Common" after the prefix, and
						// the operation rules need "AppReqExt" or "AppResExt" there.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount":
							{
								SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[] b =
									new SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
								}
								return b;
							}
						#endregion

						#region ScanDocumentAccount
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount":
							{
								MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[] b =
									new MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.ScanDocumentAccount)ar[i];
								}
								return b;
							}
						#endregion

						// ShortCutListNS arrays pair through the Common rule. This case and its
						// message partner follow the same index-preserving copy as the rest.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut":
							{
								SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[] b =
									new SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.ShortCutListNS.ShortCut)ar[i];
								}
								return b;

							}

						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut":
							{
								MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[] b =
									new MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.ShortCutListNS.ShortCut)ar[i];
								}
								return b;
							}

						#region SdkIf.ScreenParts
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts":
							{
								SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[] b =
									new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenParts)ar[i];
								}
								return b;
							}
						#endregion

						#region ScreenParts
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts":
							{
								MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[] b =
									new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenParts)ar[i];
								}
								return b;
							}
						#endregion							
						#region SdkIf.ResGetLanguageDataNS.Screen
						// Screen arrays have three namespace pairs in this switch: Common, the
						// get-language response and the set-language request. Each full name
						// selects its own case.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen":
							{
								SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[] b =
									new SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen)ar[i];
								}
								return b;
							}
						#endregion
						#region AppResExtGetLanguageDataNS.Screen
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen":
							{
								MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[] b =
									new MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS.Screen)ar[i];
								}
								return b;
							}
						#endregion
						#region SdkIf.ReqSetLanguageDataNS.Screen
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen":
							{
								SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[] b =
									new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen)ar[i];
								}
								return b;
							}
						#endregion
						#region AppReqExtSetLanguageDataNS.Screen
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen":
							{
								MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[] b =
									new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.Screen)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.ScreenListScreen
						// ScreenListScreen elements pair between ReqSetLanguageDataNS and
						// AppReqExtSetLanguageDataNS through the SetLanguageData rule. The
						// ScreenListLinkButton cases below work the same way.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen":
							{
								SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[] b =
									new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen)ar[i];
								}
								return b;
							}
						#endregion

						#region ScreenListScreen
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen":
							{
								MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[] b =
									new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListScreen)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.ScreenListLinkButton
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton":
							{
								SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[] b =
									new SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListLinkButton)ar[i];
								}
								return b;
							}
						#endregion

						#region ScreenListLinkButton
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton":
							{
								MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[] b =
									new MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS.ScreenListLinkButton)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.ScreenPartsControl
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl":
							{
								SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[] b =
									new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
								}
								return b;
							}
						#endregion
						#region ScreenPartsControl
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl":
							{
								MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[] b =
									new MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.DetailSettingNS.ScreenPartsControl)ar[i];
								}
								return b;
							}
						#endregion

                        #region SdkIf.DocumentSizeListNS.DocumentSize
						// The message-side arrays in the next cases are created with the fully
						// spelled DRADEVIO namespace. That form and the shorter one name the same
						// type.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize":
							{
								SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[] b =
									new SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
								}
								return b;
							}
						#endregion

                        #region MessageSetup.DocumentSizeListNS.DocumentSize
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize":
							{
								MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[] b =
									new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DocumentSizeListNS.DocumentSize)ar[i];
								}
								return b;
							}
						#endregion

                        #region SdkIf.SpecialAddressListNS.SpecialAddress
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress":
							{
								SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[] b =
									new SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
								}
								return b;
							}
						#endregion

                        #region MessageSetup.SpecialAddressListNS.SpecialAddress
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress":
							{
								MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[] b =
									new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SpecialAddressListNS.SpecialAddress)ar[i];
								}
								return b;
							}
						#endregion

                        #region SdkIf.MediaInfoNS.MediaInfo
						// MediaInfo and the InputDevice pair after it are Common element types.
						// Their arrays convert like the other Common lists.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo":
							{
								SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[] b =
									new SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
								}
								return b;
							}
						#endregion

                        #region MessageSetup.MediaInfoNS.MediaInfo
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo":
							{
								MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[] b =
									new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
								}
								return b;
							}
						#endregion

                        #region SdkIf.InputDeviceInformationNS.InputDevice
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice":
							{
								SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[] b =
									new SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
								}
								return b;
							}
						#endregion

                        #region MessageSetup.InputDeviceInformationNS.InputDevice
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice":
							{
								MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[] b =
									new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS.InputDevice)ar[i];
								}
								return b;
							}
						#endregion


						#region SdkIf.FaxMap
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap":
							{
								SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[] b =
									new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxMap)ar[i];
								}
								return b;
							}
						#endregion

                        #region FaxMap
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap":
							{
								MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[] b =
									new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxMap)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.FaxDocumentAccount
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount":
							{
								SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[] b =
									new SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
								}
								return b;
							}
						#endregion

                        #region FaxAccount
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount":
							{
								MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[] b =
									new MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.AccountMapNS.FaxDocumentAccount)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.Group
						// RemainingContentAreaNS.Group pairs through the Common rule. The
						// message-side case follows after the kit one.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group":
							{
								SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[] b =
									new SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.RemainingContentAreaNS.Group)ar[i];
								}
								return b;
							}

						#endregion
						#region Group
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group":
							{
								MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[] b =
									new MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.RemainingContentAreaNS.Group)ar[i];
								}
								return b;
							}

						#endregion

						#region SdkIf.VersionInformation
						// MFPConfigurationInformationNS holds two arrayed element types,
						// VersionInformation and EnhancedFontInformation, and each has a case on
						// each side.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation":
							{
								SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[] b =
									new SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
								}
								return b;
							}
						#endregion
						#region MessageSetup.VersionInformation
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation":
							{
								MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[] b =
									new MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.VersionInformation)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.EnhancedFontInformation
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
							{
								SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] b =
									new SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
								}
								return b;
							}
						#endregion
						#region MessageSetup.EnhancedFontInformation
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation":
							{
								MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[] b =
									new MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.BrowserCertificateDetails
						// The BrowserCertificateDetails element type is declared under Common on
						// both sides, so its arrays pair through the Common rule.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
							{
								SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] b =
									new SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
								}
								return b;
							}
						#endregion
						#region MessageSetup.BrowserCertificateDetails
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails":
							{
								MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[] b =
									new MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIf.GeneralDocumentAccount
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
							{
								SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] b =
									new SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
								}
								return b;
							}
						#endregion
						#region MessageSetup.GeneralDocumentAccount
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount":
							{
								MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[] b =
									new MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIF.ApplicationGroupingSetting
						// SetCustomApplicationSettingParameter copies ApplicationGroupingSetting.
						// When that value is an array of this kit type, its elements convert into
						// the message-side case below.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
							{
								SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] b =
									new SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
								}
								return b;
							}
						#endregion
						#region MessageSetup.ApplicationGroupingSetting
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting":
							{
								MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[] b =
									new MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIF.ApplicationRegistration
						// This ApplicationRegistration is the grouping-setting one. Its full name
						// differs from the application-list ApplicationRegistration, so each gets
						// its own pair of cases.
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
							{
								SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] b =
									new SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
								}
								return b;
							}
						#endregion
						#region MessageSetup.ApplicationRegistration
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration":
							{
								MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[] b =
									new MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration)ar[i];
								}
								return b;
							}
						#endregion

						#region MessageSetup.SingleSignOnSetting
						// This is the SingleSignOnSettingListNS element type, whose list is named
						// in SetDeviceSettingParameter's table. It pairs through the Common rule,
						// with the message case listed before the kit case.
						case "DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
							{
								MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] b = new MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (MessageSetup5_2Library.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
								}
								return b;
							}
						#endregion

						#region SdkIF.SingleSignOnSetting
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting":
							{
								SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[] b = new SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting[ar.Count];
								for (int i = 0; i < ar.Count; i++)
								{
									b[i] = (SequenceSetupLibrary.IF.Common.SingleSignOnSettingListNS.SingleSignOnSetting)ar[i];
								}
								return b;
							}
						#endregion


						#region SdkIF.PageSeparation
						case "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation":
							{
								SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[] PageSeparation =
									new SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation[ar.Count];

								for (int i = 0; i < ar.Count; i++)
								{
									PageSeparation[i] = (SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PageSeparation)ar[i];
								}
								return PageSeparation;
							}
						#endregion
					}
				}
			}
			// An empty list and an element type without a case both end here. AToB then returns
			// false and CopyTo leaves the destination property as it was, so an empty source array
			// does not clear it.
			return null;
		}

		/// <summary>
		/// Follows a dotted path of property names from obj. The first segment names the root type
		/// and is skipped, so "Res.A.B" returns obj.A.B. Returns null when a property is missing or
		/// a value along the way is null.
		/// </summary>
		object GetTargetObject(string target, object obj)
		{
			// The list holds each object along the path. Index i - 1 is always the object that
			// segment i is read from, because each pass through the loop either adds exactly one
			// entry or returns.
			ArrayList ar = new ArrayList();

			// For example, the target "AppReqExtSetIcon.FileName" splits into two segments. The
			// loop runs once and reads FileName from obj.
			string[] targets = target.Split('.');
			ar.Add(obj);

			// Starting at 1 skips the root segment without comparing it to obj's type. CopyTo
			// makes that comparison only for the destination path, so a source path's root may be
			// any text.
			for (int i = 1; i < targets.Length; i++)
			{
				// Only public instance properties are found. A path segment that names a field
				// returns null here.
				PropertyInfo pi = ar[i - 1].GetType().GetProperty(targets[i]);
				if (pi == null)
				{
					return null;
				}
				// If a property getter throws, the exception is not caught here, so it passes
				// through CopyTo to the converter's caller.
				object o = pi.GetValue(ar[i - 1], null);
				// A null along the way ends the walk. A missing intermediate object and a null
				// final value both return null, and AToB treats that as nothing to copy.
				if (o == null)
				{
					return null;
				}
				ar.Add(o);
			}
			// With a one-segment target the loop never runs and obj itself is returned.
			return ar[ar.Count - 1];


		}

		/// <summary>
		/// Creates an empty object of the type on the other side. A message-library name is
		/// converted and built by this namespace's Instance; any other name is built by the message
		/// library's Instance.
		/// </summary>
		object InstanceObject(string typeName)
		{
			// A string needs no factory, and an empty string is a placeholder that AToB later
			// swaps for the source reference.
			if (typeName == "System.String")
			{
				// For a string source, the "" returned here has the short name "String", the same
				// as the source's. AToB's name check therefore passes and its System branch
				// replaces objB with the source string itself.
				return "";
			}
			if (typeName == "System.Net.NetworkCredential")
			{
				// A NetworkCredential source follows the same path. The new instance has a
				// matching short name and a System prefix, so AToB hands over the source object
				// instead of this one.
				return new NetworkCredential();
			}
			// The test looks at the source name. A message-library name is first converted to its
			// kit counterpart, and the unqualified Instance is asked to create it. For example,
			// "<msg>Common.ControlNS.Control" is requested as "<sdk>Common.ControlNS.Control".
			if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
			{
				Instance ins = new Instance();
				// ConvertFullName runs before Create, so the factory receives the counterpart's
				// name. A name with no rule is passed on unchanged, and Create is asked for the
				// same type.
				return ins.Create(ConvertFullName(typeName));
			}
			else
			{
				// All other names reach this branch, including kit names and System types other
				// than String and NetworkCredential. Each is converted by ConvertFullName and
				// created by MessageSetup5_2Library.Instance.
				MessageSetup5_2Library.Instance ins = new MessageSetup5_2Library.Instance();
				return ins.Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// Splits an array object into its elements for AToB. Arrays whose type starts with
		/// "System." (for example "System.String[]") are cast directly; library arrays go through
		/// the owning library's Separate.
		/// </summary>
		object[] SeparateObject(object obj)
		{
			// AToB calls this only for array sources, which are never null there, so this check
			// matters only for a direct call.
			if (obj == null)
			{
				return null;
			}

			// The length check keeps Substring(0, 7) from throwing on names of seven characters or
			// fewer.
			if (7 < obj.GetType().FullName.Length)
			{
				// For a "System.String[]" source, the cast to object[] works through array
				// covariance, and the elements are the original strings.
				if (obj.GetType().FullName.Substring(0, 7) == "System.")
				{
					return (object[])obj;
				}
			}

			// This uses the same split as InstanceObject. An array whose full name contains
			// "DRADEVIO.OpenAPISDK.MessageSetup5_2Library" goes to the unqualified Instance, and
			// any other to MessageSetup5_2Library.Instance. Either one is asked to Separate the
			// array itself.
			if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup5_2Library"))
			{
				Instance ins = new Instance();

				return ins.Separate(obj);
			}
			else
			{
				MessageSetup5_2Library.Instance ins = new MessageSetup5_2Library.Instance();

				return ins.Separate(obj);
			}
		}

		/// <summary>
		/// Assigns Value to the last property of the dotted path str. As in GetTargetObject, str[0]
		/// is the root type name and is skipped. Returns false if a property along the path is
		/// missing. A path of one segment sets nothing and returns true.
		/// </summary>
		bool SetValue(object obj, string[] str, object Value)
		{
			// As in GetTargetObject, the list tracks the objects along the path, so the final
			// assignment can target the last parent that was read.
			ArrayList ar = new ArrayList();
			ar.Add(obj);

			PropertyInfo pi = null;
			// For example, with str {"AppReqExtSetIcon", "FileName"}, at i = 1 the property is
			// found on obj and i + 1 equals the length, so obj.FileName is set to Value.
			for (int i = 1; i < str.Length; i++)
			{
				// The property lookup fails before anything is written, so a wrong segment leaves
				// output untouched and returns false. CopyTo does not check that return value.
				pi = ar[i - 1].GetType().GetProperty(str[i]);
				if (pi == null)
				{
					return false;
				}

				// Only the final segment is set. The segments before it are read, and each
				// intermediate object must already exist, or the next GetType call fails.
				if (i + 1 == str.Length)
				{
					// ar[ar.Count - 1] is the parent of the final segment. PropertyInfo.SetValue
					// throws ArgumentException when Value's runtime type cannot be assigned to the
					// property. This can happen when ConvertFullName picked a type other than the
					// declared one.
					pi.SetValue(ar[ar.Count - 1], Value, null);
				}
				else
				{
					// For a three-segment path "Root.A.B", this reads obj.A, and the next pass
					// sets B on it.
					object o = pi.GetValue(ar[i - 1], null);

					ar.Add(o);
				}
			}
			return true;
		}

		/// <summary>
		/// Copies the values named in table from input into output. Each row of table holds two
		/// dotted paths, and bTo picks the direction: true reads column 1 and writes column 0,
		/// false reads column 0 and writes column 1.
		/// </summary>
		public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
            // A null input or output throws at once, before any row is read, so a converter given
            // a null request fails instead of returning an empty message.
            if (input == null)
            {
                throw new ArgumentNullException("input");                
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Both columns start at 0 and exactly one is set to 1, so the source and target
            // columns always differ.
            int sourceColumn = 0;
			int targetColumn = 0;
			// The ToReqMessage methods pass true, so they read the kit paths in column 1 and write
			// the message paths in column 0. The ToResSdkIF methods pass false and copy the other
			// way.
			if (bTo)
			{
				sourceColumn = 1;
			}
			else
			{
				targetColumn = 1;
			}

			// table.Length counts every cell of the two-column array, so halving it gives the
			// number of rows. For example, 3 rows give a Length of 6, which halves to 3.
			for (int i = 0; i < table.Length / 2; i++)
			{
				// The source path is looked up on input without checking its root segment. A
				// missing or null value gives null, AToB then returns false, and the row is
				// skipped.
				object objA = this.GetTargetObject(table[i, sourceColumn], input);

				object objB = null;

				// Rows are applied only when the destination path's root segment equals output's
				// short type name. One table can then serve several message types, and the other
				// rows are skipped.
				if (output.GetType().Name == table[i, targetColumn].Split('.')[0])
				{
					// Reading the destination first only supplies a starting value. AToB replaces
					// objB for any non-null source.
					objB = this.GetTargetObject(table[i, targetColumn], output);
					// The existing destination value is passed in but replaced by AToB. The
					// destination is written only when conversion succeeds, so a null source
					// leaves the old value.
					if (AToB(objA, ref objB))
					{
						// For example, in SetIconParameter with bTo true, the row
						// "AppReqExtSetIcon.FileName" / "ReqSetIcon.FileName" reads
						// input.FileName, say "a.png". AToB hands back that same string, and
						// SetValue writes it to output.FileName. The bool returned by SetValue is
						// ignored.
						this.SetValue(output, table[i, targetColumn].Split('.'), objB);
					}
				}

			}
		}

		/// <summary>
		/// Converts objA into a new object of the other library's matching type and returns it in
		/// objB. Returns false only for a null source, an array that could not be built, or a type
		/// the factory could not create.
		/// </summary>
		public bool AToB(object objA, ref object objB)
		{
			// A null source leaves objB as the caller passed it. CopyTo and the property loop
			// below rely on this to keep the destination's existing value.
			if (objA == null)
			{
				return false;
			}

			// Arrays are recognised before InstanceObject is reached, so no factory is asked for
			// an array type name such as one ending in "Selection[]".
			if (objA.GetType().IsArray)
			{
				// Array elements that fail to convert are added as null, so the output array keeps
				// the input's indices and length.
				ArrayList ar = new ArrayList();

				// SeparateObject's result is enumerated directly, so the elements are converted in
				// index order and exactly one list entry is added per element.
				foreach (object obj in this.SeparateObject(objA))
				{
					object convertedElement = null;
					// Each element is converted with a fresh null target, so the caller's objB
					// plays no part in array conversion.
					if (AToB(obj, ref convertedElement))
					{
						ar.Add(convertedElement);
					}
					else
					{
						// A null element also ends up here, because AToB returns false for null.
						// For {x, null, y} the list becomes {x', null, y'}, where x' and y' are
						// the converted elements.
						ar.Add(null);
					}
				}
				// When the converted element type has no case in ToArrayObject, this gives null,
				// and false is returned with objB set to null. The null-source case above returns
				// false but leaves objB untouched.
				objB = this.ToArrayObject(ar);
				if (objB == null)
				{
					return false;
				}
				return true;
			}

			// objB is created from the source type's full name, so the converted type is chosen by
			// ConvertFullName and not by the destination property's declared type.
			objB = this.InstanceObject(objA.GetType().FullName);
			// When the factory returns null, the caller's objB has already been overwritten with
			// null, so the caller gets false and a null target.
			if (objB == null)
			{
				return false;
			}


			if (objA.GetType() == null || objB.GetType() == null)
			{
				return false;
			}

			// Properties are copied only when the short type names agree. If they differ, the
			// freshly created objB is returned empty and still counts as success.
			if (objA.GetType().Name == objB.GetType().Name)
			{
				if (7 < objA.GetType().FullName.Length)
				{
					// System types such as String and NetworkCredential are not rebuilt. The
					// source reference itself is handed over.
					if (objA.GetType().FullName.Substring(0, 7) == "System.")
					{
						objB = objA;
						return true;
					}
				}

				// Properties are matched by name. A source property with no counterpart on objB is
				// skipped, and each value is converted recursively so nested library types switch
				// sides too.
				foreach (PropertyInfo pi in objA.GetType().GetProperties())
				{
					// GetProperty finds public instance properties by exact name. A property that
					// exists on objB but not on objA keeps whatever value the factory gave it.
					PropertyInfo pi2 = objB.GetType().GetProperty(pi.Name);
					if (pi2 != null)
					{
						// The current target value is passed in so that, when the source property
						// is null, AToB returns false without touching it and the factory's
						// default stays in place.
						object targetValue = pi2.GetValue(objB, null);
						if (AToB(pi.GetValue(objA, null), ref targetValue))
						{
							// Properties are set one at a time, so a property that fails to
							// convert does not stop the others. For example, if objA.A is null and
							// objA.B is a string, only B is written.
							pi2.SetValue(objB, targetValue, null);
						}
					}
				}
			}

			// True is returned even when no property matched. A successful AToB only shows that an
			// object was created, not that any value was copied into it.
			return true;
		}

	}
}
