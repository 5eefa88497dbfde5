/*
 * Configures SDK logging and fetches device descriptions through an internal DeviceDescription
 * worker, and also turns a UDN into a MAC address string. InitCommonLibrarySetting validates the
 * log settings and builds the MFPLogInfo that later trace calls write through, so it should run
 * before the fetch methods; until then that log info is null. Each GetDeviceDescription overload
 * logs the call and its serialized setting, delegates to the worker, and logs the returned status.
 * On status "1" it also logs the fetched payload. Exceptions raised inside the try blocks are
 * converted to an SDKLibraryException, logged as fatal and rethrown.
 */
using System;
using System.Reflection;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Xml;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	/// <summary>
	/// DeviceDescription部クラス
	/// </summary>
	public class DeviceDescriptionManager
	{
		////////////////////
		//Fields
		////////////////////
		private DeviceDescription m_DeviceDescription;
		/// <summary>
		/// Null from construction until InitCommonLibrarySetting assigns it, so trace calls made
		/// before that receive null.
		/// </summary>
		private DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo m_MFPLogInfo;
		////////////////////
		//Constructor
		////////////////////
		public DeviceDescriptionManager()
		{
			// A construction failure is converted, logged with the still-null log info, and
			// rethrown.
			try
			{
				m_DeviceDescription = new DeviceDescription();
			}
			catch (Exception ex)
			{
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException sdkLibraryEx = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkLibraryEx.Message, m_MFPLogInfo);
				throw sdkLibraryEx;
			}
		}
		
		////////////////////
		//Method
		////////////////////
		public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
		{
			// The checks run from outer to inner, so the exception names the first null along
			// commonLibrarySetting.LogInfo.OutputFolder.
			if (commonLibrarySetting == null)
			{
				throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("commonLibrarySetting");
			}
			if (commonLibrarySetting.LogInfo == null)
			{
				throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
			}
			if (commonLibrarySetting.LogInfo.OutputFolder == null)
			{
				throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
			}

			// Enum.IsDefined accepts only values equal to a named SDKLogLevel member, so any other
			// numeric value is rejected before logging is set up.
			if (!Enum.IsDefined(typeof(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
			{
				throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
			}
			
			try 
			{
				// The log info is tied to this instance, the executing assembly's name and the
				// "DeviceDescriptionManager" label; the folder and maximum size come straight from
				// the settings.
				this.m_MFPLogInfo = new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.MFPLogInfo(this,Assembly.GetExecutingAssembly().GetName().Name,"DeviceDescriptionManager",
					commonLibrarySetting.LogInfo.OutputType,commonLibrarySetting.LogInfo.OutputFolder,commonLibrarySetting.LogInfo.MaxSize);
				
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);
				// The whole setting is serialized into the trace once logging is live, so the
				// first entries record the configuration in use.
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
			}
			catch (Exception ex)
			{
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException sdkLibraryEx = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkLibraryEx.Message, m_MFPLogInfo);
				throw sdkLibraryEx;
			}
		}

		/// <summary>
		/// UDNからMacアドレスを取得する
		/// </summary>
		/// <param name="udn">UDN</param>
		/// <returns>Macアドレス</returns>
		public String UdnToMacAddress(String udn)
		{
			if (udn == null)
			{
				return null;
			}

			// UDNの各部を切り分け
			Regex r = new Regex("^uuid:(?<group1>[0-9A-Z]*)-(?<group2>[0-9A-Z]*)-(?<group3>[0-9A-Z]*)-(?<group4>[0-9A-Z]*)-(?<group5>[0-9A-Z]*)");
			if (r.IsMatch(udn))
			{
				udn = r.Match(udn).Groups["group5"].Value;
			}
			else
			{
				return null;
			}

			// デバイス部がなければnullをリターン
			if (udn == null || udn.Length == 0)
			{
				return null;
			}

			String macAddress = null;
			String data = null;

			// 12桁をMACアドレス形式に変換していく
			for(int seek = 0;seek < 12;seek+=2)
			{
				data = udn.Substring(seek,2);
				// macAddress starts null, and in C# concatenating null with a string yields the
				// string, so the first pass gives "00:".
				macAddress = macAddress + data + ":";
			}

			// Drops the trailing colon left by the last pass.
			return macAddress.TrimEnd(':');
		}

        /// <summary>
		/// デバイス情報を取得する
		/// </summary>
		/// <param name="deviceDescriptionSetting">デバイス情報取得情報</param>
		/// <param name="deviceDescription">デバイス情報</param>
        /// <example>
        /// <code>
        /// using System;
        ///using System.Collections.Generic;
        ///using System.Text;
        ///using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
		///using DRADEVIO.OpenAPISDK.CommonLibrary;  
		///using DRADEVIO.OpenAPISDK.CommonLibrary.Logging; 
		///using DRADEVIO.OpenAPISDK.CommonLibrary.Facade; 
        ///using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS;  
		///using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;  
        ///using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS; 
		///using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;  
        ///namespace DeviceDescriptionSample
        ///{
        ///    class Program
        ///    {
        ///        static void Main(string[] args)
        ///        {
        ///            //共通ライブラリクラスのインスタンス化
        ///            DeviceDescriptionManager deviceDescriptionManager = new DeviceDescriptionManager();
        ///
        ///            //ログ設定の初期化
		///			CommonLibrarySetting commonLibrarySetting = new CommonLibrarySetting( );
		///            commonLibrarySetting.LogInfo.OutputType= SDKLogLevel.All;
        ///            commonLibrarySetting.LogInfo.OutputFolder= "c:\\log";
        ///            commonLibrarySetting.LogInfo.MaxSize= 4096; //単位：Kバイト
		///			deviceDescriptionManager.InitCommonLibrarySetting( commonLibrarySetting );
        ///
        ///            //メーカ機能を使用する為に、デバイス情報を取得する
        ///            String ipAddress = "192.168.0.100";
        ///
        ///            //デバイス情報取得設定
		///			DeviceDescriptionSetting deviceDescriptionSetting = new DeviceDescriptionSetting();
		///			deviceDescriptionSetting.IPAddress = ipAddress;
		///			deviceDescriptionSetting.Timeout= 3000;
        ///
        ///            //デバイス情報
		///			DeviceDescription deviceDescription = new  DeviceDescription();
		///			ResultStatus resultStatus = deviceDescriptionManager.GetDeviceDescription(deviceDescriptionSetting, ref deviceDescription);
		///				
		///			//デバイス情報から デバイス情報取得情報を必要とする他モジュールへ受け渡す
		/// 
        ///        }
        ///    }
        ///}
        /// </code>
        /// </example>
		public ResultStatus GetDeviceDescription(DeviceDescriptionSetting deviceDescriptionSetting, ref DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.DeviceDescription deviceDescription)
		{
			// The null check is outside the try, so a null setting throws
			// SDKLibraryArgumentNullException directly: it is traced, not logged as fatal, and not
			// passed through the exception helper.
			DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			if (deviceDescriptionSetting == null)
			{
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException sdkEx = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("deviceDescriptionSetting");
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(sdkEx.Message, m_MFPLogInfo);
				throw sdkEx;
			}
			DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(deviceDescriptionSetting.XmlSerialize(), m_MFPLogInfo);
			try 
			{
				ResultStatus resultStatus = m_DeviceDescription.GetDeviceDescription(deviceDescriptionSetting, ref deviceDescription);
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
				// The description is serialized into the trace only on status "1"; on failure
				// deviceDescription still holds whatever the caller passed in.
				if (resultStatus.ResultStatusInfo.Equals("1"))
				{
					DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(deviceDescription.XmlSerialize(), m_MFPLogInfo);
				}
				return resultStatus;
			}
			catch (Exception ex)
			{
				// A failure from the worker or from serializing for the trace is converted by
				// SDKLibraryExceptionHelper, logged as fatal and rethrown as SDKLibraryException.
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException sdkLibraryEx = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkLibraryEx.Message, m_MFPLogInfo);
				throw sdkLibraryEx;
			}
		}


		/// <summary>
		/// デバイス情報をXML文書として取得する
		/// </summary>
		/// <param name="deviceDescriptionSetting">デバイス情報取得情報</param>
		/// <param name="xmlDocument">デバイス情報</param>
		public ResultStatus GetDeviceDescription(DeviceDescriptionSetting deviceDescriptionSetting, ref XmlDocument xmlDocument)
		{
			DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			if (deviceDescriptionSetting == null)
			{
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException sdkEx = new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("deviceDescriptionSetting");
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(sdkEx.Message, m_MFPLogInfo);
				throw sdkEx;
			}
			DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(deviceDescriptionSetting.XmlSerialize(), m_MFPLogInfo);
			try 
			{
                // The XML worker does not read UseSSL or the setting's Timeout, so this overload
                // fetches over plain HTTP with the fixed 3000 timeout.
                ResultStatus resultStatus = m_DeviceDescription.GetDeviceDescription(deviceDescriptionSetting, ref xmlDocument);
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
				if (resultStatus.ResultStatusInfo.Equals("1"))
				{
					// Status "1" from the worker means a non-null document with an element, so
					// OuterXml can be read here.
					DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace(xmlDocument.OuterXml, m_MFPLogInfo);
				}
                return resultStatus;
			}
			catch (Exception ex)
			{
				// This is converted and logged as fatal the same way as in the object overload, so
				// callers see one exception type from either overload.
				DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryException sdkLibraryEx = DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
				DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(sdkLibraryEx.Message, m_MFPLogInfo);
				throw sdkLibraryEx;
			}
		}
	
	}
}
