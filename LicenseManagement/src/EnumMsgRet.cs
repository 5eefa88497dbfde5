namespace LicenseManagement
{
	/// <summary>
	/// Result of the program; Main returns it as the process exit code.
	/// </summary>
	public enum EnumMsgRet
	{
		Success = 0,
		InternalError,
		ExceptionError,
		NoLicenseKey,
		UsedLicenseKey,
		UnActiveLicenseKey,
		InvalidLicenseKey,
		ErrorInstallID,
		ErrorNetWork,
		RequestUpgradeLicenseKey,
		RequestBasicLicenseKey,
		FailedAllLicenseDelete
	}
}
