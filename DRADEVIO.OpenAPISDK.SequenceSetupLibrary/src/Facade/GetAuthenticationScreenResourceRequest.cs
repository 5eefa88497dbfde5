/*
 * Requests the language data for one panel language from a setup client and maps the response into
 * an AuthenticationScreenResource. Send first checks that ClientProtocol describes a setup
 * application. It then looks up the client for the address, gives it the protocol and asks it for
 * the resource, passing this request. ToReqGetLanguageData builds the outgoing message and
 * ToGetAuthenticationScreenResource maps a response. A nack is not thrown to the caller: it is
 * stored in the inherited nack fields and Send returns null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	public class GetAuthenticationScreenResourceRequest : SetupAppRequest
	{
		private PanelLanguage m_PanelLanguage;

		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData m_BaseObject;

		public GetAuthenticationScreenResourceRequest()
		{
			this.m_PanelLanguage = PanelLanguage.English;
			// Message name kept on the base request for this operation.
			base.m_MessageName = "AppReqExtGetLanguageData";
		}

		/// <summary>
		/// Returns the resource, or null when the client raises SDKLibraryNackException; callers
		/// tell that case apart through the nack state. That state is reset at the start of every
		/// call, so an earlier failure does not linger. A non-Setup ApplicationType throws
		/// InvalidOperationException before any client lookup.
		/// </summary>
		public AuthenticationScreenResource Send(String address)
		{
			base.m_NackError = null;
			base.m_HasNackError = false;

			if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
			{
				throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
			}
			else
			{

				SetupClient SetupClient = SetupClientManager.GetSetupClient(address);

				SetupClient.SetClientProtocol(this.ClientProtocol);


				try
				{
					return SetupClient.GetAuthenticationScreenResource(this);
				}
				catch (SDKLibraryNackException ex)
				{
					// The exception is converted to NackError and kept for the caller, together
					// with the flag set on the next line.
					this.m_NackError = (NackError)ex;
					this.m_HasNackError = true;
					return null;
				}
			}
		}

		/// <summary>
		/// Fills only SpecifiedLanguage, as the decimal string of the PanelLanguage value; an
		/// underlying value of 2, for example, is sent as "2".
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData ToReqGetLanguageData()
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData retval = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData();

			retval.SpecifiedLanguage = ((int)this.m_PanelLanguage).ToString();

			return retval;
		}

		/// <summary>
		/// Maps a response in order: language, input controls, main screen, extra parameter
		/// screens, then cache messages. Any section the response leaves null keeps the constructor
		/// defaults of the new resource.
		/// </summary>
		public AuthenticationScreenResource ToGetAuthenticationScreenResource(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData source)
		{
			if (source == null)
				throw new System.ArgumentNullException("source");

			AuthenticationScreenResource retval = new AuthenticationScreenResource();

			// Localeの設定 
			if (source.SpecifiedLanguage != null)
			{
				// int.Parse throws FormatException for a non-numeric language string.
				retval.Language = (PanelLanguage)int.Parse(source.SpecifiedLanguage);
			}

			if (source.ControlList != null && source.ControlList.Control != null)
			{
				// Controls keep response order, and each Type value selects the resource subclass.
				// A control with a null Type is skipped. A numeric type not listed in the cases
				// falls to the base InputControlResource and is still kept.
				foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Control control in source.ControlList.Control)
				{
					if (control.Type != null)
					{
						switch (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType)int.Parse(control.Type)))
						{
							case DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType.Text:
								TextControlResource textCon = new TextControlResource();
								textCon.ToControl(control);
								retval.InputControls.Add(textCon);
								break;
							case DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType.Toggle:
								ToggleControlResource toggleCon = new ToggleControlResource();
								toggleCon.ToControl(control);
								retval.InputControls.Add(toggleCon);
								break;
							case DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType.StringSelection:
								StringSelectionControlResource stringSelectCon = new StringSelectionControlResource();
								stringSelectCon.ToControl(control);
								retval.InputControls.Add(stringSelectCon);
								break;
							case DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType.SearchString:
								SearchStringControlResource searchStringCon = new SearchStringControlResource();
								searchStringCon.ToControl(control);
								retval.InputControls.Add(searchStringCon);
								break;
							case DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType.StaticSelection:
								StaticSelectionControlResource staticSelCon = new StaticSelectionControlResource();
								staticSelCon.ToControl(control);
								retval.InputControls.Add(staticSelCon);
								break;
							case DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType.StaticMultipleSelection:
								StaticMultipleSelectionControlResource staticMSelCon = new StaticMultipleSelectionControlResource();
								staticMSelCon.ToControl(control);
								retval.InputControls.Add(staticMSelCon);
								break;
							default:
								// Type is parsed here for the constructor, and ToControl then sets
								// it again from the same string.
								InputControlResource newCon = new InputControlResource((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlType)int.Parse(control.Type));
								newCon.ToControl(control);
								retval.InputControls.Add(newCon);
								break;
						}
					}
				}
			}


			// 画面の情報を設定 
			if (source.Screen != null)
			{
				if (source.Screen.ID != null)
				{
					retval.ID = source.Screen.ID;
				}
				if (source.Screen.Message != null )
				{
					retval.Message = source.Screen.Message;
				}

				if (source.Screen.ShortMessage != null )
				{
					retval.ShortMessage = source.Screen.ShortMessage;
				}

				// Only the first link button is used. Its ID and Name are copied without null
				// checks, so a null replaces the empty default.
				if (source.Screen.LinkButtonList != null && source.Screen.LinkButtonList.LinkButton != null)
				{
					retval.LinkButton.ID = source.Screen.LinkButtonList.LinkButton[0].ID;
					retval.LinkButton.Name = source.Screen.LinkButtonList.LinkButton[0].Name;
				}
				if (source.Screen.Authentication != null)
				{
					if (source.Screen.Authentication.Title != null)
					{
						retval.Title = source.Screen.Authentication.Title;
					}

					if (source.Screen.Authentication.CustomSetting != null)
					{
						// A new CustomButtonResource replaces the constructor's one. ID and Name
						// are copied exactly as given, including null.
						retval.CustomButton = new CustomButtonResource();
						retval.CustomButton.ID = source.Screen.Authentication.CustomSetting.ID;
						retval.CustomButton.Name = source.Screen.Authentication.CustomSetting.Name;
					}
				} 
			}

			// 入力 screen の情報を設定 
			if (source.ScreenList != null && source.ScreenList.Screen != null)
			{
				// Each entry becomes a new AnyParameterScreenResource filled through its
				// response-side Parse, appended in response order.
				foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen source_screen in source.ScreenList.Screen)
				{
					AnyParameterScreenResource anyParam = new AnyParameterScreenResource();
					anyParam.Parse(source_screen);
					retval.AnyParameterInputScreens.Add(anyParam);
				}
			}

			// キャッシュメッセージの情報を設定　 
			if (source.CacheMessageSetting != null)
			{
				if (source.CacheMessageSetting.AuthenticationTopScreenSetting != null)
				{
					// Messages are assigned directly, so a null Message replaces the empty
					// default.
					retval.CacheMessageSetting.AuthenticationTopScreenMessage = source.CacheMessageSetting.AuthenticationTopScreenSetting.Message;
				}

				if (source.CacheMessageSetting.AttentionSetting != null)
				{
					retval.CacheMessageSetting.AttentionSettingMessage = source.CacheMessageSetting.AttentionSetting.Message;
				}

			}

			return retval;
		}

		public PanelLanguage PanelLanguage
		{
			get
			{
				return this.m_PanelLanguage;
			}
			set
			{
				this.m_PanelLanguage = value;
			}
		}

		/// <summary>
		/// 基本オブジェクトを取得・設定します
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData BaseObject
		{
			get
			{
				return this.m_BaseObject;
			}
			set
			{
				this.m_BaseObject = value;
			}
		}

	}
}
