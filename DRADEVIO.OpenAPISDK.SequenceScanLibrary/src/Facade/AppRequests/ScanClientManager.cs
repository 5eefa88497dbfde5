/*
 * Keeps a static registry with one ScanClient per IP address string, created the first time that
 * address is requested and returned from the cache afterwards.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    /// <summary>
    /// クライアントクラスを管理します。
    /// </summary>
    internal static class ScanClientManager
    {
        /// <summary>
        /// 保持しているクライアントをすべて保存しておくディクショナリ
        /// </summary>
        private static Dictionary<string, ScanClient> s_Clients;

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        static ScanClientManager()
        {
            s_Clients = new Dictionary<string, ScanClient>();
        }

        /// <summary>
        /// 指定されたIPアドレスのスキャンアプリケーションクライアントを取得します。
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <returns>スキャンアプリケーションクライアント</returns>
        public static ScanClient GetScanClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            // Keys are matched as exact strings, so differently written forms of the same address
            // give separate clients.
            if (s_Clients.ContainsKey(ipAddress))
            {
                return s_Clients[ipAddress];
            }

            // A new client is created and registered under its own IPAddress, which is the same
            // string that was passed in.
            ScanClient newClient = CreateScanClient(ipAddress);
            Add(newClient);
            return newClient;
        }

        /// <summary>
        /// クライアントを追加します。
        /// </summary>
        /// <param name="client">クライアント</param>
        internal static void Add(ScanClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }

            // Dictionary.Add throws ArgumentException if a client is already registered under that
            // address.
            s_Clients.Add(client.IPAddress, client);
        }

        /// <summary>
        /// スキャンアプリケーションクライアントを生成します。
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <returns>スキャンアプリケーションクライアント</returns>
        internal static ScanClient CreateScanClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            // Only creates the client. Registration is left to the caller.
            return new ScanClient(ipAddress);
        }
    }
}
