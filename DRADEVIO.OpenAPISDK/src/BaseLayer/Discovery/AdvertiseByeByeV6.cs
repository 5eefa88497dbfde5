/*
 * Receives the same SSDP alive and bye-bye notifications over IPv6, reusing the base class's
 * callback, lists, timer, mutex and cancel handling. Only the start and the socket setup differ:
 * Recieve first checks that the OS supports IPv6, and ReceiveThread binds to IPv6Any port 1900 and
 * joins the link-local group or, when IsSiteLocal is set, the site-local one, optionally on the
 * interface index in IfNo. The group address is stored in bracketed form, and IPv6Normalize strips
 * the brackets before parsing.
 */
using System;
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
    #region IPv6 Version
	//-------------------------------------------
	// Class : AdvertiseByeByeV6
	//-------------------------------------------
	/// <summary>
	/// Manage Advertise and ByeBye functions of IPv6
	/// </summary>
	public class AdvertiseByeByeV6 : AdvertiseByeBye
	{
		// Definition of constant variable
		private const string MULTICAST_ADDR_V6_LINK = "[ff02::c]";
		/// <summary>
		/// In IPv6 multicast, the ff05 prefix means site-local scope and ff02 means link-local
		/// scope.
		/// </summary>
		private const string MULTICAST_ADDR_V6_SITE = "[ff05::c]";
		/// <summary>
		/// An instance field, changed by IsSiteLocal; it is read only when ReceiveThread starts, so
		/// a change made during a run applies from the next start.
		/// </summary>
		private string MULTICAST_ADDR;
		private const int MULTICAST_PORT = 1900;

		/// <summary>
		/// Interface index for the group join; 0 means no index is passed to IPv6MulticastOption.
		/// </summary>
		private int m_IfNo;
		private bool m_IsSiteLocal;

		/// <summary>
		/// MulticastAddress property
		/// </summary>
		public string MulticastAddress
		{
			get
			{
				// Returns the bracketed form that IPv6Normalize later strips.
				return MULTICAST_ADDR;
			}
		}

		#region Constructor

		/// <summary>
		/// AdvertiseByeByeV6 Constructor
		/// </summary>
		public AdvertiseByeByeV6()
		{
			MULTICAST_ADDR = MULTICAST_ADDR_V6_LINK;
			m_IfNo = 0;
		}
		/// <summary>
		/// If use site local scope
		/// </summary>
		public bool IsSiteLocal
		{
			get
			{
				return m_IsSiteLocal;
			}
			set
			{
				// Takes effect the next time ReceiveThread builds its multicast option.
				m_IsSiteLocal = value;
				if (m_IsSiteLocal)
				{
					MULTICAST_ADDR = MULTICAST_ADDR_V6_SITE;
				}
				else
				{
					MULTICAST_ADDR = MULTICAST_ADDR_V6_LINK;
				}
			}
		}
		/// <summary>
		/// NetWork Device Index
		/// </summary>
		public int IfNo
		{
			get
			{
				return m_IfNo;
			}
			set
			{
				// Not validated; a nonzero value goes straight to IPv6MulticastOption at the next
				// start.
				m_IfNo = value;
			}
		}
		#endregion

		#region Recieve

		/// <summary>
		/// Start receive thread
		/// </summary>
		/// <returns>true:started, false:already running</returns>
		public new bool Recieve()
		{
			// Declared with new, so a call through an AdvertiseByeBye reference runs the base
			// Recieve, which skips the IPv6 check but still queues this class's ReceiveThread
			// override.
			if( m_Log != null )
			{
				m_Log.Trace( m_HostIpAddr, "-> public bool Recieve()", null );
			}
			try
			{
				// Unlike the base, no subscribed event is required; with none, the callback lists
				// nothing because both of its branches test for a handler.
				if( m_ThreadFlg == true )
				{
					// Receive thread running
					return false;
				}
				m_ThreadFlg = true;	// Set running entry
				m_CancelFlg = false;	// Cancel reset

				// Tread start IPv6 check
				if( Socket.OSSupportsIPv6 == true )
				{
					// Threading
					ThreadPool.QueueUserWorkItem( new WaitCallback( ReceiveThread ) );
					if( m_Log != null )
					{
						m_Log.Debug( m_HostIpAddr, "-> Advertise/byebye ReceiveThreadv6 start", null );
					}
				}
				else
				{
					// Thrown as SdkException, which the catch below rethrows unchanged.
					SdkException ex = new SdkException("AdvertiseByeByeV6.Recieve() IPv6 is not supported.");
					if( m_Log != null )
					{
						m_Log.Fatal( m_HostIpAddr, "AdvertiseByeByeV6.Recieve() IPv6 is not supported.", ex );
					}
					throw ex;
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
		protected override void ReceiveThread( object state )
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
				EndPoint tempRemoteEp = new IPEndPoint( IPAddress.IPv6Any, 0 );
				EndPoint ep = new IPEndPoint( IPAddress.IPv6Any, MULTICAST_PORT );
				IPv6MulticastOption mcast;
				// Multicast join

				if(m_IfNo == 0)
				{
					// IfNo 0 uses the single-argument constructor, which leaves the interface
					// choice to the OS.
					mcast = new IPv6MulticastOption( IPv6Normalize( MULTICAST_ADDR ) );
				}
				else
				{
					// A nonzero IfNo selects the interface by its index.
					mcast = new IPv6MulticastOption( IPv6Normalize( MULTICAST_ADDR ),m_IfNo );
				}
				sock = new Socket(
					AddressFamily.InterNetworkV6, SocketType.Dgram, ProtocolType.Udp );
				// As in the IPv4 thread, ReuseAddress is set before Bind so the port can be
				// shared.
				sock.SetSocketOption(
					SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1 );
				
				sock.Bind( ep );
                // Membership is added after Bind, in the same order as the base class.
                sock.SetSocketOption( SocketOptionLevel.IPv6, SocketOptionName.AddMembership, mcast );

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
					// The loop body matches the base: one outstanding read, woken by the inherited
					// CreateAdvertiseByeByeInfoCallback.
					while( true )
					{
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
					// Unlike the base thread, only the Fatal entry is logged here.
					m_Log.Fatal( m_HostIpAddr, "AdvertiseByeBye.ReceiveThreadv6() catch Exception", ex );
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

				m_ThreadFlg = false;
				m_MREvent.Reset();
				
				if( m_Log != null )
				{
					m_Log.Trace( m_HostIpAddr, "<- protected virtual void ReceiveThreadv6(object state)", null );
				}
			}
		}

		/// <summary>
		/// Normalized IPv6 address
		/// </summary>
		/// <param name="strAddress">IPv6 Address</param>
		/// <returns>Normalized IPv6 Address</returns>
		private IPAddress IPv6Normalize( string strAddress )
		{
			IPAddress ipaddress = null;
			
			string temp = strAddress;
			// Strips one pair of surrounding brackets, so "[ff02::c]" becomes "ff02::c", before
			// parsing; a FormatException is logged and rethrown as SdkException.
			if(temp[0] == '['  &&  temp[temp.Length - 1] == ']')
			{
				temp = temp.Substring( 1, temp.Length - 2 );
			}
			try
			{
				ipaddress = IPAddress.Parse( temp );
			}
			catch( System.FormatException e )
			{
				if( m_Log != null )
				{
					m_Log.Fatal( m_HostIpAddr, "AdvertiseByeByeV6 IPv6Normalize Exception", e );
				}
				throw new SdkException( "AdvertiseByeByeV6 IPv6Normalize Exception", e );
			}
			return ipaddress;
		}
		#endregion
	}
	#endregion
}
