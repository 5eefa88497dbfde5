namespace LicenseManagement
{
	/// <summary>
	/// The licence service calls Program makes; LMSConnector implements them.
	/// </summary>
	public interface ILMSConnector
	{
		ResultInfo RegisterLicense(string licenseKey, bool upgrade);
		ResultInfo UnRegisterLicense(string licenseKey);
		ResultInfo GetLicenseInfo(string licenseKey, out LicenseInfo licenseInfo);
		ResultInfo ValidateLicense(string licenseKey);
		ResultInfo DeleteInstallIDFromRegistry();
	}
}
