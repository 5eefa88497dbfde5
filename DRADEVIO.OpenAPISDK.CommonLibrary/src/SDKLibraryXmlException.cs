using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when there is a parsing error of xml.
    /// </summary>
    public class SDKLibraryXmlException : SDKLibraryException
    {
        /// <summary>
        /// The resource key, its arguments and the position are held here for the internal
        /// ErrorCode and Msg accessors.
        /// </summary>
        private string[] m_Args;
        private int m_LineNumber;
        private int m_LinePosition;
        private string m_Res;

        /// <summary>
        /// Initializes a new instance of the SDKLibraryXmlException class.
        /// </summary>
        public SDKLibraryXmlException()
            : this((string)null)
        {
           
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryXmlException class with a specified error message.
        /// </summary>
        public SDKLibraryXmlException(string message)
            : this(message, (Exception)null, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryXmlException class with a specified error message and a reference to the
        /// inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        public SDKLibraryXmlException(string message, Exception innerException)
            : this(message, innerException, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SDKLibraryXmlException class with a specified error message, inner exception,
        /// line number and line position.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception, or a null reference if no inner exception is specified.</param>
        /// <param name="lineNumber">The line number indicating where the error occurred.</param>
        /// <param name="linePosition">The line position indicating where the error occurred.</param>
        public SDKLibraryXmlException(string message, Exception innerException,
                                      int lineNumber, int linePosition)
            : base(message, innerException)
        {
            // The key depends only on whether a message was given. The message itself becomes the
            // single argument, even when it is null.
            if (message == null)
            {
                this.m_Res = "Xml_DefaultException";
            }
            else
            {
                this.m_Res = "Xml_UserException";
            }
            this.m_Args = new string[] { message };
            this.m_LineNumber = lineNumber;
            this.m_LinePosition = linePosition;
        }

        internal SDKLibraryXmlException(string res, string[] args) : this(res, args, 0, 0)
        {
        }

        internal SDKLibraryXmlException(string res, string arg)
            : this(res, new string[] { arg }, 0, 0)
        {
        }

        /// <summary>
        /// Chains to no other constructor, so the base message is the default and HResult is not
        /// set.
        /// </summary>
        internal SDKLibraryXmlException(string res,
                                      string[] args, IXmlLineInfo lineInfo)
        {
            this.m_Res = res;
            this.m_Args = args;
            // Without line information the position is 0,0.
            this.m_LineNumber = (lineInfo == null) ? 0 : lineInfo.LineNumber;
            this.m_LinePosition = (lineInfo == null) ? 0 : lineInfo.LinePosition;
        }

        internal SDKLibraryXmlException(string res, int lineNumber, int linePosition)
            : this(res, (string[])null, lineNumber, linePosition)
        {
        }

        internal SDKLibraryXmlException(string res, string arg, IXmlLineInfo lineInfo)
            : this(res, new string[] { arg }, lineInfo)
        {
        }

        internal SDKLibraryXmlException(string res, string[] args,
                                      int lineNumber, int linePosition)
        {
            // The HResult is set only on this path, not by the public constructors.
            base.HResult = -2146232000;
            this.m_Res = res;
            this.m_Args = args;
            this.m_LineNumber = lineNumber;
            this.m_LinePosition = linePosition;
        }

        internal SDKLibraryXmlException(string res, string arg, int lineNumber, int linePosition)
            : this(res, new string[] { arg }, lineNumber, linePosition)
        {
        }

        /// <summary>
        /// Calls the parameterless base rather than the serialization base, so the message and
        /// inner exception are not restored. The four entries must all be present.
        /// </summary>
        protected SDKLibraryXmlException(SerializationInfo info, StreamingContext context)
        {
            this.m_Res = (string)info.GetValue("res", typeof(string));
            this.m_Args = (string[])info.GetValue("args", typeof(string[]));
            this.m_LineNumber = (int)info.GetValue("lineNumber", typeof(int));
            this.m_LinePosition = (int)info.GetValue("linePosition", typeof(int));
        }

        /// <summary>
        /// Returns the character itself and its code as hexadecimal with at least two digits. For
        /// example, 'A' gives "A" and "0x41".
        /// </summary>
        internal static string[] BuildCharExceptionStr(char ch)
        {
            return new string[] { ch.ToString(CultureInfo.InvariantCulture), "0x" + ((int)ch).ToString("X2", null) };
        }

        /// <summary>
        /// Gets the line number indicating where the error occurred.
        /// </summary>
        public int LineNumber
        {
            get { return this.m_LineNumber; }
        }

        /// <summary>
        /// Gets the line position indicating where the error occurred.
        /// </summary>
        public int LinePosition
        {
            get { return this.m_LinePosition; }
        }

        internal string ErrorCode
        {
            get { return m_Res; }
        }

        internal string[] Msg
        {
            get { return this.m_Args; }
        }
    }
}
