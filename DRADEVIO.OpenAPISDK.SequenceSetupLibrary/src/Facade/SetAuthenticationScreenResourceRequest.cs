/*
 * Sends authentication screen language data to a device and converts between the held
 * AuthenticationScreenResource and the ReqSetLanguageData request object in both directions. Send
 * clears earlier NACK state, requires a client protocol for a Setup application, gets a client for
 * the address and hands this request to it; a NACK ends as a false return with the error kept on
 * this object. ToReqSetLanguageData flattens the resource into request elements, while Parse
 * copies a request object back into the existing resource, appending to its lists instead of
 * replacing them.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// SetAuthenticationScreenResourceRequest.
	/// </summary>
	public class SetAuthenticationScreenResourceRequest : SetupAppRequest
	{
		/// <summary>
		/// The object of screen resource which will be transmitted.
		/// </summary>
		private AuthenticationScreenResource m_ScreenResource;

		/// <summary>
		/// BaseObejct (ReqSetLanguageData).
		/// </summary>
		private IF.ReqSetLanguageDataNS.ReqSetLanguageData m_BaseObject;


		/// <summary>
		/// Constructor SetAuthenticationScreenResourceRequest.
		/// </summary>
		public SetAuthenticationScreenResourceRequest()
		{
			// Starts with an empty resource so Parse and ToReqSetLanguageData can fill or read it
			// without null checks on the resource itself.
			this.m_ScreenResource = new AuthenticationScreenResource();

			this.m_MessageName = "AppReqExtSetLanguageData";
		}


		/// <summary>
		/// Executes transmission.
		/// </summary>
		/// <param name="address">MFP's IP address/hostname.</param>
		/// <param name="adminPassword">Administrator password for MFP operation login.</param>
		/// <returns>Success: true, otherwise: false.</returns>
		public bool Send(string address, string adminPassword)
		{
			// NACK state is reset first so a result from an earlier Send never survives a later
			// call, including one that throws below.
			this.m_NackError = null;
			this.m_HasNackError = false;

			if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
			{
				throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
			}

			// The client is looked up by address and given this request's protocol before the
			// request is handed over.
			SetupClient Client = SetupClientManager.GetSetupClient(address);
			Client.SetClientProtocol(this.ClientProtocol);

			try
			{
				// Transmits SetAuthenticationScreenResourceRequest information and receive the response information.
				Client.SetAuthenticationScreenResource(this, adminPassword);
				// Response reception is success.
				return true;
			}
			catch (SDKLibraryNackException ne)
			{
				// Only NACK exceptions are turned into a false return; any other exception reaches
				// the caller unchanged.
				this.m_NackError = (NackError)ne;
				this.m_HasNackError = true;
				return false;
			}
		}


		/// <summary>
		/// Converts SetupAppRequestExtSetLanguageData information to ReqSetLanguageData input information.
		/// </summary>
		/// <returns>Object of ReqSetLanguageData.</returns>
		public IF.ReqSetLanguageDataNS.ReqSetLanguageData ToReqSetLanguageData()
		{
			// The language travels as the numeric value of its enum, so an enum member whose value
			// is 3 becomes the string "3".
			IF.ReqSetLanguageDataNS.ReqSetLanguageData setLangDataObj = new IF.ReqSetLanguageDataNS.ReqSetLanguageData();
			IF.ReqSetLanguageDataNS.LinkButton linkButton;

			// Language
			setLangDataObj.SpecifiedLanguage = ((int)m_ScreenResource.Language).ToString();

			// ControlList
			setLangDataObj.ControlList = new IF.ReqSetLanguageDataNS.ControlList();

			// Each input control builds its own element through the overridable ToControl, so
			// text, toggle and string selection controls add their type-specific parts.
			foreach(InputControlResource inputControl in m_ScreenResource.InputControls)
			{
				setLangDataObj.ControlList.Add(inputControl.ToControl());
			}

			// Screen
			setLangDataObj.Screen = new IF.ReqSetLanguageDataNS.Screen();
			setLangDataObj.Screen.ID = m_ScreenResource.ID;
			setLangDataObj.Screen.Message = m_ScreenResource.Message;
			setLangDataObj.Screen.ShortMessage = m_ScreenResource.ShortMessage;

			setLangDataObj.Screen.LinkButtonList = new IF.ReqSetLanguageDataNS.LinkButtonList();

			// Exactly one link button is sent, taken from the resource's single LinkButton; Parse
			// reads back only the first entry of the list.
			linkButton = new IF.ReqSetLanguageDataNS.LinkButton();
			linkButton.ID = m_ScreenResource.LinkButton.ID;
			linkButton.Name = m_ScreenResource.LinkButton.Name;

			setLangDataObj.Screen.LinkButtonList.Add(linkButton);

			setLangDataObj.Screen.Authentication = new IF.ReqSetLanguageDataNS.Authentication();
			setLangDataObj.Screen.Authentication.Title = m_ScreenResource.Title;
			setLangDataObj.Screen.Authentication.CustomSetting = new IF.ReqSetLanguageDataNS.CustomSetting();
			// The custom button converts itself into the CustomSetting element.
			setLangDataObj.Screen.Authentication.CustomSetting = m_ScreenResource.CustomButton.ToCustomSetting();

			// ScreenList
			setLangDataObj.ScreenList = new IF.ReqSetLanguageDataNS.ScreenList();

			// Without parameter screens, ScreenList is set to null instead of being left as an
			// empty list.
			if (m_ScreenResource.AnyParameterInputScreens != null)
			{
				// Screen
				foreach(AnyParameterScreenResource screenListScreen in m_ScreenResource.AnyParameterInputScreens)
				{
					setLangDataObj.ScreenList.Add(screenListScreen.ToScreenListScreen());
				}
			}
			else
			{
				setLangDataObj.ScreenList = null;
			}

			// CacheMessage
			if (m_ScreenResource != null
				&& m_ScreenResource.CacheMessageSetting != null)
			{
				// Both cache message settings are created together whenever the resource has a
				// CacheMessageSetting, even if one message is empty.
				setLangDataObj.CacheMessageSetting = new IF.ReqSetLanguageDataNS.CacheMessageSetting();
				setLangDataObj.CacheMessageSetting.AuthenticationTopScreenSetting = new IF.ReqSetLanguageDataNS.AuthenticationTopScreenSetting();
				setLangDataObj.CacheMessageSetting.AuthenticationTopScreenSetting.Message = m_ScreenResource.CacheMessageSetting.AuthenticationTopScreenMessage;
				setLangDataObj.CacheMessageSetting.AttentionSetting = new IF.ReqSetLanguageDataNS.AttentionSetting();
				setLangDataObj.CacheMessageSetting.AttentionSetting.Message = m_ScreenResource.CacheMessageSetting.AttentionSettingMessage;
			}

			return setLangDataObj;
		}


		/// <summary>
		/// Converts ReqSetLanguageData data to SetupAppRequestExtSetLanguageData data object.
		/// </summary>
		/// <param name="source">ReqSetLanguageData data object.</param>
		public void Parse (IF.ReqSetLanguageDataNS.ReqSetLanguageData source)
		{
			// Any element missing from the source leaves the matching resource value as it was, so
			// Parse only overwrites what is present.
			if (source == null)
				throw new ArgumentNullException ("source");

			// Language
			if (source.SpecifiedLanguage != null)
			{
				// int.Parse throws a FormatException when the language is not a plain integer
				// string.
				m_ScreenResource.Language = (PanelLanguage)int.Parse(source.SpecifiedLanguage);
			}

			// ControlList
			if (source.ControlList != null
				&& source.ControlList.Control != null)
			{
				foreach(IF.ReqSetLanguageDataNS.Control control in source.ControlList.Control)
				{
					InputControlResource inputControl;
					// Every parsed control is created with the general return control type and
					// then filled from the source element.
					inputControl = new InputControlResource(SequencePanelLibrary.IF.Controls.Input.InputControlType.GeneralReturnControl);

					inputControl.ToControl(control);

					// Controls are appended to the existing list, so parsing twice into the same
					// request adds each control again.
					m_ScreenResource.InputControls.Add(inputControl);
				}
			}

			// Screen
			if (source.Screen != null)
			{
				// ID
				if (source.Screen.ID != null)
				{
					m_ScreenResource.ID = source.Screen.ID;
				}

				// Message
				if (source.Screen.Message != null)
				{
					m_ScreenResource.Message = source.Screen.Message;
				}

				// ShortMessage
				if (source.Screen.ShortMessage != null)
				{
					m_ScreenResource.ShortMessage = source.Screen.ShortMessage;
				}

				// LinkButtonList
				if (source.Screen.LinkButtonList != null
					&& source.Screen.LinkButtonList.LinkButton != null)
				{
					// Only the first link button is read; an empty LinkButton array would throw an
					// IndexOutOfRangeException here.
					m_ScreenResource.LinkButton.ID = source.Screen.LinkButtonList.LinkButton[0].ID;
					m_ScreenResource.LinkButton.Name = source.Screen.LinkButtonList.LinkButton[0].Name;
				}

				// Authentication
				if (source.Screen.Authentication != null
					&& source.Screen.Authentication.Title != null)
				{
					m_ScreenResource.Title = source.Screen.Authentication.Title;
				}

				// Title and custom setting are checked apart, so either can be copied while the
				// other is absent.
				if (source.Screen.Authentication != null
					&& source.Screen.Authentication.CustomSetting != null)
				{
					m_ScreenResource.CustomButton.ToCustomSetting(source.Screen.Authentication.CustomSetting);
				}
			}

			// ScreenList
			if (source.ScreenList != null
				&& source.ScreenList.ScreenListScreen != null)
			{
				// Screen
				foreach(IF.ReqSetLanguageDataNS.ScreenListScreen screenListScreen in source.ScreenList.ScreenListScreen)
				{
					AnyParameterScreenResource screen = new AnyParameterScreenResource();
					// Each screen entry parses itself into a new resource, which is then appended
					// like the input controls.
					screen.Parse(screenListScreen);

					m_ScreenResource.AnyParameterInputScreens.Add(screen);
				}
			}

			// CacheMessage
			if (source.CacheMessageSetting != null)
			{
				// Each cache message is copied only when its own sub-setting exists; a missing one
				// keeps the resource's current message.
				if (source.CacheMessageSetting.AuthenticationTopScreenSetting != null)
				{
					m_ScreenResource.CacheMessageSetting.AuthenticationTopScreenMessage = source.CacheMessageSetting.AuthenticationTopScreenSetting.Message;
				}

				if (source.CacheMessageSetting.AttentionSetting != null)
				{
					m_ScreenResource.CacheMessageSetting.AttentionSettingMessage = source.CacheMessageSetting.AttentionSetting.Message;
				}
			}
		}


		/// <summary>
		/// Gets or sets the object of screen resource which will be transmitted.
		/// </summary>
		public AuthenticationScreenResource ScreenResource
		{
			get { return m_ScreenResource; }
			// Replacing the resource changes what both ToReqSetLanguageData and Parse work on.
			set { m_ScreenResource = value; }
		}

		/// <summary>
		/// Gets and receives BaseObject.
		/// </summary>
		public IF.ReqSetLanguageDataNS.ReqSetLanguageData BaseObject
		{
			// BaseObject is only stored and returned here; none of this class's methods read it.
			get { return m_BaseObject; }
			set { m_BaseObject = value; }
		}
	}
}
