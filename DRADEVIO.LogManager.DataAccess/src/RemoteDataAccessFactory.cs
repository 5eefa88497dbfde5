/*
 * Hands out proxies to remote box-log and fax-log data access objects over .NET Remoting TCP,
 * through one shared factory from GetInstance. The URI is built from Host and Port on each create
 * call, so set them before creating proxies.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace DRADEVIO.LogManager.DataAccess 
{
    public class RemoteDataAccessFactory : IDataAccessFactory
    {
        static RemoteDataAccessFactory m_instance;

        private string m_host = "127.0.0.1";
        private int m_port = 9998;

        /// <summary>
        /// Registers the process-wide TCP client channel. GetInstance builds only one instance, so
        /// this runs once, which matters because registering a second channel with the same name
        /// throws.
        /// </summary>
        protected RemoteDataAccessFactory() 
        {
            ChannelServices.RegisterChannel(new TcpClientChannel(), false);
        }

        public string Host { get { return m_host; } set { m_host = value; } }
        public int Port { get { return m_port; } set { m_port = value; } }

        #region IDataAccessFactory メンバ

        public IBoxLogDataAccess CreateBoxLogDataAccess()
        {
            // GetObject only builds a proxy and does not contact the server. Connection failures
            // show up on the first method call.
            return (IBoxLogDataAccess)Activator.GetObject(
                typeof(IBoxLogDataAccess),
                GetURI() + "BoxLogDataAccess");
        }

        public IFaxLogDataAccess CreateFaxLogDataAccess()
        {
            return (IFaxLogDataAccess)Activator.GetObject(
                typeof(IFaxLogDataAccess),
                GetURI() + "FaxLogDataAccess");

        }

        #endregion

        private string GetURI()
        {
            return string.Format(@"tcp://{0}:{1}/", m_host, m_port);
        }

        public static RemoteDataAccessFactory GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new RemoteDataAccessFactory();
            }
            return m_instance;
        }
    }
}
