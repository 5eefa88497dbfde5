/*
 * Opens a TCP remoting endpoint that serves BoxLogDataAccess and FaxLogDataAccess. Before that, it
 * points the shared connection-string setting at DB/smc.db under the application folder, which
 * each BoxLogDataAccess reads when it is built.
 */
using DRADEVIO.LogManager.DataAccess;
using System;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace DRADEVIO.LogManager
{
    public class RemotingServer
    {
        private static TcpServerChannel m_channel;

        /// <summary>
        /// リモーティングサーバの初期化を行います。
        /// </summary>
        public static void Initialize()
        {
            // A second call after a successful one returns here, so the channel is registered only
            // once.
            if (m_channel != null)
                return;

            string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "smc.db");
            string connectionString = $"Data Source = {dbPath}";
            Properties.Settings.Default["smcConnectionString"] = connectionString;

            var regCommon = new DRADEVIO.CommonControl.Access.RegCommon();
            m_channel = new TcpServerChannel("smcServer", regCommon.GetLogManagerPort());

            ChannelServices.RegisterChannel(m_channel, false);
            RemotingConfiguration.CustomErrorsMode = CustomErrorsModes.Off;
            // SingleCall builds a new instance for every remote call, so each call reads the
            // connection string and runs table creation again.
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(BoxLogDataAccess), "BoxLogDataAccess", WellKnownObjectMode.SingleCall);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(FaxLogDataAccess), "FaxLogDataAccess", WellKnownObjectMode.SingleCall);
        }
    }
}
