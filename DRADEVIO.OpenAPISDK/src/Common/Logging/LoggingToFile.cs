/*
 * Writes log entries to per-address daily text files through one background thread. The level
 * methods filter against m_Level, optionally rewrite the comment with StringManager, and enqueue a
 * LogData into the synchronized queue before pulsing syncObject. LogWriteThread drains that queue,
 * formats each entry and appends it to BaseFolder/<address>/yyyyMMdd.log. OpenAPIMessage instead
 * writes a message's header, body and mime parts on the caller's thread into a msg subfolder, and
 * queues only a summary line naming those files. GetLogDirectory reads BaseFolder on every call,
 * so changing it redirects later entries, including ones still waiting in the queue.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.Common.StringReplace;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// ファイルへのログ出力クラス
	/// </summary>
	public class LoggingToFile : LoggingAbstract
	{
		private string m_BaseFolder;

		/// <summary>
		/// Shared by the calling threads and the writer thread. Queue.Synchronized makes each
		/// single Enqueue, Peek, Dequeue and Count call atomic. syncObject is used for the
		/// wait/pulse handshake and to serialize OpenAPIMessage's file writes.
		/// </summary>
		private Queue m_JobQueue = Queue.Synchronized( new Queue() );
		private Thread m_LogWriteThread;
		private readonly object syncObject = new object();
		private StringManager m_StringManager;
		/// <summary>
		/// Set only by SetReplaceType, which is called only from the constructor.
		/// </summary>
		private ReplaceType m_ReplaceType;

		/// <summary>
		/// デフォルトコンストラクタ。
		/// </summary>
		public LoggingToFile()
		{
			m_BaseFolder = "";

			// IsBackground means this thread does not keep the process alive. Starting it here
			// lets entries queued from the first call onward be picked up.
			m_LogWriteThread = new Thread( new ThreadStart( LogWriteThread ) );
			m_LogWriteThread.IsBackground = true;
			m_LogWriteThread.Start();

			m_StringManager = new StringManager();
			// m_Level is still Error from the base constructor at this point, so m_ReplaceType
			// starts as LogDebug. The level setter does not call SetReplaceType, so a later level
			// change alters filtering but not the replace type.
			SetReplaceType( m_Level );
		}

		~LoggingToFile()
		{
			m_LogWriteThread.Abort();
		}

		/// <summary>
		/// OpenAPIメッセージをログに出力します。
		/// </summary>
		public override void OpenAPIMessage( string ipaddr, string comment, string msgname, 
			WebHeaderCollection header, string body, string mime )
		{
			try
			{			
				// フォルダ名作成
				StringBuilder strbldFolder = new StringBuilder();
				strbldFolder.Append( GetLogDirectory( ipaddr ) );
				strbldFolder.Append( Path.DirectorySeparatorChar );
				strbldFolder.Append( "msg" );
				string folder = strbldFolder.ToString();
				
				// フォルダが存在しなければ作成する
				if( !Directory.Exists( folder ) )
				{
					Directory.CreateDirectory( folder );
				}

				Thread.Sleep( 1 ); // 起動時刻が同じだと被るので時差を作る

				// ファイル名を作成
				string fname = ( DateTime.Now - DateTime.Today ).Ticks / 100000 + "";
				// fname counts 10 ms units since midnight, because 100,000 ticks of 100 ns make 10
				// ms. A day has 8,640,000 such units, so 7 digits cover it. At 00:00:01.5 the
				// value is 150, which pads to 0000150. At 12:00:00 it is 4320000.
				fname = fname.PadLeft( 7, '0' );		// ７文字になるように

				StringBuilder strbldComment = new StringBuilder( "" );
				string name = "";

				// コメント作成
				if( comment != null )
				{
					strbldComment.Append( comment );
				}

				 // メッセージ名取得
				if( msgname != null )
				{
					name = msgname;
				}

				// Holding the lock across the name check and the writes stops two callers with the
				// same message name in the same 10 ms slot from picking the same header path.
				lock( syncObject )
				{
					// ヘッダファイルのフルパスを作成
					if( ( header != null ) && ( header.Count > 0 ) )
					{
						string headerFilePath = null;

						// While a header file with this stamp and name exists, the stamp is
						// recomputed from the clock and checked again. The loop therefore spins
						// until the clock enters a new 10 ms slot, and it exits only after finding
						// a free path.
						for( ; ; )
						{
							StringBuilder strbldIPAddrHeader = new StringBuilder( folder );
							strbldIPAddrHeader.Append( Path.DirectorySeparatorChar );
							strbldIPAddrHeader.Append( fname );
							strbldIPAddrHeader.Append( "_" );
							strbldIPAddrHeader.Append( name );
							strbldIPAddrHeader.Append( "_head.txt" );

							if(File.Exists(strbldIPAddrHeader.ToString()))
							{
								fname = ( DateTime.Now - DateTime.Today ).Ticks / 100000 + "";
								fname = fname.PadLeft( 7, '0' );
							}
							else
							{
								headerFilePath = strbldIPAddrHeader.ToString();
								break;
							}
						}

						// ヘッダファイルを作成
						using( StreamWriter writer = File.CreateText( headerFilePath ) )
						{
							foreach( string headername in header.Keys )
							{
								// One "Name:value" line per header. The body is written
								// separately.
								writer.WriteLine( headername + ":" + header[ headername ] );
							}
						}

						// ヘッダファイルのフルパスをコメントに追加
						strbldComment.Append( "\r\n                [" );
						strbldComment.Append( headerFilePath );
						strbldComment.Append( "]" );
					}

					// ボディファイル作成
					if( ( body != null ) && ( body.Length > 0 ) )
					{
						// Only the header path is checked for collisions. The body and mime names
						// reuse the same stamp, and File.Create and File.CreateText replace any
						// file already at those paths.
						string bodyFileName = fname + "_" + name + "_body.xml";

						// At LOG_100 the body is stored exactly as received. Below that,
						// StringManager rewrites it first.
						if( m_Level < Level.LOG_100 )
						{
							body = m_StringManager.Replace( body, m_ReplaceType );
						}
						byte[] bodyBytes = Encoding.UTF8.GetBytes( body );

						// BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix.
						// The bytes are already UTF-8 encoded, so the writer's encoding does not
						// affect them and no byte-order mark is added.
						using( FileStream stream = File.Create( folder + Path.DirectorySeparatorChar + bodyFileName ) )
						using( BinaryWriter writer = new BinaryWriter( stream, Encoding.UTF8 ) )
						{
							writer.Write( bodyBytes );
						}

						// ボディファイルのフルパスをコメントに追加
						strbldComment.Append( "\r\n                [" );
						// Only the file name is recorded here, while the header entry records the
						// full path.
						strbldComment.Append( bodyFileName );
						strbldComment.Append( "]" );
					}

					// マイムファイル作成
					if( ( mime != null ) && ( mime.Length > 0 ) )
					{
						string mimeFileName = fname + "_" + name + "_mime.txt";
						using( StreamWriter writer = File.CreateText( folder + Path.DirectorySeparatorChar + mimeFileName ) )
						{
							writer.WriteLine( mime );
						}

						// マイムファイルのフルパスをコメントに追加
						strbldComment.Append( "\r\n                [" );
						strbldComment.Append( mimeFileName );
						strbldComment.Append( "]" );
					}

					// 待ち行列に追加
					if( m_Level >= Level.OpenAPIMessage )
					{
						// The part files above are written whatever the level is. Only this
						// summary entry requires m_Level to be OpenAPIMessage (2) or higher.
						// Unlike the other level methods, this comment is not passed through
						// StringManager.
						LogData logData = new LogData( LoggingAbstract.Level.OpenAPIMessage, ipaddr, strbldComment.ToString(), 
							null, DateTime.Now );
						// The lock is re-entrant, and this thread already holds syncObject from
						// the outer lock.
						lock( syncObject )
						{
							m_JobQueue.Enqueue( logData );
							Monitor.Pulse( syncObject );
						}
					}
				}
			}
			catch( Exception e )
			{
				// This reports the failure through Error, so it is queued only when m_Level is
				// Error (4) or higher.
				Error( ipaddr, "Cannot write log.", e );
			}
		}

		/// <summary>
		/// FATALエラーに関するログメッセージをログに出力します。
		/// </summary>
		public override void Fatal( string ipaddr, string comment, Exception exception )
		{
			// ログレベルに応じてログ出力
			if( m_Level >= Level.Fatal )
			{
				// Filtering is numeric. With the default Error (4), Fatal and Error entries are
				// queued and Warn through Trace are dropped, while NoLog (1) and Operational (0)
				// drop every level method. At LOG_100 the comment stays exactly as passed.
				if( m_Level < Level.LOG_100 )
				{
					comment = m_StringManager.Replace( comment, m_ReplaceType );
				}
				// 待ち行列に追加
				LogData log = new LogData( LoggingAbstract.Level.Fatal, ipaddr, comment, exception, DateTime.Now );
				// The entry is enqueued before the pulse, so the writer finds it when it wakes.
				m_JobQueue.Enqueue( log );
				lock( syncObject )
				{
					Monitor.Pulse( syncObject );
				}
			}
		}

		/// <summary>
		/// ERRORレベルのログメッセージをログに出力します。
		/// </summary>
		public override void Error( string ipaddr, string comment, Exception exception )
		{
			// ログレベルに応じてログ出力
			if( m_Level >= Level.Error )
			{
				if( m_Level < Level.LOG_100 )
				{
					comment = m_StringManager.Replace( comment, m_ReplaceType );
				}
				// 待ち行列に追加
				LogData log = new LogData( LoggingAbstract.Level.Error, ipaddr, comment, exception, DateTime.Now );
				m_JobQueue.Enqueue( log );
				lock( syncObject )
				{
					Monitor.Pulse( syncObject );
				}
			}
		}

		/// <summary>
		/// WARNレベルのログメッセージをログに出力します。
		/// </summary>
		public override void Warn( string ipaddr, string comment, Exception exception )
		{
			// ログレベルに応じてログ出力
			if( m_Level >= Level.Warn )
			{
				if( m_Level < Level.LOG_100 )
				{
					comment = m_StringManager.Replace( comment, m_ReplaceType );
				}
				// 待ち行列に追加
				LogData log = new LogData( LoggingAbstract.Level.Warn, ipaddr, comment, exception, DateTime.Now );
				m_JobQueue.Enqueue( log );
				lock( syncObject )
				{
					Monitor.Pulse( syncObject );
				}
			}
		}

		/// <summary>
		/// INFOレベルのログメッセージをログに出力します。
		/// </summary>
		public override void Info( string ipaddr, string comment, Exception exception )
		{
			// ログレベルに応じてログ出力
			if( m_Level >= Level.Info )
			{
				if( m_Level < Level.LOG_100 )
				{
					comment = m_StringManager.Replace( comment, m_ReplaceType );
				}
				// 待ち行列に追加
				LogData log = new LogData( LoggingAbstract.Level.Info, ipaddr, comment, exception, DateTime.Now );
				m_JobQueue.Enqueue( log );
				lock( syncObject )
				{
					Monitor.Pulse( syncObject );
				}
			}
		}

		/// <summary>
		/// DEBUGレベルのログメッセージをログに出力します。
		/// </summary>
		public override void Debug( string ipaddr, string comment, Exception exception )
		{
			// ログレベルに応じてログ出力
			if( m_Level >= Level.Debug )
			{
				if( m_Level < Level.LOG_100 )
				{
					comment = m_StringManager.Replace( comment, m_ReplaceType );
				}
				// 待ち行列に追加
				LogData log = new LogData( LoggingAbstract.Level.Debug, ipaddr, comment, exception, DateTime.Now );
				m_JobQueue.Enqueue( log );
				lock( syncObject )
				{
					Monitor.Pulse( syncObject );
				}
			}
		}

		/// <summary>
		/// TRACEレベルのログメッセージをログに出力します。
		/// </summary>
		public override void Trace( string ipaddr, string comment, Exception exception )
		{
			// ログレベルに応じてログ出力
			if( m_Level >= Level.Trace )
			{
				if( m_Level < Level.LOG_100 )
				{
					comment = m_StringManager.Replace( comment, m_ReplaceType );
				}
				// 待ち行列に追加
				LogData log = new LogData( LoggingAbstract.Level.Trace, ipaddr, comment, exception, DateTime.Now );
				m_JobQueue.Enqueue( log );
				lock( syncObject )
				{
					Monitor.Pulse( syncObject );
				}
			}
		}

		#region privateメソッド
		/// <summary>
		/// ログをファイルに書き込むスレッド
		/// </summary>
		private void LogWriteThread()
		{
			while( true )
			{
				// An entry is removed after it has been written. An entry that throws is removed
				// as well, so it does not block the entries behind it.
				while( m_JobQueue.Count > 0 )
				{
					// Peek leaves the entry at the head of the queue, so it is removed only after
					// it is written or fails.
					LogData log = ( LogData )m_JobQueue.Peek();
					try
					{
						// 時間とIPアドレスと出力
						StringBuilder str = new StringBuilder( log.now.ToString( "HH:mm:ss:fff" ) );
						// The level letter is followed directly by the comment with no separator,
						// so an Error line reads like "14:03:07:125 Ecomment".
						str.Append( " " );
						// ログ出力レベル
						str.Append( LevelToString( log.level ) );

						if( log.comment != null )
						{
							str.Append( log.comment );
						}

						string strException = null;
						if( log.exception != null )
						{
							strException = log.exception.ToString();
							// The stack trace is appended after the exception text, on its own
							// line.
							if( ( log.exception.StackTrace != null ) && ( log.exception.StackTrace.Length > 0 ) )
							{
								strException = strException + "\r\n " + log.exception.StackTrace;
							}

							// Each " ---> " marker for an inner exception is moved to a new line.
							// "^" without Multiline matches only the start of the string, so only
							// the first line gets a leading space.
							Regex regexWhiteSpaceBefore = new Regex( " ---> " );
							strException = regexWhiteSpaceBefore.Replace( strException, "\r\n ---> " );
							Regex regexWhiteSpace = new Regex( "^" );
							strException = regexWhiteSpace.Replace( strException, " " );
							// A line break is added here because the block is written with Write,
							// not WriteLine.
							strException += "\r\n";
						}

						// フォルダが存在しなければ作成する
						string ipDirectory = GetLogDirectory( log.ipaddr );
						if( !Directory.Exists( ipDirectory ) )
						{
							Directory.CreateDirectory( ipDirectory );
						}

						// ファイルのフルパスを作成
						StringBuilder strbld = new StringBuilder();
						strbld.Append( ipDirectory );
						strbld.Append( Path.DirectorySeparatorChar );
						// There is one file per address per day, named from the entry's own
						// timestamp rather than the time it is written.
						strbld.Append( log.now.ToString( "yyyyMMdd" ) );
						strbld.Append( ".log" );

						// ログをログファイルに出力
						using( StreamWriter sw = File.AppendText( strbld.ToString() ) )
						{
							sw.WriteLine( str.ToString() );
							if( strException != null )
							{
								sw.Write( strException );
							}
						}

						m_JobQueue.Dequeue();
					}
					catch( Exception e )
					{
						Console.WriteLine( "LogWriteThread Cannot write log. : {0}", e.ToString() );
						m_JobQueue.Dequeue();
					}
				}

				lock( syncObject )
				{
					// The thread sleeps only after the queue is empty, and a producer's Pulse
					// wakes it for the next batch.
					Monitor.Wait( syncObject );
				}
			}
		}

		/// <summary>
		/// ログ出力レベルを表す文字列に変換する
		/// </summary>
		private static string LevelToString( Level l )
		{
			// "?" covers values with no case, such as NoLog. The aliases No, Native and All share
			// values with NoLog, LOG_9 and LOG_100, so they print "?", "N" and "A". Operational
			// prints the digit 0.
			string str = "?";

			switch( l )
			{
				case Level.Operational:
					str = "0";
					break;
				case Level.OpenAPIMessage:
					str = "M";
					break;
				case Level.Fatal:
					str = "F";
					break;
				case Level.Error:
					str = "E";
					break;
				case Level.Warn:
					str = "W";
					break;
				case Level.Info:
					str = "I";
					break;
				case Level.Debug:
					str = "D";
					break;
				case Level.Trace:
					str = "T";
					break;
				case Level.LOG_9:
					str = "N";
					break;
				case Level.LOG_100:
					str = "A";
					break;
			}

			return ( str );
		}

		/// <summary>
		/// IPアドレスからログディレクトリを取得する
		/// </summary>
		/// <param name="ipaddr"></param>
		/// <returns></returns>
		private string GetLogDirectory( string ipaddr )
		{
			// ディレクトリがなければ作成する
			if( !Directory.Exists( m_BaseFolder ) )
			{
				// The base folder is checked and created on every call, not only once.
				Directory.CreateDirectory( m_BaseFolder );
			}

			// フルパスを作成
			StringBuilder strbld = new StringBuilder();
			strbld.Append( m_BaseFolder );
			strbld.Append( Path.DirectorySeparatorChar );

			if( ipaddr != null )
			{
				// Linux and Darwin keep the address unchanged. On other systems "fe80::1" becomes
				// the folder "fe80;;1".
				if ( (OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Linux ) || 
					(OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Darwin ) )
				{
					strbld.Append( ipaddr );
				}
				else
				{// IPv6アドレスには「:」が含む、「:」がファイル名に使用ができません。
					strbld.Append( ipaddr.Replace( ":", ";" ) );
				}
			}
			else
			{
				// Entries with a null address share the folder named "unkown".
				strbld.Append( "unkown" );
			}

			return ( strbld.ToString() );
		}

		/// <summary>
		/// ログレベルからReplaceTypeに変換する
		/// </summary>
		private void SetReplaceType( Level level )
		{
			// 文字列置き換えルールを変更
			if ( level <= Level.Trace )
			{
				// Every level up to Trace (8), including the default Error, selects LogDebug.
				// LOG_9 selects NonXML. Any other value, such as LOG_100, reaches LogNormal.
				m_ReplaceType = ReplaceType.LogDebug;
			}
			else if ( level == Level.LOG_9 )
			{
				m_ReplaceType = ReplaceType.NonXML;
			}
			else
			{
				m_ReplaceType = ReplaceType.LogNormal;
			}
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// ログファイルを出力するベースフォルダ
		/// </summary>
		public string BaseFolder
		{
			get
			{
				return ( m_BaseFolder );
			}
			set
			{
				m_BaseFolder = value;
			}
		}
		#endregion


		#region プラットフォーム
		/// <summary>
		/// オペレーティングシステムの識別子を列挙する。
		/// </summary>
		private enum EnumOperatingSystem
		{
			/// <summary>Windows Vista、Windows XP Professional x64 Edition、Windows XPまたはWindows 2000</summary>
			Win32NT = 1,
			/// <summary>Windows CE</summary>
			WinCE,
			/// <summary>Windows 95、Windows 98またはWindows Me</summary>
			Win32Windows,
			/// <summary>Win32s</summary>
			Win32S,
			/// <summary>
			/// Win32NT through Win32S take 1 to 4 in order, and Darwin takes 6 by following Linux.
			/// </summary>
			Unknown = 0,
			Linux = 5,
			Darwin
        }
		#endregion

		/// <summary>
		/// ログ出力要求を保持するクラス
		/// </summary>
		private class LogData
		{
			/// <summary>
			/// One queued request. level picks the letter, now gives both the printed time and the
			/// daily file name, and ipaddr picks the folder.
			/// </summary>
			public Level level;
			public string ipaddr;
			public string comment;
			public Exception exception;

			public DateTime now;

			/// <summary>
			/// This constructor leaves now at the default DateTime value.
			/// </summary>
			public LogData()
			{
				this.level = LoggingAbstract.Level.NoLog;
				this.ipaddr = null;
				this.comment = null;
				this.exception = null;
			}

			public LogData( Level level, string ipaddr, string comment, Exception exception, DateTime now ) 
			{
				this.level = level;
				this.ipaddr = ipaddr;
				this.comment = comment;
				this.exception = exception;
				this.now = now;
			}
		}
	}
}
