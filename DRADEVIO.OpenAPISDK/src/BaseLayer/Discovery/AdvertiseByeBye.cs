using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections;
using System.Timers;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.Common.Util;
namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	#region Define of Callback Event
	/// <summary>
	/// Handlers are invoked from OnRecieveListCheckEvent on a System.Timers.Timer thread-pool
	/// thread, not the caller's thread, and m_Mut is held while they run.
	/// </summary>
	public delegate void ADVERTISE_CALLBACK(Object Sender, cEventArgs_Advertise e);
	public delegate void BYEBYE_CALLBACK(Object Sender, cEventArgs_ByeBye e);

	public class cEventArgs_Search : EventArgs
	{
		public DeviceNetDescription deviceInfo;
	};
	public class cEventArgs_Advertise : EventArgs
	{
		public DeviceNetDescription deviceInfo;
		/// <summary>
		/// Filled from the LOCATION header of the alive message when the entry is first listed.
		/// </summary>
		public string DeviceDescriptionURI;
	};
	public class cEventArgs_ByeBye : EventArgs
	{
		public DeviceNetDescription deviceInfo;
		/// <summary>
		/// Bye-bye entries never record LOCATION, so this stays null in events raised by this
		/// class.
		/// </summary>
		public string DeviceDescriptionURI;
	};
	#endregion

	//-------------------------------------------
	// Class : AdvertiseByeBye
	//-------------------------------------------
	/// <summary>
	/// Manage Advertise and ByeBye functions
	/// </summary>
	public class AdvertiseByeBye
	{
		// Definition of Generic Class
		struct RecieveList
		{	// Stack list type
			/// <summary>
			/// One pending notification: the parsed device, its LOCATION (advertise only) and the
			/// time it was first seen, which the timer compares against m_CallBackWaitTime.
			/// </summary>
			public DeviceNetDescription deviceInfo;
			public string DeviceDescriptionURI;
			public DateTime dt;
		}

		// Definition of Event
		public event ADVERTISE_CALLBACK		AdvertiseCallback;
		public event BYEBYE_CALLBACK		ByeByeCallback;

		// Definition of constant variable
		private const string MULTICAST_ADDR = "239.255.255.250";
		private const int MULTICAST_PORT = 1900;
		private const string SERVICE_ID = "http://www.dradevio.com/service/";
		private const string ADVERTISE_NTS = "ssdp:alive";
		private const string BYEBYE_NTS = "ssdp:byebye";
		
		// Definition of variable
		private string m_CheckServiceID = SERVICE_ID;
		/// <summary>
		/// Milliseconds an entry waits in a list before its event fires; the constructor and the
		/// setter both reject values below 1000.
		/// </summary>
		private int m_CallBackWaitTime = 2000;
		/// <summary>
		/// Set by Recieve before the thread is queued and cleared at the end of ReceiveThread's
		/// cleanup, so it reads true from the start request until the socket is closed.
		/// </summary>
		protected bool m_ThreadFlg = false;
		/// <summary>
		/// Checked by the receive loop and the async callback after each wake-up; Recieve clears it
		/// and RecieveCancel sets it.
		/// </summary>
		protected bool m_CancelFlg = false;
		
		/// <summary>
		/// Created when the receive thread starts and set to null under m_Mut when it ends, so the
		/// lists exist only while receiving.
		/// </summary>
		protected ArrayList m_AdvertiseList = null;
		protected ArrayList m_ByeByeList = null;
		/// <summary>
		/// Serialises the receive callback and the timer handler, which both read and change the
		/// two lists.
		/// </summary>
		protected Mutex m_Mut = new Mutex();
		/// <summary>
		/// Tells the receive loop that the current BeginReceiveFrom has been handled and the next
		/// read can be issued.
		/// </summary>
		protected ManualResetEvent m_MREvent = new ManualResetEvent(false);

		protected DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract m_Log = null;
		/// <summary>
		/// In this class the value is only used as log context; the sockets bind to IPAddress.Any
		/// whatever it holds.
		/// </summary>
		protected string m_HostIpAddr;

		#region Constructor

		public AdvertiseByeBye()
		{
			// m_Log is still null at this point, so the lookup runs without logging; assigning Log
			// later does not repeat it.
			m_HostIpAddr = DnsUtil.GetOwnIPAddress(null, m_Log);
		}
		/// <summary>
		/// AdvertiseByeBye Constructor
		/// </summary>
		/// <param name="checkServiceID">Check ServiceID for receive data</param>
		/// <param name="callbackWaitTime">Wait time for callback</param>
		public AdvertiseByeBye(
			string checkServiceID, int callbackWaitTime
			)
			: this()
		{
			// Null is refused because the callback matches the NT header with IndexOf, which
			// throws on a null argument.
			if (checkServiceID == null)
				throw new SdkException("AdvertiseByeBye Parameter Error: checkServiceID");
			else
				m_CheckServiceID = checkServiceID;

			// Waits under one second are refused, the same floor that the CallBackWaiteTime setter
			// applies.
			if (callbackWaitTime < 1000)
				throw new SdkException("AdvertiseByeBye Parameter Error: callbackWaitTime");
			else
				m_CallBackWaitTime = callbackWaitTime;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Property of Host IP Address
		/// </summary>
		public string HostIpAddr
		{
			get { return m_HostIpAddr; }
			set
			{
				try
				{
					// Parsing only validates: the string itself is stored, and a parse failure is
					// rethrown wrapped in SdkException.
					System.Net.IPAddress.Parse( value );
				}
				catch( Exception ex )
				{
					throw new SdkException( "HostIpAddr set error", ex );
				}
				m_HostIpAddr = value;
			}
		}

		/// <summary>
		/// CheckServiceID property
		/// </summary>
		public string CheckServiceID
		{
			get
			{
				if( m_Log != null )
				{
					m_Log.Debug( m_HostIpAddr, "AdvertiseByeBye.CheckServiceID get " + ( ( m_CheckServiceID == null ) ? "null" : "[" + m_CheckServiceID + "]" ), null );
				}
				return m_CheckServiceID;
			}
			set
			{
				if( m_Log != null )
				{
					m_Log.Debug( m_HostIpAddr, "AdvertiseByeBye.CheckServiceID set " + ( ( value == null ) ? "null" : "[" + value + "]" ), null );
				}
				if( value == null )
					throw new SdkException( "AdvertiseByeBye Property Error: CheckServiceID" );
				else
					m_CheckServiceID = value;
			}
		}
		/// <summary>
		/// CallBackWaiteTime property
		/// </summary>
		public int CallBackWaiteTime
		{
			get
			{
				if( m_Log != null )
				{
					m_Log.Debug( m_HostIpAddr, "AdvertiseByeBye.CallBackWaiteTime get [" + m_CallBackWaitTime.ToString() + "]", null );
				}
				return m_CallBackWaitTime;
			}
			set
			{
				if( m_Log != null )
				{
					m_Log.Debug( m_HostIpAddr, "AdvertiseByeBye.CallBackWaiteTime get [" + value.ToString() + "]", null );
				}
				if( value < 1000 )
					throw new SdkException( "AdvertiseByeBye Property Error: CallBackWaiteTime" );
				else
					m_CallBackWaitTime = value;
			}
		}

		/// <summary>
		/// Log property
		/// </summary>
		public DRADEVIO.OpenAPISDK.Common.Logging.LoggingAbstract Log
		{
			get
			{
				return m_Log;
			}
			set
			{
				m_Log = value;
			}
		}
		#endregion

		#region Recieve

		/// <summary>
		/// Detect recieve thread running
		/// </summary>
		/// <returns>true:running, false:stop</returns>
		public bool IsRecieveRunning()
		{
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "-> public bool IsRecieveRunning()", null );
				m_Log.Debug( m_HostIpAddr, "AdvertiseByeBye.IsRecieveRunning get [" + m_ThreadFlg.ToString() + "]", null );
				m_Log.Trace( m_HostIpAddr, "<- public bool IsRecieveRunning()", null );
			}
			// The flag stays true until ReceiveThread's cleanup finishes, so it can still read
			// true shortly after RecieveCancel.
			return m_ThreadFlg;
		}

		/// <summary>
		/// Cancel Receive thread
		/// </summary>
		public void RecieveCancel()
		{
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "-> public void RecieveCancel()", null );
			}
			// Cancel flag on
			m_CancelFlg = true;

			// Waking the loop lets it see m_CancelFlg after its 10 ms pause and break. If the
			// thread is queued but not yet running, the flag alone makes it return before opening
			// a socket.
			if( m_ThreadFlg == true )
			{
				// Receive thread running
				m_MREvent.Set();	// Recieve Callback Cancel
			}
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "<- public void RecieveCancel()", null );
			}
		}

		/// <summary>
		/// Start receive thread
		/// </summary>
		/// <returns>true:started, false:already running</returns>
		public bool Recieve()
		{
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "-> public bool Recieve()", null );
			}
			try
			{
				// Check Recieve Callback event
				if( ! isSetCallback() )
					throw new SdkException( "AdvertiseByeBye Recieve Callback Event Missing" );

				// At most one receive thread per instance: a second call while one is running
				// returns false and queues nothing.
				if( m_ThreadFlg == true )
				{
					// Receive thread running
					return false;
				}
				// Receive thread Create
				m_ThreadFlg = true;	// Set running entry
				// Clearing the flag here lets the same instance be started again after a cancel.
				m_CancelFlg = false;	// Cancel reset

				// ReceiveThread is virtual, so an override in a subclass is what runs here.
				ThreadPool.QueueUserWorkItem( new WaitCallback( ReceiveThread ) );
				if( m_Log != null )
				{
					m_Log.Debug( m_HostIpAddr, "-> Advertise/byebye ReceiveThread start", null );
				}
				return true;
			}
			catch( SdkException )
			{
				throw;
			}
			catch (Exception ex)
			{
				if( m_Log != null )
				{
					m_Log.Fatal( m_HostIpAddr, "AdvertiseByeBye.Recieve() catch Exception", ex );
				}
				throw new SdkException( "AdvertiseByeBye Recieve Error", ex );
			}
			finally
			{
				if( m_Log != null )
				{
					m_Log.Trace( m_HostIpAddr, "<- public bool Recieve()", null );
				}
			}
		}
		/// <summary>
		/// Receive thread
		/// </summary>
		/// <param name="state"></param>
		protected virtual void ReceiveThread( object state )
		{
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "-> protected virtual void ReceiveThread(object state)", null );
			}
			// Local variable
            System.Timers.Timer timer = null;
			Socket sock = null;
			try
			{
				// A cancel made between queueing and start ends the thread here; the finally block
				// still clears m_ThreadFlg.
				if( m_CancelFlg == true )
				{
					// Cancel Recieve
					if( m_Log != null )
					{
						m_Log.Info( m_HostIpAddr, "Cancel", null );
					}
					return;
				}

				// Recieve Object Define
				EndPoint tempRemoteEp = new IPEndPoint( IPAddress.Any, 0 );
				IPAddress localIP = IPAddress.Any;
				EndPoint ep = new IPEndPoint( localIP, MULTICAST_PORT );
				// The group is joined with IPAddress.Any as the local address, so the OS chooses
				// the interface.
				MulticastOption mcast = new MulticastOption( IPAddress.Parse( MULTICAST_ADDR ), localIP );	// Set IP Already Bind

				if( ep == null )
				{
					// Error Orver Write
					if( m_Log != null )
					{
						m_Log.Info( m_HostIpAddr, "Host IP Address unkown [" + m_HostIpAddr + "]", null );
					}
					return;
				}

				// Socket Generate
				sock = new Socket(
					AddressFamily.InterNetwork,
					SocketType.Dgram, ProtocolType.Udp );
				// ReuseAddress must be set before Bind so that other listeners on this host can
				// share port 1900.
				sock.SetSocketOption(
					SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1 );

				// Multicast Request
				sock.Bind( ep );
				sock.SetSocketOption( SocketOptionLevel.IP , SocketOptionName.AddMembership , mcast );
				
				// Recieve Object Initialize
				ReceiveStateObject state_obj = new ReceiveStateObject();
				state_obj.Socket = sock;
				state_obj.TempRemoteEP = tempRemoteEp;
				state_obj.MREvent = m_MREvent;

				// Recieve list
				m_AdvertiseList = new ArrayList();
				m_ByeByeList = new ArrayList();

				// List Timer On
				timer = new System.Timers.Timer(1000);
				timer.Elapsed += new System.Timers.ElapsedEventHandler(OnRecieveListCheckEvent);
				timer.Enabled = true;
				System.GC.KeepAlive(timer);

				// Recieve Start
				if( m_CancelFlg == false )
				{
					// One outstanding read at a time: reset the event, zero the buffer so bytes
					// left from a longer earlier datagram do not end up in the decoded string,
					// start the async read, then block until the callback signals.
					while( true )
					{
						// Recieve thread running
						// Reset Event
						m_MREvent.Reset();
						// Recieve Data Clear
						Array.Clear( state_obj.Buffer, 0, state_obj.BufferSize );
						// Start Recieve
						sock.BeginReceiveFrom(
							state_obj.Buffer, 0, state_obj.BufferSize,
							SocketFlags.None,
							ref tempRemoteEp,
							new AsyncCallback( CreateAdvertiseByeByeInfoCallback ), state_obj );

						// WaitOne has no timeout, so it returns true only once the event is set;
						// the 10 ms pause gives a cancel a chance to be seen before the next read
						// is issued.
						if( m_MREvent.WaitOne() == true )
						{
							System.Threading.Thread.Sleep( 10 );
							if( m_CancelFlg == true )
							{
								// Cancel Operation
								break;
							}
						}
					}
				}
				return;
			}
			catch (Exception ex)
			{
				if( m_Log != null )
				{
					m_Log.Operational( m_HostIpAddr, null, ex );
					m_Log.Fatal( m_HostIpAddr, "AdvertiseByeBye.ReceiveThread() catch Exception", ex );
				}
				return;
			}
			finally
			{
				// Close List Timer
				if(timer != null)
				{
					timer.Close();
					timer = null;
				}

				// Recieve list
				m_Mut.WaitOne();
				m_AdvertiseList = null;
				m_ByeByeList = null;
				m_Mut.ReleaseMutex();

				if( sock != null )
				{
					sock.Close();
					sock = null;
				}

				// Cleared near the end so that IsRecieveRunning keeps reporting true until the
				// timer and socket are closed.
				m_ThreadFlg = false;
				m_MREvent.Reset();

				if( m_Log != null )
				{
					m_Log.Trace( m_HostIpAddr, "<- protected virtual void ReceiveThread(object state)", null );
				}
			}
		}
		/// <summary>
		/// Recieve Callback function
		/// </summary>
		/// <param name="ar">AsyncCallback</param>
		protected virtual void CreateAdvertiseByeByeInfoCallback( IAsyncResult ar )
		{
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "-> protected virtual void CreateAdvertiseByeByeInfoCallback(IAsyncResult ar) ", null );
			}
			// Variable set
			try
			{
				// state_obj is the object ReceiveThread passed to BeginReceiveFrom; its MREvent is
				// the shared m_MREvent.
				ReceiveStateObject state_obj = ( ReceiveStateObject )ar.AsyncState;

				// Receive thread running
				System.Threading.Thread.Sleep( 10 );
				// After a cancel the datagram is neither ended nor parsed; the event is only set
				// so the loop can exit.
				if( m_CancelFlg == true )
				{
					if( (state_obj.MREvent != null) && ! (state_obj.MREvent.SafeWaitHandle.IsInvalid) )
					{
						state_obj.MREvent.Set();
					}
					if( m_Log != null )
					{
						m_Log.Trace( m_HostIpAddr, "Cancel", null );
					}
					// Cancel
					return;
				}
				// Receive thread running
				// Recieve object check
				if( state_obj.Socket != null )
				{
					System.Threading.Thread.Sleep( 10 );
					// CLOSE SOCKET CHECK
					if( (int)state_obj.Socket.Handle != -1 )
					{
						try
						{
							EndPoint tempRemoteEp = state_obj.TempRemoteEP;
							// Receive Data End
							if( state_obj.Socket.EndReceiveFrom( ar, ref tempRemoteEp ) > 0 )
							{
								// Recieve String Change
								string recvString = System.Text.Encoding.ASCII.GetString( state_obj.Buffer );
								// The whole buffer is decoded, not just the bytes received, which
								// is why ReceiveThread zeroes it before each read.
								if( recvString.Length > 0 )
								{
									// NT Service Check
									string serviceID = HttpMethods.GetTagValue( "NT", recvString );
									// Only packets whose NT value contains m_CheckServiceID as a
									// substring go further; a null NT value drops the packet.
									if( serviceID != null && serviceID.IndexOf( m_CheckServiceID ) > -1 )
									{
										// Device Info Generate
										DeviceNetDescription tempDeinfo = new DeviceNetDescription();
										tempDeinfo.IPAddress = ((IPEndPoint)tempRemoteEp).Address.ToString();
										// The USN value is stored as MacAddress and later serves
										// as the bye-bye duplicate key.
										tempDeinfo.MacAddress = HttpMethods.GetTagValue( "USN", recvString );

										// Advertise or byebye
										string nts = HttpMethods.GetTagValue( "NTS", recvString );
										
										if( nts != null )
										{
											// Advertise entries are keyed by sender IP: an alive
											// from an address that already has a waiting entry is
											// dropped, so each device is reported once per wait
											// period. Example: alives from one address at 0 ms and
											// 800 ms with a 2000 ms wait leave one entry stamped
											// at 0 ms.
											if(( AdvertiseCallback != null) && (nts.StartsWith( ADVERTISE_NTS )) )
											{
												// Advertise object recurrent check
												m_Mut.WaitOne();
												try
												{
												foreach( RecieveList _temp in m_AdvertiseList )
												{
													if( _temp.deviceInfo.IPAddress == tempDeinfo.IPAddress )
													{
														if(state_obj.MREvent != null)
														{
															state_obj.MREvent.Set();
														}
														// The early return still runs the finally block that
														// releases m_Mut, and the event is set first so the
														// loop issues the next read.
														return;
													}
												}
												// Advertise object create
												RecieveList tempRec = new RecieveList();
												tempRec.deviceInfo = tempDeinfo;
												tempRec.dt = DateTime.Now;
												tempRec.DeviceDescriptionURI 
													= HttpMethods.GetTagValue( "LOCATION", recvString );
												
												// Queue add
												m_AdvertiseList.Add( tempRec );
												if( m_Log != null )
												{
													m_Log.Info( m_HostIpAddr, "Add Advertise list [" + tempDeinfo.IPAddress + "]", null );
												}
												}
												finally
												{
													m_Mut.ReleaseMutex();
												}
											}
											// Bye-bye entries are keyed by USN instead of IP, and
											// no LOCATION is stored for them.
											if(( ByeByeCallback != null) && (nts.StartsWith( BYEBYE_NTS )) )
											{
												// Bye Bye object recurrent check
												m_Mut.WaitOne();
												try
												{
												foreach(RecieveList _temp in m_ByeByeList)
												{
													if( _temp.deviceInfo.MacAddress == tempDeinfo.MacAddress )
													{
														if(state_obj.MREvent != null)
														{
															state_obj.MREvent.Set();
														}
														return;
													}
												}
												
												// Bye Bye object create
												RecieveList tempRvl = new RecieveList();
												tempRvl.deviceInfo = tempDeinfo;
												tempRvl.dt = DateTime.Now;
												// Queue add
												m_ByeByeList.Add( tempRvl );
												if( m_Log != null )
												{
													m_Log.Info( m_HostIpAddr, "Add Byebye list [" + tempDeinfo.IPAddress + "]", null );
												}
												}
												finally
												{
													m_Mut.ReleaseMutex();
												}
											}
										}
									}
								}
							}
						}
						catch( System.Net.Sockets.SocketException se )
						{
							// Error code 10040 is left out of the log, but like every socket error
							// it still wakes the loop.
							if( (se.ErrorCode != 10040 ) && ( m_Log != null ) )
							{
								// recive recv Callback (low layer system no operation filtering)
								m_Log.Operational( m_HostIpAddr, null, se );
							}
							if( state_obj.MREvent != null )
							{
								state_obj.MREvent.Set();
							}
							return;
						}
					}	// CLOSE SOCKET CHECK
				}

				// Reached after a datagram is either listed or ignored; setting the event here is
				// what keeps the receive loop going.
				if( (state_obj.MREvent != null) && ! (state_obj.MREvent.SafeWaitHandle.IsInvalid) )
				{
					state_obj.MREvent.Set();
				}
				return;
			}
			catch (Exception ex)
			{
				if( m_Log != null )
				{
					m_Log.Operational( m_HostIpAddr, null, ex );
				}
				// Any other failure also wakes the loop so that it does not block forever in
				// WaitOne.
				m_MREvent.Set();
				return;
			}
			finally
			{
				if( m_Log != null )
				{
					m_Log.Trace( m_HostIpAddr, "<- protected virtual void CreateAdvertiseByeByeInfoCallback(IAsyncResult ar) ", null );
				}
			}
		}
		/// <summary>
		/// Advertise Callback event
		/// </summary>
		/// <param name="e">Callback Event arguments</param>
		protected virtual void OnAdvertiseCallback( cEventArgs_Advertise e )
		{
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "-> protected virtual void OnAdvertiseCallback(cEventArgs_Advertise e)", null );
			}
			// This runs on the timer thread while OnRecieveListCheckEvent holds m_Mut, so a slow
			// handler delays list updates from incoming packets.
			if( AdvertiseCallback != null )
			{
				AdvertiseCallback( this, e );
			}
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "<- protected virtual void OnAdvertiseCallback(cEventArgs_Advertise e)", null );
			}
		}
		/// <summary>
		/// ByeBye Callback event
		/// </summary>
		/// <param name="e">Callback Event arguments</param>
		protected virtual void OnByeByeCallback( cEventArgs_ByeBye e )
		{
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "-> protected virtual void OnByeByeCallback(cEventArgs_ByeBye e)", null );
			}
			// The same threading applies as for advertise: this runs on the timer thread with
			// m_Mut held.
			if (ByeByeCallback != null)
			{
				ByeByeCallback( this, e );				
			}
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "<- protected virtual void OnByeByeCallback(cEventArgs_ByeBye e)", null );
			}
		}
		/// <summary>
		/// Recieve List check
		/// </summary>
		/// <param name="sender">Timer object</param>
		/// <param name="e">EventArgs</param>
		protected virtual void OnRecieveListCheckEvent( Object sender, ElapsedEventArgs e )
		{
			try
			{
				// m_Mut is held for the whole scan, including the raised events, and is released
				// in the finally block.
				m_Mut.WaitOne();
				if( m_Log != null )
				{
					m_Log.Trace( m_HostIpAddr, "-> protected virtual void OnRecieveListCheckEvent(object sender, System.Timers.ElapsedEventArgs e)", null );
				}

				// Recieve object check
				int _count = 0;

				// Advertise
				if( m_AdvertiseList.Count > 0 )
				{
					// An ArrayList cannot be changed during its foreach, so each pass fires and
					// removes at most one expired entry and then breaks; the do-while repeats
					// until a pass leaves the count unchanged.
					do
					{
						// Conter store
						_count = m_AdvertiseList.Count;
						foreach( RecieveList _temp in m_AdvertiseList )
						{
							// Time check
							DateTime now = DateTime.Now;
							TimeSpan spTime = now.Subtract( _temp.dt );
							// Age is the TimeSpan's Seconds component times 1000, plus the
							// Milliseconds component from a second clock reading. Example: an
							// entry 2.5 s old gives 2*1000 + 500 = 2500, which is above the
							// default 2000, so it fires; an entry 1.9 s old gives 1900 and waits
							// for the next tick.
							int msecTime = spTime.Seconds * 1000;
							now = DateTime.Now;
							spTime= now.Subtract( _temp.dt );
							msecTime += spTime.Milliseconds;

							// Time Out
							if( msecTime > m_CallBackWaitTime )
							{
								cEventArgs_Advertise e_adv = new cEventArgs_Advertise();
								e_adv.deviceInfo = _temp.deviceInfo;
								e_adv.DeviceDescriptionURI = _temp.DeviceDescriptionURI;
								OnAdvertiseCallback( e_adv );
								// Remove finds the struct by value equality, which matches the
								// entry that was just enumerated.
								m_AdvertiseList.Remove( _temp );
								break;
							}
						}
					}
					while( _count != m_AdvertiseList.Count );
				}
				
				// ByeBye
				if( m_ByeByeList.Count > 0 )
				{
					do
					{
						// Conter store
						_count = m_ByeByeList.Count;
						// This is the same one-at-a-time expiry scan as above, applied to the
						// bye-bye list.
						foreach( RecieveList _temp in m_ByeByeList )
						{
							// Time check
							DateTime now = DateTime.Now;
							TimeSpan spTime = now.Subtract( _temp.dt );
							int msecTime = spTime.Seconds * 1000;
							now = DateTime.Now;
							spTime= now.Subtract( _temp.dt );
							msecTime += spTime.Milliseconds;

							// Time Out
							if( msecTime > m_CallBackWaitTime )
							{
								cEventArgs_ByeBye e_byb = new cEventArgs_ByeBye();
								e_byb.deviceInfo = _temp.deviceInfo;
								e_byb.DeviceDescriptionURI = _temp.DeviceDescriptionURI;
								OnByeByeCallback( e_byb );
								m_ByeByeList.Remove( _temp );
								break;
							}
						}
					}
					while( _count != m_ByeByeList.Count );
				}
				return;
			}
			catch (Exception ex)
			{
				if( m_Log != null )
				{
					m_Log.Operational( m_HostIpAddr, null, ex );
					m_Log.Fatal( m_HostIpAddr, "AdvertiseByeBye.OnRecieveListCheckEvent() catch Exception", ex );
				}
				return;
			}
			finally
            {
                if( m_Log != null )
				{
					m_Log.Trace( m_HostIpAddr, "<- protected virtual void OnRecieveListCheckEvent(object sender, System.Timers.ElapsedEventArgs e)", null );
				}
				m_Mut.ReleaseMutex();
			}
		}
		#endregion
		#region protected Methods
		/// <summary>
		/// Recieve needs at least one of the two events to have a subscriber before it starts.
		/// </summary>
		protected bool isSetCallback()
		{
			if( (AdvertiseCallback == null)
				&& (ByeByeCallback == null) )
				return false;
			return true;
		}
		#endregion
	}
}
