using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// JobTicket class
	/// </summary>
	public class JobTicket : ListControl
	{
		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanSetting m_ScanSetting;
		private CustomSettingButton m_CustomSetting;
		private bool m_RetainJobSetting;
		
		/// <summary>
		/// JobTicket construct function
		/// </summary>
		public JobTicket() : this("JobTicket", "JobTicket")
		{
		}

		/// <summary>
		/// JobTicket construct function
		/// </summary>
		/// <param name="id">track number of this JobTicket</param>
		/// <param name="name">name of this JobTicket</param>
		public JobTicket(string id, string name) : base(id, name)
		{
			// Each ticket owns a new ScanSetting and a custom-setting button with ID "Custom".
			m_ScanSetting = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanSetting();
			m_CustomSetting = new CustomSettingButton("Custom", "Custom");
			// Job settings are retained by default.
			m_RetainJobSetting = true;
		}

		/// <summary>
		/// ScanSetting property
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanSetting ScanSetting
		{
			get { return m_ScanSetting; }
			set {m_ScanSetting = value;}
		}
		/// <summary>
		/// CustomSetting property
		/// </summary>
		public CustomSettingButton CustomSetting
		{
			get {return m_CustomSetting; }
			set {m_CustomSetting = value; }
		}
		/// <summary>
		/// RetainJobSetting property
		/// </summary>
		public bool RetainJobSetting
		{
			get{return m_RetainJobSetting;}
			set{m_RetainJobSetting = value;}
		}
	}
}
