/*
 * Represents a missing-file error that can carry the file's name and a fusion log. The
 * constructors record the file name, and the serialization constructor also restores the log.
 * Message falls back to fixed text, and ToString builds a full report from the type name, message,
 * file name, inner exception, stack trace and log, in that order.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when an attempt to access a file that does not exist fails.
    /// </summary>
    public class SDKLibraryFileNotFoundException : SDKLibraryIOException
    {
        private string m_FileName;
        private string m_FusionLog;

        public SDKLibraryFileNotFoundException()
            : base("Unable to find the specified file.")
        {
        }

        public SDKLibraryFileNotFoundException(string message)
            : base(message)
        {
        }

        public SDKLibraryFileNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public SDKLibraryFileNotFoundException(string message, string fileName)
            : base(message)
        {
            this.m_FileName = fileName;
        }

        public SDKLibraryFileNotFoundException(string message, string fileName, Exception innerException)
            : base(message, innerException)
        {
            this.m_FileName = fileName;
        }

        protected SDKLibraryFileNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The file-name entry must be present in the serialized data. The log entry is
            // optional: any failure reading it leaves the log null.
            this.m_FileName = info.GetString("FileNotFound_FileName");
            try
            {
                this.m_FusionLog = info.GetString("FileNotFound_FusionLog");
            }
            catch (Exception)
            {
                this.m_FusionLog = null;
            }
        }

        /// <summary>
        /// For example, with message "m", file name "a.txt", no inner exception and no stack trace,
        /// the result is "&lt;full type name&gt;: m", a new line, then "File name: a.txt".
        /// </summary>
        public override string ToString()
        {
            string text = this.GetType().FullName + ": " + Message;
            // A null or empty file name adds no file-name line.
            if ((this.m_FileName != null) && (this.m_FileName.Length != 0))
            {
                text = text + Environment.NewLine + "File name: " + this.m_FileName;
            }
            if (base.InnerException != null)
            {
                // The inner exception's report continues on the same line, after the arrow.
                text = text + " ---> " + base.InnerException.ToString();
            }
            if (this.StackTrace != null)
            {
                text = text + Environment.NewLine + this.StackTrace;
            }
            // Reads the log through the property, so the security demand on its getter applies
            // here.
            if (this.FusionLog == null)
            {
                return text;
            }
            if (text == null)
            {
                text = " ";
            }
            // The two new lines leave a blank line between the report and the log.
            text = text + Environment.NewLine;
            text = text + Environment.NewLine;
            return (text + this.FusionLog);
        }

        public string FileName
        {
            get
            {
                return this.m_FileName;
            }
        }

        public string FusionLog
        {
            [SecurityPermission(SecurityAction.Demand, ControlEvidence = true, ControlPolicy = true)]
            get
            {
                return this.m_FusionLog;
            }
        }

        public override string Message
        {
            get
            {
                string message = base.Message;
                // A null message from the base is replaced with the same default text the
                // parameterless constructor uses.
                if (message == null)
                {
                    string fileNotFound = "Unable to find the specified file.";
                    message = fileNotFound;
                }
                return message;
            }
        }
    }
}
