/*
 * Talks to a remote license web service and mirrors the registered license keys and a machine
 * install ID as values under one HKCU registry key. Construction builds the service client through
 * the replaceable CreateDlkEnabler delegate and applies a proxy read from that same key.
 * Registering writes the install ID and key locally before calling the service, then rolls both
 * values back if any step fails. Unregistering calls the service first and removes the local value
 * only on success. Register, unregister, lookup and validate catch every exception and report it
 * in the returned ResultInfo instead.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security.Cryptography;
using System.Net;
using Microsoft.Win32;
using System.Collections.Generic;

namespace LicenseManagement
{
	public class LMSConnector : ILMSConnector
	{
		/// <summary>
		/// Set once in Initialize; if creation throws, it stays null, and each later service call
		/// then fails inside its try and reports the general error.
		/// </summary>
		public com.dradevio.lms_enabler.DLKEnabler lmsService;
		/// <summary>
		/// Code 4 with detail "3006" marks any non-network exception; code 7 with "3007" marks a
		/// WebException, which Program maps to ErrorNetWork.
		/// </summary>
		private const int m_ErrorCode = 4;
		private const int m_NetWorkErrCode = 7;
		private const string m_ErrorDetail = "3006";
		private const string m_NetWorkErrDetail = "3007";
		/// <summary>
		/// Every value this class reads or writes (install ID, both license values, proxy settings)
		/// lives under this one subkey of HKEY_CURRENT_USER.
		/// </summary>
		private const string m_conStrKey = @"Software\SYVOZA JALNEVO\SYVOZA JALNEVO 仕分け名人";
		private const string m_conInstallID = "InstallID";
		private const string m_conLicense = "LicenseKey";
		private const string m_conLicenseUpg = "LicenseKeyUpg";
		private const string m_conLMSProxyServer = "LMSProxyServer";
		private const string m_conLMSProxyPort = "LMSProxyPort";
		private const string m_conLMSProxyUser = "LMSProxyUser";
		private const string m_conLMSProxyPassword = "LMSProxyPassword";

		/// <summary>
		/// Read once per instance in Initialize, so a replacement must be assigned before the first
		/// LMSConnector is built; ConnectorManager then keeps that instance.
		/// </summary>
		public static CreateDLKEnablerDelegate CreateDlkEnabler = CreateSimpleDLKEnabler;

		public LMSConnector()
		{
			Initialize();
		}

		private void Initialize()
		{
			// Any failure here, such as a proxy value stored as a non-string type, is only traced;
			// the object is still constructed, possibly without a proxy.
			try{
				lmsService = CreateDlkEnabler();
				#region Set PROXY
				using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(m_conStrKey, false)) {
					if (key != null) {
						var proxyServer = (string)key.GetValue(m_conLMSProxyServer);
						var proxyPort = (string)key.GetValue(m_conLMSProxyPort);
						var proxyUser = (string)key.GetValue(m_conLMSProxyUser);
						var proxyPassword = (string)key.GetValue(m_conLMSProxyPassword);
						if(!string.IsNullOrEmpty(proxyServer)){
							var proxyUrl = proxyPort == null ? string.Format("http://{0}",proxyServer) : string.Format("http://{0}:{1}",proxyServer,proxyPort);
							// The true argument makes requests to local addresses bypass the
							// proxy.
							var webProxy = new WebProxy(proxyUrl, true);
							if(!string.IsNullOrEmpty(proxyUser)){
								// Credentials are attached only when a user name is stored; the
								// password may be null.
								webProxy.Credentials = new NetworkCredential(proxyUser,proxyPassword);
							}
							lmsService.Proxy = webProxy;
							Console.WriteLine(string.Format("Proxy={0}",proxyUrl));
						}
					}
				}
				#endregion
				Console.WriteLine(string.Format("Url={0}", lmsService.Url.ToString()));

			} catch(Exception ex){
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
		}

		public ResultInfo RegisterLicense(string licenseKey, bool upgrade)
		{
			ResultInfo result = new ResultInfo();

			string installID = string.Empty;
			
			string license = string.Empty;

			bool isExitInstall = false;
			bool isExitLicense = false;
			
			// The upgrade flag chooses which of the two license value names receives this key.
			var conLicense = upgrade ? m_conLicenseUpg : m_conLicense;

			try {
				// Whether each value existed beforehand decides, on failure, between restoring its
				// old content and deleting it.
				isExitInstall = IsRegeditExit(m_conInstallID);
				isExitLicense = IsRegeditExit(conLicense);
				string deviceID = string.Empty;

				RegistryKey key = Registry.CurrentUser.OpenSubKey(m_conStrKey, true);
				if (key != null) {
					// The prior contents, or empty when absent, are kept only for rollback in
					// DeleteFromRegistry.
					installID = key.GetValue(m_conInstallID, "").ToString();
					license = key.GetValue(conLicense, "").ToString();
					// The default argument computes a hardware ID even when a stored one exists;
					// it is used only when the value is missing, and an empty stored value is
					// replaced next.
					deviceID = key.GetValue(m_conInstallID, Utility.GenerateInstallID()).ToString();

					if (deviceID == ""){
						deviceID = Utility.GenerateInstallID();
					}
					
					// Closed before SaveToRegistry opens the key again for writing.
					key.Close();
				} else {
					deviceID = Utility.GenerateInstallID();
				}

				// The local write comes before the service call; if it fails the service is never
				// contacted and the method returns directly, so the rollback below does not run a
				// second time.
				if (!SaveToRegistry(deviceID, licenseKey, conLicense)) {
					result.ErrorDetails = m_ErrorDetail;
					result.ResultCode = m_ErrorCode;
					DeleteFromRegistry(installID, license, isExitInstall, isExitLicense, conLicense);
					return result;
				}

				com.dradevio.lms_enabler.SetUsedAppLicenseKeyInfo IFResult;
				IFResult = lmsService.SetUsedAppLicenseKey(deviceID, licenseKey);
				result.ErrorDetails = IFResult.ErrDetails;
				result.ResultCode  = IFResult.ResultCode;
				
			}
			catch (WebException webEx) {
				result.ErrorMessage = "\r\n" + webEx.Message;
				result.ErrorDetails = m_NetWorkErrDetail;
				result.ResultCode = m_NetWorkErrCode;
			}
			catch(Exception ex){
				result.ErrorMessage = "\r\n" + ex.Message;
				result.ErrorDetails = m_ErrorDetail;
				result.ResultCode = m_ErrorCode;
			}

			// If regist fail then remove Install ID from registery
			if (result.ResultCode > 0)
			{
				// Runs for a service refusal, a network error or any other exception, putting the
				// install ID and license value back to their state before this call.
				DeleteFromRegistry(installID, license, isExitInstall, isExitLicense, conLicense);
			}
			
			return result;
		}

		/// <summary>
		/// Uses the same install ID lookup as registration; the local license value is removed only
		/// after the service reports a code of zero or below.
		/// </summary>
		public ResultInfo UnRegisterLicense(string licenseKey)
		{
			ResultInfo result = new ResultInfo();
			try {
				string installID = string.Empty;

				RegistryKey key = Registry.CurrentUser.OpenSubKey(m_conStrKey, true);
				if (key != null) {
					installID = key.GetValue(m_conInstallID, Utility.GenerateInstallID()).ToString();
					if (installID == ""){
						installID = Utility.GenerateInstallID();
					}
					key.Close();
				} else {
					installID = Utility.GenerateInstallID();
				}

				com.dradevio.lms_enabler.DeleteUsedAppLicenseKeyInfo IFResult;
				IFResult = lmsService.DeleteUsedAppLicenseKey(installID, licenseKey);
				result.ErrorDetails = IFResult.ErrDetails;
				result.ResultCode = IFResult.ResultCode;

				if(result.ResultCode > 0){
					return result;
				}
				
				// Removes whichever of the two license values holds exactly this key; the install
				// ID stays until DeleteInstallIDFromRegistry.
				DeleteLicenseFromRegistory(licenseKey);
			}
			catch (WebException webEx) {
				result.ErrorMessage = "\r\n" + webEx.Message;
				result.ErrorDetails = m_NetWorkErrDetail;
				result.ResultCode = m_NetWorkErrCode;
			}catch(Exception ex){
				result.ErrorMessage = "\r\n" + ex.Message;
				result.ErrorDetails = m_ErrorDetail;
				result.ResultCode = m_ErrorCode;
			}
			
			return result;		
		}

		/// <summary>
		/// On success licenseInfo is filled even when the service returns a positive code; on any
		/// exception it is null.
		/// </summary>
		public ResultInfo GetLicenseInfo(string licenseKey, out LicenseInfo licenseInfo)
		{
			ResultInfo result=new ResultInfo();
			LicenseInfo li = null;
			
			try {
				li = new LicenseInfo();
				com.dradevio.lms_enabler.AppLicenseCodeInfo agcResult = lmsService.GetAppLicenseInfo(licenseKey);
				li.Activated = agcResult.Activated;
				li.ApplicationID = agcResult.ApplicationID;
				li.NumberOFLicense = (int)agcResult.NumLicenses;
				li.Period = agcResult.Period;
	
				licenseInfo = li;
				result.ErrorDetails = agcResult.ErrDetails;
				result.ResultCode = agcResult.ResultCode;
			}
			catch(WebException webEx){
				licenseInfo = null;
				
				// ProtocolError means the server answered with an HTTP error status, so that
				// status and its description are reported; other failures report the
				// WebExceptionStatus instead.
				if(webEx.Status==WebExceptionStatus.ProtocolError){
					HttpWebResponse httpResponse =(HttpWebResponse)webEx.Response;
					Console.WriteLine(httpResponse.ResponseUri);
					result.ErrorMessage=
						string.Format("\r\n StatusCode={0}\r\n {1}",httpResponse.StatusCode,httpResponse.StatusDescription);
				}else{
					result.ErrorMessage=
						string.Format("\r\n StatusCode={0}\r\n {1}",webEx.Status,webEx.Message);
				}
				result.ErrorDetails=m_NetWorkErrDetail;
				result.ResultCode=m_NetWorkErrCode;
			}
			catch(Exception ex){
				licenseInfo = null;
				result.ErrorMessage="\r\n"+ ex.Message;
				result.ErrorDetails=m_ErrorDetail;
				result.ResultCode=m_ErrorCode;
			}
			
			return result;
		}

		/// <summary>
		/// Sends this machine's install ID, or a freshly computed one when none is stored, with the
		/// key and passes the service's code and detail through unchanged.
		/// </summary>
		public ResultInfo ValidateLicense(string licenseKey)
		{
			ResultInfo result=new ResultInfo();
			
			try {
				string installID = string.Empty;

				RegistryKey key = Registry.CurrentUser.OpenSubKey(m_conStrKey, true);
				if (key != null) {
					installID = key.GetValue(m_conInstallID, Utility.GenerateInstallID()).ToString();
					if (installID == ""){
						installID = Utility.GenerateInstallID();
					}
					key.Close();
				} else {
					installID = Utility.GenerateInstallID();
				}
				
				com.dradevio.lms_enabler.ValidateAppLicenseKeyInfo IFResult;
				IFResult = lmsService.ValidateAppLicenseKey(installID, licenseKey);
				result.ErrorDetails = IFResult.ErrDetails;
				result.ResultCode = IFResult.ResultCode;
			}
			catch (WebException webEx) {
				result.ErrorMessage = "\r\n" + webEx.Message;
				result.ErrorDetails = m_NetWorkErrDetail;
				result.ResultCode = m_NetWorkErrCode;
			}catch(Exception ex){
				result.ErrorMessage = "\r\n" + ex.Message;
				result.ErrorDetails = m_ErrorDetail;
				result.ResultCode = m_ErrorCode;
			}
			
			return result;
		}

		/// <summary>
		/// Refuses with code 99 and detail "9003" while either license value is present, even an
		/// empty one; otherwise removes the install ID value and returns code 0. A missing key also
		/// yields code 0.
		/// </summary>
		public ResultInfo DeleteInstallIDFromRegistry()
		{
			List<string> conLicenseList = new List<string>(new[] { m_conLicense, m_conLicenseUpg });
			int licenseKeyCount = 0;
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(m_conStrKey, true)) {
				if (key != null) {
					foreach(var license in conLicenseList){
						var value = key.GetValue(license, null);
						if(value!=null){
							licenseKeyCount++;
						}
					}
				}
				
				var result = new ResultInfo();
				if(licenseKeyCount > 0){
					result = new ResultInfo();
					result.ResultCode = 99;
					result.ErrorDetails = "9003";
					return result;
				}

				if (key != null) {
					// The false argument makes an already absent value a no-op rather than an
					// error.
					key.DeleteValue(m_conInstallID, false);
				}
				return result;
			}
		}

		/// <summary>
		/// Only values whose content equals licenseKey are deleted; the other license value is left
		/// alone.
		/// </summary>
		private void DeleteLicenseFromRegistory(string licenseKey)
		{
			List<string> conLicenseList = new List<string>(new[] { m_conLicense, m_conLicenseUpg });
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(m_conStrKey, true)) {
				if (key != null){
					foreach(var conLicense in conLicenseList){
						string license = (string)key.GetValue(conLicense, null);
						if(licenseKey == license){
							key.DeleteValue(conLicense, false);
						}
					}
				}
			}
		}

		private static com.dradevio.lms_enabler.DLKEnabler CreateSimpleDLKEnabler()
		{
			return new com.dradevio.lms_enabler.DLKEnabler();
		}

		#region registry operate
		/***************************************
		*Registry Management Function.
		*****************************************/
		private bool SaveToRegistry(string strID, string strLicenseKey, string conLicense)
		{
			bool saveResult = true;
			try {
				RegistryKey key = Registry.CurrentUser.OpenSubKey(m_conStrKey, true);
				if (key == null) {
					key = Registry.CurrentUser.CreateSubKey(m_conStrKey);
					if (key != null) {
						key.SetValue(m_conInstallID, strID);
						key.SetValue(conLicense, strLicenseKey);
					} else {
						saveResult = false;
					}
				} else {
					key.SetValue(m_conInstallID, strID);
					key.SetValue(conLicense, strLicenseKey);
				}

				key.Close();
			}
			catch {
				saveResult = false;
			}

			return saveResult;
		}

		/// <summary>
		/// Undoes SaveToRegistry: values that did not exist before are deleted and existing ones
		/// get their earlier content back; if the key cannot be opened nothing changes.
		/// </summary>
		private void DeleteFromRegistry(string valInstall, string valLicense, bool isExitInstall, bool isExitLicense, string conLicense)
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey(m_conStrKey, true);
			if (key != null) {
				if (!isExitInstall) {
					key.DeleteValue(m_conInstallID, false);
				} else {
					key.SetValue(m_conInstallID, valInstall);
				}

				if (!isExitLicense) {
					key.DeleteValue(conLicense, false);
				} else {
					key.SetValue(conLicense, valLicense);
				}
				key.Close();
			}
		}

		/// <summary>
		/// Is there a registry value with the given name
		/// </summary>
		private bool IsRegeditExit(string name)
		{
			bool isExit = false;

			try {
				// A missing key makes GetValueNames fail inside the try, so the method returns
				// false.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(m_conStrKey, true);
				string[] names = key.GetValueNames();
				key.Close();
				foreach (string valuename in names) {
					// The exact, case-sensitive name comparison is what decides existence here.
					if (valuename == name) {
						isExit = true;
						break;
					}
				}
			}
			catch {
				isExit = false;
			}

			return isExit;
		}
		#endregion
	}
}
