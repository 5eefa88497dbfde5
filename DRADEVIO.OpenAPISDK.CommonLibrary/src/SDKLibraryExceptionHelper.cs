/*
 * Converts an arbitrary exception into the matching SDKLibraryException subtype. The runtime type
 * name selects a case, and each case copies the fields its target type holds. An SdkException is
 * unwrapped recursively to its inner exception, and library exceptions that are already converted
 * are rethrown instead of returned. For every newly built result, Source and HelpLink come from
 * the input exception.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Converts other exceptions into the corresponding SDKLibraryException.
    /// </summary>
    public class SDKLibraryExceptionHelper
    {
        /// <summary>
        /// Gets the corresponding SDKLibraryException from other exception.
        /// </summary>
        /// <param name="ex">The exception.</param>
        /// <returns>Return the corresponding SDKLibraryException</returns>
        public static SDKLibraryException GetSDKLibraryException(Exception ex)
        {
            // A null input is not thrown; it is returned as an argument-null exception that names
            // the parameter "ex".
            if (ex == null)
            {
                return new SDKLibraryArgumentNullException("ex");
            }

            SDKLibraryException sdkEx = null;
            // The match uses the simple type name, not the type hierarchy, so a subclass with its
            // own name, such as a FileNotFoundException subtype, falls to the default case and
            // becomes a plain SDKLibraryException.
            string exEname = ex.GetType().Name;
            switch (exEname)
            {
                case ("ArgumentException"):
                    ArgumentException argumentEx = (ArgumentException)ex;
                    // The original message is replaced by fixed text; only the parameter name and
                    // inner exception are kept.
                    sdkEx = new SDKLibraryArgumentException("Value does not fall within the expected range.",
                        argumentEx.ParamName, ex.InnerException);
                    break;
                case ("ArgumentNullException"):
                    ArgumentNullException argumentNullEx = (ArgumentNullException)ex;
                    // Only the parameter name carries over; the message is the class's own
                    // null-value text, and the inner exception is dropped.
                    sdkEx = new SDKLibraryArgumentNullException(argumentNullEx.ParamName);
                    break;
                case ("ArgumentOutOfRangeException"):
                    ArgumentOutOfRangeException rangeEx = (ArgumentOutOfRangeException)ex;
                    // The actual value is passed on, so the converted exception's Message appends
                    // it after the fixed text.
                    sdkEx = new SDKLibraryArgumentOutOfRangeException(rangeEx.ParamName, rangeEx.ActualValue,
                        "Specified argument was out of the range of valid values.");
                    break;
                case ("DirectoryNotFoundException"):
                    DirectoryNotFoundException dirNotFoundEx = (DirectoryNotFoundException)ex;
                    sdkEx = new SDKLibraryDirectoryNotFoundException(ex.Message, ex.InnerException);
                    break;
                case ("FileNotFoundException"):
                    FileNotFoundException fileNotFoundEx = (FileNotFoundException)ex;
                    // The file name is kept, but the original message is replaced by fixed text.
                    sdkEx = new SDKLibraryFileNotFoundException("Unable to find the specified file.",
                        fileNotFoundEx.FileName, ex.InnerException);
                    break;
                case ("InvalidOperationException"):
                    InvalidOperationException invalidOperationEx = (InvalidOperationException)ex;
                    sdkEx = new SDKLibraryInvalidOperationException(invalidOperationEx.Message, invalidOperationEx.InnerException);
                    break;
                case ("IOException"):
                    IOException ioEx = (IOException)ex;
                    sdkEx = new SDKLibraryIOException(ioEx.Message, ioEx.InnerException);
                    break;
                case ("NotSupportedException"):
                    NotSupportedException noSupportedEx = (NotSupportedException)ex;
                    sdkEx = new SDKLibraryNotSupportedException(noSupportedEx.Message, noSupportedEx.InnerException);
                    break;
                case ("ObjectDisposedException"):
                    ObjectDisposedException disposedEx = (ObjectDisposedException)ex;
                    // Only the object name is carried, and the message is built from it.
                    sdkEx = new SDKLibraryObjectDisposedException(disposedEx.ObjectName);
                    break;
                case ("OutOfMemoryException"):
                    OutOfMemoryException memoryEx = (OutOfMemoryException)ex;
                    sdkEx = new SDKLibraryOutOfMemoryException(memoryEx.Message, memoryEx.InnerException);
                    break;
                case ("PathTooLongException"):
                    PathTooLongException pathLongEx = (PathTooLongException)ex;
                    sdkEx = new SDKLibraryPathTooLongException(pathLongEx.Message, pathLongEx.InnerException);
                    break;
                case ("ProtocolViolationException"):
                    ProtocolViolationException protocolViolationEx = (ProtocolViolationException)ex;
                    // The inner exception is not carried over for this type.
                    sdkEx = new SDKLibraryProtocolViolationException(protocolViolationEx.Message);
                    break;
                case ("SecurityException"):
                    SecurityException securityEx = (SecurityException)ex;
                    // Granted set, refused set and permission state are copied through internal
                    // setters after construction, because this constructor takes only message and
                    // permission type.
                    SDKLibrarySecurityException sdkSecurityEx = new SDKLibrarySecurityException(securityEx.Message, securityEx.PermissionType);

                    sdkSecurityEx.SetGrantedSet(securityEx.GrantedSet);
                    sdkSecurityEx.SetRefusedSet(securityEx.RefusedSet);
                    sdkSecurityEx.SetPermissionState(securityEx.PermissionState);
                    sdkEx = sdkSecurityEx;
                    break;
                case ("SocketException"):
                    SocketException socketEx = (SocketException)ex;
                    // Only the socket error code is kept; the original message and inner exception
                    // are not passed on.
                    sdkEx = new SDKLibrarySocketException(socketEx.ErrorCode);
                    break;
                case ("UnauthorizedAccessException"):
                    UnauthorizedAccessException unauthorizedEx = (UnauthorizedAccessException)ex;
                    sdkEx = new SDKLibraryUnauthorizedAccessException(unauthorizedEx.Message, unauthorizedEx.InnerException);
                    break;
                case ("WebException"):
                    WebException webEx = (WebException)ex;
                    // Status and the response object are carried, so callers can still inspect the
                    // server's reply.
                    sdkEx = new SDKLibraryWebException(webEx.Message, webEx.InnerException, webEx.Status, webEx.Response);
                    break;
                case ("XmlException"):
                    XmlException xmlEx = (XmlException)ex;
                    // Line number and position are carried, so callers can locate the parse error.
                    sdkEx = new SDKLibraryXmlException(xmlEx.Message, xmlEx.InnerException, xmlEx.LineNumber, xmlEx.LinePosition);
                    break;
                // This case matches only the exact base type; SDKLibrary subclasses have their own
                // names and hit the cases below. With an inner exception, that inner one is
                // converted instead, so an SdkException wrapping an IOException yields an
                // SDKLibraryIOException whose Source and HelpLink come from the IOException.
                case ("SdkException"):
                    Common.SdkException.SdkException sdkBaseEx = (Common.SdkException.SdkException)ex;
                    if (sdkBaseEx.InnerException != null)
                    {
                        return GetSDKLibraryException(sdkBaseEx.InnerException);
                    }

                    // Without an inner exception, only the message survives, as an
                    // invalid-operation exception.
                    sdkEx = new SDKLibraryInvalidOperationException(sdkBaseEx.Message);
                    break;
                // SDKLibraryFaultException and SDKLibraryNackException are not listed here, so
                // they reach the default case and are wrapped as plain SDKLibraryException.
                case ("SDKLibraryArgumentException"):
                case ("SDKLibraryArgumentNullException"):
                case ("SDKLibraryArgumentOutOfRangeException"):
                case ("SDKLibraryDirectoryNotFoundException"):
                case ("SDKLibraryException"):
                case ("SDKLibraryFileNotFoundException"):
                case ("SDKLibraryInvalidOperationException"):
                case ("SDKLibraryIOException"):
                case ("SDKLibraryNotSupportedException"):
                case ("SDKLibraryObjectDisposedException"):
                case ("SDKLibraryOutOfMemoryException"):
                case ("SDKLibraryPathTooLongException"):
                case ("SDKLibraryProtocolViolationException"):
                case ("SDKLibrarySecurityException"):
                case ("SDKLibrarySocketException"):
                case ("SDKLibraryUnauthorizedAccessException"):
                case ("SDKLibraryWebException"):
                case ("SDKLibraryXmlException"):
                    // Already converted exceptions leave this method as thrown exceptions, not as
                    // return values, and the lines after the switch are skipped for them.
                    throw ex;
                default:
                    // The base constructor sets Source from the inner exception, but the
                    // assignment below overwrites it with the input's Source.
                    sdkEx = new SDKLibraryException(ex.Message, ex.InnerException);
                    break;
            }

            // Reached only for newly built exceptions, not for the null, rethrow or recursive
            // paths.
            sdkEx.Source = ex.Source;
            sdkEx.HelpLink = ex.HelpLink;

            return sdkEx;

        }
    }
}
