/*
 * Holds a comment and an optional exception for one log entry; Logger passes it to SDKLogData for
 * its Fatal through Trace entries.
 */
using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	internal class DefaultDetails : LogDetails
	{
		public DefaultDetails(string comment) : this(comment, null)
		{
		}

		public DefaultDetails(string comment, Exception ex)
		{
			m_Comment = comment;
			m_Exception = ex;
		}

		public string Comment
		{
			get{return m_Comment;}
			set{m_Comment = value;}
		}

		public Exception Exception
		{
			get{return m_Exception;}
			set{m_Exception = value;}
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(m_Comment);
			sb.Append("\t");
			// Without an exception the text is the comment plus one trailing tab, for example
			// "timeout\t". With an exception whose inner exception is set, the inner message and
			// source take the place of the outer stack trace.
			if(m_Exception != null)
			{
				sb.Append(m_Exception.Message);
				sb.Append("\t");
				if(m_Exception.InnerException != null)
				{
					sb.Append(m_Exception.InnerException.Message);
					sb.Append("\t");
					sb.Append(m_Exception.InnerException.Source);
				}
				else
				{
					sb.Append(m_Exception.StackTrace);
				}
			}
			return sb.ToString();
		}

		private string m_Comment;
		private Exception m_Exception;
	}
}
