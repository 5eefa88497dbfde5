/*
 * Holds a command name and an optional message, and renders them as one tab-separated detail field
 * for a log line. The constructor sets both values, and set-only properties can replace them
 * later.
 */
using System.Text;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// OpenAPIメッセージのログを表すクラスです
	/// </summary>
	internal class OpenAPIMessageDetails : LogDetails
	{
		private string m_CommandName;
		private string m_Message;

		/// <summary>
		/// OpenAPIメッセージのDetailsを生成する
		/// </summary>
		/// <param name="commandName">コマンド名</param>
		/// <param name="message">メッセージ</param>
		public OpenAPIMessageDetails(  string commandName, string message  )
		{
			m_CommandName = commandName;
			m_Message     = message;		
		}


        /// <summary>
        /// コマンド名
        /// </summary>
        public string CommandName
        {
            set
            {
                m_CommandName = value;
            }
        }


        /// <summary>
        /// メッセージ
        /// </summary>  
        public string Message
        {
            set
            {
                m_Message = value;
            }
        }


		/// <summary>
		/// 情報を文字列に変換する
		/// </summary>
		/// <returns>各フィールドを区切り文字で結合した文字列</returns>
		public override string ToString()
		{
			StringBuilder strbld = new StringBuilder();
            // A null command name appends nothing. A null message also drops the tab, so
            // ("GetStatus", null) gives "GetStatus" and ("GetStatus", "ok") gives GetStatus, a
            // tab, then ok.
            strbld.Append( m_CommandName );

            if ( m_Message != null )
            {
                strbld.Append( "\t" );
                strbld.Append( m_Message );
            }
			return( strbld.ToString() );
		}
	}
}
