/*
 * Builds one tab-separated SDK log line from an output-type code, a library name, a device address
 * and a LogDetails. The code becomes a letter once, in the constructor, while the timestamp is
 * taken each time ToString runs.
 */
using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// SDKログのデータを表すクラスです
	/// </summary>
	internal class SDKLogData
	{
		private string	m_OutputType;
		private string	m_LibraryName;
		private string	m_Address;
		private LogDetails	m_LogDetails;


		/// <summary>
		/// SDKログデータ
		/// </summary>
		/// <param name="outputType">ログ出力設定</param>
		/// <param name="libraryName">ライブラリ名</param>
		/// <param name="address">対象機器IPアドレス</param>
		/// <param name="detail">出力する詳細メッセージ</param>
		public SDKLogData( int outputType, string libraryName, string address, LogDetails detail  )
        {
			m_OutputType  = ConvertTypeSetting( outputType );
			m_LibraryName = libraryName;
			m_Address     = address;
			m_LogDetails  = detail;		
		}


		/// <summary>
		/// ログ出力設定を変換する
		/// </summary>
		/// <param name="outputType">ログ出力設定</param>
		/// <returns>アルファベット一文字で表した設定</returns>
		private string ConvertTypeSetting( int outputType )
		{
			string str = "";
			
			// The codes match the numeric values of LoggingAbstract.Level. 1 (NoLog) and any
			// unlisted code leave the field empty. Operational (0) gives the letter O.
			switch( outputType )
			{
				case 0:
					str = "O";
					break;
				case 2:
					str = "M";
					break;
				case 3:
					str = "F";
					break;
				case 4:
					str = "E";
					break;
				case 5:
					str = "W";
					break;
				case 6:
					str = "I";
					break;
				case 7:
					str = "D";
					break;
				case 8:
					str = "T";
					break;
				case 9:
					str = "N";
					break;
				case 100:
					str = "A";
					break;
			}

			return ( str );
		}


		/// <summary>
		/// 情報を文字列に変換する
		/// </summary>
		/// <returns>各フィールドを区切り文字で結合した文字列</returns>
		public override string ToString()
		{
			// The fields are time, type letter, library, address and details, in that order. The
			// time uses four fractional-second digits and is read at each call. detail must not be
			// null here, since its ToString is called directly.
			StringBuilder strbld = new StringBuilder( DateTime.Now.ToString( "yyyy/MM/dd_HH:mm:ss:ffff" ) );
			strbld.Append( "\t" );
			strbld.Append( m_OutputType );
			strbld.Append( "\t" );
			strbld.Append( m_LibraryName );
			strbld.Append( "\t" );
			strbld.Append( m_Address );
			strbld.Append( "\t" );
			strbld.Append( m_LogDetails.ToString() );
			return( strbld.ToString() );
		}
	}
}
