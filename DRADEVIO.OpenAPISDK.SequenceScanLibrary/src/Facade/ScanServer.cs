using System;
using System.ComponentModel;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
	/// <summary>
	/// <para>Common library for appliction development.</para>
	/// </summary>
	public class ScanServer : ScanServerBase
	{
		/// <summary>
		/// Sets the type of the application.
		/// </summary>
		private static readonly DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType s_ApplicationType = ApplicationType.ScanTypeD;

		/// <summary>
		/// <para>Instantiates the server.</para>
		/// </summary>
		public ScanServer()
			: this("_@_ANY_DEVICE_@_")
		{
		}

		/// <summary>
		/// <para>Instantiates the server by an IP address.</para>
		/// </summary>
		/// <param name="ipAddress">IP address of the device to which the application connects</param>
		public ScanServer(string ipAddress)
			: base(ipAddress, s_ApplicationType)
		{
			// Only these five private handlers are subscribed here. The screen, authenticate and
			// data requests are reached through the overridden methods below and are not
			// subscribed in this constructor.
			m_MainControlManager.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
			m_MainControlManager.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
			m_MainControlManager.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
			m_MainControlManager.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
			m_MainControlManager.EventConfirmSetting += new ConfirmSettingEventHandler(OnEventConfirmSetting);
		}


		/// <summary>
		/// Occurs when image transfer setting is requested from the device
		/// </summary>
		public event ImageTransferSettingRequestEventHandler ImageTransferSettingRequest;

		/// <summary>
		/// <para>Occurs when a user login attempt is made by the device.</para>
		/// <para>Do not register this event handler if not using the screen that requests authentication information from a user.</para>
		/// </summary>
		public event ApplicationAuthenticateWithScreenEventHandler ApplicationAuthenticateWithScreen;

		/// <summary>
		/// Occurs when the connect destination WebAPI authentication is performed, while requesting the Web API connect destination authentication information from the user by the device.
		/// </summary>
		public event WebServiceAccessInfoWithOptionalScreenEventHandler WebServiceAccessInfoWithOptionalScreen;

		/// <summary>
		/// Occurs when this application is selected from the device's "Home (Apps)" screen.
		/// </summary>
		public event InitialPanelScreenRequestEventHandler InitialPanelScreenRequest;

		/// <summary>
		/// Occurs when the device requests a panel screen.
		/// </summary>
		public event PanelScreenRequestEventHandler PanelScreenRequest;

		/// <summary>
		/// Occurs when the device requests a list of controls in the category screen.
		/// </summary>
		public event CategoryScreenItemsRequestEventHandler CategoryScreenItemsRequest;

		/// <summary>
		/// Occurs when the device requests a list of controls in the job ticket screen.
		/// </summary>
		public event JobTicketScreenItemsRequestEventHandler JobTicketScreenItemsRequest;

		/// <summary>
		/// Occurs when the device requests a list of controls in the message screen.
		/// </summary>
		public event MessageScreenItemsRequestEventHandler MessageScreenItemsRequest;

		/// <summary>
		/// Occurs when the device requests a list of controls in the authentication screen.
		/// </summary>
		public event AuthenticationScreenItemsRequestEventHandler AuthenticationScreenItemsRequest;

		/// <summary>
		/// Occurs when the device requests a list of controls in the custom setting page.
		/// </summary>
		public event CustomSettingScreenItemsRequestEventHandler CustomSettingScreenItemsRequest;

		/// <summary>
		/// <para>Occurs when the device requests a list of data in the drop-down list.</para>
		/// <para>Do not register this event handler unless this application provides a screen that has a drop-down list or list control for selecting a value.</para>
		/// </summary>
		public event SelectionListItemsRequestEventHandler SelectionListItemsRequest;

		/// <summary>
		/// <para>Occurs when the device requests a list of data in the drop-down list.</para>
		/// <para>Do not register this event handler unless this application provides a "Keyword Search" button on the screen.</para>
		/// </summary>
		public event SearchSelectionListItemsRequestEventHandler SearchSelectionListItemsRequest;

		/// <summary>
		/// Occurs when a screen event has occurred while the panel screen is displayed.
		/// </summary>
		public event PanelScreenValidateEventHandler PanelScreenValidate;

		/// <summary>
		/// <para>Occurs when the input control is changed or the transition destination is set on the screen corresponding to the specified screen type.</para>
		/// <para>If this application is not interrelated with the controls displayed on the Operation Panel, this event handler need not be registered.</para>
		/// </summary>
		public event InputControlValidateEventHandler InputControlValidate;

		/// <summary>
		/// <para>Occurs when a decision button is pressed in the custom setting page display.</para>
		/// <para>If this application does not provide the custom setting screen, this event handler need not be registered.</para>
		/// </summary>
		public event CustomSettingValidateEventArgsEventHandler CustomSettingValidate;

		/// <summary>
		/// <para>Occurs when the device requests a list of controls of the Web API connection information screen.</para>
		/// <para>If this application doesn't have a Web API connection information screen, it is not necessary to register this event handler.</para>
		/// </summary>
		public event WebServicesAccessInfoScreenItemsEventHandler WebServicesAccessInfoScreenItemsRequest;


		/// <summary>
		/// Image transfer settings are requested from the device
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventGetApplicationConfiguration(object sender, GetApplicationConfigurationEventArgs e)
		{
			// Every dispatcher in this class follows the same pattern. If no handler is
			// registered, the device gets a NACK response with application error code "130", and
			// the method returns before any event args are built.
			if (ImageTransferSettingRequest == null)
			{
				e.Response = new ResGetApplicationConfiguration();
				e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:ImageTransferSettingRequest event", "130");
				return;
			}

			// The settings passed to the handler are looked up by the request's session ID, so the
			// request must carry a Session.
			ImageTransferSettingRequestEventArgs eventArgs = new ImageTransferSettingRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
			ImageTransferSettingRequest(this, eventArgs);

			// A raw response object placed in BaseObject wins over the wrapper's own fields. It
			// must be a ResGetApplicationConfiguration, or the cast throws InvalidCastException.
			if (eventArgs.Response.BaseObject != null)
			{
				e.Response = (ResGetApplicationConfiguration)eventArgs.Response.BaseObject;
				return;
			}

			// Response is read without a null check, so the handler must leave a non-null Response
			// on the event args.
			e.Response = eventArgs.Response.ToResGetApplicationConfiguration();
		}

		/// <summary>
		/// Called when the device requests a screen; passes the request to the panel screen handlers by event type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void OnEventGetScreen(object sender, GetScreenEventArgs e)
		{
			// The base handler runs first, and the switch below may then replace e.Response. For
			// an event type other than "0", "1" or "2", whatever the base set is what the device
			// gets.
			base.OnEventGetScreen(sender, e);

			switch (e.Request.EventInfo.Type)
			{
				// Type "0" goes to PanelScreenRequest. Types "1" and "2" share
				// InitialPanelScreenRequest.
				case "0":
					if (PanelScreenRequest == null)
					{
						e.Response = new ResGetScreen();
						e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelScreenRequest event", "130");
						return;
					}

					PanelScreenRequestEventArgs eventArgs = new PanelScreenRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
					PanelScreenRequest(this, eventArgs);

					// The raw response object takes precedence over the wrapper here as well, and
					// it must be a ResGetScreen.
					if (eventArgs.Response.BaseObject != null)
					{
						e.Response = (ResGetScreen)eventArgs.Response.BaseObject;
						return;
					}

					e.Response = eventArgs.Response.ToResGetScreen();
					break;

				case "1":
				case "2":
					// Both "1" and "2" reach this handler, so it must tell them apart itself by
					// reading the request's event type.
					if (InitialPanelScreenRequest == null)
					{
						e.Response = new ResGetScreen();
						e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:InitialPanelScreenRequest event", "130");
						return;
					}

					InitialPanelScreenRequestEventArgs secondEventTypeEventArgs = new InitialPanelScreenRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
					InitialPanelScreenRequest(this, secondEventTypeEventArgs);

					// The raw response object takes precedence over the wrapper, and it must be a
					// ResGetScreen.
					if (secondEventTypeEventArgs.Response.BaseObject != null)
					{
						e.Response = (ResGetScreen)secondEventTypeEventArgs.Response.BaseObject;
						return;
					}

					e.Response = secondEventTypeEventArgs.Response.ToResGetScreen();
					break;
			}

		}

		/// <summary>
		/// Called when a login attempt is made by the device.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
		{

			// デバイスから、ログイン試行操作を受けた時発生する
			if (e.Request.CustomAuthValue == null)
			{
				// Without a custom auth value, the base class handles the login entirely and
				// neither authentication event is raised.
				base.OnEventAuthenticate(sender, e);
				return;
			}
			else
			{
				// With a custom auth value, only type "3" goes to
				// WebServiceAccessInfoWithOptionalScreen. Any other type, including null, falls
				// through to ApplicationAuthenticateWithScreen.
				if (e.Request.AuthenticationType == "3")
				{
					if (WebServiceAccessInfoWithOptionalScreen == null)
					{
						e.Response = new ResAuthenticate();
						e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:WebServiceAccessInfoWithOptionalScreen event", "130");
						return;
					}

					WebServiceAccessInfoWithOptionalScreenEventArgs eventArgs = new WebServiceAccessInfoWithOptionalScreenEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
					WebServiceAccessInfoWithOptionalScreen(this, eventArgs);

					// The raw response object takes precedence over the wrapper, and it must be a
					// ResAuthenticate.
					if (eventArgs.Response.BaseObject != null)
					{
						e.Response = (ResAuthenticate)eventArgs.Response.BaseObject;
						return;
					}

					e.Response = eventArgs.Response.ToResAuthenticate();
					return;
				}

				// This handler is only reached when the auth value is present and the type is not
				// "3".
				if (ApplicationAuthenticateWithScreen == null)
				{
					e.Response = new ResAuthenticate();
					e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:ApplicationAuthenticateWithScreen event", "130");
					return;
				}

				ApplicationAuthenticateWithScreenEventArgs eventArgs2 = new ApplicationAuthenticateWithScreenEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
				ApplicationAuthenticateWithScreen(this, eventArgs2);

				// The raw response object takes precedence over the wrapper, and it must be a
				// ResAuthenticate.
				if (eventArgs2.Response.BaseObject != null)
				{
					e.Response = (ResAuthenticate)eventArgs2.Response.BaseObject;
					return;
				}

				e.Response = eventArgs2.Response.ToResAuthenticate();
				return;
			}
		}

		/// <summary>
		/// Occurs when the data of a design parts is obtained.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void OnEventGetData(object sender, GetDataEventArgs e)
		{
			// Any non-null value list, even an empty one, is treated as an input change. It goes
			// to InputControlValidate, and the base handler is not called on this path.
			if (e.Request.ControlValueList != null)
			{
				//Occurred when device user operation panel screen is invoked and input control is changed. Screen display update is requested.
				if (InputControlValidate == null)
				{
					e.Response = new ResGetData();
					e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:InputControlValidate event", "130");
					return;
				}
				InputControlValidateEventArgs eventArgs = new InputControlValidateEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
				InputControlValidate(this, eventArgs);

				// The raw response object takes precedence over the wrapper, and it must be a
				// ResGetData.
				if (eventArgs.Response.BaseObject != null)
				{
					e.Response = (ResGetData)eventArgs.Response.BaseObject;
					return;
				}

				e.Response = eventArgs.Response.ToResGetData();
			}
			else
			{
				// When the value list is null, the base handler runs first. A matching screen type
				// below then replaces its response. For a type outside "1" to "5" and "12", the
				// base response stands.
				base.OnEventGetData(sender, e);
				switch (e.Request.Screen.Type)
				{
					// Type "1" is the job ticket screen, "2" authentication, "3" message, "4"
					// category, "5" custom setting and "12" Web API connection information.
					case "1":
						if (JobTicketScreenItemsRequest == null)
						{
							e.Response = new ResGetData();
							e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:JobTicketScreenItemsRequest event", "130");
							return;
						}

						JobTicketScreenItemsRequestEventArgs eventArgs1 = new JobTicketScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
						JobTicketScreenItemsRequest(this, eventArgs1);

						// In every case of this switch, a raw response object takes precedence and
						// must be a ResGetData.
						if (eventArgs1.Response.BaseObject != null)
						{
							e.Response = (ResGetData)eventArgs1.Response.BaseObject;
							return;
						}

						e.Response = eventArgs1.Response.ToResGetData();
						break;

					case "2":
						if (AuthenticationScreenItemsRequest == null)
						{
							e.Response = new ResGetData();
							e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:AuthenticationScreenItemsRequest event", "130");
							return;
						}

						AuthenticationScreenItemsRequestEventArgs eventArgs2 = new AuthenticationScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
						AuthenticationScreenItemsRequest(this, eventArgs2);

						if (eventArgs2.Response.BaseObject != null)
						{
							e.Response = (ResGetData)eventArgs2.Response.BaseObject;
							return;
						}

						e.Response = eventArgs2.Response.ToResGetData();
						break;

					case "3":
						if (MessageScreenItemsRequest == null)
						{
							e.Response = new ResGetData();
							e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:MessageScreenItemsRequest event", "130");
							return;
						}

						MessageScreenItemsRequestEventArgs eventArgs3 = new MessageScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
						MessageScreenItemsRequest(this, eventArgs3);

						if (eventArgs3.Response.BaseObject != null)
						{
							e.Response = (ResGetData)eventArgs3.Response.BaseObject;
							return;
						}

						e.Response = eventArgs3.Response.ToResGetData();
						break;

					case "4":
						if (CategoryScreenItemsRequest == null)
						{
							e.Response = new ResGetData();
							e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:CategoryScreenItems event", "130");
							return;
						}

						CategoryScreenItemsEventArgs eventArgs4 = new CategoryScreenItemsEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
						CategoryScreenItemsRequest(this, eventArgs4);

						if (eventArgs4.Response.BaseObject != null)
						{
							e.Response = (ResGetData)eventArgs4.Response.BaseObject;
							return;
						}

						e.Response = eventArgs4.Response.ToResGetData();
						break;

					case "5":
						if (CustomSettingScreenItemsRequest == null)
						{
							e.Response = new ResGetData();
							e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:CustomSettingScreenItemsRequest event", "130");
							return;
						}

						CustomSettingScreenItemsRequestEventArgs eventArgs5 = new CustomSettingScreenItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
						CustomSettingScreenItemsRequest(this, eventArgs5);

						if (eventArgs5.Response.BaseObject != null)
						{
							e.Response = (ResGetData)eventArgs5.Response.BaseObject;
							return;
						}

						e.Response = eventArgs5.Response.ToResGetData();
						break;

					case "12":
						if (WebServicesAccessInfoScreenItemsRequest == null)
						{
							e.Response = new ResGetData();
							e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:WebServicesAccessInfoScreenItemsRequest event", "130");
							return;
						}

						WebServicesAccessInfoScreenItemsEventArgs eventArgs12 = new WebServicesAccessInfoScreenItemsEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, null);
						WebServicesAccessInfoScreenItemsRequest(this, eventArgs12);

						if (eventArgs12.Response.BaseObject != null)
						{
							e.Response = (ResGetData)eventArgs12.Response.BaseObject;
							return;
						}

						e.Response = eventArgs12.Response.ToResGetData();
						break;
				}
			}
		}

		/// <summary>
		/// Occurs when the Control data is obtained from the control of a design parts.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventGetControlData(object sender, GetControlDataEventArgs e)
		{
			// キーワードが空かどうか判断
			if (e.Request.ObtainCondition.Keyword == null)
			{
				// Only a null keyword selects the plain selection list. Any non-null keyword,
				// including an empty string, is routed to the search handler.
				if (SelectionListItemsRequest == null)
				{
					e.Response = new ResGetControlData();
					e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SelectionListItemsRequest event", "130");
					return;
				}

				SelectionListItemsRequestEventArgs eventArgs = new SelectionListItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
				SelectionListItemsRequest(this, eventArgs);

				// The raw response object takes precedence over the wrapper, and it must be a
				// ResGetControlData.
				if (eventArgs.Response.BaseObject != null)
				{
					e.Response = (ResGetControlData)eventArgs.Response.BaseObject;
					return;
				}

				e.Response = eventArgs.Response.ToResGetControlData();
			}
			else
			{
				// This branch runs for every non-null keyword, so the search handler must cope
				// with a blank keyword.
				if (SearchSelectionListItemsRequest == null)
				{
					e.Response = new ResGetControlData();
					e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:SearchSelectionListItemsRequest event", "130");
					return;
				}

				SearchSelectionListItemsRequestEventArgs eventArgs = new SearchSelectionListItemsRequestEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
				SearchSelectionListItemsRequest(this, eventArgs);

				// The raw response object takes precedence over the wrapper, and it must be a
				// ResGetControlData.
				if (eventArgs.Response.BaseObject != null)
				{
					e.Response = (ResGetControlData)eventArgs.Response.BaseObject;
					return;
				}

				e.Response = eventArgs.Response.ToResGetControlData();
			}
		}

		/// <summary>
		/// Called when a screen event occurs on the device.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventNotifyScreenData(object sender, NotifyScreenDataEventArgs e)
		{

			// Every screen notification goes to this single handler regardless of its content.
			// Without it, each notification is answered with a NACK.
			if (PanelScreenValidate == null)
			{
				e.Response = new ResNotifyScreenData();
				e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:PanelScreenValidate event", "130");
				return;
			}

			PanelScreenValidateEventArgs eventArgs = new PanelScreenValidateEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
			PanelScreenValidate(this, eventArgs);

			// The raw response object takes precedence over the wrapper, and it must be a
			// ResNotifyScreenData.
			if (eventArgs.Response.BaseObject != null)
			{
				e.Response = (ResNotifyScreenData)eventArgs.Response.BaseObject;
				return;
			}

			e.Response = eventArgs.Response.ToResNotifyScreenData();
		}

		/// <summary>
		/// Called when a decision button is pressed in the custom setting page.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private void OnEventConfirmSetting(object sender, ConfirmSettingEventArgs e)
		{

			// Without a registered handler, every decision button press on the custom setting page
			// is answered with a NACK.
			if (CustomSettingValidate == null)
			{
				e.Response = new ResConfirmSetting();
				e.Response.Result = ScanDevResponse.GetNackResultByApplicationError("The event handler is not registered.\\:CustomSettingValidate event", "130");
				return;
			}

			CustomSettingValidateEventArgs eventArgs = new CustomSettingValidateEventArgs(e.IPAddress, e.Request.DeviceInformation.DeviceID, e.FunctionVersion, e.Request, GetApplicationSettingInfo(e.Request.Session.ID));
			CustomSettingValidate(this, eventArgs);

			// The raw response object takes precedence over the wrapper, and it must be a
			// ResConfirmSetting.
			if (eventArgs.Response.BaseObject != null)
			{
				e.Response = (ResConfirmSetting)eventArgs.Response.BaseObject;
				return;
			}

			e.Response = eventArgs.Response.ToResConfirmSetting();
		}

	}
}
