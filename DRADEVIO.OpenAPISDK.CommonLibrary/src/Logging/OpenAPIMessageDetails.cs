/*
 * Details payload made of a command name and a message, used by Logger for OpenAPIMessage and
 * Operational lines. The values come from the constructor or from set-only properties, and
 * ToString joins them with a tab. A null part contributes nothing, so a null message leaves the
 * text ending in a tab.
 */
using System.Text;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    internal class OpenAPIMessageDetails : LogDetails
    {
        private string m_CommandName = null;
        private string m_Message = null;

        #region コンストラクタ

        /// <summary>
        /// OpenAPIMessageDetailsのコンストラクタ
        /// </summary>
        /// <param name="commandName"></param>
        /// <param name="message"></param>
        public OpenAPIMessageDetails(string commandName, string message)
        {
            this.m_CommandName = commandName;
            this.m_Message = message;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// コマンド名を取得もしくは設定
        /// </summary>
        public string CommandName
        {
            // Setter only; the stored value is read back solely through ToString.
            set
            {
                this.m_CommandName = value;
            }
        }

        /// <summary>
        /// メッセージを取得もしくは設定
        /// </summary>
        public string Message
        {
            set
            {
                this.m_Message = value;
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// このインスタンスの値を表す文字列を返します
        /// </summary>
        /// <returns>このインスタンスの値を表す文字列</returns>
        public override string ToString()
        {
            StringBuilder detailsString = new StringBuilder();
            detailsString.Append(this.m_CommandName);
            detailsString.Append("\t");
            detailsString.Append(this.m_Message);
            return detailsString.ToString();
        }
        #endregion
    }
}
