/*
 * Carries the same six records as ControlFile1, plus user, job ticket, scan setting, a category
 * node string, a file name and a file list, again as plain get/set properties. Nothing is
 * initialised, so every reference starts null. The two classes share no base type, so code
 * handling both must copy the common parts property by property.
 */
namespace DRADEVIO.BestDataModels
{
    using System.Collections;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ApplicationRegistrationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.UserNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.DeviceInformationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.VersionInfoNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobInformationNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
	public class ControlFile2
	{
        private FunctionVersion m_FunctionVersion;
        private Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;
        private User m_User;
        private DeviceInformation m_DeviceInformation;
        private VersionInfo m_VersionInfo;
        private JobInformation m_JobInformation;
        private string m_CategoryNode;
        private JobTicket m_JobTicket;
        private string m_FileName;
        /// <summary>
        /// Untyped ArrayList: items come back as object and must be cast by the reader, because
        /// this class does not fix the element type.
        /// </summary>
        private ArrayList m_FileList;
        private ScanSetting m_ScanSetting;
        
		/// <summary>
		/// Sets nothing. FileList in particular stays null until assigned, so adding files requires
		/// creating and assigning a list first.
		/// </summary>
		public ControlFile2()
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
		public User User
		{
			get{return m_User;}
			set{m_User = value;}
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
		/// <summary>
		/// Kept as a bare string, not a Category object, so it carries no Category data of its own.
		/// </summary>
		public string CategoryNode
		{
			get{return m_CategoryNode;}
			set{m_CategoryNode = value;}
		}
		public JobTicket JobTicket
		{
			get{return m_JobTicket;}
			set{m_JobTicket = value;}
		}
		public string FileName
		{
			get{return m_FileName;}
			set{m_FileName = value;}
		}
		public ArrayList FileList
		{
			get{return m_FileList;}
			set{m_FileList = value;}
		}
		public ScanSetting ScanSetting
		{
			get{return m_ScanSetting;}
			set{m_ScanSetting = value;}
		}
        
	}
}
