/*
 * Converts between editable credit-setting objects and the string-based account-map objects, in
 * both directions. MediaInfoCollection translates between the PaperType enum and the five string
 * fields of MediaInfo. PrintMapSetting and ScanMapSetting are the entry points: their To...
 * methods walk the held collections and ask each entry to build its own account object, and their
 * Parse methods do the reverse, creating one setting per incoming account. Scan settings nest as
 * document entry, then colour type, then scan type, and each level keeps the same To.../Parse
 * pair. Numbers travel as strings, so each Parse converts text back into numbers.
 */
using System;
using System.Collections;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{	
	/// <summary>
	/// Typed wrapper over CollectionBase that holds PaperType values. It also has static helpers
	/// that convert one PaperType to and from the MediaInfo code form.
	/// </summary>
	public class MediaInfoCollection : CollectionBase
	{
		//********************************************************************************
		// Constructor.
		//********************************************************************************				
		//--------------------------------------------------------------------------------
		#region Public Methods
		//--------------------------------------------------------------------------------
		public MediaInfoCollection()
		{
		}
		/// <summary>
		/// Returns the index at which the value was stored. Duplicates are accepted, because no
		/// check is made before adding.
		/// </summary>
		public int Add(PaperType type)
		{
			return List.Add(type);
		}
		/// <summary>
		/// Builds a MediaInfo whose Type, Color, Index, Weight and Other fields are numeric
		/// strings. Each case changes only the one or two fields that set that paper type apart.
		/// For example, Thick1DuplexSide yields Type "0", Color "0", Index "0", Weight "33" and
		/// Other "1". ToPaperType undoes this mapping for every case listed here.
		/// </summary>
		public static MediaInfo ToMediaInfo(PaperType source)
		{
			// Every field starts at "0" so that each case overwrites only what differs. A value
			// with no case falls through unchanged and comes back all zeros.
			MediaInfo mediaInfo = new MediaInfo();
			mediaInfo.Type = "0";
			mediaInfo.Color = "0";
			mediaInfo.Index = "0";
			mediaInfo.Weight = "0";
			mediaInfo.Other = "0";

			// A value with no matching case leaves all five fields at "0". ToPaperType matches no
			// rule for that pattern and returns its Plain fallback.
			switch(source)
			{
				// Plain is the only case here that sets Type to "1".
				case PaperType.Plain:
					mediaInfo.Type = "1";
					break;
				// Duplex variants share this pattern: Other becomes "1" on top of the fields of
				// the matching single-side type. PlainDuplexSide therefore has Other as its only
				// non-zero field.
				case PaperType.PlainDuplexSide:
					mediaInfo.Other = "1";
					break;
				case PaperType.Index:
					mediaInfo.Index = "1";
					break;
				// The thick and thin kinds differ only in the Weight code. Type stays "0".
				case PaperType.Thick1:
					mediaInfo.Weight = "33";
					break;
				case PaperType.Thick1DuplexSide:
					mediaInfo.Weight = "33";
					mediaInfo.Other = "1";
					break;
				case PaperType.Thick1Pulse:
					mediaInfo.Weight = "42";
					break;
				case PaperType.Thick1PulseDuplexSide:
					mediaInfo.Weight = "42";
					mediaInfo.Other = "1";
					break;
				case PaperType.Thick2:
					mediaInfo.Weight = "34";
					break;
				case PaperType.Thick2DuplexSide:
					mediaInfo.Weight = "34";
					mediaInfo.Other = "1";
					break;
				case PaperType.Thick3:
					mediaInfo.Weight = "35";
					break;
				case PaperType.Thick3DuplexSide:
					mediaInfo.Weight = "35";
					mediaInfo.Other = "1";
					break;
				case PaperType.Thick4:
					mediaInfo.Weight = "36";
					break;
				case PaperType.Thick4DuplexSide:
					mediaInfo.Weight = "36";
					mediaInfo.Other = "1";
					break;
				case PaperType.Colored:
					mediaInfo.Color = "15";
					break;
				case PaperType.Thin:
					mediaInfo.Weight = "17";
					break;
				case PaperType.ThinDuplexSide:
					mediaInfo.Weight = "17";
					mediaInfo.Other = "1";
					break;
				// From here on, media kinds are told apart by the Type code alone, with Weight,
				// Color, Index and Other all left at "0".
				case PaperType.Transparency:
					mediaInfo.Type = "65";
					break;
				case PaperType.Recycled:
					mediaInfo.Type = "17";
					break;
				case PaperType.Fine:
					mediaInfo.Type = "24";
					break;
				case PaperType.Tracing:
					mediaInfo.Type = "70";
					break;
				case PaperType.Special:
					mediaInfo.Type = "177";
					break;
				case PaperType.Envelope:
					mediaInfo.Type = "40";
					break;
				case PaperType.User1:
					mediaInfo.Type = "113";
					break;
				case PaperType.User2:
					mediaInfo.Type = "114";
					break;
				case PaperType.User3:
					mediaInfo.Type = "115";
					break;
				case PaperType.User4:
					mediaInfo.Type = "116";
					break;
				case PaperType.User5:
					mediaInfo.Type = "117";
					break;
				case PaperType.User6:
					mediaInfo.Type = "118";
					break;
				case PaperType.Lable:
					mediaInfo.Type = "69";
					break;
				case PaperType.SingleSideOnly:
					mediaInfo.Type = "184";
					break;
				case PaperType.Letterhead:
					mediaInfo.Type = "162";
					break;

				// These use the same Type codes as User1 to User6 but add Other "1". ToPaperType
				// therefore needs both Type and Other to tell them apart.
				case PaperType.User1DuplexSide:
					mediaInfo.Type = "113";
					mediaInfo.Other = "1";
					break;
				case PaperType.User2DuplexSide:
					mediaInfo.Type = "114";
					mediaInfo.Other = "1";
					break;
				case PaperType.User3DuplexSide:
					mediaInfo.Type = "115";
					mediaInfo.Other = "1";
					break;
				case PaperType.User4DuplexSide:
					mediaInfo.Type = "116";
					mediaInfo.Other = "1";
					break;
				case PaperType.User5DuplexSide:
					mediaInfo.Type = "117";
					mediaInfo.Other = "1";
					break;
				case PaperType.User6DuplexSide:
					mediaInfo.Type = "118";
					mediaInfo.Other = "1";
					break;

				// Type codes run in sequence, 135 for Custom1 up to 154 for Custom20, and each has
				// Other "1". Only duplex variants exist for these in the switch.
				case PaperType.Custom1DuplexSide:
					mediaInfo.Type = "135";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom2DuplexSide:
					mediaInfo.Type = "136";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom3DuplexSide:
					mediaInfo.Type = "137";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom4DuplexSide:
					mediaInfo.Type = "138";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom5DuplexSide:
					mediaInfo.Type = "139";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom6DuplexSide:
					mediaInfo.Type = "140";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom7DuplexSide:
					mediaInfo.Type = "141";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom8DuplexSide:
					mediaInfo.Type = "142";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom9DuplexSide:
					mediaInfo.Type = "143";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom10DuplexSide:
					mediaInfo.Type = "144";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom11DuplexSide:
					mediaInfo.Type = "145";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom12DuplexSide:
					mediaInfo.Type = "146";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom13DuplexSide:
					mediaInfo.Type = "147";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom14DuplexSide:
					mediaInfo.Type = "148";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom15DuplexSide:
					mediaInfo.Type = "149";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom16DuplexSide:
					mediaInfo.Type = "150";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom17DuplexSide:
					mediaInfo.Type = "151";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom18DuplexSide:
					mediaInfo.Type = "152";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom19DuplexSide:
					mediaInfo.Type = "153";
					mediaInfo.Other = "1";
					break;
				case PaperType.Custom20DuplexSide:
					mediaInfo.Type = "154";
					mediaInfo.Other = "1";
					break;
			}
			// The caller gets a new instance on every call, so changing it does not affect later
			// conversions.
			return mediaInfo;
		}
		/// <summary>
		/// Inverse of ToMediaInfo. It compares all five fields exactly against each known pattern
		/// in turn and returns the first match. Comparison is ordinal string equality, so "01" or "
		/// 1" match nothing. Any combination with no pattern, including all zeros, returns Plain.
		/// For example, Type "113" with Other "1" fails the User1 rule, which needs Other "0", and
		/// later matches User1DuplexSide.
		/// </summary>
		public static PaperType ToPaperType(MediaInfo source)
		{
			// A null argument is rejected up front, so the field reads below never run on null.
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			// All five fields must match exactly, so Type "1" with any other non-zero field fails
			// this rule and the ones after it.
			if(source.Type == "1"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Plain;
			}
			// Other "1" with every other field "0" marks the duplex form of plain paper.
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.PlainDuplexSide;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "1"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Index;
			}
			// Thick, thick-pulse and thin rules pair up: the same Weight with Other "0" gives the
			// single-side type, and with Other "1" gives the duplex type.
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "33"
				&& source.Other == "0")
			{
				return PaperType.Thick1;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "33"
				&& source.Other == "1")
			{
				return PaperType.Thick1DuplexSide;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "42"
				&& source.Other == "0")
			{
				return PaperType.Thick1Pulse;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "42"
				&& source.Other == "1")
			{
				return PaperType.Thick1PulseDuplexSide;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "34"
				&& source.Other == "0")
			{
				return PaperType.Thick2;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "34"
				&& source.Other == "1")
			{
				return PaperType.Thick2DuplexSide;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "35"
				&& source.Other == "0")
			{
				return PaperType.Thick3;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "35"
				&& source.Other == "1")
			{
				return PaperType.Thick3DuplexSide;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "36"
				&& source.Other == "0")
			{
				return PaperType.Thick4;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "36"
				&& source.Other == "1")
			{
				return PaperType.Thick4DuplexSide;
			}
			// Colored is the only pattern that uses the Color field.
			if(source.Type == "0"
				&& source.Color == "15"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Colored;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "17"
				&& source.Other == "0")
			{
				return PaperType.Thin;
			}
			if(source.Type == "0"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "17"
				&& source.Other == "1")
			{
				return PaperType.ThinDuplexSide;
			}
			// Rules from here to Letterhead match by Type code with every other field "0",
			// including Other.
			if(source.Type == "65"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Transparency;
			}
			if(source.Type == "17"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Recycled;
			}
			if(source.Type == "24"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Fine;
			}
			if(source.Type == "70"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Tracing;
			}
			if(source.Type == "177"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Special;
			}
			if(source.Type == "40"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Envelope;
			}
			if(source.Type == "113"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.User1;
			}
			if(source.Type == "114"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.User2;
			}
			if(source.Type == "115"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.User3;
			}
			if(source.Type == "116"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.User4;
			}
			if(source.Type == "117"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.User5;
			}
			if(source.Type == "118"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.User6;
			}
			if(source.Type == "69"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Lable;
			}
			if(source.Type == "184"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.SingleSideOnly;
			}
			if(source.Type == "162"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "0")
			{
				return PaperType.Letterhead;
			}

			// These share Type codes with User1 to User6 above. Only Other "1" selects the duplex
			// variant, which is why those earlier rules require Other "0".
			if(source.Type == "113"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.User1DuplexSide;
			}
			if(source.Type == "114"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.User2DuplexSide;
			}
			if(source.Type == "115"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.User3DuplexSide;
			}
			if(source.Type == "116"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.User4DuplexSide;
			}
			if(source.Type == "117"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.User5DuplexSide;
			}
			if(source.Type == "118"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.User6DuplexSide;
			}

			// Custom duplex types match Type 135 to 154 only together with Other "1". A custom
			// Type with Other "0" falls through to Plain.
			if(source.Type == "135"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom1DuplexSide;
			}
			if(source.Type == "136"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom2DuplexSide;
			}
			if(source.Type == "137"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom3DuplexSide;
			}
			if(source.Type == "138"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom4DuplexSide;
			}
			if(source.Type == "139"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom5DuplexSide;
			}
			if(source.Type == "140"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom6DuplexSide;
			}
			if(source.Type == "141"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom7DuplexSide;
			}
			if(source.Type == "142"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom8DuplexSide;
			}
			if(source.Type == "143"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom9DuplexSide;
			}
			if(source.Type == "144"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom10DuplexSide;
			}
			if(source.Type == "145"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom11DuplexSide;
			}
			if(source.Type == "146"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom12DuplexSide;
			}
			if(source.Type == "147"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom13DuplexSide;
			}
			if(source.Type == "148"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom14DuplexSide;
			}
			if(source.Type == "149"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom15DuplexSide;
			}
			if(source.Type == "150"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom16DuplexSide;
			}
			if(source.Type == "151"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom17DuplexSide;
			}
			if(source.Type == "152"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom18DuplexSide;
			}
			if(source.Type == "153"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom19DuplexSide;
			}
			if(source.Type == "154"
				&& source.Color == "0"
				&& source.Index == "0"
				&& source.Weight == "0"
				&& source.Other == "1")
			{
				return PaperType.Custom20DuplexSide;
			}
			// Fallback for any field combination not listed, including all zeros and null field
			// values.
			return PaperType.Plain;
		}
		#endregion

		//********************************************************************************
		// Accessor
		//********************************************************************************				
		//--------------------------------------------------------------------------------
		#region Accessors
		//--------------------------------------------------------------------------------
		public PaperType this[int index]
		{
			get
			{
				// The stored object is unboxed back to PaperType. Index range checks come from the
				// underlying list.
				return (PaperType)List[index];
			}
			set
			{
				List[index] = value;
			}
		}

		/// <summary>
		/// Linear scan that compares enum values. It returns true at the first equal entry and
		/// false for an empty collection.
		/// </summary>
		public bool Contains(PaperType type)
		{
			foreach(PaperType compareType in List)
			{
				if(compareType == type)
				{
					return true;
				}
			}
			return false;
		}
		#endregion
	}

	/// <summary>
	/// Editable form of the print account map. It holds per-document, general-document and
	/// special-address credit collections plus one finish-up setting. ToPrintMap builds a PrintMap
	/// from these, and Parse fills them from one.
	/// </summary>
	public class PrintMapSetting
	{
		//********************************************************************************
		// Member Variable.
		//********************************************************************************
		private bool m_Enable;
		/// <summary>
		/// Populated by Parse and read by ToPrintMap, with one entry per document account.
		/// </summary>
		private DocumentCreditCollection m_DocumentCredits;
		private GeneralDocumentCreditCollection m_GeneralDocumentCredits;
		private SpecialAddressCreditCollection m_SpecialAddressCredits;
		/// <summary>
		/// A single setting rather than a collection. Parse writes into this existing instance
		/// instead of replacing it.
		/// </summary>
		private FinishUpCreditSetting m_FinishUpCredit;

		//--------------------------------------------------------------------------------
		#region Constractor.
		//--------------------------------------------------------------------------------
		public PrintMapSetting()
		{
			// Enable starts false, and only Parse or the setter turns it on. Every collection
			// starts empty, not null.
			m_Enable = false;
			m_DocumentCredits = new DocumentCreditCollection();
			m_GeneralDocumentCredits = new GeneralDocumentCreditCollection();
			m_SpecialAddressCredits = new SpecialAddressCreditCollection();
			m_FinishUpCredit = new FinishUpCreditSetting();
		}
		#endregion

		//--------------------------------------------------------------------------------
		#region Public Methods.
		//--------------------------------------------------------------------------------
		public PrintMap ToPrintMap()
		{
			// Each account list is created and assigned only when its collection is non-null and
			// has at least one entry. Otherwise that PrintMap property is left unassigned. Entries
			// keep the collection's order.
			PrintMap printMap = new PrintMap();
			if(m_DocumentCredits != null
				&& m_DocumentCredits.Count > 0)
			{
				printMap.DocumentAccountList = new DocumentAccountList();
				foreach(DocumentCreditSetting credit in m_DocumentCredits)
				{
					// Each credit converts itself, so the account format for one entry is set by
					// the credit-setting class.
					printMap.DocumentAccountList.Add(credit.ToDocumentAccount());
				}
			}
			if(m_GeneralDocumentCredits != null
				&& m_GeneralDocumentCredits.Count > 0)
			{
				printMap.GeneralDocumentAccountList = new GeneralDocumentAccountList();
				foreach(GeneralDocumentCreditSetting credit in m_GeneralDocumentCredits)
				{
					printMap.GeneralDocumentAccountList.Add(credit.ToGeneralDocumentAccount());
				}
			}
			if(m_SpecialAddressCredits != null
				&& m_SpecialAddressCredits.Count > 0)
			{
				printMap.SpecialAddressAccountList = new SpecialAddressAccountList();
				foreach(SpecialAddressCreditSetting credit in m_SpecialAddressCredits)
				{
					printMap.SpecialAddressAccountList.Add(credit.ToSpecialAddressAccount());
				}
			}
			// The finish-up account is always produced while the setting is non-null, even when
			// nothing in it has changed from its defaults.
			if(m_FinishUpCredit != null)
			{
				printMap.FinishUpAccount = m_FinishUpCredit.ToFinishUpAccount();
			}
			return printMap;
		}

		/// <summary>
		/// Appends to the existing collections instead of clearing them, so calling Parse twice on
		/// one instance doubles the entries. Enable becomes true only when a document or
		/// general-document list is present. Special-address and finish-up data alone leave Enable
		/// unchanged. A list whose inner array is null is skipped.
		/// </summary>
		public void Parse(PrintMap source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if(source.DocumentAccountList != null
				&& source.DocumentAccountList.DocumentAccount != null)
			{
				// A present document list turns Enable on even when its array holds no accounts.
				m_Enable = true;
				foreach(DocumentAccount account in source.DocumentAccountList.DocumentAccount)
				{
					// A new setting is created per account and filled by its own Parse, so each
					// entry's conversion rules live in that class.
					DocumentCreditSetting credit = new DocumentCreditSetting();
					credit.Parse(account);
					m_DocumentCredits.Add(credit);
				}
			}
			if(source.GeneralDocumentAccountList != null
				&& source.GeneralDocumentAccountList.GeneralDocumentAccount != null)
			{
				m_Enable = true;
				foreach(GeneralDocumentAccount account in source.GeneralDocumentAccountList.GeneralDocumentAccount)
				{
					GeneralDocumentCreditSetting credit = new GeneralDocumentCreditSetting();
					credit.Parse(account);
					m_GeneralDocumentCredits.Add(credit);
				}
			}
			// This block does not set Enable, unlike the two document blocks above.
			if(source.SpecialAddressAccountList != null
				&& source.SpecialAddressAccountList.SpecialAddressAccount != null)
			{
				foreach(SpecialAddressAccount account in source.SpecialAddressAccountList.SpecialAddressAccount)
				{
					SpecialAddressCreditSetting credit = new SpecialAddressCreditSetting();
					credit.Parse(account);
					m_SpecialAddressCredits.Add(credit);
				}
			}
			if(source.FinishUpAccount != null)
			{
				// Parsed in place into the instance built by the constructor or assigned through
				// FinishUp.
				m_FinishUpCredit.Parse(source.FinishUpAccount);
			}
		}
		#endregion

		//********************************************************************************
		// Accessor
		//********************************************************************************				
		//--------------------------------------------------------------------------------
		#region Accessors.
		//--------------------------------------------------------------------------------
		public bool Enable
		{
			get
			{
				return m_Enable;
			}
			set
			{
				m_Enable = value;
			}
		}
		/// <summary>
		/// The setter replaces the collection object outright. ToPrintMap skips a null or empty
		/// collection rather than failing.
		/// </summary>
		public DocumentCreditCollection DocumentCredits
		{
			get
			{
				return m_DocumentCredits;
			}
			set
			{
				m_DocumentCredits = value;
			}
		}
		public GeneralDocumentCreditCollection GeneralDocumentCredits
		{
			get
			{
				return m_GeneralDocumentCredits;
			}
			set
			{
				m_GeneralDocumentCredits = value;
			}
		}
		public SpecialAddressCreditCollection SpecialAddressCredits
		{
			get
			{
				return m_SpecialAddressCredits;
			}
			set
			{
				m_SpecialAddressCredits = value;
			}
		}
		/// <summary>
		/// Assigning null here makes ToPrintMap leave FinishUpAccount unassigned.
		/// </summary>
		public FinishUpCreditSetting FinishUp
		{
			get
			{
				return m_FinishUpCredit;
			}
			set
			{
				m_FinishUpCredit = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Holds two decimal credit values, one for simplex and one for duplex printing. It converts
	/// them to and from the string fields of PrintSideAccount.
	/// </summary>
	public class PrintSideCreditSetting
	{
		//********************************************************************************
		// Member Variable.
		//********************************************************************************
        private decimal m_Simplex;
        /// <summary>
        /// Both values are decimal, so amounts such as 0.1 survive the round trip through strings
        /// without binary rounding.
        /// </summary>
        private decimal m_Duplex;

		//--------------------------------------------------------------------------------
		#region Constractor.
		//--------------------------------------------------------------------------------
		public PrintSideCreditSetting()
		{
            // A fresh setting holds zero for both sides until set or parsed.
            m_Simplex = 0m;
            m_Duplex = 0m;
		}
		#endregion

		//--------------------------------------------------------------------------------
		#region Public Methods.
		//--------------------------------------------------------------------------------
		public PrintSideCreditSetting Clone()
		{
			// Copies the two decimal fields into a new instance, so later changes to either object
			// do not affect the other.
			PrintSideCreditSetting setting = new PrintSideCreditSetting();
			setting.Simplex = this.m_Simplex;
			setting.Duplex = this.m_Duplex;
			return setting;
		}
		public PrintSideAccount ToPrintSideAccount()
		{
			// Invariant culture fixes the decimal separator as ".". For example, 1.5m becomes
			// "1.5" whatever the thread culture is, which lets Parse read it back.
			return new PrintSideAccount()
				{
					Simplex = m_Simplex.ToString(CultureInfo.InvariantCulture),
					Duplex = m_Duplex.ToString(CultureInfo.InvariantCulture),
				};
		}
		/// <summary>
		/// A null field keeps the current value. A non-null field must be invariant-culture decimal
		/// text, or decimal.Parse throws FormatException, or OverflowException for values outside
		/// the decimal range.
		/// </summary>
		public void Parse(PrintSideAccount source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			// Each side is checked separately, so an account can update one side and leave the
			// other as it was.
			if(source.Simplex != null)
			{
                // Uses the same invariant culture as ToPrintSideAccount. For example, "1.5" parses
                // to 1.5m, but "1,5" fails under the default number style.
                m_Simplex = decimal.Parse(source.Simplex, CultureInfo.InvariantCulture);
			}
			if(source.Duplex != null)
			{
                m_Duplex = decimal.Parse(source.Duplex, CultureInfo.InvariantCulture);
			}
		}
		#endregion

		//********************************************************************************
		// Accessor
		//********************************************************************************				
		//--------------------------------------------------------------------------------
		#region Accessors.
		//--------------------------------------------------------------------------------
		public decimal Simplex
		{
			get
			{
				return m_Simplex;
			}
			set
			{
				m_Simplex = value;
			}
		}

		public decimal Duplex
		{
			get
			{
				return m_Duplex;
			}
			set
			{
				m_Duplex = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Groups three scan-type credit settings, for full colour, black and grey scale. It converts
	/// them together to and from ScanColorTypeAccount.
	/// </summary>
	public class ScanColorTypeCreditSetting
	{
		//********************************************************************************
		// Member Variable.
		//********************************************************************************
		private ScanTypeCreditSetting m_FullColor;
		private ScanTypeCreditSetting m_Black;
		private ScanTypeCreditSetting m_GrayScale;

		//--------------------------------------------------------------------------------
		#region Constractor.
		//--------------------------------------------------------------------------------
		public ScanColorTypeCreditSetting()
		{
			// All three sub-settings exist from construction, so ToScanColorTypeAccount and Parse
			// can call into them without null checks.
			m_FullColor = new ScanTypeCreditSetting();
			m_Black = new ScanTypeCreditSetting();
			m_GrayScale = new ScanTypeCreditSetting();
		}
		#endregion

		//--------------------------------------------------------------------------------
		#region Public Methods.
		//--------------------------------------------------------------------------------
		public ScanColorTypeAccount ToScanColorTypeAccount()
		{
			// Each sub-setting builds its own ScanTypeAccount. The three are produced together, so
			// the result always carries all three parts.
			return new ScanColorTypeAccount()
			{
				FullColor = m_FullColor.ToScanTypeAccount(),
				Black = m_Black.ToScanTypeAccount(),
				GrayScale = m_GrayScale.ToScanTypeAccount(),
			};
		}

		/// <summary>
		/// Updates the existing sub-settings in place and skips any part that is null in the
		/// source. A partial account therefore leaves the other colour types unchanged.
		/// </summary>
		public void Parse(ScanColorTypeAccount source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			// Only non-null parts are forwarded. The parse rules for each part belong to
			// ScanTypeCreditSetting.
			if(source.FullColor != null)
			{
				m_FullColor.Parse(source.FullColor);
			}
			if(source.Black != null)
			{
				m_Black.Parse(source.Black);
			}
			if(source.GrayScale != null)
			{
				m_GrayScale.Parse(source.GrayScale);
			}
		}
		#endregion

		//********************************************************************************
		// Accessor
		//********************************************************************************				
		//--------------------------------------------------------------------------------
		#region Accessors.
		//--------------------------------------------------------------------------------
		public ScanTypeCreditSetting FullColor
		{
			get
			{
				return m_FullColor;
			}
			set
			{
				m_FullColor = value;
			}
		}

		public ScanTypeCreditSetting Black
		{
			get
			{
				return m_Black;
			}
			set
			{
				m_Black = value;
			}
		}

		public ScanTypeCreditSetting GrayScale
		{
			get
			{
				return m_GrayScale;
			}
			set
			{
				m_GrayScale = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Typed CollectionBase of scan document credits. Its indexer looks entries up by document size
	/// ID, not by position.
	/// </summary>
	public class ScanDocumentCreditCollection : CollectionBase
	{
		//********************************************************************************
		// Constructor.
		//********************************************************************************				
		//--------------------------------------------------------------------------------
		#region Public Methods
		//--------------------------------------------------------------------------------
		public ScanDocumentCreditCollection()
		{
		}
		/// <summary>
		/// Returns the position index. Entries with the same ID are all kept, but only the first is
		/// reachable through the indexer.
		/// </summary>
		public int Add(ScanDocumentCreditSetting credit)
		{
			return List.Add(credit);
		}
		#endregion

		//********************************************************************************
		// Accessor
		//********************************************************************************				
		//--------------------------------------------------------------------------------
		#region Accessors
		//--------------------------------------------------------------------------------
		public ScanDocumentCreditSetting this[int documentSizeID]
		{
			// Scans in insertion order and returns the first entry whose ID equals the key, or
			// null when none does. For example, with IDs [3, 7, 3], the key 3 returns the first
			// entry and the key 5 returns null. No setter exists, so the indexer only reads.
			get
			{
				// Linear search, so each lookup costs time in proportion to the number of entries.
				foreach(ScanDocumentCreditSetting documentCredit in List)
				{
					if(documentCredit.ID == documentSizeID)
					{
						return documentCredit;
					}
				}
				// A missing ID returns null rather than throwing, so callers must check the
				// result.
				return null;
			}
		}
		#endregion
	}

	/// <summary>
	/// Credit setting for one scan document size. It pairs an integer ID with a colour-type credit
	/// setting and converts both to and from ScanDocumentAccount.
	/// </summary>
	public class ScanDocumentCreditSetting
	{
		//********************************************************************************
		// Member Variable.
		//********************************************************************************
		private int m_ID;
		/// <summary>
		/// Created in the constructor and filled in place by Parse, never replaced there.
		/// </summary>
		private ScanColorTypeCreditSetting m_ColorTypeCredit;

		//--------------------------------------------------------------------------------
		#region Constractor.
		//--------------------------------------------------------------------------------
		public ScanDocumentCreditSetting()
		{
			// The ID is left at the int default of 0 until set or parsed.
			m_ColorTypeCredit = new ScanColorTypeCreditSetting();
		}
		#endregion

		//--------------------------------------------------------------------------------
		#region Public Methods.
		//--------------------------------------------------------------------------------
		public ScanDocumentAccount ToScanDocumentAccount()
		{
			// The ID is written with ToString() and the colour types are converted by their own
			// setting.
			return new ScanDocumentAccount()
				{
					ID = m_ID.ToString(),
					ScanColorTypeAccount = m_ColorTypeCredit.ToScanColorTypeAccount(),
				};
		}
		/// <summary>
		/// A null ID or null colour-type account keeps the current value. A non-null ID must be
		/// integer text, or int.Parse throws FormatException, or OverflowException when it is out
		/// of range.
		/// </summary>
		public void Parse(ScanDocumentAccount source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if(source.ID != null)
			{
				// Read with int.Parse without a culture argument, matching the culture-less
				// ToString() used when writing.
				m_ID = int.Parse(source.ID);
			}
			if(source.ScanColorTypeAccount != null)
			{
				m_ColorTypeCredit.Parse(source.ScanColorTypeAccount);
			}
		}
		#endregion

		//********************************************************************************
		// Accessor
		//********************************************************************************				
		//--------------------------------------------------------------------------------
		#region Accessors.
		//--------------------------------------------------------------------------------
		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}
		public ScanColorTypeCreditSetting ColorTypeCredit
		{
			get
			{
				return m_ColorTypeCredit;
			}
			set
			{
				m_ColorTypeCredit = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Editable form of the scan account map, with a per-document credit collection and a
	/// special-address collection. ToScanMap and Parse convert it to and from ScanMap in the same
	/// way PrintMapSetting does for printing.
	/// </summary>
	public class ScanMapSetting
	{
		//********************************************************************************
		// Member Variable.
		//********************************************************************************
		private bool m_Enable;
		/// <summary>
		/// Keyed by document size ID through the collection's indexer. Parse fills it in the same
		/// order as the source accounts.
		/// </summary>
		private ScanDocumentCreditCollection m_DocumentCredits;
		private SpecialAddressCreditCollection m_SpecialAddressCredits;

		//--------------------------------------------------------------------------------
		#region Constractor.
		//--------------------------------------------------------------------------------
		public ScanMapSetting()
		{
			// Enable starts false and both collections start empty, not null.
			m_Enable = false;
			m_DocumentCredits = new ScanDocumentCreditCollection();
			m_SpecialAddressCredits = new SpecialAddressCreditCollection();
		}
		#endregion

		//--------------------------------------------------------------------------------
		#region Public Methods.
		//--------------------------------------------------------------------------------
		public ScanMap ToScanMap()
		{
			// A list is created only when its collection holds at least one entry. Otherwise that
			// ScanMap property is left unassigned, so an empty setting produces a ScanMap with
			// neither list set.
			ScanMap scanMap = new ScanMap();
			// The null check lets a caller clear the list through the setter, and ToScanMap then
			// omits it.
			if(m_DocumentCredits != null
				&& m_DocumentCredits.Count > 0)
			{
				scanMap.ScanDocumentAccountList = new ScanDocumentAccountList();
				foreach(ScanDocumentCreditSetting credit in m_DocumentCredits)
				{
					scanMap.ScanDocumentAccountList.Add(credit.ToScanDocumentAccount());
				}
			}
			if(m_SpecialAddressCredits != null
				&& m_SpecialAddressCredits.Count > 0)
			{
				scanMap.SpecialAddressAccountList = new SpecialAddressAccountList();
				foreach(SpecialAddressCreditSetting credit in m_SpecialAddressCredits)
				{
					scanMap.SpecialAddressAccountList.Add(credit.ToSpecialAddressAccount());
				}
			}
			return scanMap;
		}

		/// <summary>
		/// Appends parsed entries to the current collections without clearing them first. Enable is
		/// set only by the presence of a scan document list, and a list whose inner array is null
		/// is skipped.
		/// </summary>
		public void Parse(ScanMap source)
		{
			if(source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			if(source.ScanDocumentAccountList != null
				&& source.ScanDocumentAccountList.ScanDocumentAccount != null)
			{
				// Set even when the document array is empty, as long as the list and its array are
				// non-null.
				m_Enable = true;
				foreach(ScanDocumentAccount account in source.ScanDocumentAccountList.ScanDocumentAccount)
				{
					ScanDocumentCreditSetting credit = new ScanDocumentCreditSetting();
					credit.Parse(account);
					m_DocumentCredits.Add(credit);
				}
			}
			// Special-address accounts are parsed the same way as in PrintMapSetting.Parse and do
			// not affect Enable.
			if(source.SpecialAddressAccountList != null
				&& source.SpecialAddressAccountList.SpecialAddressAccount != null)
			{
				foreach(SpecialAddressAccount account in source.SpecialAddressAccountList.SpecialAddressAccount)
				{
					SpecialAddressCreditSetting credit = new SpecialAddressCreditSetting();
					credit.Parse(account);
					m_SpecialAddressCredits.Add(credit);
				}
			}
		}
		#endregion

		//********************************************************************************
		// Accessor
		//********************************************************************************				
		//--------------------------------------------------------------------------------
		#region Accessors.
		//--------------------------------------------------------------------------------
		public bool Enable
		{
			get
			{
				return m_Enable;
			}
			set
			{
				m_Enable = value;
			}
		}
		public ScanDocumentCreditCollection DocumentCredits
		{
			get
			{
				return m_DocumentCredits;
			}
			set
			{
				m_DocumentCredits = value;
			}
		}
		public SpecialAddressCreditCollection SpecialAddressCredits
		{
			get
			{
				return m_SpecialAddressCredits;
			}
			set
			{
				m_SpecialAddressCredits = value;
			}
		}
		#endregion
	}
}
