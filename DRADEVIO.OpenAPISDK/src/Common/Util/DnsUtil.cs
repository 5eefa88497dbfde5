using System;

namespace DRADEVIO.OpenAPISDK.Common.Util
{
    /// <summary>
    /// ホスト名解決用ユーティリティ
    /// </summary>
    internal class DnsUtil
    {
        /// <summary>
        ///  デフォルトのホストの IP アドレス(IPv4)
        /// </summary>
        public const string DEFAULT_HOST_IPADDRESS = "0.0.0.0";

        /// <summary>
        /// ユーティリティクラスなのでインスタンス化を禁止
        /// </summary>
        private DnsUtil()
        {
        }

        /// <summary>
        /// ホストの名前を取得する
        /// </summary>
        /// <returns>ホスト名</returns>
        public static string GetHostName()
        {
            // Failures are swallowed, so callers get an empty string rather than an exception.
            try
            {
                return System.Net.Dns.GetHostName();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// ホスト名からIPアドレスを取得する
        /// </summary>
        /// <param name="hostName">ホスト名</param>
        /// <returns>ホストIPアドレス(IPv4)</returns>
        public static string GetHostIPAddressByName(string hostName)
        {
            try
            {
                // The first IPv4 entry of AddressList is used. Any lookup failure, including a
                // list without IPv4 entries, returns DEFAULT_HOST_IPADDRESS instead of throwing.
                return Array.Find(System.Net.Dns.GetHostEntry(hostName).AddressList,
                    a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork).ToString();
            }
            catch (Exception)
            {
                return DEFAULT_HOST_IPADDRESS;
            }
        }

        ///<summary>
        /// 自身のIPアドレスを取得する
        ///</summary>
        ///<returns>ホストIPアドレス(IPv4)</returns>
        public static string GetHostIPAddress()
        {
            // An empty name from GetHostName is passed straight on, and GetHostIPAddressByName
            // supplies the fallback address if it cannot be resolved.
            string hostName = GetHostName();
            return GetHostIPAddressByName(hostName);
        }

        /// <summary>
        /// ホストの名前を取得してその名前からIPアドレスを取得する。
        /// </summary>
        /// <param name="logIpAddress">デバックログに出力のIPアドレス</param>
        /// <param name="logObject">デバックログに出力のログオブジェクト</param>
        /// <returns>ホストIPアドレス(IPv4)</returns>
        public static string GetOwnIPAddress(string logIpAddress, Logging.LoggingAbstract logObject)
        {
            TraceLog(logIpAddress, "-> GetOwnIPAddress()", logObject);
            // The finally writes the exit trace line even when a logging call inside throws.
            // Resolution failures themselves never throw here, because both helpers catch them.
            try
            {
                string hostName = GetHostName();
                DebugLog(logIpAddress, "Host name = [" + hostName + "]", logObject);
                string ipAddress = GetHostIPAddressByName(hostName);
                DebugLog(logIpAddress, "Host IP Address = [" + ipAddress + "]", logObject);
                return ipAddress;
            }
            finally
            {
                TraceLog(logIpAddress, "<- GetOwnIPAddress()", logObject);
            }
        }

        /// <summary>
        /// デバック情報をログに出力
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="logMessage">ログメッセージ</param>
        /// <param name="logObject">ログオブジェクト</param>
        private static void DebugLog(string ipAddress, string logMessage, Logging.LoggingAbstract logObject)
        {
            // A null logObject only disables logging. The lookup still runs and its result is
            // still returned.
            if (logObject != null)
            {
                logObject.Debug(ipAddress, logMessage, null);
            }
        }

        /// <summary>
        /// トレースログを出力
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="logMessage">ログメッセージ</param>
        /// <param name="logObject">ログオブジェクト</param>
        private static void TraceLog(string ipAddress, string logMessage, Logging.LoggingAbstract logObject)
        {
            if (logObject != null)
            {
                logObject.Trace(ipAddress, logMessage, null);
            }
        }
    }
}
