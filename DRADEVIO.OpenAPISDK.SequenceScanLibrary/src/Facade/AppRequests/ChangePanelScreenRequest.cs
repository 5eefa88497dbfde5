/*
 * Builds, converts and sends a device request that switches the operation panel to a given screen,
 * recorded under the message name AppReqExtChangeScreen. The constructor fixes the message name
 * and target screen type, and callers set the application number and ID through properties. Send
 * chooses a scan client from the application type in ClientProtocol and hands the whole request to
 * that client, recording a nack instead of throwing. ToReqChangeScreen and Parse move data between
 * these fields and a ReqChangeScreen object, writing enum values as decimal strings. The protected
 * ToScanSetting overloads translate scan settings between the panel-side and request-side types,
 * for use by derived classes.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using ScanSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ScanSetting;
using DuplexMode = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanDuplexType;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
	/// <summary>
	/// Includes all elements for a AppReqExtChangeScreen. This is an abstract class.
	/// </summary>
	public abstract partial class ChangePanelScreenRequest : ScanAppRequest
	{
		/// <summary>
		/// Written into ApplicationRegistration.No as decimal text and read back with int.Parse; it
		/// stays 0 until set.
		/// </summary>
		private int m_ApplicationNo;
		/// <summary>
		/// Starts as an empty string, so ToReqChangeScreen never writes a null ID unless a caller
		/// assigns one.
		/// </summary>
		private string m_ApplicationID;
		/// <summary>
		/// Set from the constructor and overwritten by Parse; sent as its integer value in
		/// Screen.Type.
		/// </summary>
		private PanelScreenType m_PanelScreenType;
		/// <summary>
		/// Holds the ReqChangeScreen last given to Parse or the BaseObject setter; neither Send nor
		/// ToReqChangeScreen reads it.
		/// </summary>
		private ReqChangeScreen m_BaseObject;
		/// <summary>
		/// Constructor
		/// </summary>
		public ChangePanelScreenRequest(PanelScreenType screenType)
		{
			// The message name is fixed per instance here, so every subclass reports the same
			// request name.
			m_MessageName = "AppReqExtChangeScreen";
			m_PanelScreenType = screenType;
			m_ApplicationID = string.Empty;
		}

		/// <summary>
		/// Send a AppReqExtChangeScreen.
		/// </summary>
		/// <param name="address">The IP address of the device.</param>
		public bool Send(string address)
		{
			// Nack state is cleared first so that a failure from an earlier Send does not carry
			// into this call's result.
			m_NackError = null;
			m_HasNackError = false;

			ScanClientBase adapter = null;
			// The client family comes from ClientProtocol, so ClientProtocol must be set before
			// Send is called.
			switch (ClientProtocol.FunctionVersion.ApplicationType)
			{
				case (ApplicationType.ScanTypeD):
					adapter = ScanClientManager.GetScanClient(address);
					break;
				case (ApplicationType.ScanBrowser):
					adapter = ScanBrowserClientManager.GetScanBrowserClient(address);
					break;
				default:
					// Any application type other than the two handled above fails here, before a
					// client is looked up or anything is sent.
					throw new InvalidOperationException("s_ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
			}

			// The client gets this request's protocol settings before the call, because a client
			// found by address may be shared with other requests.
			adapter.SetClientProtocol(ClientProtocol);

			try
			{
				// The client receives this object itself, not a converted copy, so any conversion
				// it needs happens inside that call.
				adapter.ChangePanelScreen(this);
			}
			catch (SDKLibraryNackException nackEx)
			{
				m_NackError = nackEx;
				m_HasNackError = true;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Converts to ReqChangeScreen.
		/// </summary>
		public virtual ReqChangeScreen ToReqChangeScreen()
		{
			// Builds a new object on each call and fills only the registration and screen
			// sections; derived classes can override this to add more parts.
			ReqChangeScreen dst = new ReqChangeScreen();

			dst.ApplicationRegistration = new ApplicationRegistration();
			// int.ToString gives plain decimal text, so an application number of 3 is sent as "3".
			dst.ApplicationRegistration.No = m_ApplicationNo.ToString();
			dst.ApplicationRegistration.ID = m_ApplicationID;

			dst.Screen = new Screen();
			// The enum is sent by its numeric value, not its name; a screen type whose value is 5
			// becomes "5".
			dst.Screen.Type = ((int)m_PanelScreenType).ToString();

			return dst;
		}

		/// <summary>
		/// Parses from ReqChangeScreen.
		/// </summary>
		/// <param name="source">The ReqChangeScreen to parse.</param>
		public virtual void Parse(ReqChangeScreen source)
		{
			// A null source is rejected before any field is changed, so a failed call leaves this
			// object as it was.
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			// The source is kept even if a section below fails to parse, because it is stored
			// first.
			m_BaseObject = source;

			// A missing section leaves the matching fields at their earlier values rather than
			// resetting them.
			if (source.ApplicationRegistration != null)
			{
				// int.Parse throws FormatException on non-numeric text and ArgumentNullException
				// on a null No, which ends Parse with the ID still unchanged.
				m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
				m_ApplicationID = source.ApplicationRegistration.ID;
			}

			if (source.Screen != null)
			{
				// Casting an int to an enum does not check range, so a number with no named
				// PanelScreenType value is kept as it is.
				m_PanelScreenType = (PanelScreenType)int.Parse(source.Screen.Type);
			}
		}

		#region Properties
		/// <summary>
		/// Number of the application. This value only used for the interface with device.
		/// </summary>
		public int ApplicationNo
		{
			get { return m_ApplicationNo; }
			set { m_ApplicationNo = value; }
		}

		/// <summary>
		/// Identifier of application. This value only used for the interface with device.
		/// </summary>
		public string ApplicationID
		{
			get { return m_ApplicationID; }
			set { m_ApplicationID = value; }
		}

		/// <summary>
		/// The base ReqChangeScreen object.
		/// </summary>
		public ReqChangeScreen BaseObject
		{
			get { return m_BaseObject; }
			set { m_BaseObject = value; }
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Converts a panel scan setting to the request form; the enabled flag is always written,
		/// but the detailed settings are copied only when Enabled is true.
		/// </summary>
		protected ScanSetting ToScanSetting(ChangeScreenScanSetting source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			ScanSetting dst = new ScanSetting();
			dst.Entry = OAPConvert.ONOFF(source.Enabled);
			
			// With Enabled false, every setting inside this block is left unset in the result even
			// if the source has values for it.
			if (source.Enabled == true)
			{
				if (source.ScanSize != null)
				{
					// Each sub-setting is converted only when present, so a null in the source
					// leaves the matching request field unset rather than sending an empty
					// element.
					dst.ScanSizeSetting = ToScanSizeSetting(source.ScanSize);
				}

				if (source.Duplex != null)
				{
					dst.Duplex = ToDuplex(source.Duplex);
				}

				if (source.FileType != null)
				{
					dst.FileTypeSetting = ToFileTypeSetting(source.FileType);
				}
	
				if (source.Sharpness != null)
				{
					dst.Sharpness = ToSharpness(source.Sharpness);
				}
	
				if (source.Resolution != null)
				{
					dst.ResolutionSetting = ToResolutionSetting(source.Resolution);
				}
	
				if (source.Color != null)
				{
					dst.ColorSetting = ToColorSetting(source.Color);
				}
	
				if (source.OriginalDirection != null)
				{
					dst.DirectionSetting = ToDirectionSetting(source.OriginalDirection);
				}
	
				if (source.BindingPosition != null)
				{
					dst.BindingPositionSetting = ToBindingPositionSetting(source.BindingPosition);
				}
	
				if (source.Originals != null)
				{
					dst.OriginalsSetting = ToOriginalsSetting(source.Originals);
				}
	
				if (source.Despeckle != null)
				{
					dst.Despeckle = ToDespeckle(source.Despeckle);
				}
	
				if (source.BlankPageRemoval != null)
				{
					dst.BlankPageRemoval = ToBlankPageRemoval(source.BlankPageRemoval);
				}

				if (source.BookOriginal != null)
				{
					dst.BookOriginal = ToBookOriginal(source.BookOriginal);
				}

				if (source.SeparateScan != null)
				{
					dst.SeparateScan = ToSeparateScan(source.SeparateScan);
				}

				if (source.OriginalType != null)
				{
					dst.OriginalTypeSetting = ToOriginalTypeSetting(source.OriginalType);
				}

				if (source.BackgroundRemoval != null)
				{
					dst.BackgroundRemovalSetting = ToBackgroundRemovalSetting(source.BackgroundRemoval);
				}
				if (source.DeleteBlankPage != null)
				{
					dst.DeleteBlankPageSetting = ToDeleteBlankPageSetting(source.DeleteBlankPage);
				}
			}
			// Density sits outside the Enabled check, so it is copied even when the setting is
			// disabled.
			if (source.Density != null)
			{
				dst.DensitySetting = ToDensitySetting(source.Density);
			}

			return dst;
		}

		/// <summary>
		/// Converts a request-side scan setting back to the panel form; unlike the other overload
		/// it copies every present sub-setting whatever Entry says.
		/// </summary>
		protected ChangeScreenScanSetting ToScanSetting(ScanSetting source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			ChangeScreenScanSetting dst = new ChangeScreenScanSetting();
			// Enabled is only assigned when Entry is present, so a missing Entry leaves the new
			// object's default value.
			if(source.Entry != null)
			{
				dst.Enabled = OAPConvert.ONOFF(source.Entry);
			}

			if (source.FileTypeSetting != null)
			{
				dst.FileType = ToScanFileTypeSetting(source.FileTypeSetting);
			}

			if (source.Sharpness != null)
			{
				dst.Sharpness = ToScanSharpness(source.Sharpness);
			}

			if (source.ResolutionSetting != null)
			{
				dst.Resolution = ToScanResolutionSetting(source.ResolutionSetting);
			}

			if (source.ColorSetting != null)
			{
				dst.Color = ToScanColorSetting(source.ColorSetting);
			}

			if (source.ScanSizeSetting != null)
			{
				dst.ScanSize = ToScanSizeSetting(source.ScanSizeSetting);
			}

			if (source.DirectionSetting != null)
			{
				dst.OriginalDirection = ToScanOriginalDirectionSetting(source.DirectionSetting);
			}

			if (source.Duplex != null)
			{
				dst.Duplex = ToScanDuplexSetting(source.Duplex);
			}

			if (source.BindingPositionSetting != null)
			{
				dst.BindingPosition = ToScanBindingPositionSetting(source.BindingPositionSetting);
			}

			if (source.OriginalsSetting != null)
			{
				dst.Originals = ToScanOriginalsSetting(source.OriginalsSetting);
			}

			if (source.Despeckle != null)
			{
				dst.Despeckle = ToScanDespeckleSetting(source.Despeckle);
			}

			if (source.BlankPageRemoval != null)
			{
				dst.BlankPageRemoval = ToScanBlankPageRemovalSetting(source.BlankPageRemoval);
			}

			if (source.BookOriginal != null)
			{
				dst.BookOriginal = ToScanBookOriginalSetting(source.BookOriginal);
			}

			if (source.OriginalTypeSetting != null)
			{
				dst.OriginalType = ToScanOriginalTypeSetting(source.OriginalTypeSetting);
			}

			if (source.BackgroundRemovalSetting != null)
			{
				dst.BackgroundRemoval = ToScanBackgroundRemovalSetting(source.BackgroundRemovalSetting);
			}

			if (source.DensitySetting != null)
			{
				dst.Density = ToScanDensitySetting(source.DensitySetting);
			}

			if (source.SeparateScan != null)
			{
				dst.SeparateScan = ToScanSeparateSetting(source.SeparateScan);
			}

			if (source.DeleteBlankPageSetting != null)
			{
				dst.DeleteBlankPage = ToScanDeleteBlankPageSetting(source.DeleteBlankPageSetting);
			}
			return dst;
		}

		/// <summary>
		/// Fills the size value, the protect code and, for visible settings, the list of selectable
		/// size kinds plus the standard or photo size list that matches the default.
		/// </summary>
		private static IF.ReqChangeScreenNS.ScanSizeSetting ToScanSizeSetting(SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			IF.ReqChangeScreenNS.ScanSizeSetting dst = new IF.ReqChangeScreenNS.ScanSizeSetting();

			// Value always carries the default kind as a number, and exactly one of the three
			// detail fields below is filled to match it.
			dst.Value = ((int)source.Default).ToString();

			if (source.Default == ScanSizeType.StandardSize)
			{
				dst.FixedFormSize = ((int)source.StandardSize).ToString();
			}
			if (source.Default == ScanSizeType.PhotoSize)
			{
				dst.PhotoSize = ((int)source.PhotoSize).ToString();
			}
			// Comparing the integer values gives the same result as comparing the enums directly,
			// as the two checks above do.
			if ((int)source.Default == (int)ScanSizeType.CustomSize)
			{
				dst.CustomSize = new CustomSize();
				// Formatting with the invariant culture writes any fractional part with a period,
				// so a width of 210.5 stays "210.5" on machines whose culture uses a comma.
				// CustomSize must be set when the default is CustomSize.
				dst.CustomSize.X = source.CustomSize.X.ToString(System.Globalization.CultureInfo.InvariantCulture);
				dst.CustomSize.Y = source.CustomSize.Y.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}

			// Protect is chosen in priority order: visible and editable gives ChangePermissions,
			// visible and greyed gives Display, visible otherwise gives Hide, and not visible
			// gives Delete. Visible with both AllowEdit and GrayOut true still gives
			// ChangePermissions.
			if (source.Visible == true)
			{
				if (source.AllowEdit == true)
				{
					dst.Protect = ((int)Protect.ChangePermissions).ToString();
				}
				else if (source.GrayOut == true)
				{
					dst.Protect = ((int)Protect.Display).ToString();
				}
				else
				{
					dst.Protect = ((int)Protect.Hide).ToString();
				}

				// The nested containers are created even when no size kind turns out selectable,
				// so a visible setting always sends a list, possibly empty.
				dst.ScanSizeSelectionItem = new ScanSizeSelectionItem();
				dst.ScanSizeSelectionItem.ScanSizeList = new ScanSizeList();
				dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails = new ScanSizeSettingDetails();
				dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList = new ScanSizeVaueList();

				// Entries are added in a fixed order (Auto, CustomSize, PhotoSize, StandardSize), not in
				// enum order. ScanSizeValueSelectable must not be null here.
				if (source.ScanSizeValueSelectable.Auto == true)
				{
					dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(((int)ScanSizeType.Auto).ToString());
				}
				if (source.ScanSizeValueSelectable.CustomSize == true)
				{
					dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(((int)ScanSizeType.CustomSize).ToString());
				}
				if (source.ScanSizeValueSelectable.PhotoSize == true)
				{
					dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(((int)ScanSizeType.PhotoSize).ToString());
				}
				if (source.ScanSizeValueSelectable.StandardSize == true)
				{
					dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Add(((int)ScanSizeType.StandardSize).ToString());
				}

				// The standard-size list is sent only when the default is StandardSize. With any other
				// default it is left out, even if some sizes are marked selectable.
				if (source.Default == ScanSizeType.StandardSize)
				{
					// FixedFormSizeSelectable is read without a null check, so it must be set
					// whenever the default is StandardSize.
					dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList = new FixedFormSizeList();

					// Each selected size adds its numeric value in the order of these checks; with
					// only A4Lef and LetterLef selected the list holds those two values in that
					// order.
					if (source.FixedFormSizeSelectable.A3Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.A3Sef).ToString());
					}
					if (source.FixedFormSizeSelectable.A4Lef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.A4Lef).ToString());
					}
					if (source.FixedFormSizeSelectable.A4Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.A4Sef).ToString());
					}
					if (source.FixedFormSizeSelectable.A5Lef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.A5Lef).ToString());
					}
					if (source.FixedFormSizeSelectable.A5Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.A5Sef).ToString());
					}
					if (source.FixedFormSizeSelectable.A6CardLef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.A6CardLef).ToString());
					}
					if (source.FixedFormSizeSelectable.A6CardSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.A6CardSef).ToString());
					}
					if (source.FixedFormSizeSelectable.A6Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.A6Sef).ToString());
					}
					if (source.FixedFormSizeSelectable.B4Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.B4Sef).ToString());
					}
					if (source.FixedFormSizeSelectable.B5Lef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.B5Lef).ToString());
					}
					if (source.FixedFormSizeSelectable.B5Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.B5Sef).ToString());
					}
					if (source.FixedFormSizeSelectable.B6Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.B6Sef).ToString());
					}
					if (source.FixedFormSizeSelectable.EnvelopeLef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.EnvelopeLef).ToString());
					}
					if (source.FixedFormSizeSelectable.EnvelopeSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.EnvelopeSef).ToString());
					}
					if (source.FixedFormSizeSelectable.ExecutiveLef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.ExecutiveLef).ToString());
					}
					if (source.FixedFormSizeSelectable.ExecutiveSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.ExecutiveSef).ToString());
					}
					if (source.FixedFormSizeSelectable.FoolscapSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.FoolscapSef).ToString());
					}
					if (source.FixedFormSizeSelectable.LedgerSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.LedgerSef).ToString());
					}
					if (source.FixedFormSizeSelectable.LegalSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.LegalSef).ToString());
					}
					if (source.FixedFormSizeSelectable.LetterLef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.LetterLef).ToString());
					}
					if (source.FixedFormSizeSelectable.LetterSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.LetterSef).ToString());
					}
					if (source.FixedFormSizeSelectable.PostCardLef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.PostCardLef).ToString());
					}
					if (source.FixedFormSizeSelectable.PostCardSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.PostCardSef).ToString());
					}
					if (source.FixedFormSizeSelectable.Prc16KLef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Prc16KLef).ToString());
					}
					if (source.FixedFormSizeSelectable.Prc16KSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Prc16KSef).ToString());
					}
					if (source.FixedFormSizeSelectable.Prc8KSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Prc8KSef).ToString());
					}
					if (source.FixedFormSizeSelectable.StatementLef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.StatementLef).ToString());
					}
					if (source.FixedFormSizeSelectable.StatementSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.StatementSef).ToString());
					}

					// These sizes are checked after the Lef and Sef pairs, so they always come
					// after them in the list.
					if (source.FixedFormSizeSelectable.LetterLegalMixed == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.LetterLegalMixed).ToString());
					}
					if (source.FixedFormSizeSelectable.SP_Folio == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.SP_Folio).ToString());
					}
					if (source.FixedFormSizeSelectable.Size_8x10Half == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Size_8x10Half).ToString());
					}
					if (source.FixedFormSizeSelectable.Kai16 == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Kai16).ToString());
					}
					if (source.FixedFormSizeSelectable.Kai32 == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Kai32).ToString());
					}
					if (source.FixedFormSizeSelectable.Size_8Halfx13Half == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Size_8Halfx13Half).ToString());
					}
					if (source.FixedFormSizeSelectable.Size_8Halfx13 == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Size_8Halfx13).ToString());
					}
					if (source.FixedFormSizeSelectable.Folio == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Folio).ToString());
					}
					if (source.FixedFormSizeSelectable.Size_8OneEighthx13Quarter == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Size_8OneEighthx13Quarter).ToString());
					}
					if (source.FixedFormSizeSelectable.Size_8x10 == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.Size_8x10).ToString());
					}
					if (source.FixedFormSizeSelectable.DoublePostcard == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.DoublePostcard).ToString());
					}
					if (source.FixedFormSizeSelectable.B5_ISO == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.B5_ISO).ToString());
					}
					if (source.FixedFormSizeSelectable.A6SefLef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.Add(
							((int)StandardOfficeOriginalSize.A6SefLef).ToString());
					}
				}

				// As with standard sizes, the photo list is built only for a PhotoSize default,
				// and PhotoSizeSelectable must then be set.
				if (source.Default == ScanSizeType.PhotoSize)
				{
					dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList = new PhotoSizeList();

					// Photo sizes are added in the fixed order of these checks, each as its
					// numeric enum value.
					if (source.PhotoSizeSelectable.Elef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Elef).ToString());
					}
					if (source.PhotoSizeSelectable.Esef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Esef).ToString());
					}
					if (source.PhotoSizeSelectable.Llef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Llef).ToString());
					}
					if (source.PhotoSizeSelectable.Lsef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Lsef).ToString());
					}
					if (source.PhotoSizeSelectable.R2Lef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.R2Lef).ToString());
					}
					if (source.PhotoSizeSelectable.R2Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.R2Sef).ToString());
					}
					if (source.PhotoSizeSelectable.Size10x15Lef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Size10x15Lef).ToString());
					}
					if (source.PhotoSizeSelectable.Size10x15Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Size10x15Sef).ToString());
					}
					if (source.PhotoSizeSelectable.Size13x18Lef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Size13x18Lef).ToString());
					}
					if (source.PhotoSizeSelectable.Size13x18Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Size13x18Sef).ToString());
					}
					if (source.PhotoSizeSelectable.Size9x13Lef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Size9x13Lef).ToString());
					}
					if (source.PhotoSizeSelectable.Size9x13Sef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.Size9x13Sef).ToString());
					}
					if (source.PhotoSizeSelectable.StandardLef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.StandardLef).ToString());
					}
					if (source.PhotoSizeSelectable.StandardSef == true)
					{
						dst.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.Add(((int)PhotoSize.StandardSef).ToString());
					}
				}
			}
			else
			{
				// A hidden setting gets only its value and the Delete code, with no selection list
				// at all.
				dst.Protect = ((int)Protect.Delete).ToString();
			}

			return dst;
		}

		/// <summary>
		/// Converts a panel duplex setting to the request form using the same Protect rules as the
		/// scan size conversion.
		/// </summary>
		private static Duplex ToDuplex(SequencePanelLibrary.IF.Controls.ScanSettings.ScanDuplexSetting source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			Duplex dst = new Duplex();

			// The default mode is always written, even when the setting is hidden.
			dst.Value = ((int)source.Default).ToString();

			if (source.Visible == true)
			{
				if (source.AllowEdit == true)
				{
					dst.Protect = ((int)Protect.ChangePermissions).ToString();
				}
				else if (source.GrayOut == true)
				{
					dst.Protect = ((int)Protect.Display).ToString();
				}
				else
				{
					dst.Protect = ((int)Protect.Hide).ToString();
				}

				dst.DuplexSelectionItem = new DuplexSelectionItem();
				// Selectable must be set for a visible setting, because it is read here without a
				// null check.
				dst.DuplexSelectionItem.DuplexModeList = new DuplexModeList();

				// Modes are added in the order CoverAndDuplex, Duplex, Simplex, each as its
				// numeric value; if none is selectable the list is sent empty.
				if (source.Selectable.CoverAndDuplex == true)
				{
					dst.DuplexSelectionItem.DuplexModeList.Add(((int)DuplexMode.CoverAndDuplex).ToString());
				}
				if (source.Selectable.Duplex == true)
				{
					dst.DuplexSelectionItem.DuplexModeList.Add(((int)DuplexMode.Duplex).ToString());
				}
				if (source.Selectable.Simplex == true)
				{
					dst.DuplexSelectionItem.DuplexModeList.Add(((int)DuplexMode.Simplex).ToString());
				}
			}
			else
			{
				// Hidden duplex settings send only the value and the Delete code, matching the
				// scan size case.
				dst.Protect = ((int)Protect.Delete).ToString();
			}

			return dst;
		}
		#endregion
	}
}
