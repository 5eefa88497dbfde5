/*
 * Holds a comment and an optional exception, and renders them as the tab-separated details column
 * of a log line built by SDKLogData. Logger creates one of these for each Fatal, Error, Warn,
 * Info, Debug or Trace entry. By that point Logger has already defaulted and masked the comment,
 * so this class does no masking of its own.
 */
using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// ほとんどのレベルで使われるログ情報のクラス
    /// </summary>
    internal class DefaultDetails : LogDetails
    {
        private string m_Comment = null;
        private Exception m_Exception = null;

        #region constructor

        /// <summary>
        /// DefaultDetailsのコンストラクタ
        /// </summary>
        /// <param name="comment"></param>
        public DefaultDetails(string comment)
            :this(comment,null)
        {
        }

        /// <summary>
        /// DefaultDetailsのコンストラクタ
        /// </summary>
        /// <param name="comment"></param>
        /// <param name="ex"></param>
        public DefaultDetails(string comment,Exception ex)
        {
            this.m_Comment = comment;
            this.m_Exception = ex;
        }


        #endregion //constructor

        #region method

        /// <summary>
        /// 内容を文字列に展開して返す
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            
            // The comment is always followed by a tab, so a null comment with no exception renders
            // as just "\t". A comment "c" with no exception renders as "c\t".
            StringBuilder detailsString = new StringBuilder();
            
            // comment(メッセージ)
            detailsString.Append(this.m_Comment);
            detailsString.Append("\t");
            
            if (this.m_Exception != null)
            {
                // exception.Message
                detailsString.Append(this.m_Exception.Message);
                detailsString.Append("\t");
                // With an inner exception, its message and Source take the place of the outer
                // stack trace. The outer stack trace is written only when there is no inner
                // exception. Exception text is never masked here.
                if (this.m_Exception.InnerException != null)
                {
                    //InnerExceptionのメッセージ
                    detailsString.Append(this.m_Exception.InnerException.Message);//内部のエラーメッセージ
                    detailsString.Append("\t");
                    detailsString.Append(this.m_Exception.InnerException.Source);//InnerExceptionのソース
                }
                else
                {
                    detailsString.Append(this.m_Exception.StackTrace);
                }
            }

            return detailsString.ToString();
        }
        #endregion //method

        #region properties
        /// <summary>
        /// コメントを取得もしくは設定
        /// </summary>
        public string Comment
        {
            get
            {
                return this.m_Comment;
            }
            set
            {
                this.m_Comment = value;
            }
        }

        /// <summary>
        /// 例外を取得もしくは設定
        /// </summary>
        public Exception Exception
        {
            get
            {
                return this.m_Exception;
            }
            set
            {
                this.m_Exception = value;
            }
        }

        #endregion //propeties
    }
}
