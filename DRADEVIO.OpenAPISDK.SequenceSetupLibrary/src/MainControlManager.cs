/*
 * Holds the address and logging setup for one connection target and wires the logging object into
 * the shared request collection. A public constructor first runs the private one, which creates
 * the Configuration and DevReqManagerCollection, and then records the IP address, so an address is
 * in place before any other method runs. InitCommonLibrarySetting checks the logging settings from
 * the outermost object inward and builds an MFPLogInfo from them and the stored IP address. It
 * then gives that log object to the request collection and keeps a clone of the settings. Any
 * failure in that step is logged as fatal and rethrown as an SDK library exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.DeviceContentsLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using MessageSetup1_0 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup1_1 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup1_2 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup1_3 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup2_0 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup2_1 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup2_5 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup3_5 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup3_6 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup3_7 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup3_8 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_0 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_1 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_2 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_5 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_6 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_7 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_8 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_9 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_10 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_11 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_12 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup4_13 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_0 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_1 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_2 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_3 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_4 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_5 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using MessageSetup5_6 = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	public partial class MainControlManager : IDisposable
	{
		#region field

		/// <summary>
		/// These dotted names like "addressInfo.IPAddress" are passed to the SDK argument
		/// exceptions, so the exception names the exact nested parameter that failed.
		/// </summary>
		private const string ADDRESS = "address";

		private const string ADDRESS_INFO = "addressInfo";

		private const string ADDRESS_INFO_IPADDRESS = "addressInfo.IPAddress";

		private const string ALREADY_LISTENING_START = "Event listening has already been started. ";

		private const string COMMON_LIBRARY_SETTING = "commonLibrarySetting";

		private const string COMMON_LIBRARY_SETTING_LOGINFO = "commonLibrarySetting.LogInfo";

		private const string COMMON_LIBRARY_SETTING_LOGINFO_OUTPUTFOLDER = "commonLibrarySetting.LogInfo.OutputFolder";

		private const string COMMON_LIBRARY_SETTING_OUTPUTTYPE = "commonLibrarySetting.OutputType";

		private const string CERTIFICATE_FILE_PATH_NOT_FIND = "Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.";

		private const string DEVICE_COMMUNICATION_SETTING_CERTIFICATE_FILEPATH = "DeviceCommunicationSetting.CertificateFilePath";

		private const string DEVICE_COMMUNICATION_SETTING = "deviceCommunicationSetting";

		private const string DEVICE_CONTENTS_SETTING = "deviceContentsSetting";

		private const string NOT_SUPPORTED_FUNCTION_VERSION = "Specified function version is not supported.";

		private const string INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

		private const string INIT_DEVICE_CONTENTS_SETTING_NOT_CALL = "InitDeviceContentsSetting method is not called. Call InitDeviceContentsSetting method before this method call.";

		private const string VERSION = "version";

		private const string VERSION_APPLICATION_TYPE = "version.ApplicationType";

		private const string VERSION_MAJOR = "version.Major";

		private const string VERSION_MINOR = "version.Minor";

		private const string VERSION_SPECIAL = "version.Special";

		private const string SPECIFIED_VERSION_IS_SUPPORTED = "Specified version is supported.";

		private const string SPECIFIED_VERSION_IS_NOT_SUPPORTED = "Specified version is not supported.";

		/// <summary>
		/// Built from two literals joined at compile time, so it stays a single constant string.
		/// </summary>
		private const string RECEIVE_SETTING_IS_NOT_SET = "DeviceCommunicationSetting.ReceiveSetting is not set. " + "Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.";

		private const string SET_RECEIVE_SETTING_PORT = "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.";

		private const string INFO = "info";

		private const string ACCEPT_REPORT_NORMALLY = "Application accepted the device report normally.";

		private const string INFO_FUNCTION_VERSION = "info.FunctionVersion";

		private const string INPUT_DATA = "inputData";

		private const string ERRORINFO_CODE = "1";

		/// <summary>
		/// URL scheme prefixes and a base context path, kept as literal strings.
		/// </summary>
		private const string HTTPS = @"https://";

		private const string HTTP = @"http://";

		private const string CONTEXTPATH_BASE = "/DAV/Browser/Application/";

		/// <summary>
		/// Shared state for this manager: the public constructors fill AddressInfo, and
		/// InitCommonLibrarySetting fills CommonLibrarySetting.
		/// </summary>
		private Configuration m_Configuration;

		private SequenceManager m_SequenceManager;

		private DevReqManagerCollection m_DevReqManagerCollection;

		private FunctionVersionManager m_FunctionVersionManager;

		/// <summary>
		/// Every MessageSetup alias above resolves to MessageSetup5_2Library, so each of these
		/// per-version fields has the same MainControlManager type.
		/// </summary>
		private MessageSetup1_0.MainControlManager m_Main1_0;

		private MessageSetup1_1.MainControlManager m_Main1_1;

		private MessageSetup1_2.MainControlManager m_Main1_2;

		private MessageSetup1_3.MainControlManager m_Main1_3;

		private MessageSetup2_0.MainControlManager m_Main2_0;

		private MessageSetup2_1.MainControlManager m_Main2_1;

		private MessageSetup2_5.MainControlManager m_Main2_5;

		private MessageSetup3_5.MainControlManager m_Main3_5;

		private MessageSetup3_6.MainControlManager m_Main3_6;

		private MessageSetup3_7.MainControlManager m_Main3_7;

		private MessageSetup3_8.MainControlManager m_Main3_8;

		private MessageSetup4_0.MainControlManager m_Main4_0;

		private MessageSetup4_1.MainControlManager m_Main4_1;

		private MessageSetup4_2.MainControlManager m_Main4_2;

		private MessageSetup4_5.MainControlManager m_Main4_5;

		private MessageSetup4_6.MainControlManager m_Main4_6;

		private MessageSetup4_7.MainControlManager m_Main4_7;

		private MessageSetup4_8.MainControlManager m_Main4_8;

		private MessageSetup4_9.MainControlManager m_Main4_9;

		private MessageSetup4_10.MainControlManager m_Main4_10;

		private MessageSetup4_11.MainControlManager m_Main4_11;

		private MessageSetup4_12.MainControlManager m_Main4_12;

		private MessageSetup4_13.MainControlManager m_Main4_13;

		private MessageSetup5_0.MainControlManager m_Main5_0;

		private MessageSetup5_1.MainControlManager m_Main5_1;

		private MessageSetup5_2.MainControlManager m_Main5_2;

		private MessageSetup5_3.MainControlManager m_Main5_3;

		private MessageSetup5_4.MainControlManager m_Main5_4;

		private MessageSetup5_5.MainControlManager m_Main5_5;

		private MessageSetup5_6.MainControlManager m_Main5_6;

		/// <summary>
		/// Starts null and is set only inside InitCommonLibrarySetting. The same instance is also
		/// handed to m_DevReqManagerCollection.
		/// </summary>
		private MFPLogInfo m_MFPLogInfo;

		private DeviceContentsManager m_DeviceContentsManager;

		private bool m_IsStartingReceiveEvent;

		#endregion

		#region property

		// AddressInfo and CommonLibrarySetting stand in MainControlManager.ContentsAndProperties.cs (they return clones).

		#endregion

		#region event

		public event NotifyConnectionResultInfoEventHandler EventNotifyConnectionResultInfo;

		#endregion

		#region constructor

		/// <summary>
		/// This constructor is private, so it runs only through this() from the public
		/// constructors. Each manager therefore gets its own new Configuration and collection
		/// before the address is set.
		/// </summary>
		private MainControlManager()
		{
			this.m_Configuration = new Configuration();
			this.m_DevReqManagerCollection = new DevReqManagerCollection();
		}

		/// <param name="ipAddress"></param>
		public MainControlManager(string ipAddress)
			: this()
		{
			// The null check happens after this() has run, so the Configuration already exists but
			// is dropped along with the object when this throws.
			if (ipAddress == null)
				throw new SDKLibraryArgumentNullException(ADDRESS);

			// A new AddressInfo is made here, so only the IP string comes from the caller.
			this.m_Configuration.AddressInfo = new AddressInfo();
			this.m_Configuration.AddressInfo.IPAddress = ipAddress;
		}

		/// <param name="addressInfo"></param>
		public MainControlManager(AddressInfo addressInfo)
			: this()
		{
			// The checks run from the outer object inward, so reading addressInfo.IPAddress is
			// never done on a null addressInfo.
			if (addressInfo == null)
				throw new SDKLibraryArgumentNullException(ADDRESS_INFO);

			if (addressInfo.IPAddress == null)
				throw new SDKLibraryArgumentNullException(ADDRESS_INFO_IPADDRESS);

			// Unlike the string constructor, this keeps the caller's AddressInfo reference itself.
			// Later changes the caller makes to that object show up in m_Configuration.
			this.m_Configuration.AddressInfo = addressInfo;
		}

		#endregion

		#region public method

		/// <param name="commonLibrarySetting"></param>
		public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
		{
			// The null checks go outermost first, settings then LogInfo then OutputFolder, so each
			// deeper access is reached only when its parent is non-null. MaxSize is not checked
			// here.
			if (commonLibrarySetting == null)
				throw new SDKLibraryArgumentNullException(COMMON_LIBRARY_SETTING);

			if (commonLibrarySetting.LogInfo == null)
				throw new SDKLibraryArgumentNullException(COMMON_LIBRARY_SETTING_LOGINFO);

			if (commonLibrarySetting.LogInfo.OutputFolder == null)
				throw new SDKLibraryArgumentNullException(COMMON_LIBRARY_SETTING_LOGINFO_OUTPUTFOLDER);

			// Enum.IsDefined catches integers cast into SDKLogLevel that match no named member.
			// For example, (SDKLogLevel)99 is rejected with the OutputType path.
			if (!Enum.IsDefined(typeof(SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
				throw new SDKLibraryArgumentOutOfRangeException(COMMON_LIBRARY_SETTING_OUTPUTTYPE);

			// Any exception from this point on, including one from the MFPLogInfo constructor or
			// XmlSerialize, goes to the catch below.
			try
			{
				// Create Object for Logging 
				this.m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, this.m_Configuration.AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
				// GetCurrentMethod().Name gives this method's name, so the trace reads "Call
				// InitCommonLibrarySetting Method".
				SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

				// Export log that input parameters when call this method
				SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), this.m_MFPLogInfo);

				// This runs after the log object is built and both traces are written. If either
				// of those steps throws, the collection and the stored settings keep their earlier
				// values. m_MFPLogInfo is updated only once its constructor returns, so it holds
				// the new object when a trace throws and keeps its earlier value when the
				// constructor itself throws.
				this.m_DevReqManagerCollection.MFPLogInfo = this.m_MFPLogInfo;

				// Only a clone is stored, so changes the caller makes to the passed settings later
				// do not reach m_Configuration.
				this.m_Configuration.CommonLibrarySetting = commonLibrarySetting.Clone();
			}
			catch (Exception e)
			{
				// Every caught exception is turned into an SDKLibraryException, so callers see one
				// exception family whatever the cause.
				SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
				// This passes m_MFPLogInfo as it stands at the time of the failure. If the
				// MFPLogInfo constructor itself threw, that is whatever the field held before this
				// call, or null on a first call.
				SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
				throw ex;
			}
		}
		#endregion
	}
}
