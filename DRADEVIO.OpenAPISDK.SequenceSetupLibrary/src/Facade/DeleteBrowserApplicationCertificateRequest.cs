using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// DeleteBrowserApplicationCertificateRequest.
	/// </summary>
	public class DeleteBrowserApplicationCertificateRequest : SetupAppRequest
	{
		/// <summary>
		/// Resource No.
		/// </summary>
		private int m_ApplicationNo;

		/// <summary>
		/// Resource Name.
		/// </summary>
		private string m_ApplicationID;

		/// <summary>
		/// Password.
		/// </summary>
		private string m_Password;
		
		/// <summary>
		/// BaseObejct (ReqSetBrowserApplicationCertificate).
		/// </summary>
		private IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate m_BaseObject;


		/// <summary>
		/// Constructor DeleteBrowserApplicationCertificateRequest.
		/// </summary>
		public DeleteBrowserApplicationCertificateRequest()
		{
			// The application number keeps the int default of 0 until it is set or parsed.
			this.m_ApplicationID = string.Empty;
			this.m_Password = string.Empty;

			// Deleting uses the same message name as uploading; the upload request differs by also
			// sending a file name and a file stream.
			this.m_MessageName = "AppReqExtSetBrowserApplicationCertificate";
		}


		/// <summary>
		/// Executes transmission.
		/// </summary>
		/// <param name="address">MFP's IP address/hostname.</param>
		/// <param name="adminPassword">Administrator password for MFP operation login.</param>
		/// <returns>Success: true, otherwise: false.</returns>
		public bool Send(string address, string adminPassword)
		{
			this.m_NackError = null;
			this.m_HasNackError = false;

			if (this.ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
			{
				throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + this.ClientProtocol.FunctionVersion.ApplicationType.ToString());
			}

			SetupClient Client = SetupClientManager.GetSetupClient(address);
			Client.SetClientProtocol(this.ClientProtocol);

			try
			{
				// Transmits DeleteBrowserApplicationCertificateRequest information and receive the response information.
				Client.DeleteBrowserApplicationCertificate(this, adminPassword);
				// Response reception is success.
				return true;
			}
			catch (SDKLibraryNackException ne)
			{
				this.m_NackError = (NackError)ne;
				this.m_HasNackError = true;
				return false;
			}
		}


		/// <summary>
		/// Converts ReqSetBrowserApplicationCertificate information.
		/// </summary>
		/// <returns>Object of ReqSetBrowserApplicationCertificate.</returns>
		public IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ToReqSetBrowserApplicationCertificate()
		{
			// No file name is set here, unlike the upload request that shares this message type.
			IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate obj = new IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();

			obj.ApplicationRegistration = new IF.ReqSetBrowserApplicationCertificateNS.ApplicationRegistration();
			obj.ApplicationRegistration.ID = this.m_ApplicationID;
			// The number is sent as decimal text, for example 0 for an unset number.
			obj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();

			obj.Password = this.m_Password;

			return obj;
		}


		/// <summary>
		/// Converts ReqSetBrowserApplicationCertificate to DeleteBrowserApplicationCertificateRequest.
		/// </summary>
		/// <param name="source">ReqSetBrowserApplicationCertificate.</param>
		public void Parse(IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate source)
		{
			// Throws the standard ArgumentNullException here, while the control classes throw the
			// library's own null exception.
			if (source == null)
				throw new ArgumentNullException("source");

			if (source.ApplicationRegistration != null)
			{
				// ID is copied even when null, unlike the password, which is copied only when
				// present.
				this.m_ApplicationID = source.ApplicationRegistration.ID;
				// Unlike the upload request, No is not checked for null here, so a missing or
				// non-numeric value makes int.Parse throw.
				this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
			}

			if (source.Password != null)
			{
				this.m_Password = source.Password;
			}
		}


		/// <summary>
		/// Gets or sets Resource No.
		/// </summary>
		public int ApplicationNo
		{
			get { return m_ApplicationNo; }
			set { m_ApplicationNo = value; }
		}
		
		/// <summary>
		/// Gets or sets Resource Name.
		/// </summary>
		public string ApplicationID
		{
			get { return m_ApplicationID; }
			set{ m_ApplicationID = value; }
		}

		/// <summary>
		/// Gets or sets Password.
		/// </summary>
		public string Password
		{
			get { return m_Password; }
			set { m_Password = value; }
		}

		/// <summary>
		/// Gets and receives BaseObject.
		/// </summary>
		public IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate BaseObject
		{
			get { return m_BaseObject; }
			set { m_BaseObject = value; }
		}
	}
}
