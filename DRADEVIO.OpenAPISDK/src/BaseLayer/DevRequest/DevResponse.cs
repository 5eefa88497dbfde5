using System;
using System.Xml;
using System.IO;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// Response that a DevReqHandler hands back to the device
	/// </summary>
	public class DevResponse
	{
		/// <summary>
		/// Message content of Endpoint element (the DevRes... element)
		/// </summary>
		public XmlDocument OpenAPIMessage;
		/// <summary>
		/// Stream of the attachment to send (null: no attachment)
		/// </summary>
		public Stream AttachStream;
		/// <summary>
		/// Content-ID of the attachment
		/// </summary>
		public string ContentID;

		/// <summary>
		///  OpenAPI message contents (string type)
		/// </summary>
		public string OpenAPIMessageString
		{
			get
			{
				if(OpenAPIMessage == null)
				{
					return null;
				}
				return (string)OpenAPIMessage.OuterXml.Clone();
			}
			set
			{
				if(value == null)
				{
					this.OpenAPIMessage = null;
				}
				else
				{
					this.OpenAPIMessage = new XmlDocument();
					this.OpenAPIMessage.XmlResolver=null;
					this.OpenAPIMessage.PreserveWhitespace = true;
					this.OpenAPIMessage.LoadXml(value);
				}
			}
		}

		/// <summary>
		/// CTor of this class without arguments
		/// </summary>
		public DevResponse()
		{
			this.OpenAPIMessage = null;
			this.AttachStream = null;
			this.ContentID = null;
		}
	}
}
