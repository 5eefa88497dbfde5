using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using System.Xml;
using System.IO;


namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// Argument class to deliver a Message to Application level from Device event
	/// </summary>
	public class DevReqCallbackArg : System.EventArgs
	{
		/// <summary>
		/// Version of OpenAPI.
		/// Refer "5.1.3.a information node".
		/// </summary>
		public Version OpenAPIVersion;
		/// <summary>
		/// Source Device information
		/// </summary>
		public DeviceNetDescription DeviceInfo;
		/// <summary>
		/// Name of message in Endpoint element[Required]
		/// </summary>
		public string OpenAPIMsgName;
		/// <summary>
		/// Message content of Endpoint element
		/// </summary>
		public XmlDocument OpenAPIMessage;
		/// <summary>
		/// OpenAPI Function version
		/// </summary>
		public FunctionVersion FunctionVersion;
		/// <summary>
		///  Stream for received attachment
		/// </summary>
		public Stream AttachmentStream;
		/// <summary>
		///  Socket Handle
		/// </summary>
		public string SocketHandle;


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
				// The getter hands back a copy of the serialized text, so editing the returned
				// string never touches the held document.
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
					// Setting the string replaces the whole document; a null value clears it
					// instead of loading.
					this.OpenAPIMessage = new XmlDocument();
					// With no resolver, external DTDs and entities named in the incoming XML are
					// not fetched while loading.
					this.OpenAPIMessage.XmlResolver=null;
					// Whitespace is kept so that reading the string back gives the same text that
					// was set.
					this.OpenAPIMessage.PreserveWhitespace = true;
					// Malformed XML makes LoadXml throw after the new document is already
					// assigned, leaving an empty document in place of the old one.
					this.OpenAPIMessage.LoadXml(value);
				}
			} 
		}

		/// <summary>
		/// CTor of this class without arguments
		/// </summary>
		public DevReqCallbackArg()
		{
			// Every field starts null, so a handler must check each one before use.
			this.OpenAPIVersion = null;
			this.DeviceInfo = null;
			this.OpenAPIMsgName = null;
			this.OpenAPIMessage = null;
			this.FunctionVersion = null;
			this.AttachmentStream = null;
		}

		/// <summary>
		/// CTor of this class with several arguments
		/// </summary>
		/// <param name="openAPIVersion"></param>
		/// <param name="deviceInfo"></param>
		/// <param name="openAPIMsgName"></param>
		/// <param name="openAPIMessage"></param>
		public DevReqCallbackArg(Version openAPIVersion, DeviceNetDescription deviceInfo, string openAPIMsgName, XmlDocument openAPIMessage)
		{
			this.OpenAPIVersion = openAPIVersion;
			this.DeviceInfo = deviceInfo;
			this.OpenAPIMsgName = openAPIMsgName;
			this.OpenAPIMessage = openAPIMessage;
			// Overloads without these arguments leave the function version and attachment stream
			// null.
			this.FunctionVersion = null;
			this.AttachmentStream = null;
		}

		/// <summary>
		/// CTor of this class with several arguments
		/// </summary>
		/// <param name="openAPIVersion"></param>
		/// <param name="deviceInfo"></param>
		/// <param name="openAPIMsgName"></param>
		/// <param name="openAPIMessage"></param>
		/// <param name="functionVersion">Function version element refer "5.1.3.16 function version element".</param>
		public DevReqCallbackArg(Version openAPIVersion, DeviceNetDescription deviceInfo, string openAPIMsgName, XmlDocument openAPIMessage, FunctionVersion functionVersion)
		{
			this.OpenAPIVersion = openAPIVersion;
			this.DeviceInfo = deviceInfo;
			this.OpenAPIMsgName = openAPIMsgName;
			this.OpenAPIMessage = openAPIMessage;
			this.FunctionVersion = functionVersion;
			this.AttachmentStream = null;
		}

		/// <summary>
		/// CTor of this class with several arguments
		/// </summary>
		/// <param name="openAPIVersion"></param>
		/// <param name="deviceInfo"></param>
		/// <param name="openAPIMsgName"></param>
		/// <param name="openAPIMessage"></param>
		/// <param name="functionVersion"></param>
		/// <param name="stream">Stream for received attachment</param>
		public DevReqCallbackArg(Version openAPIVersion, DeviceNetDescription deviceInfo, string openAPIMsgName, XmlDocument openAPIMessage, FunctionVersion functionVersion, Stream stream)
		{
			this.OpenAPIVersion = openAPIVersion;
			this.DeviceInfo = deviceInfo;
			this.OpenAPIMsgName = openAPIMsgName;
			this.OpenAPIMessage = openAPIMessage;
			this.FunctionVersion = functionVersion;
			this.AttachmentStream = stream;
		}
	}

}
