namespace LicenseManagement
{
	/// <summary>
	/// Builds the licence web service client LMSConnector uses (LMSConnector.CreateDlkEnabler).
	/// </summary>
	public delegate com.dradevio.lms_enabler.DLKEnabler CreateDLKEnablerDelegate();
}
