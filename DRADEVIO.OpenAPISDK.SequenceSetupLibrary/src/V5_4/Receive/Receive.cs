/*
 * Adapts a MainControlManager to the DevReqManager interface. Start and stop calls are forwarded
 * to the main manager, and they attach and detach a connection-result handler. That handler turns
 * each device event into the SDK's event arguments and raises it again through the base class.
 * FunctionVersion is read live from the main manager's communication settings.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_4.Receive
{
	using MainControlManager = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.MainControlManager;
	using NotifyConnectionResultInfoEventHandler = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.NotifyConnectionResultInfoEventHandler;
	internal class Receive : DevReqManager
	{
		/// <summary>
		/// Set once by the constructor and used by every member without a null check, so a null
		/// manager fails on first use.
		/// </summary>
		private MainControlManager m_Main;

		public Receive(MainControlManager main)
		{
			m_Main = main;
		}

		public override void StartReceiveEventControl(bool isCreateCache)
		{
			SDKTrace.Trace(
				"Call " + GetType().Name + "."
				+ MethodInfo.GetCurrentMethod().Name + " Method"
				,m_MFPLogInfo
				);

			// The handler is attached before the main manager is started, so events raised during
			// start-up are forwarded.
			m_Main.EventNotifyConnectionResultInfo += new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
			m_Main.StartReceiveEventControl(isCreateCache);
		}

		public override void StartReceiveEventControl()
		{
			// The parameterless overload behaves as if isCreateCache were false.
			StartReceiveEventControl(false);
		}

		public override void StopReceiveEventControl()
		{
			SDKTrace.Trace(
				"Call " + GetType().Name + "."
				+ MethodInfo.GetCurrentMethod().Name + " Method",
				m_MFPLogInfo);

			m_Main.StopReceiveEventControl();
			// Removing a new delegate instance works because delegate equality compares target and
			// method. Each start adds one handler, so two starts followed by one stop still leave
			// one subscription.
			m_Main.EventNotifyConnectionResultInfo -= new NotifyConnectionResultInfoEventHandler(OnEventNotifyConnectionResultInfo);
		}

		private void OnEventNotifyConnectionResultInfo(object sender, DevExtNotifyConnectionResultInfoEventArgs e)
		{
			// The version fields are copied before the try block, so only the report conversion
			// and the re-raise are covered by the catch below.
			NotifyConnectionResultInfoEventArgs eventArgs = new NotifyConnectionResultInfoEventArgs();
			eventArgs.IPAddress = e.IPAddress;
			eventArgs.FunctionVersion = new FunctionVersion();
			eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
			eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
			eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
			eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

			try
			{
				eventArgs.Report = EventNotifyConnectionResultInfoParameter.ToRptSdkIF(e.Report);

				base.OnEventNotifyConnectionResultInfo(this, eventArgs);
			}
			catch (Exception ex)
			{
				// Exceptions from the conversion or from subscribers of the base event are logged
				// as fatal and are not rethrown to the main manager's event.
				SDKTrace.Fatal(String.Format(
					"Application exception occurred:\\" +
					"Message: {0}\\" +
					"Source : {1}\\" +
					"Type   : {2}\\" +
					"Name   : {3}",
					ex.Message,
					ex.Source,
					ex.TargetSite.DeclaringType.FullName,
					ex.TargetSite.Name)
					,
					m_MFPLogInfo
					);
			}
		}

		/// <summary>
		/// Builds a failure Result with fixed ResultInfo and ErrorInfo.Code values. The given
		/// description is appended after a fixed message and a [Detail] marker.
		/// </summary>
		protected Result GetNackResultByApplicationError(string description)
		{
			Result result = new Result();
			result.ResultInfo = "2";
			result.ErrorInfo = new ErrorInfo();
			result.ErrorInfo.Code = "1";
			result.ErrorInfo.Description = "Application Error\\" + "\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
			return result;
		}

		public override FunctionVersion FunctionVersion
		{
			get
			{
				// A new object is built on each get from the current settings, so changes to the
				// settings show on the next read, and callers can modify the returned object
				// without affecting the settings.
				FunctionVersion retFunctionVersion = new FunctionVersion
				{
					ApplicationType =
					m_Main.DeviceCommunicationSetting.FunctionVersionSetting
						.FunctionVersion.ApplicationType,
					Major =
					m_Main.DeviceCommunicationSetting.FunctionVersionSetting
						.FunctionVersion.Major,
					Minor =
					m_Main.DeviceCommunicationSetting.FunctionVersionSetting
						.FunctionVersion.Minor,
					Special =
					m_Main.DeviceCommunicationSetting.FunctionVersionSetting
						.FunctionVersion.Special
				};
				return retFunctionVersion;
			}
		}
	}
}
