/*
 * Connects incoming device messages to application events for one device address.
 * StartReceiveEventControl registers nine message names (seven requests, two reports) with the
 * receive manager and one handler per name. Each handler parses the XML body and raises the
 * matching public event. Request handlers then serialize the application's response back, and
 * report handlers return nothing. StopReceiveEventControl rebuilds the same records and list to
 * remove them. The DeviceCommunicationSetting property must be assigned before start, stop or any
 * request error path, because all three read it.
 */
using System;
using System.Threading;

using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AddressInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageScan2_1Library
{
    /// <summary>
    /// Message control class. An object for handling the event to receive management.
    /// </summary>
    class DevReqManager
    {
        /// <summary>
        /// A constructor.
        /// </summary>
        public DevReqManager()
        {
			// The receive manager is fetched once here, and every callback registration, event
			// registration, removal and logger assignment in this class goes through this one
			// reference.
			m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
        }

		/// <summary>
		/// Create a cache.
		/// </summary>
        public void CreateCache()
        {
            // Each message type is built with one nested child set, then passed through
            // XmlSerialize and XmlDeserialize, and the result is discarded. The only lasting
            // effect is whatever state those calls keep, which the summary calls the cache.
            IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate devReqExtAuthenticate = new IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate() { DeviceInformation = new IF.DevReqExtAuthenticateNS.DeviceInformation() };
            // The return value of XmlDeserialize is ignored here and on every following pair; only
            // the side effects of the two calls matter.
            devReqExtAuthenticate.XmlDeserialize(devReqExtAuthenticate.XmlSerialize());
            IF.DevResExtAuthenticateNS.DevResExtAuthenticate devResExtAuthenticate = new IF.DevResExtAuthenticateNS.DevResExtAuthenticate() { User = new IF.DevResExtAuthenticateNS.User() };
            devResExtAuthenticate.XmlDeserialize(devResExtAuthenticate.XmlSerialize());
            IF.DevReqExtGetScreenNS.DevReqExtGetScreen devReqExtGetScreen = new IF.DevReqExtGetScreenNS.DevReqExtGetScreen() { DeviceInformation = new IF.DevReqExtGetScreenNS.DeviceInformation() };
            devReqExtGetScreen.XmlDeserialize(devReqExtGetScreen.XmlSerialize());
            // Response types get a Result child instead of DeviceInformation, so the round trip
            // includes the shared Result type.
            IF.DevResExtGetScreenNS.DevResExtGetScreen devResExtGetScreen = new IF.DevResExtGetScreenNS.DevResExtGetScreen() { Result = new IF.Common.ResultNS.Result() };
            devResExtGetScreen.XmlDeserialize(devResExtGetScreen.XmlSerialize());
            IF.DevReqExtGetDataNS.DevReqExtGetData devReqExtGetData = new IF.DevReqExtGetDataNS.DevReqExtGetData() { DeviceInformation = new IF.DevReqExtGetDataNS.DeviceInformation() };
            devReqExtGetData.XmlDeserialize(devReqExtGetData.XmlSerialize());
            // The GetData response differs from the other responses: its child is a Message object
            // rather than a Result.
            IF.DevResExtGetDataNS.DevResExtGetData devResExtGetData = new IF.DevResExtGetDataNS.DevResExtGetData() { Message = new IF.Common.MessageNS.Message() };
            devResExtGetData.XmlDeserialize(devResExtGetData.XmlSerialize());
            IF.DevReqExtGetControlDataNS.DevReqExtGetControlData devReqExtGetControlData = new IF.DevReqExtGetControlDataNS.DevReqExtGetControlData() { DeviceInformation = new IF.DevReqExtGetControlDataNS.DeviceInformation() };
            devReqExtGetControlData.XmlDeserialize(devReqExtGetControlData.XmlSerialize());
            IF.DevResExtGetControlDataNS.DevResExtGetControlData devResExtGetControlData = new IF.DevResExtGetControlDataNS.DevResExtGetControlData() { Result = new IF.Common.ResultNS.Result() };
            devResExtGetControlData.XmlDeserialize(devResExtGetControlData.XmlSerialize());
            // The connect request gets a string property instead of a child object. Its value only
            // needs to be non-null so the element is written during serialization.
            IF.DevReqExtConnectNS.DevReqExtConnect devReqExtConnect = new IF.DevReqExtConnectNS.DevReqExtConnect() { Langcode = "1" };
            devReqExtConnect.XmlDeserialize(devReqExtConnect.XmlSerialize());
            IF.DevResExtConnectNS.DevResExtConnect devResExtConnect = new IF.DevResExtConnectNS.DevResExtConnect() { Result = new IF.Common.ResultNS.Result() };
            devResExtConnect.XmlDeserialize(devResExtConnect.XmlSerialize());
            // Report types go through the same round trip; they have a DeviceInformation child
            // like the request types.
            IF.DevRptExtDisconnectNS.DevRptExtDisconnect devRptExtDisconnect = new IF.DevRptExtDisconnectNS.DevRptExtDisconnect() { DeviceInformation = new IF.DevRptExtDisconnectNS.DeviceInformation() };
            devRptExtDisconnect.XmlDeserialize(devRptExtDisconnect.XmlSerialize());
            IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration devReqExtGetApplicationConfiguration = new IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration() { DeviceInformation = new IF.DevReqExtGetApplicationConfigurationNS.DeviceInformation() };
            devReqExtGetApplicationConfiguration.XmlDeserialize(devReqExtGetApplicationConfiguration.XmlSerialize());
            IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration devResExtGetApplicationConfiguration = new IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration() { Result = new IF.Common.ResultNS.Result() };
            devResExtGetApplicationConfiguration.XmlDeserialize(devResExtGetApplicationConfiguration.XmlSerialize());
            IF.DevRptExtJobStatusNS.DevRptExtJobStatus devRptExtJobStatus = new IF.DevRptExtJobStatusNS.DevRptExtJobStatus() { DeviceInformation = new IF.DevRptExtJobStatusNS.DeviceInformation() };
            devRptExtJobStatus.XmlDeserialize(devRptExtJobStatus.XmlSerialize());
            IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting devReqExtConfirmSetting = new IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting() { DeviceInformation = new IF.DevReqExtConfirmSettingNS.DeviceInformation() };
            devReqExtConfirmSetting.XmlDeserialize(devReqExtConfirmSetting.XmlSerialize());
            // This pair is the last of the nine requests and reports plus seven responses covered,
            // matching the message names registered below.
            IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting devResExtConfirmSetting = new IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting() { Result = new IF.Common.ResultNS.Result() };
            devResExtConfirmSetting.XmlDeserialize(devResExtConfirmSetting.XmlSerialize());
        }



		/// <summary>
		/// RECEIVE launch event control.
		/// </summary>
		/// <param name="addressInfo">Address information object from the MFP that you collect MFP connect.</param>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
			//Receive setting value to object.
			ReceiveSetting receiveSetting = new ReceiveSetting();
			// The receive settings are copied field by field into a new ReceiveSetting instance.
			// The receive manager therefore gets its own settings object, built from
			// m_DeviceCommunicationSetting, which must not be null.
			receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
			receiveSetting.ClientCertificateRequired = m_DeviceCommunicationSetting.ReceiveSetting.ClientCertificateRequired;
			// Convert.ToUInt16 requires a value from 0 to 65535: 8080 converts to 8080, while
			// 70000 throws OverflowException. Because this runs before anything is registered,
			// such a failure leaves nothing to undo.
			receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
			receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
			receiveSetting.SslProtocolType = m_DeviceCommunicationSetting.ReceiveSetting.SslProtocolType;
			receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
			// After these assignments, the message list and SetDevReqCallBack register the nine
			// names together with the device IP and MAC address.
			receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

			//Create a listen message name list of the receive.
			MessageInfo[] messageInfoArray = new MessageInfo[]{
				new MessageInfo() { MessageName = MSGNAME_REQEXTAUTHENTICATE, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTGETCONTROLDATA, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTGETDATA, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTGETSCREEN, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTCONNECT, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTGETAPPLICATIONCONFIGURATION, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_RPTEXTDISCONNECT, MessageType = MessageInfo.enumMessageType.DevRpt},
				new MessageInfo() { MessageName = MSGNAME_RPTEXTJOBSTATUS, MessageType = MessageInfo.enumMessageType.DevRpt},
				new MessageInfo() { MessageName = MSGNAME_REQEXTCONFIRMSETTING, MessageType = MessageInfo.enumMessageType.DevReq}
				};

			//Register with the receiving, register the information to listen to the reception manager main.
			m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, receiveSetting, messageInfoArray, addressInfo.MacAddress);

			//Register an event object handler of the application to register an event manager receive.
			try
			{
				// From here on, any exception runs StopReceiveEventControl and is rethrown.
				// SetDevReqCallBack above sits outside this try, so an exception from it
				// propagates with nothing rolled back by this method.
				ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
				receiveEventInfo.Address = addressInfo.IPAddress;
				// ListenPort takes the raw setting value, while ReceiveSetting.Port above holds
				// the UInt16 conversion of the same value.
				receiveEventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
				// A new FunctionVersion is filled field by field, so the template holds its own
				// version object rather than the setting's instance.
				receiveEventInfo.FunctionVersion = new FunctionVersion();
				receiveEventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
				receiveEventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
				receiveEventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
				receiveEventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

				// Each event record starts from a Clone of this template and then sets only
				// MessageName and Event. The nine registrations follow this pattern and match, one
				// for one, the nine names in the message list.
				ReceiveEventInfo authenticateEventInfo = receiveEventInfo.Clone();
				authenticateEventInfo.MessageName = MSGNAME_REQEXTAUTHENTICATE;
				// Request messages are wrapped in DevReqMessageEventHandler. The two report
				// messages below use DevRptMessageEventHandler, matching the DevReq and DevRpt
				// types given in the message list.
				authenticateEventInfo.Event = new DevReqMessageEventHandler(OnEventAuthenticate);
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(authenticateEventInfo);
				ReceiveEventInfo getControlDataEventInfo = receiveEventInfo.Clone();
				getControlDataEventInfo.MessageName = MSGNAME_REQEXTGETCONTROLDATA;
				getControlDataEventInfo.Event = new DevReqMessageEventHandler(OnEventGetControlData);
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(getControlDataEventInfo);
				ReceiveEventInfo getDataEventInfo = receiveEventInfo.Clone();
				getDataEventInfo.MessageName = MSGNAME_REQEXTGETDATA;
				getDataEventInfo.Event = new DevReqMessageEventHandler(OnEventGetData);
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(getDataEventInfo);
				ReceiveEventInfo getScreenEventInfo = receiveEventInfo.Clone();
				getScreenEventInfo.MessageName = MSGNAME_REQEXTGETSCREEN;
				getScreenEventInfo.Event = new DevReqMessageEventHandler(OnEventGetScreen);
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(getScreenEventInfo);
				ReceiveEventInfo confirmSettingEventInfo = receiveEventInfo.Clone();
				confirmSettingEventInfo.MessageName = MSGNAME_REQEXTCONFIRMSETTING;
				confirmSettingEventInfo.Event = new DevReqMessageEventHandler(OnEventConfirmSetting);
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(confirmSettingEventInfo);
				ReceiveEventInfo connectEventInfo = receiveEventInfo.Clone();
				connectEventInfo.MessageName = MSGNAME_REQEXTCONNECT;
				connectEventInfo.Event = new DevReqMessageEventHandler(OnEventConnect);
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(connectEventInfo);
				ReceiveEventInfo disconnectEventInfo = receiveEventInfo.Clone();
				disconnectEventInfo.MessageName = MSGNAME_RPTEXTDISCONNECT;
				// Disconnect is a report, so its handler receives DevReportEventArgs and produces
				// no response.
				disconnectEventInfo.Event = new DevRptMessageEventHandler(OnEventDisconnect);
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(disconnectEventInfo);
				ReceiveEventInfo getApplicationConfigurationEventInfo = receiveEventInfo.Clone();
				getApplicationConfigurationEventInfo.MessageName = MSGNAME_REQEXTGETAPPLICATIONCONFIGURATION;
				getApplicationConfigurationEventInfo.Event = new DevReqMessageEventHandler(OnEventGetApplicationConfiguration);
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(getApplicationConfigurationEventInfo);
				ReceiveEventInfo jobStatusEventInfo = receiveEventInfo.Clone();
				jobStatusEventInfo.MessageName = MSGNAME_RPTEXTJOBSTATUS;
				// Job status is the second report message; like disconnect, its handler only logs
				// failures.
				jobStatusEventInfo.Event = new DevRptMessageEventHandler(OnEventJobStatus);
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(jobStatusEventInfo);
			}
			catch
			{
				//Restore to the state when you received the callback.
				StopReceiveEventControl(addressInfo);
				// The bare throw keeps the original exception and stack trace. If
				// StopReceiveEventControl itself throws in the catch, that exception escapes
				// instead of the original one.
				throw;
			}
        }

		/// <summary>
		/// You can stop the reception event listener device.
		/// </summary>
		/// <param name="addressInfo">Address information object from the MFP that you collect MFP connect.</param>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
			//Removes the application event handler from the event management receive.
			ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
			// The template is built from the same settings as in StartReceiveEventControl, so each
			// record passed to RemoveEvent carries the same address, port, version, name and
			// handler as the one registered. Keep the two methods in step when changing either.
			receiveEventInfo.Address = addressInfo.IPAddress;
			receiveEventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
			receiveEventInfo.FunctionVersion = new FunctionVersion();
			receiveEventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
			receiveEventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
			receiveEventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
			receiveEventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

			ReceiveEventInfo authenticateEventInfo = receiveEventInfo.Clone();
			authenticateEventInfo.MessageName = MSGNAME_REQEXTAUTHENTICATE;
			// A fresh delegate for the same method on this instance compares equal, by C# delegate
			// equality, to the one passed to SetEvent earlier.
			authenticateEventInfo.Event = new DevReqMessageEventHandler(OnEventAuthenticate);
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(authenticateEventInfo);
			ReceiveEventInfo getControlDataEventInfo = receiveEventInfo.Clone();
			getControlDataEventInfo.MessageName = MSGNAME_REQEXTGETCONTROLDATA;
			getControlDataEventInfo.Event = new DevReqMessageEventHandler(OnEventGetControlData);
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(getControlDataEventInfo);
			ReceiveEventInfo getDataEventInfo = receiveEventInfo.Clone();
			getDataEventInfo.MessageName = MSGNAME_REQEXTGETDATA;
			getDataEventInfo.Event = new DevReqMessageEventHandler(OnEventGetData);
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(getDataEventInfo);
			ReceiveEventInfo getScreenEventInfo = receiveEventInfo.Clone();
			getScreenEventInfo.MessageName = MSGNAME_REQEXTGETSCREEN;
			getScreenEventInfo.Event = new DevReqMessageEventHandler(OnEventGetScreen);
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(getScreenEventInfo);
			ReceiveEventInfo confirmSettingEventInfo = receiveEventInfo.Clone();
			confirmSettingEventInfo.MessageName = MSGNAME_REQEXTCONFIRMSETTING;
			confirmSettingEventInfo.Event = new DevReqMessageEventHandler(OnEventConfirmSetting);
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(confirmSettingEventInfo);
			ReceiveEventInfo connectEventInfo = receiveEventInfo.Clone();
			connectEventInfo.MessageName = MSGNAME_REQEXTCONNECT;
			connectEventInfo.Event = new DevReqMessageEventHandler(OnEventConnect);
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(connectEventInfo);
			ReceiveEventInfo disconnectEventInfo = receiveEventInfo.Clone();
			disconnectEventInfo.MessageName = MSGNAME_RPTEXTDISCONNECT;
			// The report handlers are rebuilt with DevRptMessageEventHandler, the same delegate
			// type used at registration.
			disconnectEventInfo.Event = new DevRptMessageEventHandler(OnEventDisconnect);
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(disconnectEventInfo);
			ReceiveEventInfo getApplicationConfigurationEventInfo = receiveEventInfo.Clone();
			getApplicationConfigurationEventInfo.MessageName = MSGNAME_REQEXTGETAPPLICATIONCONFIGURATION;
			getApplicationConfigurationEventInfo.Event = new DevReqMessageEventHandler(OnEventGetApplicationConfiguration);
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(getApplicationConfigurationEventInfo);
			ReceiveEventInfo jobStatusEventInfo = receiveEventInfo.Clone();
			jobStatusEventInfo.MessageName = MSGNAME_RPTEXTJOBSTATUS;
			jobStatusEventInfo.Event = new DevRptMessageEventHandler(OnEventJobStatus);
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(jobStatusEventInfo);

			//Delete listen refers to the port and the MFP to stop the reception manager main.
			ReceiveSetting receiveSetting = new ReceiveSetting();
			// Events are removed above before the listen callback is deleted below, the reverse of
			// the start order.
			receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
			// The same UInt16 conversion as at start applies, so an out-of-range port throws
			// OverflowException here before DeleteDevReqCallBack runs, but after all events are
			// already removed.
			receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
			receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
			receiveSetting.SslProtocolType = m_DeviceCommunicationSetting.ReceiveSetting.SslProtocolType;
			receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
			receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

			//Create a port number and a list of messages that are listening in request event to the device.
			MessageInfo[] messageInfoArray = new MessageInfo[]{
				new MessageInfo() { MessageName = MSGNAME_REQEXTAUTHENTICATE, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTGETCONTROLDATA, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTGETDATA, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTGETSCREEN, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTCONNECT, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_REQEXTGETAPPLICATIONCONFIGURATION, MessageType = MessageInfo.enumMessageType.DevReq},
				new MessageInfo() { MessageName = MSGNAME_RPTEXTDISCONNECT, MessageType = MessageInfo.enumMessageType.DevRpt},
				new MessageInfo() { MessageName = MSGNAME_RPTEXTJOBSTATUS, MessageType = MessageInfo.enumMessageType.DevRpt},
				new MessageInfo() { MessageName = MSGNAME_REQEXTCONFIRMSETTING, MessageType = MessageInfo.enumMessageType.DevReq}
				};

			// The same nine message names as at registration are passed; unlike SetDevReqCallBack,
			// no MAC address is given.
			m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, receiveSetting, messageInfoArray);
		}


        #region Receipt of event control

        /// <summary>
        /// Authentication request event handler.
        /// </summary>
        /// <param name="sender">Event grantor object.</param>
        /// <param name="e">Reception event parameters.</param>
        public void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            // The args object is created outside the try so that the catch and finally blocks can
            // still fill and read it.
            DevExtAuthenticateEventArgs eventArgs = new DevExtAuthenticateEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                // Parsing happens inside the try, so a malformed request body becomes an error
                // response instead of an exception thrown back into the receive manager.
                eventArgs.Request = new IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate().XmlDeserialize(e.Request.Message);
                // The event is raised synchronously on the thread that called this handler. A
                // subscriber is expected to set eventArgs.Response before returning. With no
                // subscriber the event field is null, so this call throws NullReferenceException
                // and the catch builds the error response.
                EventAuthenticate(this, eventArgs);
            }
            catch (Exception exception)
            {
                // Any exception from parsing or from the application replaces whatever Response
                // was set with a fresh error response.
                eventArgs.Response = new IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The version comes from the device communication setting, so if that setting is
                // null this line throws inside the catch and the exception leaves the handler.
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                // Every request handler's catch block in this class uses these same ResultInfo and
                // ErrorInfo.Code values.
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                // The description joins the message, source, declaring type and method name of the
                // code that threw. The separators are single literal backslashes, because "\\" in
                // a normal string is one backslash. For example, message "bad" thrown in A.B gives
                // text starting "Application exception occurred:\Message: bad\Source : ...".
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
            }
            finally
            {
                // This runs on both paths: the Response, set either by the application or by the
                // catch, is serialized into the receive manager's response object for this
                // request.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }


        /// <summary>
        /// Control data acquisition request event handler.
        /// </summary>
        /// <param name="sender">Event grantor object.</param>
        /// <param name="e">Reception event parameters.</param>
        public void OnEventGetControlData(object sender, DevRequestEventArgs e)
        {
            // This handler follows the same steps as OnEventAuthenticate, for the control data
            // request and EventGetControlData.
            DevExtGetControlDataEventArgs eventArgs = new DevExtGetControlDataEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new IF.DevReqExtGetControlDataNS.DevReqExtGetControlData().XmlDeserialize(e.Request.Message);
                // With no subscriber to EventGetControlData, the null event throws and the device
                // receives the error response built below.
                EventGetControlData(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
            }
            finally
            {
                // The serialized Response is written back whether the application succeeded or the
                // catch replaced it.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }


        /// <summary>
        /// Scan data acquisition request event handler.
        /// </summary>
        /// <param name="sender">Event grantor object.</param>
        /// <param name="e">Reception event parameters.</param>
        public void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            // This handler follows the same parse, raise, fall back and write back sequence, for
            // the scan data request.
            DevExtGetDataEventArgs eventArgs = new DevExtGetDataEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new IF.DevReqExtGetDataNS.DevReqExtGetData().XmlDeserialize(e.Request.Message);
                // The subscriber must assign eventArgs.Response here; the finally block serializes
                // whatever Response holds when the try ends.
                EventGetData(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new IF.DevResExtGetDataNS.DevResExtGetData();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }


        /// <summary>
        /// Screen acquisition request event handler.
        /// </summary>
        /// <param name="sender">Event grantor object.</param>
        /// <param name="e">Reception event parameters.</param>
        public void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
            // This handler follows the same sequence as the other request handlers, for the screen
            // request.
            DevExtGetScreenEventArgs eventArgs = new DevExtGetScreenEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new IF.DevReqExtGetScreenNS.DevReqExtGetScreen().XmlDeserialize(e.Request.Message);
                // An exception thrown by the application inside EventGetScreen is caught below and
                // turned into the standard error response.
                EventGetScreen(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new IF.DevResExtGetScreenNS.DevResExtGetScreen();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }


        /// <summary>
        /// Connection request event handler.
        /// </summary>
        /// <param name="sender">Event grantor object.</param>
        /// <param name="e">Reception event parameters.</param>
        public void OnEventConnect(object sender, DevRequestEventArgs e)
        {
            // This handler follows the same sequence as the other request handlers, for the
            // connect request.
            DevExtConnectEventArgs eventArgs = new DevExtConnectEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new IF.DevReqExtConnectNS.DevReqExtConnect().XmlDeserialize(e.Request.Message);
                // The parsed connect request is handed to EventConnect, and the application's
                // response is sent back through the finally block.
                EventConnect(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new IF.DevResExtConnectNS.DevResExtConnect();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }


        /// <summary>
        /// Disconnect event handler.
        /// </summary>
        /// <param name="sender">Event grantor object.</param>
        /// <param name="e">Reception event parameters.</param>
        public void OnEventDisconnect(object sender, DevReportEventArgs e)
        {
            // Reports carry no response, so there is no finally block and nothing is written back
            // into e.
            DevExtDisconnectEventArgs eventArgs = new DevExtDisconnectEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                // A report body that fails to parse is caught below and only logged.
                eventArgs.Report = new IF.DevRptExtDisconnectNS.DevRptExtDisconnect().XmlDeserialize(e.Report.Message);
                EventDisconnect(this, eventArgs);
            }
            catch (Exception exception)
            {
                // The exception is logged through SDKTrace.Fatal with m_MFPLogInfo and then
                // swallowed, so the receive manager never sees it. m_MFPLogInfo is null unless the
                // MFPLogInfo property was set.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name), m_MFPLogInfo);
            }
        }


        /// <summary>
        /// The application information request event handler.
        /// </summary>
        /// <param name="sender">Event grantor object.</param>
        /// <param name="e">Reception event parameters.</param>
        public void OnEventGetApplicationConfiguration(object sender, DevRequestEventArgs e)
        {
            // This handler follows the same sequence as the other request handlers, for the
            // application configuration request.
            DevExtGetApplicationConfigurationEventArgs eventArgs = new DevExtGetApplicationConfigurationEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration().XmlDeserialize(e.Request.Message);
                // With no subscriber to EventGetApplicationConfiguration, the null event throws
                // and the device receives the error response.
                EventGetApplicationConfiguration(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }


        /// <summary>
        /// Event handler status notification task.
        /// </summary>
        /// <param name="sender">Event grantor object.</param>
        /// <param name="e">Reception event parameters.</param>
        public void OnEventJobStatus(object sender, DevReportEventArgs e)
        {
            // This report handler follows the same pattern as OnEventDisconnect: parse, raise
            // EventJobStatus, and log and swallow any exception.
            DevExtJobStatusEventArgs eventArgs = new DevExtJobStatusEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Report = new IF.DevRptExtJobStatusNS.DevRptExtJobStatus().XmlDeserialize(e.Report.Message);
                // The application's handler runs synchronously; an exception from it ends up only
                // in the log.
                EventJobStatus(this, eventArgs);
            }
            catch (Exception exception)
            {
                // As in OnEventDisconnect, the failure is logged and not rethrown, and no reply is
                // produced.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name), m_MFPLogInfo);
            }
        }


        /// <summary>
        /// Equipment setting information event handler.
        /// </summary>
        /// <param name="sender">Event grantor object.</param>
        /// <param name="e">Reception event parameters.</param>
        public void OnEventConfirmSetting(object sender, DevRequestEventArgs e)
        {
            // This handler follows the same sequence as the other request handlers, for the
            // settings confirmation request.
            DevExtConfirmSettingEventArgs eventArgs = new DevExtConfirmSettingEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting().XmlDeserialize(e.Request.Message);
                // The subscriber to EventConfirmSetting must set eventArgs.Response before
                // returning for a normal reply to be serialized.
                EventConfirmSetting(this, eventArgs);
            }
            catch (Exception exception)
            {
                eventArgs.Response = new IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = new IF.Common.ResultNS.Result();
                eventArgs.Response.Result.ResultInfo = "2";
                eventArgs.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                eventArgs.Response.Result.ErrorInfo.Code = "1";
                eventArgs.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name);
            }
            finally
            {
                // The serialized Response is written back in every case, after success or after
                // the catch built the error response.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        #endregion

		#region Object holding the configuration methods
		/// <summary>
		/// This property is write-only: assigning it replaces the Logger on the receive manager
		/// held in m_ReceiveMain, and there is no getter.
		/// </summary>
		public CommonLibrarySetting CommonLibrarySetting
		{
			set
			{
				// A null setting or a null LogInfo returns early and leaves the current logger
				// unchanged.
				if (value == null) return;
				if (value.LogInfo == null) return;
				// A MaxSize of 0 picks the two-argument Logger constructor. Any other value, for
				// example 1048576, is passed to the constructor as the third argument.
				if (value.LogInfo.MaxSize == 0) m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
				else m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
			}
		}

		/// <summary>
		/// This must be assigned before StartReceiveEventControl, StopReceiveEventControl or any
		/// request handler's error path runs, because all of them dereference the stored value.
		/// Null is accepted and stored as is.
		/// </summary>
		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			set
			{
				// This property and the public field below are two ways to the same reference;
				// either one can replace it.
				m_DeviceCommunicationSetting = value;
			}
		}

        /// <summary>
        /// Device communication settings information.
        /// </summary>
        public DeviceCommunicationSetting m_DeviceCommunicationSetting;

		/// <summary>
		/// This reference is assigned once in the constructor and never replaced afterwards.
		/// </summary>
		private MainReceiveManager m_ReceiveMain;

		/// <summary>
		/// Only the logging in the two report handlers reads the value set through this property.
		/// </summary>
		public MFPLogInfo MFPLogInfo
		{
			set { m_MFPLogInfo = value; }
		}

		/// <summary>
		/// This stays null until the MFPLogInfo property is set, in which case SDKTrace.Fatal is
		/// called with null.
		/// </summary>
		private MFPLogInfo m_MFPLogInfo = null;
		#endregion

        #region Event handler

        /// <summary>
        /// Authentication request event.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;

        /// <summary>
        /// Control data acquisition request event.
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData;

        /// <summary>
        /// Scan data acquisition request event.
        /// </summary>
        public event GetDataEventHandler EventGetData;

        /// <summary>
        /// Screen acquisition request event.
        /// </summary>
        public event GetScreenEventHandler EventGetScreen;

        /// <summary>
        /// Equipment setting information event.
        /// </summary>
        public event ConfirmSettingEventHandler EventConfirmSetting;

        /// <summary>
        /// Connection request event.
        /// </summary>
        public event ConnectEventHandler EventConnect;

        /// <summary>
        /// Disconnection event.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect;

        /// <summary>
        /// The application information request event.
        /// </summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;

        /// <summary>
        /// Status notification task event.
        /// </summary>
        public event JobStatusEventHandler EventJobStatus;
        #endregion

		#region Message name
        /// <summary>
        /// Authentication request message name.
        /// </summary>
		public const string MSGNAME_REQEXTAUTHENTICATE = "DevReqExtAuthenticate";
        /// <summary>
        /// Control data acquisition request message names.
        /// </summary>
		public const string MSGNAME_REQEXTGETCONTROLDATA = "DevReqExtGetControlData";
        /// <summary>
        /// Scan data acquisition request message names.
        /// </summary>
		public const string MSGNAME_REQEXTGETDATA = "DevReqExtGetData";
        /// <summary>
        /// Screen acquisition request message names.
        /// </summary>
		public const string MSGNAME_REQEXTGETSCREEN = "DevReqExtGetScreen";
        /// <summary>
        /// Connection request message names.
        /// </summary>
		public const string MSGNAME_REQEXTCONNECT = "DevReqExtConnect";
        /// <summary>
        /// The application information request message names.
        /// </summary>
		public const string MSGNAME_REQEXTGETAPPLICATIONCONFIGURATION = "DevReqExtGetApplicationConfiguration";
        /// <summary>
        /// Disconnect the message name.
        /// </summary>
		public const string MSGNAME_RPTEXTDISCONNECT = "DevRptExtDisconnect";
        /// <summary>
        /// Status notification task message name.
        /// </summary>
		public const string MSGNAME_RPTEXTJOBSTATUS = "DevRptExtJobStatus";
        /// <summary>
        /// Equipment setting information message name.
        /// </summary>
		public const string MSGNAME_REQEXTCONFIRMSETTING = "DevReqExtConfirmSetting";
		#endregion

	}
}
