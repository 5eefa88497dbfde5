/*
 * Extends WebClient so that every request it creates gets a settable timeout, which is applied in
 * GetWebRequest whenever the base returns a request.
 */
using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
	/// <summary>
	/// WebClient expansion class
	/// </summary>
	public class ExtendedWebClient : WebClient
	{
		private int m_Timeout;
		public int Timeout
		{
			get
			{
				return m_Timeout;
			}
			set
			{
				m_Timeout = value;
			}
		}
		protected override WebRequest GetWebRequest( Uri address )
		{
			WebRequest request = base.GetWebRequest( address );
			if( request != null )
			{
				request.Timeout = Timeout;
			}
			return request;
		}

		public ExtendedWebClient()
		{
			// WebRequest.Timeout is in milliseconds, so the default is 100 seconds.
			Timeout = 100000;
		}
	}
}
