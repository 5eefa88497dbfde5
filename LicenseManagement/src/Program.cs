/*
 * Command-line entry needing exactly three arguments: comma-separated license keys or a fixed
 * initialization token, a mode and a flag. The token path only records the product, first install
 * date and optionally the install code in the shared license settings. Mode "IN" checks every
 * key's application ID against the installed product and, with flag "2", registers each key; "UN"
 * validates and unregisters each key, then removes the install ID. A failure prints its message
 * and becomes an EnumMsgRet exit code through GetMessageCode; any other mode still exits with
 * Success.
 */
using System;
using System.Collections.Generic;

namespace LicenseManagement
{
	public class Program
	{
		private const string m_0000 = "0000";
		private const string m_3001 = "3001";
		private const string m_3002 = "3002";
		private const string m_3003 = "3003";
		private const string m_3004 = "3004";
		private const string m_3005 = "3005";
		private const string m_3006 = "3006";
		private const string m_9001 = "9001";
		private const string m_9002 = "9002";
		private const string m_9003 = "9003";
		private const string INITIALIZE_INSTALL_LICENSE = "e932dc4cf1fdb191a354d204a460bb77fa6da663";

		private static DRADEVIO.CommonControl.Access.LisenceCommon m_licenseCommon;

		private static ILMSConnector m_lmsConnector;

		public static int Main(string[] args)
		{
			m_licenseCommon = new DRADEVIO.CommonControl.Access.LisenceCommon();
			try{
				// A blank mode or the wrong argument count stops before anything is touched.
				if(args.Length != 3 || args[1].Trim().Length <= 0){
					return (int)EnumMsgRet.InternalError;
				}

				if(args[0] == INITIALIZE_INSTALL_LICENSE){
					// A non-numeric second argument throws here and exits with ExceptionError.
					m_licenseCommon.SetApplicationProduct((DRADEVIO.CommonControl.Access.EnumApplicationProduct)int.Parse(args[1]));
					// The install date is written only the first time, so repeated initialization
					// keeps the original.
					if(!m_licenseCommon.InstallDate.HasValue){
						m_licenseCommon.InstallDate = DateTime.Now;
					}
					if(args[2] == "1"){
						m_licenseCommon.InstallCode = m_licenseCommon.GetApplicationId();
					}
					Console.WriteLine("OK\n");
					return (int)EnumMsgRet.Success;
				}

				m_lmsConnector = ConnectorManager.CreateLMSConnectorObject();
				// The limit of two splits "a,b,c" into "a" and "b,c", so at most two keys are ever
				// processed.
				var licenseKeys = args[0].Split(new[]{','},2);
				ResultInfo tmpInfo = null;
				if(args[1] == "IN"){
					Dictionary<string, string> dApplicationId;
					tmpInfo = GetLicenseKeyInfo(licenseKeys, out dApplicationId);
					if(tmpInfo.ResultCode > 0){
						Console.WriteLine(tmpInfo.ErrorMessage);
						return (int)(GetMessageCode(tmpInfo));
					}
					if(args[2] == "2"){
						foreach(var licenseKey in licenseKeys){
							// The lookup cannot miss, since GetLicenseKeyInfo added every key; a
							// key whose application ID is the upgrade ID is stored under the
							// upgrade registry value.
							tmpInfo =  RegistLicense(licenseKey, dApplicationId[licenseKey] == "SMC-V2UPG");
							if(tmpInfo.ResultCode > 0){
								Console.WriteLine(tmpInfo.ErrorMessage);
								return (int)(GetMessageCode(tmpInfo));
							}
						}
						// Reached only after every key registered successfully.
						m_licenseCommon.InstallCode = m_licenseCommon.GetApplicationId();
					}
				}else if(args[1] == "UN"){
					foreach(var licenseKey in licenseKeys){
						tmpInfo = UnRegistLicense(licenseKey);
						if(tmpInfo.ResultCode > 0){
							Console.WriteLine(tmpInfo.ErrorMessage);
							return (int)(GetMessageCode(tmpInfo));
						}
					}
					// Fails with "9003" if any license value is still stored, leaving the install
					// code unchanged.
					tmpInfo = m_lmsConnector.DeleteInstallIDFromRegistry();
					if(tmpInfo.ResultCode > 0){
						Console.WriteLine(tmpInfo.ErrorMessage);
						return (int)(GetMessageCode(tmpInfo));
					}
					m_licenseCommon.InstallCode = null;
				}
			}catch(Exception ex){
				Console.WriteLine(ex.Message);
				Console.WriteLine(ex.StackTrace);
				return (int)EnumMsgRet.ExceptionError;
			}
			Console.WriteLine("OK\n");
			return  (int)EnumMsgRet.Success;
		}

		private static ResultInfo RegistLicense(string licenseKey, bool upgrade){
			var resultInfo = m_lmsConnector.RegisterLicense(licenseKey, upgrade);
			return resultInfo;
		}

		/// <summary>
		/// A key that fails validation is never sent for deletion.
		/// </summary>
		private static ResultInfo UnRegistLicense(string licenseKey){
			var result = m_lmsConnector.ValidateLicense(licenseKey);
			if(result.ResultCode > 0){
				return result;
			}
			
			result = m_lmsConnector.UnRegisterLicense(licenseKey);
			return result;
		}

		/// <summary>
		/// Returns the first failure, or the last lookup's result once every check passes.
		/// </summary>
		private static ResultInfo GetLicenseKeyInfo(string[] licenseKeys, out Dictionary<string, string> appIds){
			ResultInfo result = null;
			appIds = new Dictionary<string, string>();
			
			foreach(var licenseKey in licenseKeys){
				var licenseInfo = new LicenseInfo();
				result = m_lmsConnector.GetLicenseInfo(licenseKey, out licenseInfo);
				if(result.ResultCode > 0){
					return result;
				}
				// A second key with an application ID already seen, including the same key twice,
				// is rejected as invalid.
				if(appIds.ContainsValue(licenseInfo.ApplicationID)){
					return CreateResultInfo(m_3004);
				}
				appIds.Add(licenseKey, licenseInfo.ApplicationID);
			}

			var applicationProduct = m_licenseCommon.GetApplicationProduct();
			// With one key and the product compared here, the two specific application IDs are
			// refused with "9001" or "9002", which become upgrade-key and basic-key requests; any
			// other ID must equal the installed application ID.
			if(appIds.Count == 1){
				if(applicationProduct == DRADEVIO.CommonControl.Access.EnumApplicationProduct.SortMasterExpress){
					if(appIds.ContainsValue("SMC")){
						return CreateResultInfo(m_9001);
					}else if(appIds.ContainsValue("SMC-V2UPG")){
						return CreateResultInfo(m_9002);
					}
				}
				if(!appIds.ContainsValue(m_licenseCommon.GetApplicationId())){
					return CreateResultInfo(m_3004);
				}
			}else if(appIds.Count == 2){
				if(applicationProduct == DRADEVIO.CommonControl.Access.EnumApplicationProduct.SortMaster){
					return CreateResultInfo(m_3004);
				}
				if(!appIds.ContainsValue("SMC-V2UPG")){
					return CreateResultInfo(m_3004);
				}
			}
			return result;
		}

		private static ResultInfo CreateResultInfo(string errorDetails){
			var info = new ResultInfo();
			// Code 99 matches no numbered branch in GetMessageCode, so the mapping there depends
			// on the detail alone.
			info.ResultCode = 99;
			info.ErrorDetails = errorDetails;
			return info;
		}

		/// <summary>
		/// For example, the connector's network error 7 gives ErrorNetWork whatever the detail,
		/// while its general error 4 with "3006" falls to the last branch and gives InternalError.
		/// </summary>
		private static EnumMsgRet GetMessageCode(ResultInfo tmpInfo)
		{
			if (tmpInfo.ResultCode == 2){
				if (tmpInfo.ErrorDetails == m_3001) {	// 3001 having no license
					return EnumMsgRet.NoLicenseKey;
				}
				else {
					return EnumMsgRet.InternalError;
				}
			} else if (tmpInfo.ResultCode == 3) {
				switch (tmpInfo.ErrorDetails) {
						case m_3002:  // 3002 registered license
						return EnumMsgRet.UsedLicenseKey;
						case m_3003:  // 3003 not activated
						return EnumMsgRet.UnActiveLicenseKey;
						case m_3004:  // 3004 invalid license
						return EnumMsgRet.InvalidLicenseKey;
					default:
						return EnumMsgRet.InternalError;
				}
			} else if (tmpInfo.ResultCode == 5){
				if (tmpInfo.ErrorDetails == m_3003 || tmpInfo.ErrorDetails == m_3005) {	// 3003:not activated, 3005: other errer
					return EnumMsgRet.ErrorInstallID;
				}
				else {
					return EnumMsgRet.InternalError;
				}
			}else if (tmpInfo.ResultCode == 7) {
				return EnumMsgRet.ErrorNetWork;
			}else {
				switch(tmpInfo.ErrorDetails){
					case m_3004:
						return EnumMsgRet.InvalidLicenseKey;
					case m_9001:
						return EnumMsgRet.RequestUpgradeLicenseKey;
					case m_9002:
						return EnumMsgRet.RequestBasicLicenseKey;
					case m_9003:
						return EnumMsgRet.FailedAllLicenseDelete;
					default:
						return EnumMsgRet.InternalError;
				}
			}
		}
	}
}
