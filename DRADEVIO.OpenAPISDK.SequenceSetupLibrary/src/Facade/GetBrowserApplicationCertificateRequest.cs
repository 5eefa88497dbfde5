using System;
using System.IO;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// GetBrowserApplicationCertificateRequest.
	/// </summary>
	public class GetBrowserApplicationCertificateRequest : SetupAppRequest
	{
		/// <summary>
		/// The No of the application to be authenticated.
		/// </summary>
		private int m_ApplicatinNo;

		/// <summary>
		/// The ID of the application to be authenticated.
		/// </summary>
		private string m_ApplicationID;

		/// <summary>
		/// BaseObejct (ReqGetBrowserApplicationCertificate).
		/// </summary>
		private IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate m_BaseObject;


		/// <summary>
		/// Constructor GetBrowserApplicationCertificateRequest.
		/// </summary>
		public GetBrowserApplicationCertificateRequest()
		{
			// The application number keeps the int default of 0 until it is set or parsed.
			this.m_ApplicationID = string.Empty;

			this.m_MessageName = "AppReqExtGetBrowserApplicationCertificate";
		}


		/// <summary>
		/// Executes transmission.
		/// </summary>
		/// <param name="address">MFP's IP address/hostname.</param>
		/// <param name="adminPassword">Administrator password for MFP operation login.</param>
		/// <returns>Success: certificate stream, otherwise: null.</returns>
		public Stream Send(string address, string adminPassword)
		{
			// Error state is reset so that a null result can be told apart from an earlier refusal
			// by the device.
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
				// Transmits GetBrowserApplicationCertificateRequest information and receive the response information.
				return Client.GetBrowserApplicationCertificate(this, adminPassword);
			}
			catch (SDKLibraryNackException ne)
			{
				this.m_NackError = (NackError)ne;
				this.m_HasNackError = true;
				// Null means the device refused and the refusal is kept in the request; other
				// exceptions pass to the caller.
				return null;
			}
		}


		/// <summary>
		/// Converts GetBrowserApplicationCertificateRequest to ReqGetBrowserApplicationCertificate.
		/// </summary>
		/// <returns>Object of ReqGetBrowserApplicationCertificate.</returns>
		public IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate ToReqGetBrowserApplicationCertificate()
		{
			IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate obj = new IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate();

			obj.ApplicationRegistration = new IF.ReqGetBrowserApplicationCertificateNS.ApplicationRegistration();
			obj.ApplicationRegistration.No = this.m_ApplicatinNo.ToString();
			obj.ApplicationRegistration.ID = this.m_ApplicationID;

			return obj;
		}


		/// <summary>
		/// Converts ResGetBrowserApplicationCertificate to Stream.
		/// </summary>
		/// <param name="source">ResGetBrowserApplicationCertificate.</param>
		/// <returns>Stream.</returns>
		public Stream ToGetBrowserApplicationCertificate(IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate source)
		{
			// Returns the response stream itself, not a copy; null when the response holds no
			// file.
			if (source == null)
				throw new ArgumentNullException("source");

			Stream eventStream = null;
			if(source.FileStream != null)
			{
				eventStream = source.FileStream;
			}

			return eventStream;
		}


		/// <summary>
		/// Converts reception information to input information.
		/// </summary>
		/// <param name="source">ReqGetBrowserApplicationCertificate.</param>
		public void ToReqGetBrowserApplicationCertificate(IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate source)
		{
			if (source == null)
				throw new ArgumentNullException("source");

			if (source.ApplicationRegistration != null)
			{
				// Needs a numeric No; a null or non-numeric value makes int.Parse throw before the
				// ID is copied.
				this.m_ApplicatinNo = int.Parse(source.ApplicationRegistration.No);
				this.m_ApplicationID = source.ApplicationRegistration.ID;
			}

		}


		/// <summary>
		/// Gets or sets the No of the application to be authenticated.
		/// </summary>
		public int ApplicationNo
		{
			get { return m_ApplicatinNo; }
			set { m_ApplicatinNo = value; }
		}

		/// <summary>
		/// Gets or sets the ID of the application to be authenticated.
		/// </summary>
		public string ApplicationID
		{
			get { return m_ApplicationID; }
			set { m_ApplicationID = value; }
		}


		/// <summary>
		/// Gets and receives BaseObject.
		/// </summary>
		public IF.ReqGetBrowserApplicationCertificateNS.ReqGetBrowserApplicationCertificate BaseObject
		{
			get { return m_BaseObject; }
			set { m_BaseObject = value; }
		}
	}
}
