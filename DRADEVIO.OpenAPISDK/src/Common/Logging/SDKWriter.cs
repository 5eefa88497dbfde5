using System;
using System.Collections;

using System.IO;
using System.Text;
using System.Threading;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// OpenAPISDKのログを生成するクラスです
	/// </summary>
	public class SDKWriter
	{
		#region constant			

		/// <summary>
		/// 出力ファイル名称
		/// </summary>
		private const string FILE1 = "OpenAPISDK1.log"; 
		/// <summary>
		/// 出力ファイル名称
		/// </summary>
		private const string FILE2 = "OpenAPISDK2.log"; 
		#endregion

		#region Per-writer thread members

		/// <summary>
		/// ログ出力スレッド
		/// </summary>
		private Thread s_LogWriteThread;
		
		/// <summary>
		/// 同期化オブジェクト
		/// </summary>
		private readonly object syncObject = new object();

		/// <summary>
		/// タスクキュー
		/// </summary>
		private Queue s_JobQueue = Queue.Synchronized( new Queue() );
		#endregion

		#region インスタンス変数

		/// <summary>
		/// ログファイルの格納フォルダ
		/// </summary>
		private string  m_LogFolderPath;
		
		/// <summary>
		/// ログファイルの最大サイズ
		/// </summary>
		private long    m_MaxSize;
		
		/// <summary>
		/// ログ出力スレッドを終了をフラグ
		/// </summary>
		private bool    m_Stop;

		/// <summary>
		/// Writer
		/// </summary>
		private	StreamWriter    m_Writer;

		/// <summary>
		/// ログ:active flag
		/// </summary>
		private bool		m_File2Active;
		#endregion 

        #region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SDKWriter(string folderPath, long maxSize)
		{
			// ログ出力スレッドが動き続けるフラグを立てる
			m_Stop = false;

			// ファイルを取得しあげる
			try
			{
				// ログファイルの出力パスを定期化(相対→絶対)
				if (Path.IsPathRooted(folderPath) == false)
				{// 絶対パスではない
					// 絶対パスにする
					m_LogFolderPath = Path.GetFullPath(folderPath);
				}
				else
				{// 絶対パスである
					m_LogFolderPath = folderPath;
				}

				// ログファイルの格納フォルダの存在チェック
				if (Directory.Exists(m_LogFolderPath) == false)
				{// 存在しない
					// フォルダを作成する
					Directory.CreateDirectory(m_LogFolderPath);
				}
				
				// MB変換
				m_MaxSize = maxSize * 1024 * 1024;
			}
			catch( Exception ex )
			{
				// If this fails, the folder path or the size may be left unset and the object is
				// still created.
				Console.WriteLine( "SDKWriter Error: It failed in making the SDK log file." + ex.Message );
			}


			// スレッドが生成されていなければスタートする
			if( s_LogWriteThread == null )
			{
				// Each instance has its own thread, queue and lock, so each writes to its own folder
				// with its own size limit.
				s_LogWriteThread = new Thread( new ThreadStart( LogWriteThread ) );
				s_LogWriteThread.Name = "OpenAPISDK LogWrite";
				s_LogWriteThread.IsBackground = true;
				s_LogWriteThread.Start();
			}
		}

        #endregion
		

        #region パブリックメソッド

		/// <summary>
		/// ログを出力する
		/// </summary>
		/// <param name="message">出力文字列</param>
		public void WriteLine( string message )
		{
			// ストップしている場合はリターン
			if (m_Stop)
			{
				return;
			}

			// タスクキューに追加
			s_JobQueue.Enqueue(message);
			lock ( syncObject )
			{
				Monitor.Pulse( syncObject );
			}
		}
 
        #endregion

			
		#region プライベートスレッドメソッド

		/// <summary>
		/// OpenAPISDKログライター
		/// </summary>
		/// <returns>OpenAPISDKログライター</returns>
		private StreamWriter GetOpenSDKWriter()
		{			
			lock ( syncObject )
			{
				// 未生成の場合はライターを生成する。
				//					生成先ファイル＝最終更新の古い方のファイル
				//					両ファイルが最大サイズ以上の場合は古い方のファイルを削除してから作成する
				if ( m_Writer == null )
				{
					// Writing starts with FILE1. FILE2 is used when FILE1 is too large, and when
					// both are too large the older one is deleted and reused.
					string	writePath = m_LogFolderPath + Path.DirectorySeparatorChar + FILE1;  			

					// 出力先ファイルが存在する
					if ( File.Exists( writePath ) == true )
					{
						FileInfo	fileInfo1 = new FileInfo( writePath );
						
						// サイズをチェックする
						if ( fileInfo1.Length > m_MaxSize )
						{// サイズオーバー
							writePath = m_LogFolderPath + Path.DirectorySeparatorChar + FILE2;
							m_File2Active = true;

							if ( File.Exists( writePath ) == true )
							{
								FileInfo	fileInfo2 = new FileInfo( writePath );

								// サイズをチェックする
								if ( fileInfo2.Length > m_MaxSize )
								{// サイズオーバー
									// 最終更新日をチェックする
									if ( fileInfo2.LastWriteTime > fileInfo1.LastWriteTime )
									{// FILE2の方が新しい
										writePath = m_LogFolderPath + Path.DirectorySeparatorChar + FILE1;
										m_File2Active  = false;
									}
									else
									{// FILE1の方が新しい
										writePath      = m_LogFolderPath + Path.DirectorySeparatorChar + FILE2;
										m_File2Active  = true;
									}

									File.Delete( writePath );
								}
							}
						}
					}

					// FileShare.ReadWrite lets other processes read the file while it is open, and
					// AutoFlush writes each line through at once.
					m_Writer = new	StreamWriter( new FileStream( writePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite ),	Encoding.Default );
					m_Writer.AutoFlush = true;
				}
				else
				{
					// The size is checked before each write, so a file can grow past the limit by
					// one line.
					if( m_Writer.BaseStream.Length > m_MaxSize )
					{
						m_Writer.Dispose();
						m_Writer  = null;
						
						// FILE2->FILE1 とFILE1/FILE2を切り替えてファイル生成
						string	writePath = m_LogFolderPath + Path.DirectorySeparatorChar;
					
						if ( m_File2Active == true )
						{
							writePath += FILE1;
							m_File2Active = false;
						}
						else
						{
							writePath += FILE2;
							m_File2Active = true;
						}
						
						// FileMode.Create empties the other file when switching, so at most two
						// files of about the maximum size are kept.
						m_Writer = new	StreamWriter( new FileStream( writePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite ), System.Text.Encoding.Default );
						m_Writer.AutoFlush = true;
					}
				}
			}

			return( m_Writer );
		}
	

		/// <summary>
		/// ログ出力スレッド
		/// </summary>
		private void LogWriteThread()
		{		
			while( true )
			{
				while ( s_JobQueue.Count > 0 )
				{
					string	outputString = ( string )s_JobQueue.Peek();
					
					// 改行コードをスペースに置換
					if ( outputString != null )
					{
						outputString = outputString.Replace( Environment.NewLine, " " );
					}

					try
					{
						GetOpenSDKWriter().WriteLine( outputString );
						s_JobQueue.Dequeue();
					}
					catch ( UnauthorizedAccessException unaa )
					{
						System.Diagnostics.Trace.WriteLine( "File Write Error:" + unaa.Message );
						ErrorWriter.WriteLine("LogThread",null, unaa);
						// A permission error stops logging for good: WriteLine drops new messages,
						// and the thread ends after its next wake-up.
						m_Stop = true;
						break;
					}
					catch ( Exception ex )
					{
						// Any other error leaves the entry at the head of the queue, and it is
						// tried again when the next message arrives.
						System.Diagnostics.Trace.WriteLine( "File Write Error:" + ex.Message );
						break;
					}
				}

				lock( syncObject )
				{
					Monitor.Wait( syncObject );
				}

				// ストップしていたらリターン
				if (m_Stop)
				{
					return;
				}
			}
		}		
		#endregion

        #region プロパティ
		
		/// <summary>
		/// ログファイルの格納フォルダを設定/取得（OpenAPISDKPATH）
		/// </summary>
		public string LogFolderPath
		{
			set
			{
				m_LogFolderPath = value;
			}
			get
			{
				return( m_LogFolderPath );
			}
		}

        #endregion
    }
}
