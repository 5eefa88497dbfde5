/*
 * Loads the BoxManager settings from BoxManagerApplicationSetting.xml in the application base
 * directory and exposes them as five read/write properties. Initialize calls
 * ApplicationSettingLoad, which checks that the file exists, resets its attributes to Normal,
 * deserializes a second ApplicationSetting with XmlSerializer and copies each property onto this
 * instance. Any failure while loading reaches the caller as an ApplicationException carrying only
 * the original message.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using DRADEVIO.Box.BoxConnector;

namespace DRADEVIO.Box.BoxManager
{
	/// <summary>
	/// アプリケーション設定情報を取得
	/// </summary>
	public class ApplicationSetting
	{
		#region Property...

		private string _logFilePath;
		/// <summary>
		/// ログファイルのパス
		/// </summary>
		public string LogFilePath
		{
			get
			{
				return _logFilePath;
			}
			set
			{
				_logFilePath = value;
			}
		}

		/// <summary>
		/// Decides where the connector writes its log: to file, to database, or to both.
		/// </summary>
		private EnumApLogOutputType _logOutputType;
		/// <summary>
		/// ログの出力タイプ（Fileのみ、DBのみ、File & DBの選択）
		/// </summary>
		public EnumApLogOutputType LogOutputType
		{
			get
			{
				return _logOutputType;
			}
			set
			{
				_logOutputType = value;
			}
		}

		private string _protocolLogFilePath;
		/// <summary>
		/// プロトコルログファイルのパス
		/// </summary>
		public string ProtocolLogFilePath
		{
			get
			{
				return _protocolLogFilePath;
			}
			set
			{
				_protocolLogFilePath = value;
			}
		}

		private string _sdtcpIniFilePath;
		/// <summary>
		/// sdtcp.iniファイルのパス
		/// </summary>
		public string SDTCPIniFilePath
		{
			get
			{
				return _sdtcpIniFilePath;
			}
			set
			{
				_sdtcpIniFilePath = value;
			}
		}

		private string _scandirectIniFilePath;
		/// <summary>
		/// ScanDirect用iniファイルのパス
		/// </summary>
		public string ScanDirectIniFilePath
		{
			get
			{
				return _scandirectIniFilePath;
			}
			set
			{
				_scandirectIniFilePath = value;
			}
		}

		#endregion


		#region public method...

		/// <summary>
		/// 初期化
		/// </summary>
		/// <returns>true：成功/false：失敗</returns>
		public bool Initialize()
		{
			// Stays true; a failed load is reported by the exception below, not by a false return.
			bool bret = true;

			try
			{
				//----------------------------
				//アプリケーション設定ファイルを読み込む
				//----------------------------
				ApplicationSettingLoad(AppDomain.CurrentDomain.BaseDirectory + @"/BoxManagerApplicationSetting.xml");
			}
			catch (Exception ex)
			{
				 // Only the message is kept, so callers catching ApplicationException see every
				 // load failure, including XML parse errors.
				 throw new ApplicationException(ex.Message);
			}
			return bret;
		}

		#endregion
		#region private method...

		/// <summary>
		/// アプリケーション設定を取得する
		/// </summary>
		/// <param name="filePath">設定ファイルのパス</param>
		private void ApplicationSettingLoad(string filePath)
		{
			if (!File.Exists(filePath))
			{
				throw new ApplicationException(String.Format("{0}がありません。", filePath));
			}

			// Clears read-only and other attributes before the file is opened.
			File.SetAttributes(filePath, FileAttributes.Normal);

			XmlSerializer sr = new XmlSerializer(typeof(ApplicationSetting));

			using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
			{
				// The serializer builds a separate instance; its values are copied over so callers
				// keep using this object.
				ApplicationSetting appSetting = (ApplicationSetting)(sr.Deserialize(fs));

				this.LogFilePath = appSetting.LogFilePath;
				this.LogOutputType = appSetting.LogOutputType;
				this.ProtocolLogFilePath = appSetting.ProtocolLogFilePath;
				this.SDTCPIniFilePath = appSetting.SDTCPIniFilePath;
				this.ScanDirectIniFilePath = appSetting.ScanDirectIniFilePath;
			}
		}

		#endregion
	}
}
