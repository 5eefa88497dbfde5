/*
 * Sends HTTP requests to a device's WebDAV folders to list contents, upload or delete a file, or
 * fetch a job log. Each request method brackets bare IPv6 hosts in the URL, builds a GET, PUT or
 * DELETE request object, and adds proxy credentials only when both are set. For content calls, the
 * request base uses the folder ID found after DAV/Browser/Application as the user name and the
 * application ID as the password. It asks its subclass for the method, body and body writing, then
 * turns the reply or a protocol error into an HttpResultInfo.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;
using DRADEVIO.OpenAPISDK.Common.Certificate;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.DeviceContentsLibrary
{
    /// <summary>
    /// Sends WebDAV GET, PUT and DELETE requests to a device, optionally through a proxy with
    /// credentials.
    /// </summary>
    public class DeviceContentsManager
    {
        #region [MEMBER VARIABLES]
        public const int DEFAULT_PORT_NO = 80;
        /// <summary>
        /// Path prefix that marks an application folder; the folder ID is the segment right after
        /// it, which GetFolderID finds by comparing split segments one by one.
        /// </summary>
        private const string CONTEXTPATH_BASE = "/DAV/Browser/Application/";

        /// <summary>
        /// Holds the output of IPv6Normalize; InitCommonSetting treats null or empty as "use the
        /// system default proxy".
        /// </summary>
        private string m_pxyAddress = null;
        /// <summary>
        /// Copied into HttpWebRequest.Timeout on every request, so it is read as milliseconds.
        /// </summary>
        private int m_timeout = 0;
        /// <summary>
        /// The proxy user name and password are passed on only when both are non-empty; with either
        /// one missing, every request method picks the overload without proxy authentication.
        /// </summary>
        private string m_pxyUserName = null;
        private string m_pxyPassword = null;
        #endregion

        #region [PROPERTIES]
        /// <summary>
        /// All four properties are read-only; the values are set only by the constructors, so
        /// changing the proxy or timeout means creating a new manager.
        /// </summary>
        public string ProxyAddress
        {
            get { return m_pxyAddress; }
        }
        public int Timeout
        {
            get { return m_timeout;}
        }
        public string ProxyUserName
        {
            get { return m_pxyUserName; }
        }
        public string ProxyPassword
        {
            get { return m_pxyPassword; }
        }
        #endregion

        #region [CONSTRUCTOR]
        /// <summary>
        /// The proxy address is normalized so that a bare IPv6 literal gets brackets; a host name
        /// or IPv4 address is kept as is.
        /// </summary>
        public DeviceContentsManager(string proxyAddress, int timeOut, string proxyUserName, string proxyPassword)
        {
            // proxyAddress must not be null here, because IPv6Normalize passes it to
            // IPAddress.Parse; the timeout-only constructor is the one to use when no explicit
            // proxy is wanted.
            this.m_pxyAddress = IPv6Normalize(proxyAddress);
            this.m_timeout = timeOut;
            this.m_pxyUserName = proxyUserName;
            this.m_pxyPassword = proxyPassword;
        }

        /// <summary>
        /// Leaves both proxy credentials null, so every request from this instance goes through the
        /// overloads without proxy authentication.
        /// </summary>
        public DeviceContentsManager(string proxyAddress, int timeOut)
        {
            this.m_pxyAddress = IPv6Normalize(proxyAddress);
            this.m_timeout = timeOut;
        }

        /// <summary>
        /// With no proxy address, InitCommonSetting falls back to WebRequest.DefaultWebProxy for
        /// each request.
        /// </summary>
        public DeviceContentsManager(int timeOut)
        {
            this.m_pxyAddress = null;
            this.m_timeout = timeOut;
        }
        #endregion

        #region [METHODS]
        /// <summary>
        /// Sends a GET to a folder URL, then reads the UTF-8 response body as XML into
        /// responseGetData. The returned result tells success or a protocol error; other failures
        /// are thrown.
        /// </summary>
        public HttpResultInfo GetContentsList(string applicationID, string url, ref ContentsList responseGetData)
        {
            Stream resStream = null;
            try
            {         
                // GetRequest keeps the base class's null body, so no Content-Length is set and
                // nothing is written before the response is read.
                DeviceContentsManager.WebDAVRequest contentsRes = new DeviceContentsManager.GetRequest();
                HttpResultInfo result;

                // Proxy credentials are used only when both user name and password are non-empty;
                // otherwise the overload without proxy authentication is called.
                if( !string.IsNullOrEmpty( m_pxyUserName) && !string.IsNullOrEmpty( m_pxyPassword))
                {
                    // The URL must contain DAV/Browser/Application/<folder> as consecutive
                    // segments, because this overload derives the folder ID from it and throws
                    // SDKLibraryArgumentException otherwise.
                    result = contentsRes.SendMessage( URIIPv6Normalize( url), this.m_timeout, this.m_pxyAddress, applicationID, null, ref resStream, m_pxyUserName, m_pxyPassword);
                }
                else
                {
                    result = contentsRes.SendMessage( URIIPv6Normalize( url), this.m_timeout, this.m_pxyAddress, applicationID, null, ref resStream);
                }

                // On a protocol error the result is returned with TotalStatus false and no body is
                // parsed; responseGetData is left unchanged.
                if( result.TotalStatus)
                {
                    // resStream is set only on success, so it is non-null inside this branch.
                    using( StreamReader sr = new StreamReader( resStream, Encoding.UTF8))
                    {
                        // responseGetData must be a non-null instance beforehand, because
                        // deserialization is called on it.
                        responseGetData = responseGetData.XmlDeserialize( sr.ReadToEnd());
                        // A null from XmlDeserialize means the body could not be read as a
                        // contents list; this is reported as an XML error rather than a failed
                        // HTTP result.
                        if( responseGetData == null)
                        {
                            throw new SDKLibraryXmlException( "Response Message is broken.");
                        }
                    }
                }

                return result;
            }
            catch( Exception exp)
            {
                // Any failure reaches the caller here, including the XML error above, an argument
                // error from the folder lookup and a non-protocol WebException; the finally below
                // still closes the response stream.
                throw exp;
            }
            finally
            {
                // The response stream is closed whether or not parsing succeeded; on a protocol
                // error it was never assigned and stays null.
                if( resStream != null)
                {
                    resStream.Close();
                }
            }
        }

        /// <summary>
        /// Throws SDKLibraryFileNotFoundException if the path does not exist; the file is opened
        /// with shared read access and closed after the upload.
        /// </summary>
        public HttpResultInfo UploadContent( string applicationID, string url, string filepath)
        {
            try
            {
                // A missing file is reported before any network work is done, so no request is
                // sent for a bad path.
                if( File.Exists( filepath))
                {
                    using( FileStream fs = new FileStream( filepath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        // Only the last part of the path becomes the remote name; for example,
                        // "C:\data\a.txt" gives "a.txt".
                        string filename = Path.GetFileName( filepath); 

                        // The upload runs inside the using block, so the file stays open until the
                        // response has been received and is closed after the return value is
                        // computed. The URL is normalized here and again by the stream overload
                        // after the file name is appended.
                        return UploadContent( applicationID, URIIPv6Normalize( url), filename, fs);
                    }
                }
                else
                {
                    // The path is passed along with the message so the caller can report which
                    // file was missing.
                    throw new SDKLibraryFileNotFoundException( "The specified file doesn't exist.", filepath);
                }
            }
            catch( Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// The file name is appended after a "/" to url, so url should not end with a slash, or the
        /// path gets a double slash.
        /// </summary>
        public HttpResultInfo UploadContent( string applicationID, string url, string filename, Stream filestream)
        {
            // The body is read from filestream's current position to its end by PutRequest, so a
            // caller that has already read part of the stream uploads only the rest.
            Stream resStream = null;
            try
            {
                // PutRequest supplies both the body bytes and the code that writes them to the
                // request stream.
                DeviceContentsManager.WebDAVRequest contentsRes = new DeviceContentsManager.PutRequest();
                if( !string.IsNullOrEmpty( m_pxyUserName) && !string.IsNullOrEmpty( m_pxyPassword))
                {
                    // For example, url ".../DAV/Browser/Application/F01" with filename "a.txt"
                    // targets ".../F01/a.txt", and GetFolderID then yields "F01" as the user name.
                    return contentsRes.SendMessage( URIIPv6Normalize( url + "/" + filename), this.m_timeout, this.m_pxyAddress, applicationID, filestream, ref resStream, m_pxyUserName, m_pxyPassword);
                }
                else
                {
                    return contentsRes.SendMessage( URIIPv6Normalize( url + "/" + filename), this.m_timeout, this.m_pxyAddress, applicationID, filestream, ref resStream);
                }
            }
            catch( Exception exp)
            {
                throw exp;
            }
            finally
            {
                // The response body of a successful PUT is not read; it is only closed here so the
                // connection is released.
                if( resStream != null)
                {
                    resStream.Close();
                }
            }
        }

        /// <summary>
        /// url names the content to delete inside a folder; the folder ID is taken from the segment
        /// after DAV/Browser/Application, as for the other content calls.
        /// </summary>
        public HttpResultInfo DeleteContent( string applicationID, string url)
        {
            Stream resStream = null; 
            try
            {
                // DeleteRequest sends an empty body, so the request goes out with Content-Length
                // 0.
                DeviceContentsManager.WebDAVRequest contentsRes = new DeviceContentsManager.DeleteRequest();
                if( !string.IsNullOrEmpty( m_pxyUserName) && !string.IsNullOrEmpty( m_pxyPassword))
                {
                    return contentsRes.SendMessage( URIIPv6Normalize( url), this.m_timeout, this.m_pxyAddress, applicationID, null, ref resStream, m_pxyUserName, m_pxyPassword);
                }
                else
                {
                    return contentsRes.SendMessage( URIIPv6Normalize( url), this.m_timeout, this.m_pxyAddress, applicationID, null, ref resStream);
                }
            }
            catch( Exception exp)
            {
                throw exp;
            }
            finally
            {
                if( resStream != null)
                {
                    resStream.Close();
                }
            }
        }

        /// <summary>
        /// Unlike the other calls, the caller receives the response stream and must close it; it
        /// stays null when the device answers with an error status.
        /// </summary>
        public HttpResultInfo GetJobLog( string url,string logadminID, string logadminPassword, ref Stream joblogData)
        {
            // Unlike the content calls, the URL need not contain the DAV/Browser/Application path,
            // because no folder ID is derived from it.
            try
            {
                // A plain GET: no body is written and no Content-Length is set.
                DeviceContentsManager.WebDAVRequest joblog = new DeviceContentsManager.GetRequest();
                if( !string.IsNullOrEmpty( m_pxyUserName) && !string.IsNullOrEmpty( m_pxyPassword))
                {
                    // Here the log admin ID and password are the digest credentials, not an
                    // application ID taken from the path.
                    return joblog.SendMessage( URIIPv6Normalize( url), this.m_timeout, this.m_pxyAddress, logadminID, logadminPassword,null, ref joblogData, m_pxyUserName, m_pxyPassword);
                }
                else
                {
                    // On success, joblogData receives the live response stream; nothing in this
                    // method closes it, so it stays usable until the caller has read it.
                    return joblog.SendMessage( URIIPv6Normalize( url), this.m_timeout, this.m_pxyAddress, logadminID, logadminPassword, null, ref joblogData);
                }
            }
            catch( Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Returns the host of uri. If Uri cannot parse it, an unbracketed IPv6 literal between
        /// "://" and the next "/" is bracketed and parsed again; an IPv4 or unparsable host gives a
        /// format error.
        /// </summary>
        public static string URI2IPAddress( string uri)
        {
            // The first attempt lets Uri parse the whole string; only when that fails is the host
            // cut out by hand and checked with IPAddress.Parse.
            try
            {
                // URLからホスト名を取得
                string retHttpURL = null;

                try
                {
                    // For a URL Uri can parse, the host is returned directly; a host name comes
                    // back as written, with no DNS lookup.
                    retHttpURL = new Uri( uri).Host;

                    // An empty host, as in some file URLs, is treated like a parse failure so that
                    // the manual recovery below is tried.
                    if( retHttpURL == null || retHttpURL == String.Empty)
                    {
                        throw new UriFormatException();
                    }
                }
                catch( UriFormatException ufex)
                {
                    string hostname = null;

                    // アドレス部分を切り出します。
                    // http://を探し、その位置情報を取得します。
                    int startHostIndex = uri.IndexOf( "://", 0);
                    // Without a "://" separator there is no host to cut out, so the original
                    // format error is rethrown.
                    if( startHostIndex < 0)
                    {
                        UriFormatException urlFormatException = new UriFormatException();
                        throw ufex;
                    }
                    // httpと判定された箇所の後、最初に見つかった/の位置情報を取得します。
                    int endHostIndex = uri.IndexOf( "/", startHostIndex + "://".Length);
                    if( endHostIndex < 0 || endHostIndex < startHostIndex)
                    {
                        UriFormatException urlFormatException = new UriFormatException();
                        throw ufex;
                    }
                            
                    // 文字列よりホスト名（ポート番号付き、またはなし）部分を切り出し
                    hostname = uri.Substring( startHostIndex + "://".Length, endHostIndex - ( startHostIndex + "://".Length));

                    // 文字列がIPアドレスの範囲に収まっていればIPの正常系
                    IPAddress ip = IPAddress.Parse( hostname);
                    if( ip.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        // Bracketing the literal lets Uri accept it; the host is then read from
                        // the rebuilt URI.
                        retHttpURL = new Uri( uri.Replace( hostname, "[" + hostname + "]")).Host;
                    }
                    else if( ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        // An IPv4 host that Uri still rejected means the rest of the URL is
                        // malformed, so it stays a format error.
                        throw new UriFormatException();
                    }
                }
                return retHttpURL;
            }
            catch( Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Same host recovery as URI2IPAddress, but returns the whole absolute URI, so request URLs
        /// can carry bare IPv6 literals.
        /// </summary>
        private string URIIPv6Normalize( string internetAddress)
        {
            try
            {
                // URLから文字列を検索し、パースできなかったらIPアドレスが入っていると判定する。
                string retHttpURL = null;

                try
                {
                    // A URL Uri can parse passes through in Uri's canonical form; for example, the
                    // scheme is lowercased, which the https prefix check in WebDAVRequest depends
                    // on.
                    retHttpURL = new Uri( internetAddress).AbsoluteUri;

                    if( retHttpURL == null || retHttpURL == String.Empty)
                    {
                        throw new UriFormatException();
                    }
                }
                catch( UriFormatException ufex)
                {
                    string hostname = null;

                    // アドレス部分を切り出します。
                    // http://を探し、その位置情報を取得します。
                    int startHostIndex = internetAddress.IndexOf( "://", 0);
                    // No scheme separator means no host to recover, so this is a format error.
                    if( startHostIndex < 0)
                    {
                        throw new UriFormatException();
                    }
                    // httpと判定された箇所の後、最初に見つかった/の位置情報を取得します。
                    int endHostIndex = internetAddress.IndexOf( "/", startHostIndex + "://".Length);
                    // As in URI2IPAddress, the host must be followed by a "/" for the bracketing
                    // fallback to apply.
                    if( endHostIndex < 0 || endHostIndex < startHostIndex)
                    {
                        throw new UriFormatException();
                    }
                            
                    // 文字列よりホスト名（ポート番号付き、またはなし）部分を切り出し
                    hostname = internetAddress.Substring( startHostIndex + "://".Length, endHostIndex - ( startHostIndex + "://".Length));

                    // 文字列がIPアドレスの範囲に収まっていればIPの正常系
                    IPAddress ip = IPAddress.Parse( hostname);
                    if( ip.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        // Replace rewrites every occurrence of the host text in the URL, including
                        // any in the path.
                        retHttpURL = new Uri( internetAddress.Replace( hostname, "[" + hostname + "]")).AbsoluteUri;
                    }
                    else if( ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        // An IPv4 host means the parse failure lay elsewhere in the URL, so the
                        // original exception is rethrown.
                        throw ufex;
                    }
                }

                // If Parse returned neither IPv4 nor IPv6, the fallback assigns nothing and null
                // is returned.
                return retHttpURL;
           }
            catch( Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Brackets an IPv6 literal for use as a proxy address. Anything that is not an IP address,
        /// such as a host name, is returned unchanged; the flag named isIPv6 is set in exactly that
        /// case.
        /// </summary>
        private string IPv6Normalize( string ipOrHostName)
        {
            // Stays null only if Parse succeeds with an address family that is neither IPv4 nor
            // IPv6.
            string ipStr = null;
            bool isIPv6 = false;
            IPAddress ipAddr = null;

            // IPv6の表示として[*]形式で格納しなければならない
            // IPが含まれているかを判定する
            try
            {
                // A null argument is not a FormatException, so it is not caught here.
                ipAddr = IPAddress.Parse( ipOrHostName);
            }
            catch( FormatException)
            {
                // A host name such as a proxy's DNS name fails to parse as an IP and is returned
                // exactly as given.
                ipStr = ipOrHostName;
                isIPv6 = true;
            }

            // IPの時の処理
            if( isIPv6 == false)
            {
                // ipAddr is non-null here, because the parse succeeded in this branch.
                if( ipAddr.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    // "::1" becomes "[::1]"; an address already in brackets is kept as is.
                    if( ipOrHostName[ 0] == '[' && ipOrHostName[ ipOrHostName.Length - 1] == ']')
                    {
                        ipStr = ipOrHostName;
                    }
                    else
                    {
                        ipStr = "[" + ipOrHostName + "]";
                    }
                }
                else if( ipAddr.AddressFamily == AddressFamily.InterNetwork)
                {
                    // An IPv4 address needs no brackets in a proxy URI and is kept as written.
                    ipStr = ipOrHostName;
                }
            }

            // The result is given to WebProxy, which accepts a bracketed IPv6 literal as its host.
            return ipStr;
        }
        #endregion

        #region [WebDAVRequest class]
        /// <summary>
        /// Base of the request types; subclasses supply the method name, the body and how the body
        /// is written.
        /// </summary>
        private abstract class WebDAVRequest
        {
            /// <summary>
            /// Each public manager call creates a new request object, so each request also gets its
            /// own CertificateManager; it is used only around HTTPS calls.
            /// </summary>
            private CertificateManager m_CertificateManager = null;

            #region [CONSTRUCTOR]
            public WebDAVRequest()
            {
                m_CertificateManager = new CertificateManager();
            }
            #endregion
            
            #region [METHODS]
            // 取得系用mehtod
            public HttpResultInfo SendMessage( string url, int timeout, string proxyAddress, string applicationID, ref Stream resStream)
            {
                try
                {
                    // The folder ID is parsed before any network work, so a URL without the folder
                    // path fails without sending anything.
                    string folderID = this.GetFolderID( url);

                    // This overload passes the application ID as the password and the folder ID as
                    // the user name.
                    return this.SendMessage( url, timeout, proxyAddress, folderID, applicationID, null, ref resStream);
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// This overload takes proxy credentials: the folder ID becomes the user name, the
            /// application ID the password, and both proxy values are passed to the core overload.
            /// </summary>
            public HttpResultInfo SendMessage( string url, int timeout, string proxyAddress, string applicationID, Stream reqStream, ref Stream resStream, string proxyUserName, string proxyPassword)
            {
                try
                {
                    string folderID = this.GetFolderID( url);

                    // Nine arguments select the core overload that also sets proxy credentials.
                    return this.SendMessage( url, timeout, proxyAddress, folderID, applicationID, reqStream, ref resStream, proxyUserName, proxyPassword);
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            // 送信、更新作業用mehtod
            public HttpResultInfo SendMessage( string url, int timeout, string proxyAddress, string applicationID, Stream reqStream, ref Stream resStream)
            {
                try
                {
                    // Used for bodies such as PUT uploads; the folder ID again becomes the user
                    // name.
                    string folderID = this.GetFolderID( url);

                    // Seven arguments select the core overload without proxy credentials.
                    return this.SendMessage( url, timeout, proxyAddress, folderID, applicationID, reqStream, ref resStream);
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// Core send path: build the request, set credentials, write the body, read the
            /// response. A protocol error becomes a failed result; any other WebException is
            /// rethrown.
            /// </summary>
            public HttpResultInfo SendMessage( string url, int timeout, string proxyAddress, string userName, string password, Stream reqStream, ref Stream resStream, string proxyUserName, string proxyPassword)
            {
                try
                {
                    // Request URLs arrive through Uri normalization with a lowercased scheme, so
                    // this case-sensitive prefix check sees "https" for secure URLs.
                    bool secureConnection = url.StartsWith( "https");

                    // コネクション作成および接続設定
                    HttpWebRequest httpWebRequest = this.InitCommonSetting( url, timeout, proxyAddress);
                    // ID/PW入力
                    httpWebRequest.Credentials = this.SetDigestCredential( userName, password);
                    // Proxy-Auth入力
                    if( proxyUserName != null && proxyPassword != null)
                    {
                        // This checks only for null; the manager passes proxy credentials only
                        // when both are non-empty, so empty strings do not reach here from it. The
                        // credentials go on the proxy object chosen in InitCommonSetting.
                        httpWebRequest.Proxy.Credentials = this.SetDigestCredential( proxyUserName, proxyPassword);
                    }
                    // method設定
                    httpWebRequest.Method = this.SetMethodType();

                    // 送信用BODY作成
                    byte[] httpBody = this.SetBodyMessage( reqStream);
                    // bodyあり -> 長さ、bodyなし
                    if( httpBody != null)
                    {
                        // PUT sets the file length here and DELETE sets 0; GET returns a null
                        // body, so its Content-Length is left unset.
                        httpWebRequest.ContentLength = httpBody.Length;
                    }

                    // Assigned only if GetResponse returns, that is, for a 2xx or other non-error
                    // status.
                    HttpWebResponse httpWebResponse = null;

                    try
                    {
                        // HTTPS calls run under the certificate manager's lock, and SetCertificate
                        // runs before every unlock, even when the call fails.
                        if( secureConnection)
                        {
                            // The lock is taken just before the connection is made, so request
                            // setup above runs outside it.
                            m_CertificateManager.Lock();
                        }

                        // Bodyの送信
                        this.SendMessage( httpWebRequest, httpBody);
                        // 応答受信
                        httpWebResponse = this.ReceiveMessage( httpWebRequest);
                        // 成功結果の作成および出力系の準備
                        return this.SetSuccessResult( httpWebResponse, ref resStream);
                    }
                    catch( WebException webExp)
                    {
                        // A protocol error means the server answered with a status; for example,
                        // 404 gives the result "HTTP/1.1 404 Not Found" with the message "Error:
                        // The specified folder/file is not found." Timeouts, name resolution and
                        // connection failures have other statuses and are rethrown.
                        if( webExp.Status == WebExceptionStatus.ProtocolError)
                        {
                            // The response is closed once the result has taken its status line
                            // from it.
                            using( HttpWebResponse errorResponse = ( HttpWebResponse)webExp.Response)
                            {
                                return this.SetErrorResult( httpWebRequest, errorResponse);
                            }
                        }
						// A non-protocol failure has no response to turn into a result, so the
						// caller gets the exception; the finally still releases the lock for
						// HTTPS.
						throw webExp;
                    }
                    finally
                    {
                        if( secureConnection)
                        {
                            m_CertificateManager.SetCertificate();

                            m_CertificateManager.Unlock();
                        }
                    }
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// Same sequence as the overload above, but the proxy, if any, gets no credentials from
            /// here.
            /// </summary>
            public HttpResultInfo SendMessage( string url, int timeout, string proxyAddress, string userName, string password, Stream reqStream, ref Stream resStream)
            {
                try
                {
                    // Same lowercase-scheme assumption as in the overload with proxy credentials.
                    bool secureConnection = url.StartsWith( "https");

                    // コネクション作成および接続設定
                    HttpWebRequest httpWebRequest = this.InitCommonSetting( url, timeout, proxyAddress);
                    // ID/PW入力
                    httpWebRequest.Credentials = this.SetDigestCredential( userName, password);
                    // method設定
                    httpWebRequest.Method = this.SetMethodType();

                    // 送信用BODY作成
                    byte[] httpBody = this.SetBodyMessage( reqStream);
                    // bodyあり -> 長さ、bodyなし
                    if( httpBody != null)
                    {
                        httpWebRequest.ContentLength = httpBody.Length;
                    }

                    HttpWebResponse httpWebResponse = null;

                    try
                    {
                        if( secureConnection)
                        {
                            // The lock and the SetCertificate-then-Unlock finally below follow the
                            // same order as in the proxy overload.
                            m_CertificateManager.Lock();
                        }

                        // Bodyの送信
                        this.SendMessage( httpWebRequest, httpBody);
                        // 応答受信
                        httpWebResponse = this.ReceiveMessage( httpWebRequest);
                        // 成功結果の作成および出力系の準備
                        return this.SetSuccessResult( httpWebResponse,ref resStream);
                    }
                    catch( WebException webExp)
                    {
                        if( webExp.Status == WebExceptionStatus.ProtocolError)
                        {
                            // The error response is disposed after SetErrorResult has copied its
                            // status, so no body of an error reply reaches the caller.
                            using( HttpWebResponse errorResponse = ( HttpWebResponse)webExp.Response)
                            {
                                return this.SetErrorResult( httpWebRequest, errorResponse);
                            }
                        }
						throw webExp;
                    }
                    finally
                    {
                        if( secureConnection)
                        {
                            m_CertificateManager.SetCertificate();

                            m_CertificateManager.Unlock();
                        }
                    }
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            // url情報から、ContextPath情報を取得し、contextPath中に記載のあるフォルダIDを取得
            private string GetFolderID( string url)
            {
                // Splits on "/" and looks for "DAV", "Browser", "Application" as three consecutive
                // segments; the comparison is case-sensitive and the first match wins.
                try
                {
                    string folderID = "";
                    string[] arrayStr = url.Split( new char[]{ '/'});

                    for( int i = 0; i < arrayStr.Length; i++)
                    {
                        // Stops with an argument error once fewer than three segments are left
                        // after the current one, so a URL that never matches always fails with
                        // this message.
                        if( i + 3 >= arrayStr.Length)
                        {
                            throw new SDKLibraryArgumentException( "The context path is an invalid format.");
                        }

                        if( arrayStr[ i] == "DAV" && arrayStr[ i + 1] == "Browser" && arrayStr[ i + 2] == "Application")
                        {
                            // The segment right after "Application" is the folder ID, even if it
                            // is the last one, as in ".../Application/F01".
                            folderID = arrayStr[ i + 3];
                            break;
                        }
                    }

                    // An empty segment, as in a URL ending in ".../Application/", gives an empty
                    // folder ID and the same argument error.
                    if( folderID == "")
                    {
                        throw new SDKLibraryArgumentException( "The context path is an invalid format.");
                    }

                    return folderID;
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            private HttpWebRequest InitCommonSetting( string url, int timeout, string proxyAddress)
            {
                try
                {
                    // WebRequest.Create returns an HttpWebRequest only for http and https URLs;
                    // other schemes make this cast throw.
                    HttpWebRequest httpWebRequest = ( HttpWebRequest)WebRequest.Create( url);
                    // Keep-alive is off, so each request uses a new connection.
                    httpWebRequest.KeepAlive = false;
                    // HttpWebRequest.Timeout is in milliseconds and covers GetResponse and
                    // GetRequestStream.
                    httpWebRequest.Timeout = timeout;

                    if( proxyAddress != null && proxyAddress.Length > 0)
                    {
                        // An explicit proxy replaces the system default; an empty or null address
                        // keeps the default.
                        httpWebRequest.Proxy = new WebProxy( proxyAddress);
                    }
                    else
                    {
                        httpWebRequest.Proxy = WebRequest.DefaultWebProxy;
                    }

                    return httpWebRequest;
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// A plain NetworkCredential is not tied to one scheme, so HttpWebRequest answers
            /// whatever authentication challenge the server or proxy sends.
            /// </summary>
            private NetworkCredential SetDigestCredential( string userName, string password)
            {
                try
                {
                    return new NetworkCredential( userName, password);
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            private HttpWebResponse ReceiveMessage( HttpWebRequest httpWebRequest)
            {
                try
                {
                    // GetResponse throws a WebException with status ProtocolError for 4xx and 5xx
                    // replies; the core overloads catch that and build a failed result instead.
                    return ( HttpWebResponse)httpWebRequest.GetResponse();
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// Only the response stream is handed out; closing that stream also releases the
            /// HttpWebResponse, which is why every caller closes it or passes it on.
            /// </summary>
            private HttpResultInfo SetSuccessResult( HttpWebResponse httpWebResponse, ref Stream resStream)
            {
                try
                {
                    // 成功情報の作成
                    HttpResultInfo resultInfo = new HttpResultInfo();
                    resultInfo.TotalStatus = true; //成功
                    // The status line is rebuilt as HTTP/1.1 whatever version was used; for
                    // example "HTTP/1.1 201 Created".
                    resultInfo.HttpResponse = String.Format( "HTTP/1.1 {0} {1}", (( int)httpWebResponse.StatusCode).ToString(), httpWebResponse.StatusDescription);

                    // StreamReaderでは直接UTF-8でXMLが読み込めない？？ので、一度streamで読み込んで、StreamReaderで読み込む。
                    resStream =  httpWebResponse.GetResponseStream();

                    // ErrorInfomation is left unset on success; only SetErrorResult fills it.
                    return resultInfo;
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            private HttpResultInfo SetErrorResult( HttpWebRequest httpWebRequest, HttpWebResponse httpWebResponse)
            {
                try
                {
                    // エラー情報の作成
                    HttpResultInfo resultInfo = new HttpResultInfo();
                    resultInfo.TotalStatus = false; //失敗
                    // Same rebuilt "HTTP/1.1 <code> <text>" form as the success result, so callers
                    // can compare status lines the same way.
                    resultInfo.HttpResponse = String.Format( "HTTP/1.1 {0} {1}", (( int)httpWebResponse.StatusCode).ToString(), httpWebResponse.StatusDescription);
                    // 失敗情報詳細作成
                    resultInfo.ErrorInfomation = new HttpErrorInfo();
                    // Address is the URI the request finally reached, which after a redirect can
                    // differ from the URL it was created with.
                    resultInfo.ErrorInfomation.ErrorResource = httpWebRequest.Address.AbsoluteUri;
                    // The message comes from the fixed table below, keyed by the numeric status;
                    // for example, 401 gives the authentication text.
                    resultInfo.ErrorInfomation.ErrorMessage = this.SetHttpErrorMessage( ( int)httpWebResponse.StatusCode);

                    return resultInfo;
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// Maps status codes to fixed texts; 207 and 507 are WebDAV codes missing from
            /// HttpStatusCode, so they appear as literals.
            /// </summary>
            protected string SetHttpErrorMessage( int statusCode)
            {
                // The table also holds texts for success codes; the 403 text spans two lines
                // joined by Environment.NewLine, and any code not listed, such as 409, gets the
                // default text.
                switch( statusCode)
                {
                    case ( int)HttpStatusCode.OK:
                        return "Success: The Get Contetnt List succeeds.";
                    case ( int)HttpStatusCode.Created:
                        return "Success: The Upload Content succeeds.";
                    case ( int)HttpStatusCode.NoContent:
                        return "Success: The Delete Content succeeds.";
                    case 207:
                        return "Success: The PROPFIND method succeeds.";
                    case ( int)HttpStatusCode.Unauthorized:
                        return "Error: Need the authentication or failed the authentication.";
                    case ( int)HttpStatusCode.Forbidden:
                        return "Error: Refused to access the content." + Environment.NewLine + "( The device is not DeviceLock status, so the request is not accepted. )";
                    case ( int)HttpStatusCode.NotFound:
                        return "Error: The specified folder/file is not found.";
                    case ( int)HttpStatusCode.MethodNotAllowed:
                        return "Error: The prohibition character is included in the file name or the file name is too long.";
                    case ( int)HttpStatusCode.InternalServerError:
                        return "Error: Failed to upload the content by excess of number of files or size of one file.";
                    case ( int)HttpStatusCode.NotImplemented:
                        return "Error: The request method is not supported.";
                    case ( int)HttpStatusCode.ServiceUnavailable:
                        return "Error: Service cannot temporarily be used by the overload and maintenance.";
                    case ( int)HttpStatusCode.HttpVersionNotSupported:
                        return "Error: The version of HTTP is not supported.";
                    case 507:
                        return "Error: The memory capacity of the folder exceed.";
                    default:
                        return "Error: Undefined Error happend.";
                }
            }
            
            /// <summary>
            /// Default null; each subclass must override it to name its HTTP method.
            /// </summary>
            protected virtual string SetMethodType()
            {
                try
                {
                    return null;
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// The base returns no body; the core send then sets no Content-Length, which is what
            /// GetRequest relies on.
            /// </summary>
            protected virtual byte[] SetBodyMessage( Stream filestream)
            {
                try
                {
                    return null;
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            /// <summary>
            /// The base writes nothing, so a GET never opens the request stream.
            /// </summary>
            protected virtual void SendMessage( HttpWebRequest httpWebRequest, byte[] httpBodyByte)
            {
                try
                {
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }
            #endregion
        }
        #endregion

        #region [MethodType enum]
        /// <summary>
        /// Member names are sent as the HTTP method text through ToString, so they must keep their
        /// exact spelling.
        /// </summary>
        private enum MethodType
        {
            /// <summary>
            /// The request classes here use the names GET, PUT and DELETE from this list.
            /// </summary>
            PROPFIND,
            PROPPATCH,
            MKCOL,
            COPY,
            MOVE,
            LOCK,
            UNLOCK,
            OPTIONS,
            GET,
            HEAD,
            POST,
            PUT,
            DELETE
        }
        #endregion

        #region [GetRequest class]
        /// <summary>
        /// Overrides only the method name; the body and the body writing come from the base class,
        /// so GET sends nothing.
        /// </summary>
        private class GetRequest : WebDAVRequest
        {
            #region [CONSTRUCTOR]
            public GetRequest()
            {
            }
            #endregion

            #region [METHODS]
            // extends method
            protected override string SetMethodType()
            {
                try
                {
                    MethodType method = MethodType.GET;
                    // ToString on an enum value gives its member name, so this yields "GET".
                    return method.ToString();
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }
            #endregion
        }
        #endregion

        #region [PutRequest class]
        /// <summary>
        /// Overrides the method name, body reading and body writing, so uploads send the whole
        /// remaining file as the request body.
        /// </summary>
        private class PutRequest : WebDAVRequest
        {
            #region [CONSTRUCTOR]
            public PutRequest()
            {
            }
            #endregion

            #region [METHODS]
            // extends method
            protected override string SetMethodType()
            {
                try
                {
                    MethodType method = MethodType.PUT;
                    // This yields "PUT", the method that creates or replaces the target file.
                    return method.ToString();
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            protected override byte[] SetBodyMessage( Stream filestream)
            {
                try
                {
                    // Reads the rest of the stream into memory; the length must fit an array.
                    byte[] buffer = new byte[ filestream.Length - filestream.Position];
                    // Length and Position must be supported, so the stream has to be seekable; a
                    // non-seekable stream throws NotSupportedException before any read.
                    int offset = 0;
                    int read;
                    // Read may return fewer bytes than asked for, so the loop keeps reading until
                    // the buffer is full or Read returns 0 at the end of the stream.
                    while( offset < buffer.Length && ( read = filestream.Read( buffer, offset, buffer.Length - offset)) > 0)
                    {
                        offset += read;
                    }
                    // If the stream ended before Length said, the buffer is trimmed; for example,
                    // 10 expected bytes with 8 read leaves an 8-byte body, and ContentLength then
                    // matches what is written.
                    if( offset < buffer.Length)
                    {
                        Array.Resize( ref buffer, offset);
                    }

                    return buffer;
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            protected override void SendMessage( HttpWebRequest httpWebRequest, byte[] httpBodyByte)
            {
                try
                {
                    // The stream is opened after ContentLength has been set and receives exactly
                    // that many bytes; disposing it completes the body before GetResponse runs.
                    using( Stream newStream = httpWebRequest.GetRequestStream())
                    {
                        // BODY送信
                        newStream.Write( httpBodyByte, 0, httpBodyByte.Length);
                    }
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }
            #endregion
        }
        #endregion

        #region [DeleteRequest class]
        /// <summary>
        /// Overrides the method name, the body and the body writing so that a delete goes out with
        /// Content-Length 0 and no written body.
        /// </summary>
        private class DeleteRequest : WebDAVRequest
        {
            #region [CONSTRUCTOR]
            public DeleteRequest()
            {
            }
            #endregion

            #region [METHODS]
            // extends method
            protected override string SetMethodType()
            {
                try
                {
                    // This yields "DELETE".
                    MethodType method = MethodType.DELETE;
                    return method.ToString();
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            protected override byte[] SetBodyMessage( Stream filestream)
            {
                try
                {
                    //Content-Lengthを0に設定せずBodyを送信しない場合、"406：Not Acceptable"が発生
                    return new byte[0];
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }

            protected override void SendMessage( HttpWebRequest httpWebRequest, byte[] httpBodyByte)
            {
                try
                {
                    // With an empty body the request stream is never opened.
                    if( httpBodyByte.Length != 0)
                    {
                        using( Stream newStream = httpWebRequest.GetRequestStream())
                        {
                            // BODY送信
                            newStream.Write( httpBodyByte, 0, httpBodyByte.Length);
                        }
                    }
                }
                catch( Exception exp)
                {
                    throw exp;
                }
            }
            #endregion
        }
        #endregion
    }
}
