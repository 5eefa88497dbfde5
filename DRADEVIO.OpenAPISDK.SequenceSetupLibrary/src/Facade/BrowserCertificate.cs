using System;
using System.Collections;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Browser Certificate.
	/// </summary>
	public class BrowserCertificate
	{
		/// <summary>
		/// Certificate ID.
		/// </summary>
		private long m_CertificateID;

		/// <summary>
		/// The function status of the Browser Certificate.
		/// </summary>
		private bool m_Enabled;

		/// <summary>
		/// The IssuerDN of the Browser Certificate.
		/// </summary>
		private DistinguishedName m_IssuerDN;

		/// <summary>
		/// The SubjectDN of the Browser Certificate.
		/// </summary>
		private DistinguishedName m_SubjectDN;

		/// <summary>
		/// The serial number of the Browser Certificate.
		/// </summary>
		private string m_SerialNumber;

		/// <summary>
		/// The expiration date of the Browser Certificate.
		/// </summary>
		private DateTime m_ExpirationDate;

		/// <summary>
		/// The signature algorithm of the Browser Certificate.
		/// </summary>
		private SignatureAlgorithmType m_SignatureAlgorithm;


		/// <summary>
		/// Constructor.
		/// </summary>
		public BrowserCertificate()
		{
			// Defaults mark an empty certificate: ID 0, disabled, empty names, DateTime.MinValue
			// and an undefined algorithm.
			this.m_CertificateID = 0;
			this.m_Enabled = false;
			this.m_IssuerDN = new DistinguishedName();
			this.m_SubjectDN = new DistinguishedName();
			this.m_SerialNumber = string.Empty;
			this.m_ExpirationDate = new DateTime();
			this.m_SignatureAlgorithm = SignatureAlgorithmType.Undefined;
		}

		/// <summary>
		/// Constructor BrowserCertificate.
		/// </summary>
		/// <param name="source">BrowserCertificateDetails object.</param>
		public BrowserCertificate(SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails source)
		{
			// This constructor skips the field defaults, so any part missing from the source
			// leaves that field at its type default, for example a null issuer name.
			this.Parse(source);
		}

		/// <summary>
		/// Converts BrowserCertificateDetails object to BrowserCertificate object.
		/// </summary>
		/// <param name="source">BrowserCertificateDetails object.</param>
		public void Parse(SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			// Any ID that cannot be parsed, including null or text too large for a long, becomes 0
			// instead of failing the parse.
			try
			{
				// Convert Certificate ID
				this.m_CertificateID = long.Parse(source.CertificateID);
			}
			catch
			{
				this.m_CertificateID = 0;
			}

			// Enable
			if (source.Enable != null)
				this.m_Enabled = OAPConvert.OFFON(source.Enable);
			else
				this.m_Enabled = false;

			// IssuerDN
			if (source.IssuerDN != null)
			{
				this.m_IssuerDN = new DistinguishedName();
				this.m_IssuerDN.CommonName = source.IssuerDN.CommonName;
				this.m_IssuerDN.Country = source.IssuerDN.Country;
				this.m_IssuerDN.Organization = source.IssuerDN.Organization;
				this.m_IssuerDN.OrganizationalUnit = source.IssuerDN.OrganizationalUnit;
			}

			// SubjectDN
			if (source.SubjectDN != null)
			{
				this.m_SubjectDN = new DistinguishedName();
				this.m_SubjectDN.CommonName = source.SubjectDN.CommonName;
				this.m_SubjectDN.Country = source.SubjectDN.Country;
				this.m_SubjectDN.Organization = source.SubjectDN.Organization;
				this.m_SubjectDN.OrganizationalUnit = source.SubjectDN.OrganizationalUnit;
			}

			// SerialNumber
			this.m_SerialNumber = source.SerialNumber;

			// Validity
			if (source.Validity != null)
			{
				// The date is built as year/month/day hour:minute:second, for example "2030/1/31
				// 23:59:0", and read with the current culture, so a bad value throws
				// FormatException.
				string dateTime = source.Validity.Year
					+ "/" + source.Validity.Month
					+ "/" + source.Validity.Day
					+ " " + source.Validity.Hour
					+ ":" + source.Validity.Minute
					+ ":" + source.Validity.Second;
				this.m_ExpirationDate = Convert.ToDateTime(dateTime);
			}

			// SignatureAlgorithm
			int signatureAlgorithm;
			// A missing, non-numeric or undefined algorithm number maps to Undefined instead of
			// throwing.
			if (int.TryParse(source.SignatureAlgorithm, out signatureAlgorithm))
			{
				if (Enum.IsDefined(typeof(SignatureAlgorithmType), signatureAlgorithm))
				{
					m_SignatureAlgorithm = (SignatureAlgorithmType)signatureAlgorithm;
				}
				else
				{
					// SignatureAlgorithm is invalid value
					this.m_SignatureAlgorithm = SignatureAlgorithmType.Undefined;
				}
			}
			else
			{
				// SignatureAlgorithm is invalid value
				this.m_SignatureAlgorithm = SignatureAlgorithmType.Undefined;
			}
		}

		/// <summary>
		/// Gets and sets Certificate ID.
		/// </summary>
		public long CertificateID
		{
			get { return this.m_CertificateID; }
			set { this.m_CertificateID = value; }
		}

		/// <summary>
		/// Gets and sets the function status of the Browser Certificate.
		/// </summary>
		public bool Enabled
		{
			get { return this.m_Enabled; }
			set { this.m_Enabled = value; }
		}

		/// <summary>
		/// Gets and sets The IssuerDN of the Browser Certificate.
		/// </summary>
		public DistinguishedName IssuerDN
		{
			get { return this.m_IssuerDN; }
			set { this.m_IssuerDN = value; }
		}

		/// <summary>
		/// Gets and sets the SubjectDN of the Browser Certificate.
		/// </summary>
		public DistinguishedName SubjectDN
		{
			get { return this.m_SubjectDN; }
			set { this.m_SubjectDN = value; }
		}

		/// <summary>
		/// Gets and sets the serial number of the Browser Certificate.
		/// </summary>
		public string SerialNumber
		{
			get { return this.m_SerialNumber; }
			set { this.m_SerialNumber = value; }
		}

		/// <summary>
		/// Gets and sets the expiration date of the Browser Certificate.
		/// </summary>
		public DateTime ExpirationDate
		{
			get { return this.m_ExpirationDate; }
			set { this.m_ExpirationDate = value; }
		}

		/// <summary>
		/// Gets and sets the signature algorithm of the Browser Certificate.
		/// </summary>
		public SignatureAlgorithmType SignatureAlgorithm
		{
			get { return this.m_SignatureAlgorithm; }
			set { this.m_SignatureAlgorithm = value; }
		}
	}

	/// <summary>
	/// Collection of Browser Certificate list.
	/// </summary>
	public class BrowserCertificateCollection : CollectionBase
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public BrowserCertificateCollection()
		{
		}

		/// <summary>
		/// Adds Browser Certificate to list.
		/// </summary>
		/// <param name="value">BrowserCertificate object.</param>
		/// <returns>The index at which the BrowserCertificate object was added.</returns>
		public int Add(BrowserCertificate value)
		{
			// Returns the zero-based index where the certificate was placed, for example 0 for the
			// first item added.
			return List.Add(value);
		}

		/// <summary>
		/// Gets the Browser Certificate at the specified index.
		/// </summary>
		/// <param name="index">Index value.</param>
		/// <returns>BrowserCertificate object.</returns>
		public BrowserCertificate this[int index]
		{
			get
			{
				// An index out of range throws; the item is cast back because the base list stores
				// objects.
				return (BrowserCertificate)List[index];
			}
		}
	}
}
