/*
 * Filters SDK log calls by a level derived from an integer output type and writes each accepted
 * entry as an SDKLogData line through an SDKWriter obtained for the log folder. Each level method
 * checks the configured level, turns a null address and text into empty strings, passes the text
 * through StringManager with the replace type that ConvertLevel chose, and writes the result. A
 * failed write in most methods is rerouted to Error, while Error itself falls back to ErrorWriter.
 * Operational entries are written only when the level is exactly Operational.
 */
using System;
using System.Reflection;
using System.Net;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.Util;
using DRADEVIO.OpenAPISDK.Common.StringReplace;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// Loggingの内容をログファイルに出力する
	/// </summary>
	public class Logger : LoggingAbstract
	{
		//レイヤ名
		private const string BASELAYER_NAME = "SDKBaseLibrary";

		/// <summary>
		/// SDKWriter
		/// </summary>
		protected SDKWriter m_SDKWriter;

		///<summary>
		///動作しているホストのIPアドレス
		///</summary>
		private string m_HostIPAddress;

		///<summary>
		///動作しているホストのPort番号
		///</summary>
		private int m_HostPort;

		/// <summary>
		/// 文字列置換情報
		/// </summary>
		private StringManager m_StringManager;
		/// <summary>
		/// Set only by ConvertLevel and read by the StringManager.Replace calls in the level
		/// methods.
		/// </summary>
		private ReplaceType m_ReplaceType;

		private Logger()
		{
			m_SDKWriter = null;
			m_HostIPAddress = DnsUtil.GetHostIPAddress();
			m_HostPort = 0;
			m_Level = LoggingAbstract.Level.NoLog;
			m_StringManager = new StringManager();
			m_ReplaceType = ReplaceType.None;
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Logger(String folderPath, int outputType) : this(folderPath, outputType, 10)
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Logger(String folderPath, int outputType, long maxSize) : this()
		{
			// ConvertLevel also sets m_ReplaceType as a side effect, so it has to run before any
			// log method is called.
			m_Level = ConvertLevel(outputType);
			
			if(m_Level != LoggingAbstract.Level.NoLog)
			{
				// The writer is requested only when logging is on; with NoLog it stays null from
				// the private constructor.
				m_SDKWriter = SDKWriterManager.GetSDKWriter(folderPath, maxSize);
				AssemblyName asmblyInfo = Assembly.GetExecutingAssembly().GetName();
				// The assembly name and version go out through Operational, which writes only when
				// the level is exactly Operational, so this record appears only for outputType 0.
				Operational("127.0.0.1",asmblyInfo.Name + "dll,AssemblyVersion=" + asmblyInfo.Version);
			}
		}

		/// <summary>
		/// ログの出力レベルを変換する。
		/// </summary>
		/// <param name="outputType"></param>
		private LoggingAbstract.Level ConvertLevel(int outputType)
		{
			LoggingAbstract.Level retLevel = Level.NoLog;
			// Values not listed, such as 1 or 42, leave NoLog; for example 7 gives Debug and 100
			// gives LOG_100.
			switch (outputType)
			{
				case 0:
					retLevel = Level.Operational;
					break;
				case 1:
					retLevel = Level.NoLog;
					break;
				case 2:
					retLevel = Level.OpenAPIMessage;
					break;
				case 3:
					retLevel = Level.Fatal;
					break;
				case 4:
					retLevel = Level.Error;
					break;
				case 5:
					retLevel = Level.Warn;
					break;
				case 6:
					retLevel = Level.Info;
					break;
				case 7:
					retLevel = Level.Debug;
					break;
				case 8:
					retLevel = Level.Trace;
					break;
				case 9:
					retLevel = Level.LOG_9;
					break;
				case 100:
					retLevel = Level.LOG_100;
					break;
			}
			// The replacement mode follows the resulting level: any level ordered at or below
			// Trace uses IpAddress, LOG_9 uses Body, and anything else, LOG_100 included, uses
			// None.
			if((int)retLevel <= (int)Level.Trace)
			{
				m_ReplaceType = ReplaceType.IpAddress;
			}
			else if(retLevel == Level.LOG_9)
			{
				m_ReplaceType = ReplaceType.Body;
			}
			else
			{
				m_ReplaceType = ReplaceType.None;
			}
			return retLevel;
		}
		/// <summary>
		/// アプリ、LOG9ログ情報出力用
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="comment">コメント</param>
		/// <param name="msgname">メソッド名</param>
		/// <param name="header">Web送受信ヘッダー</param>
		/// <param name="body">Web送受信ボディ</param>
		/// <param name="mime">mime情報</param>
		public override void OpenAPIMessage(string ipaddr, string comment, string msgname, WebHeaderCollection header, string body, string mime)
		{
			try
			{
				if((int)m_Level >= (int)Level.OpenAPIMessage)
				{
					if(ipaddr == null)
					{
						ipaddr = "";
					}
					if(msgname == null)
					{
						msgname = "";
					}
					// Only the body is passed through replacement here, and only while the
					// configured level is below LOG_100; a null body is logged as empty.
					if(body == null)
					{
						body = "";
					}
					else
					{
						if((int)m_Level < (int)Level.LOG_100)
						{
							body = m_StringManager.Replace(body, m_ReplaceType);
						}
					}
					SDKLogData sdkLog = new SDKLogData((int)Level.OpenAPIMessage,
						BASELAYER_NAME,
						ipaddr,
						new OpenAPIMessageDetails(msgname, body));

					m_SDKWriter.WriteLine(sdkLog.ToString());
				}
			}
			catch (System.Exception writeEx)
			{
				// A failed write is logged again through Error, which falls back to ErrorWriter if
				// it fails as well.
				Error(ipaddr, "Cannot write log.", writeEx);
			}
		}

		/// <summary>
		/// Fatalログ出力
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="comment">コメント</param>
		/// <param name="exception">例外</param>
		public override void Fatal(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				// The same pattern holds in every level method: the entry is written when the
				// configured level is ordered at or above this method's level, after the
				// empty-string defaults and, below LOG_100, replacement of the comment.
				if((int)m_Level >= (int)Level.Fatal)
				{
					if(ipaddr == null)
					{
						ipaddr = "";
					}
					if(comment == null)
					{
						comment = "";
					}
					else
					{
						if((int)m_Level < (int)Level.LOG_100)
						{
							comment = m_StringManager.Replace(comment, m_ReplaceType);
						}
					}
					SDKLogData sdkLog = new SDKLogData((int)Level.Fatal,
						BASELAYER_NAME,
						ipaddr,
						new DefaultDetails(comment, exception));
					m_SDKWriter.WriteLine(sdkLog.ToString());
				}
			}
			catch (System.Exception writeEx)
			{
				Error(ipaddr, "Cannot write log.", writeEx);
			}

		}
		
		/// <summary>
		/// Errorログ出力
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="comment">コメント</param>
		/// <param name="exception">例外</param>
		public override void Error(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				if((int)m_Level >= (int)Level.Error)
				{
					if(ipaddr == null)
					{
						ipaddr = "";
					}
					if(comment == null)
					{
						comment = "";
					}
					else
					{
						if((int)m_Level < (int)Level.LOG_100)
						{
							comment = m_StringManager.Replace(comment, m_ReplaceType);
						}
					}
					SDKLogData sdkLog = new SDKLogData((int)Level.Error,
						BASELAYER_NAME,
						ipaddr,
						new DefaultDetails(comment, exception));
					m_SDKWriter.WriteLine(sdkLog.ToString());
				}
			}
			catch (System.Exception writeEx)
			{
				// Error falls back to ErrorWriter rather than to itself, because calling Error
				// here would repeat the failing write without end.
				ErrorWriter.WriteLine(ipaddr, null, writeEx);
			}

		}

		/// <summary>
		/// Warnログ出力
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="comment">コメント</param>
		/// <param name="exception">例外</param>
		public override void Warn(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				// Levels are compared as integers, so the enum's order decides which configured
				// levels include which kinds of entries.
				if((int)m_Level >= (int)Level.Warn)
				{
					if(ipaddr == null)
					{
						ipaddr = "";
					}
					if(comment == null)
					{
						comment = "";
					}
					else
					{
						if((int)m_Level < (int)Level.LOG_100)
						{
							comment = m_StringManager.Replace(comment, m_ReplaceType);
						}
					}
					SDKLogData sdkLog = new SDKLogData((int)Level.Warn,
						BASELAYER_NAME,
						ipaddr,
						new DefaultDetails(comment, exception));
					m_SDKWriter.WriteLine(sdkLog.ToString());
				}
			}
			catch (System.Exception writeEx)
			{
				Error(ipaddr, "Cannot write log.", writeEx);
			}

		}

		/// <summary>
		/// Infoログ出力
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="comment">コメント</param>
		/// <param name="exception">例外</param>
		public override void Info(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				if((int)m_Level >= (int)Level.Info)
				{
					if(ipaddr == null)
					{
						ipaddr = "";
					}
					if(comment == null)
					{
						comment = "";
					}
					else
					{
						if((int)m_Level < (int)Level.LOG_100)
						{
							comment = m_StringManager.Replace(comment, m_ReplaceType);
						}
					}
					SDKLogData sdkLog = new SDKLogData((int)Level.Info,
						BASELAYER_NAME,
						ipaddr,
						new DefaultDetails(comment, exception));
					m_SDKWriter.WriteLine(sdkLog.ToString());
				}
			}
			catch (System.Exception writeEx)
			{
				Error(ipaddr, "Cannot write log.", writeEx);
			}

		}

		/// <summary>
		/// Debugログ出力
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="comment">コメント</param>
		/// <param name="exception">例外</param>
		public override void Debug(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				// DnsUtil.GetOwnIPAddress reports host name and address through Debug, so those
				// lines appear only at configured levels ordered at or above Debug.
				if((int)m_Level >= (int)Level.Debug)
				{
					if(ipaddr == null)
					{
						ipaddr = "";
					}
					if(comment == null)
					{
						comment = "";
					}
					else
					{
						if((int)m_Level < (int)Level.LOG_100)
						{
							comment = m_StringManager.Replace(comment, m_ReplaceType);
						}
					}
					SDKLogData sdkLog = new SDKLogData((int)Level.Debug,
						BASELAYER_NAME,
						ipaddr,
						new DefaultDetails(comment, exception));
					m_SDKWriter.WriteLine(sdkLog.ToString());
				}
			}
			catch (System.Exception writeEx)
			{
				Error(ipaddr, "Cannot write log.", writeEx);
			}

		}

		/// <summary>
		/// Traceログ出力
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="comment">コメント</param>
		/// <param name="exception">例外</param>
		public override void Trace(string ipaddr, string comment, System.Exception exception)
		{
			try
			{
				if((int)m_Level >= (int)Level.Trace)
				{
					if(ipaddr == null)
					{
						ipaddr = "";
					}
					if(comment == null)
					{
						comment = "";
					}
					else
					{
						if((int)m_Level < (int)Level.LOG_100)
						{
							comment = m_StringManager.Replace(comment, m_ReplaceType);
						}
					}
					SDKLogData sdkLog = new SDKLogData((int)Level.Trace,
						BASELAYER_NAME,
						ipaddr,
						new DefaultDetails(comment, exception));
					m_SDKWriter.WriteLine(sdkLog.ToString());
				}
			}
			catch (System.Exception writeEx)
			{
				Error(ipaddr, "Cannot write log.", writeEx);
			}

		}

		/// <summary>
		/// 動作情報ログ出力
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="messageName">メッセージ名</param>
		/// <param name="exception">例外</param>
		public override void Operational(string ipaddr, string messageName, Exception exception)
		{
			try
			{
				// This is exact equality, not the ordered comparison the other methods use, so
				// levels such as Trace do not include Operational entries.
				if(m_Level == LoggingAbstract.Level.Operational)
				{
					// This overload skips m_SDKWriter and formats the exception through
					// ErrorWriter, whose own OutPut switch can still suppress it.
					ErrorWriter.WriteLine(ipaddr, messageName, exception);
				}
			}
			catch (System.Exception writeEx)
			{
				Error(ipaddr, "Cannot write log.", writeEx);
			}
		}

		/// <summary>
		/// 動作情報ログ出力
		/// </summary>
		/// <param name="ipaddr">IPアドレス</param>
		/// <param name="comment">コメント</param>
		public override void Operational(string ipaddr, string comment)
		{
			try
			{
				if(m_Level == LoggingAbstract.Level.Operational)
				{
					if(ipaddr == null)
					{
						ipaddr = "";
					}
					if(comment == null)
					{
						comment = "";
					}
					// The comment becomes the message name of an OpenAPIMessageDetails with no
					// body, and unlike in the level methods it is not passed through
					// StringManager.
					SDKLogData sdkLog = new SDKLogData((int)Level.Operational,
						BASELAYER_NAME,
						ipaddr,
						new OpenAPIMessageDetails(comment, null));
					m_SDKWriter.WriteLine(sdkLog.ToString());
				}
			}
			catch (System.Exception writeEx)
			{
				Error(ipaddr, "Cannot write log.", writeEx);
			}
		}

		#region プロパティ

		/// <summary>
		///ホストのIPアドレスを取得する。またはホストのIPアドレスを設定する。
		/// </summary>
		public string HostIPAddress
		{
			// Only stored here; the logging methods take the address as a parameter instead of
			// reading this property.
			get{return m_HostIPAddress;}
			set{m_HostIPAddress = value;}
		}

		/// <summary>
		///ホストのポート番号を取得する。またはホストのポート番号を設定する。
		/// </summary>
		public int HostPort
		{
			get{return m_HostPort;}
			set{m_HostPort = value;}
		}
		#endregion

	}
}
