/*
 * Keeps one ScanBrowserClient per IP address in a static dictionary. GetScanBrowserClient returns
 * the cached client or creates and registers a new one. Add keys clients by their IPAddress, and
 * Dictionary.Add throws if that address is already registered. Null addresses and clients are
 * rejected with ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    internal static class ScanBrowserClientManager
    {
        private static Dictionary<string, ScanBrowserClient> s_Clients;

        static ScanBrowserClientManager()
        {
            s_Clients = new Dictionary<string, ScanBrowserClient>();
        }

        public static ScanBrowserClient GetScanBrowserClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            if (s_Clients.ContainsKey(ipAddress))
            {
                return s_Clients[ipAddress];
            }

            ScanBrowserClient client = CreateScanBrowserClient(ipAddress);
            Add(client);
            return client;
        }

        internal static void Add(ScanBrowserClient client)
        {
            if (client == null)
            {
                throw new ArgumentNullException("client");
            }

            s_Clients.Add(client.IPAddress, client);
        }

        internal static ScanBrowserClient CreateScanBrowserClient(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("ipAddress");
            }

            return new ScanBrowserClient(ipAddress);
        }
    }
}
