using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// SetBrowserApplicationCertificateRequest.
	/// </summary>
	public class SetBrowserApplicationCertificateRequest : SetupAppRequest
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
		/// Constructor SetBrowserApplicationCertificateRequest.
		/// </summary>
		public SetBrowserApplicationCertificateRequest()
		{
			this.m_ApplicationID = string.Empty;
			this.m_Password = string.Empty;

			this.m_MessageName = "AppReqExtSetBrowserApplicationCertificate";
		}


		/// <summary>
		/// Executes transmission.
		/// </summary>
		/// <param name="address">MFP's IP address/hostname.</param>
		/// <param name="adminPassword">Administrator password for MFP operation login.</param>
		/// <param name="fileStream">Certificate file stream.</param>
		/// <returns>Success: true, otherwise: false.</returns>
		public bool Send(string address, string adminPassword, Stream fileStream)
		{
			// Error state is reset before the type check so that a send refused by the device can
			// be told apart from an earlier one.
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
				// Transmits SetBrowserApplicationCertificateRequest information and receive the response information.
				Client.SetBrowserApplicationCertificate(this, adminPassword, fileStream);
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
		/// Gets a list of Windows certificates.
		/// </summary>
		/// <param name="storeName">The name of the certificate store.</param>
		/// <param name="storeLocation">The location of the certificate store.</param>
		/// <returns>List of Windows certificates.
		/// If no matching certificate is found, returns <c>null</c>.</returns>
		public X509Certificate2[] GetWindowsCertificatesList(StoreName storeName, StoreLocation storeLocation)
		{
			// The list stays null if the store cannot be opened, so callers must check for null as
			// well as for an empty array.
			X509Certificate2[] certList = null;

			try
			{
				// The store is never closed here, so its handle stays open after return.
				X509Store store = new X509Store(storeName, storeLocation);
				store.Open(OpenFlags.ReadOnly);

				int certIndex = 0;
				// The array is sized from the count taken before the loop, so each certificate in
				// the store fills one slot in enumeration order.
				certList = new X509Certificate2[store.Certificates.Count];
				foreach(X509Certificate2 cert in store.Certificates)
				{
					certList[certIndex] = cert;
					certIndex++;
				}
				return certList;
			}
			catch(System.Security.Cryptography.CryptographicException)
			{
				return certList;
			}
		}


		/// <summary>
		/// Converts SetBrowserApplicationCertificateRequest information.
		/// </summary>
		/// <returns>Object of ReqSetBrowserApplicationCertificate.</returns>
		public IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate ToReqSetBrowserApplicationCertificate()
		{
			IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate obj = new IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate();

			obj.ApplicationRegistration = new IF.ReqSetBrowserApplicationCertificateNS.ApplicationRegistration();
			obj.ApplicationRegistration.ID = this.m_ApplicationID;
			obj.ApplicationRegistration.No = this.m_ApplicationNo.ToString();

			// A fixed file name is always sent, whatever the source of the certificate stream.
			obj.FileName = "BrowserCertificate";

			obj.Password = this.m_Password;

			return obj;
		}


		/// <summary>
		/// Converts ReqSetBrowserApplicationCertificate to SetBrowserApplicationCertificateRequest.
		/// </summary>
		/// <param name="source">ReqSetBrowserApplicationCertificate.</param>
		public void Parse(IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate source)
		{
			if (source == null)
				throw new ArgumentNullException("source");

			if (source.ApplicationRegistration != null)
			{
				// ID is copied even when null; No is parsed only when present, and non-numeric
				// text still makes int.Parse throw.
				this.m_ApplicationID = source.ApplicationRegistration.ID;
				if (source.ApplicationRegistration.No != null)
				{
					this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
				}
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
