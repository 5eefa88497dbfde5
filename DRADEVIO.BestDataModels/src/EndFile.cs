/*
 * Carries five of the records that ControlFile1 also holds, leaving out version info. Every
 * property is a plain field accessor and the constructor assigns nothing, so all five start null.
 */
namespace DRADEVIO.BestDataModels
{
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ApplicationRegistrationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.DeviceInformationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobInformationNS;

	public class EndFile
	{
        private FunctionVersion m_FunctionVersion;
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private JobInformation m_JobInformation;

		/// <summary>
		/// No defaults: a caller that reads a property it never set gets null.
		/// </summary>
		public EndFile()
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
		public JobInformation JobInformation
		{
			get{return m_JobInformation;}
			set{m_JobInformation = value;}
		}
		
	}
}
