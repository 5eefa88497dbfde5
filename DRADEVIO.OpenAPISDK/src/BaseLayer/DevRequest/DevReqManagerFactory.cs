using System;
using System.Net;
using System.Collections;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.Logging;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// Factory class to create DevReqManager instance
	/// </summary>
	public class DevReqManagerFactory
	{
		/// <summary>
		/// A process-wide mutex serializes first creation, so every caller gets the same manager.
		/// </summary>
		private static Mutex m_Mutex = new Mutex();
		private static DevReqManager m_Instance;
		
		/// <summary>
		/// CTor Access control(Not used)
		/// </summary>
		private DevReqManagerFactory()
		{
		}
		
		/// <summary>
		/// Create instance of DevReqManager
		/// Create only one DevReqManager object for all threads
		/// </summary>
		/// <returns>instance of management object</returns>
		public static DevReqManager CreateInstance()
		{
			return CreateInstance(null);
		}
		
		/// <summary>
		/// Create instance of DevReqManager
		/// Create only one DevReqManager object for all threads
		/// </summary>
		/// <param name="log">Log object(Can not be used the multiple threads.)</param>
		/// <returns>instance of management object</returns>
		public static DevReqManager CreateInstance(LoggingAbstract log)
		{
			if (log != null)
			{
				log.Trace("UnkownHost","-> public static DevReqManager CreateInstance(LoggingAbstract log)");
			}
			try
			{				
				// WaitOne sits inside the try, so the finally always calls ReleaseMutex; if the
				// wait itself threw, that release would throw as well.
				m_Mutex.WaitOne();
				if (m_Instance == null)
				{
					m_Instance = new DevReqManager();
					if (log != null)
					{
						log.Debug("UnkownHost","Create new instance");
					}
				}
			}
			catch (SdkException)
			{
				throw;
			}
			catch (Exception e)
			{
				// Any non-SDK exception is wrapped, so callers only need to catch SdkException.
				throw new SdkException("DevReqManagerFactory.CreateInstance() Catch Exception",e);
			}
			finally
			{
				m_Mutex.ReleaseMutex();
				if (log != null)
				{
					log.Trace("UnkownHost","<- public static DevReqManager CreateInstance(LoggingAbstract log)");
				}
			}

			// The log is only used for this call; it is not given to the instance, so an existing
			// instance keeps its own Log setting.
			return m_Instance;
		}
	}
	
	/// <summary>
	/// The class define how to notify a device request event to application. 
	/// Maintain call back function from Device Request that are contained event delegate that be registered in this class.
	/// (DevReqManager)
	/// (SoapServer)<-(DevReqList)
	/// (ReceiveRequestCallback Function)->(DevReqDatList)
	/// </summary>
	public class DevReqManager : IDisposable
	{
		#region Member
		/// <summary>
		/// callback time out default value(ms)
		/// </summary>
		public const int DEFAULT_CALLBACK_TIMEOUT = 5000;
		/// <summary>
		/// keepalive time out default value(ms)
		/// </summary>
		public const int DEFAULT_KEEPALIVE_TIMEOUT = 10000;
		
		/// <summary>
		/// Device Event DTO collection
		/// </summary>
		private ArrayList m_ServerList;

		/// <summary>
		/// call back time out(ms)
		/// </summary>
		private int m_CallbackTimeout;

		/// <summary>
		/// keep alive time out(ms)
		/// </summary>
		private int m_KeepAliveTimeout;

		/// <summary>
		/// https service
		/// </summary>
		private bool m_IsSSL;

		/// <summary>
		/// certificate(PEM must contain the private key and x509 in this file path)
		/// </summary>
		private string m_CertificateFile;

		/// <summary>
		/// is it necessary to authenticate the device in SSL handshake?
		/// </summary>
		private bool m_ClientCertificateRequired;

		/// <summary>
		/// the Type of ssl Protocol
		/// </summary>
		private SslProtocols m_SslProtocolType;

		private string m_HostIpAddr;

		private LoggingAbstract m_Log;
		
		private int m_WlistenPort;
		#endregion
		
		/// <summary>
		/// CTor Access control
		/// </summary>
		public DevReqManager()
		{
			m_Log=null;
			m_ServerList = ArrayList.Synchronized(new ArrayList());
			m_CallbackTimeout = DEFAULT_CALLBACK_TIMEOUT;			
			// Default value is false
			m_IsSSL = false;
			m_CertificateFile = null;
			m_ClientCertificateRequired = false;
			// Default value is None
			m_SslProtocolType = SslProtocols.None;

			// Runs while m_Log is still null, so lookup of the own address is never logged here.
			m_HostIpAddr = DRADEVIO.OpenAPISDK.Common.Util.DnsUtil.GetOwnIPAddress(null, m_Log);
			m_KeepAliveTimeout = DEFAULT_KEEPALIVE_TIMEOUT;
		}

		/// <summary>
		/// The certificate file name
		/// </summary>
		public string CertificateFile
		{
			set
			{
				// Setters lock the server list so that a value cannot change while a server is
				// being created from these settings; values only apply to servers created
				// afterwards.
				lock (m_ServerList.SyncRoot)
				{
					if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"DevReqManager.CertificateFile set " + (value==null?"null":"["+value+"]")); }
					m_CertificateFile = value;
				}
			}
		}

		/// <summary>
		/// Whether received Client certificate is check by .NET
		/// </summary>
		public bool ClientCertificateRequired
		{
			set
			{
				lock (m_ServerList.SyncRoot)
				{
					if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"DevReqManager.ClientCertificateRequired set ["+value.ToString()+"]"); }
					m_ClientCertificateRequired = value;
				}
			}
		}

		/// <summary>
		/// Whether SSL(TLS1.0) used by HTTP
		/// </summary>
		public bool IsSSL
		{
			get
			{
				if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"DevReqManager.IsSSL get [" + m_IsSSL.ToString() + "]"); }
				return m_IsSSL;
			}
			set
			{
				if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"DevReqManager.IsSSL set [" + value.ToString() + "]"); }
				lock (m_ServerList.SyncRoot)
				{
					m_IsSSL = value;
				}
			}
		}
		/// <summary>
		/// The Type of ssl Protocol
		/// </summary>
		public SslProtocols SslProtocolType
		{
			get
			{
				if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"DevReqManager.SslProtocolType get [" + m_SslProtocolType.ToString() + "]"); }
				return m_SslProtocolType;
			}
			set
			{
				lock (m_ServerList.SyncRoot)
				{
					if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"DevReqManager.SslProtocolType set [" + value.ToString() + "]"); }
					m_SslProtocolType = value;
				}
			}
		}
		/// <summary>
		/// Log Utility for trace
		/// </summary>
		public LoggingAbstract Log
		{
			get { return m_Log; }
			set { m_Log = value; }
		}

		/// <summary>
		/// Set Call Back Timed out value
		/// </summary>
		/// <param name="timeout">the time out value (millisecond)</param>
		public void SetCallBackTimeout(int timeout)
		{
			if(m_Log!=null)
			{
				m_Log.Trace(m_HostIpAddr,"-> public void SetCallBackTimeout(int timeout)");
                if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.SetCallBackTimeout set [" + timeout.ToString() + "]"); }
			}
			lock (m_ServerList.SyncRoot)
			{
			    m_CallbackTimeout = timeout;
    		}
			if(m_Log!=null)
			{
				m_Log.Trace(m_HostIpAddr,"<- public void SetCallBackTimeout(int timeout)");
			}
		}

		/// <summary>
		/// Set Keep Alive Timed out value
		/// </summary>
		/// <param name="timeout">the time out value (millisecond)</param>
		public void SetKeepAliveTimeout(int timeout)
		{
			// Not used
		}

		/// <summary>
		/// Set Http Server Ip Address
		/// </summary>
		/// <param name="ipaddr"></param>
		public void SetHostIpAddr(string ipaddr)
		{
			if(m_Log!=null)
			{
				m_Log.Trace(m_HostIpAddr,"-> public void SetHostIpAddr(string ipaddr)");
                if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.SetHostIpAddr set " + (ipaddr==null?"null":"["+ipaddr.ToString()+"]")); }
			}
 			lock (m_ServerList.SyncRoot)
			{
			    try
			    {
				    // Only a parsable address is stored; on failure the previous address stays and
				    // the error is rethrown as SdkException.
				    IPAddress.Parse(ipaddr);
				    m_HostIpAddr = ipaddr;
			    }
				catch (Exception e)
				{
					if(m_Log!=null) { m_Log.Fatal(m_HostIpAddr,"DevReqManager.SetHostIpAddr() catch Exception",e); }
					throw new SdkException("DevReqManager.SetHostIpAddr() Catch Exception",e);
				}
			}
			if(m_Log!=null)
			{
				m_Log.Trace(m_HostIpAddr,"<- public void SetHostIpAddr(string ipaddr)");
			}
		}

		/// <summary>
		/// Add a message to wait and a callback function
		/// </summary>
		/// <param name="messageName">Message name to wait</param>
		/// <param name="callback">Call back function</param>
		/// <param name="listenPort">Listening port</param>
		public void AddDevReqCallback(string messageName, object callback ,int listenPort)
		{
			if(m_Log!=null)
			{
				m_Log.Trace(m_HostIpAddr,"-> public void AddDevReqCallback(string messageName, object callback, int listenPort)");
                if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.AddDevReqCallback() messageName " + (messageName==null?"null":"["+messageName+"]")); }
                if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.AddDevReqCallback() callback " + (callback==null?"null":"[not null]")); }
				if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.AddDevReqCallback() listenPort [" + listenPort.ToString() + "]"); }
			}
			try
			{
				DataModels.DeviceNetDescription deviceInfo = new DataModels.DeviceNetDescription();
				// NOT_SELECT means the handler accepts this message from any device.
				deviceInfo.IPAddress = "NOT_SELECT";
				AddDevReqCallback(messageName, callback, deviceInfo, listenPort);
			}
			catch (SdkException)
			{
				throw;
			}
			catch (Exception e)
			{
				if(m_Log!=null) { m_Log.Fatal(m_HostIpAddr,"DevReqManager.AddDevReqCallback() catch Exception",e); }
				throw new SdkException("DevReqManager.AddDevReqCallback() Catch Exception",e);
			}
			finally
			{
				if(m_Log!=null)
				{
					m_Log.Trace(m_HostIpAddr,"<- public void AddDevReqCallback(string messageName, object callback, int listenPort)");
				}
			}
		}

		/// <summary>
		/// Add a callback function
		/// </summary>
		/// <param name="messageName">Message name to wait</param>
		/// <param name="callback">Call back function</param>
		/// <param name="deviceInfo">the ip address of device which send request to this SDK</param>
		/// <param name="listenPort">Listening port</param>
		public void AddDevReqCallback(string messageName, object callback, DataModels.DeviceNetDescription deviceInfo, int listenPort)
		{
			if(m_Log!=null)
			{
				// deviceInfo is dereferenced before the try, so a null deviceInfo throws a
				// NullReferenceException that is not wrapped.
				m_Log.Trace(deviceInfo.IPAddress,"-> public void AddDevReqCallback(string messageName, object callback, DeviceNetDescription  deviceInfo, int listenPort)");
                if(m_Log!=null) { m_Log.Debug(deviceInfo.IPAddress,"DevReqManager.AddDevReqCallback() messageName " + (messageName==null?"null":"["+messageName+"]")); }
                if(m_Log!=null) { m_Log.Debug(deviceInfo.IPAddress,"DevReqManager.AddDevReqCallback() callback " + (callback==null?"null":"[not null]")); }
                if(m_Log!=null) { m_Log.Debug(deviceInfo.IPAddress,"DevReqManager.AddDevReqCallback() deviceInfo " + (deviceInfo==null?"null":"["+deviceInfo.IPAddress+"]")); }
				if(m_Log!=null) { m_Log.Debug(deviceInfo.IPAddress,"DevReqManager.AddDevReqCallback() listenPort [" + listenPort.ToString() + "]"); }
			}
			try
			{
				// Remove IPv6 scope id part from IP address
				int index = deviceInfo.IPAddress.IndexOf("%");
				if(index != -1)
				{
					deviceInfo.IPAddress = deviceInfo.IPAddress.Substring(0, index);
					if(deviceInfo.IPAddress[0] == '[')
					{
						deviceInfo.IPAddress = deviceInfo.IPAddress.Substring(1, (deviceInfo.IPAddress.Length)-1);
					}
				}
                
				// Search and insertion share one lock so two callers cannot both create a server
				// for the same port.
				lock (m_ServerList.SyncRoot)
				{
					// Search Ready SoapServer
					foreach(SoapServer soap in m_ServerList)
					{
						if(soap.ListeningPort == listenPort)
						{
							foreach(DevReqDat dat in soap.DevReqList)
							{
								// Duplicates are found by plain string comparison of address and
								// message name, not by parsed address.
								if (dat.DeviceInfo.IPAddress == deviceInfo.IPAddress && dat.DevReqMessage == messageName)
								{
									if(m_Log!=null) { m_Log.Fatal(deviceInfo.IPAddress,"DevReqManager.AddDevReqCallback() Already Regist:"+dat.DeviceInfo.IPAddress+":"+dat.ListeningPort.ToString()); }
									throw new SdkException("DevReqManager.AddDevReqCallback() Already Regist:"+dat.DeviceInfo.IPAddress+":"+dat.ListeningPort.ToString());
								}
							}
							soap.DevReqList.Add(new DevReqDat(messageName,callback,deviceInfo,listenPort));

							if(m_Log!=null) { m_Log.Trace(deviceInfo.IPAddress,"DevReqList = "+ soap.DevReqList.Count.ToString()); }
							return;
						}
					}

					if(m_Log!=null) { m_Log.Trace(deviceInfo.IPAddress,"Create new DevReqServer"); }

					// The server is created and its threads started before it is added to the
					// list, so a device request that arrives right away may find no handler yet.
					SoapServer soapServer = CreateDevReqServer(listenPort);
		            m_WlistenPort = listenPort;
					
					m_ServerList.Add(soapServer);
					soapServer.DevReqList.Add(new DevReqDat(messageName,callback,deviceInfo,listenPort));
				}

			}
			catch (SdkException)
			{
				throw;
			}
			catch (Exception e)
			{
				if(m_Log!=null) { m_Log.Info(deviceInfo.IPAddress,e.StackTrace); }
				if(m_Log!=null) { m_Log.Fatal(m_HostIpAddr,"DevReqManager.AddDevReqCallback() catch Exception",e); }
				throw new SdkException("DevReqManager.AddDevReqCallback() Catch Exception",e);
			}
			finally
			{
				if(m_Log!=null)
				{
					m_Log.Trace(deviceInfo.IPAddress,"<- public void AddDevReqCallback(string messageName, object callback, DeviceNetDescription  deviceInfo,int listenPort)");
				}
			}
		}

		/// <summary>
		/// Deleter of call back function
		/// </summary>
		/// <param name="messageName">the message name</param>
		/// <param name="listenPort">listening port</param>
		public void DelDevReqCallback(string messageName,int listenPort)
		{
			if(m_Log!=null)
			{
                m_Log.Trace(m_HostIpAddr,"-> public void DelDevReqCallback(string DevReqMessage, int listenPort)");
                if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.DelDevReqCallback() messageName " + (messageName==null?"null":"["+messageName+"]")); }
				if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.DelDevReqCallback() listenPort [" + listenPort.ToString() + "]"); }
			}
			try
			{
                DeviceNetDescription deviceInfo = new DeviceNetDescription();
                deviceInfo.IPAddress = "NOT_SELECT";

				DelDevReqCallback(messageName,deviceInfo,listenPort);
			}
			catch
			{
				throw;
			}
			finally
			{
				if(m_Log!=null)
				{
                    m_Log.Trace(m_HostIpAddr,"<- public void DelDevReqCallback(string DevReqMessage, int listenPort)");
				}
			}
		}

		/// <summary>
		/// Deleter of call back function
		/// </summary>
		/// <param name="messageName">the message name</param>
		/// <param name="deviceInfo">the ip address of device which send request to this SDK</param>
		/// <param name="listenPort">listening port</param>
		public void DelDevReqCallback(string messageName, DataModels.DeviceNetDescription deviceInfo, int listenPort)
		{
			if(m_Log!=null)
			{
				m_Log.Trace(deviceInfo.IPAddress,"-> public void DelDevReqCallback(string messageName, DeviceNetDescription  deviceInfo, int listenPort)");
                if(m_Log!=null) { m_Log.Debug(deviceInfo.IPAddress,"DevReqManager.DelDevReqCallback() messageName " + (messageName==null?"null":"["+messageName+"]")); }
                if(m_Log!=null) { m_Log.Debug(deviceInfo.IPAddress,"DevReqManager.DelDevReqCallback() deviceInfo " + (deviceInfo==null?"null":"["+deviceInfo.ToString()+"]")); }
				if(m_Log!=null) { m_Log.Debug(deviceInfo.IPAddress,"DevReqManager.DelDevReqCallback() listenPort [" + listenPort.ToString() + "]"); }
			}
			try
			{
				lock (m_ServerList.SyncRoot)
				{
					foreach (SoapServer soap in m_ServerList)
					{
						if (soap.ListeningPort == listenPort)
						{
							foreach (DevReqDat dat in soap.DevReqList)
							{
								// Only the first matching entry is removed; the break also avoids
								// changing the list while it is being walked.
								if(dat.DeviceInfo.IPAddress == deviceInfo.IPAddress && dat.DevReqMessage==messageName)
								{
									soap.DevReqList.Remove(dat);
									break;
								}
							}

							if(m_Log!=null) { m_Log.Trace(deviceInfo.IPAddress,"DevReqList = " + soap.DevReqList.Count.ToString()); }

							// Removing the last handler on a port disposes its server, which stops
							// listening on that port.
							if (soap.DevReqList.Count == 0)
							{
								soap.Dispose();
								m_ServerList.Remove (soap);
							}
							// Ports are unique in the list, so the search ends after the first
							// server with this port.
							break;
						}	
					}
				}
			}
			catch (SdkException)
			{
				throw;
			}
			catch (Exception e)
			{
				if(m_Log!=null) { m_Log.Fatal(m_HostIpAddr,"DevReqManager.DelDevReqCallback() catch Exception",e); }
				throw new SdkException("DevReqManager.DelDevReqCallback() Catch Exception",e);
			}
			finally
			{
				if(m_Log!=null)
				{
					m_Log.Trace(deviceInfo.IPAddress,"<- public void DelDevReqCallback(string messageName, DeviceNetDescription  deviceInfo,int listenPort)");
				}
			}
		}

		#region Inner functions
		/// <summary>
		/// Create the accepter(ReceiveRequestCallback Function->DevReqDatList)
		/// </summary>
		/// <param name="listenPort">Listening port</param>
		/// <returns>Http server object</returns>
		private SoapServer CreateDevReqServer(int listenPort)
		{
			if(m_Log!=null)
			{
				m_Log.Trace(m_HostIpAddr,"-> private void CreateDevReqServer(int listenPort)");
                if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.CreateDevReqServer() listenPort [" + listenPort.ToString() + "]"); }
			}
			// The server takes the settings in force at this moment; later changes to the manager
			// do not reach it.
			SoapServer soapServer = new SoapServer(listenPort);
			try
			{
				soapServer.Log = m_Log;
				soapServer.CallbackTimeout = m_CallbackTimeout;
				soapServer.KeepAliveTimeout = m_KeepAliveTimeout;
				soapServer.HostIpAddr = m_HostIpAddr;
				soapServer.ClientCertificateRequired = m_ClientCertificateRequired;

				if(m_IsSSL)
				{
					// A PEM file is loaded as a certificate and its private key is attached
					// separately; other files are loaded as one file with an empty password.
					if (SSLCertificateUtility.IsPemFile(m_CertificateFile))
					{
						soapServer.Certificate = new X509Certificate2(m_CertificateFile);
						soapServer.Certificate.PrivateKey = SSLCertificateUtility.GeneratePrivateKey(m_CertificateFile,m_Log);
					}
					else
					{
                        // Machine key storage keeps the key outside the current user's profile.
                        soapServer.Certificate = new X509Certificate2(m_CertificateFile, "", X509KeyStorageFlags.MachineKeySet);
                    }
					soapServer.SslProtocolType = m_SslProtocolType;
                }


                // Start server thread
                if (System.Net.Sockets.Socket.OSSupportsIPv6)
				{
					// On Linux and macOS only the IPv6 listener is started, while on Windows
					// separate IPv4 and IPv6 listeners run.
					if (OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Linux ||
						OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Darwin)
					{
						if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.CreateDevReqServer() OperatingSystemCheck Linux or Darwin"); }

						soapServer.ServerIPv6 = new Thread(new ThreadStart(soapServer.DevReqServerIPv6Thread));
						soapServer.ServerIPv6.IsBackground = true;
						soapServer.ServerIPv6.Start();
						// The sleeps give each listener thread time to bind before this method
						// returns.
						Thread.Sleep(1000);
						if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.CreateDevReqServer() IPv6thread started"); }
					}
					else
					{
						if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.CreateDevReqServer() OperatingSystemCheck Windows"); }
						soapServer.Server = new Thread(new ThreadStart(soapServer.DevReqServerThread));
						soapServer.Server.IsBackground = true;
						soapServer.Server.Start();
						if(m_Log!=null) {m_Log.Debug(m_HostIpAddr,"DevReqManager.CreateDevReqServer() IPv4thread started");}

						Thread.Sleep(500);
						
						soapServer.ServerIPv6 = new Thread(new ThreadStart(soapServer.DevReqServerIPv6Thread));
						soapServer.ServerIPv6.IsBackground = true;
						soapServer.ServerIPv6.Start();
						Thread.Sleep(500);

						if(m_Log!=null) {m_Log.Debug(m_HostIpAddr,"DevReqManager.CreateDevReqServer() IPv6thread started");}
					}
                }
                else
                {
					if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.CreateDevReqServer() IPv6 is not supported"); }
					soapServer.Server = new Thread(new ThreadStart(soapServer.DevReqServerThread));
					soapServer.Server.IsBackground = true;
					soapServer.Server.Start();
					Thread.Sleep(1000);
					if(m_Log!=null) { m_Log.Debug(m_HostIpAddr,"DevReqManager.CreateDevReqServer() IPv4thread started"); }
                }
			}
			catch (ThreadAbortException)
			{
				if(m_Log!=null) { m_Log.Info(m_HostIpAddr,"DevReqServerThread() Aborted"); }
			}
			finally
			{
				
				if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"<- private void CreateDevReqServer(int listenPort)"); }
			}
			return soapServer;
		}
		#endregion

		/// <summary>
		/// IDisposable Implementation
		/// </summary>
		public void Dispose()
		{
			if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"-> public void Dispose()"); }
			// Disposes every server, but the list is left as is, so the disposed servers stay in
			// it.
			lock (m_ServerList.SyncRoot)
			{
				foreach (SoapServer soapServer in m_ServerList)
				{
					soapServer.Dispose();
				}
			}
			if(m_Log!=null) { m_Log.Trace(m_HostIpAddr,"<- public void Dispose()"); }
		}
	}

}
