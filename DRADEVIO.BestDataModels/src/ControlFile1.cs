/*
 * Groups six SDK records for one exchange behind plain get/set properties, among them session,
 * application registration and job information. The constructor assigns nothing, so every property
 * starts null and callers fill in only the parts they need. Nothing here checks that any of them
 * was set.
 */
namespace DRADEVIO.BestDataModels
{
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ApplicationRegistrationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.DeviceInformationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.VersionInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobInformationNS;
	public class ControlFile1
	{
        private FunctionVersion m_FunctionVersion;
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private VersionInfo m_VersionInfo;
        private JobInformation m_JobInformation;
        
		/// <summary>
		/// Leaves every field null, so a reader must check each property before using it.
		/// </summary>
		public ControlFile1()
		{
		}

		public FunctionVersion FunctionVersion
		{
			get{return m_FunctionVersion;}
			set{m_FunctionVersion = value;}
		}
		public Session Session
		{
			get{return m_Session;}
			set{m_Session = value;}
		}
		public ApplicationRegistration ApplicationRegistration
		{
			get{return m_ApplicationRegistration;}
			set{m_ApplicationRegistration = value;}
		}
		public DeviceInformation DeviceInformation
		{
			get{return m_DeviceInformation;}
			set{m_DeviceInformation = value;}
		}
		public VersionInfo VersionInfo
		{
			get{return m_VersionInfo;}
			set{m_VersionInfo = value;}
		}
		public JobInformation JobInformation
		{
			get{return m_JobInformation;}
			set{m_JobInformation = value;}
		}
        
	}
}
