using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// AuthenticationDeviceSetting
	/// </summary>
	public class AuthenticationDeviceSetting
	{
		/// <summary>
		/// the max size of this collecton
		/// </summary>
		private const int SIZE_LIMIT = 6;

		/// <summary>
		/// All five strings start as null, and Equals treats null as a value of its own: null
		/// matches only null.
		/// </summary>
		private string m_Installed;
		private string m_Product;
		private string m_Manufacturer;
		private string m_SerialNumber;
		private string m_FirmwareVersion;
		private InputControlCollection m_DisusedInputControls;
		private InputControlCollection m_MustInputControls;

		/// <summary>
		/// AuthenticationDeviceSetting construct function
		/// </summary>
		public AuthenticationDeviceSetting()
		{
			// Each instance gets its own two collections, both with a limit of 6.
			m_DisusedInputControls = new InputControlCollection();
			m_DisusedInputControls.Limit = SIZE_LIMIT;

			m_MustInputControls = new InputControlCollection();
			m_MustInputControls.Limit = SIZE_LIMIT;
		}

		/// <summary>
		/// Clone object.
		/// </summary>
		/// <returns>a copy of the device information</returns>
		public AuthenticationDeviceSetting Clone()
		{
			// Only the five strings are copied. The new object gets fresh, empty Disused and Must
			// collections, so the original's input controls are not carried over.
			AuthenticationDeviceSetting setting = new AuthenticationDeviceSetting();
			setting.Installed = m_Installed;
			setting.Product = m_Product;
			setting.Manufacturer = m_Manufacturer;
			setting.SerialNumber = m_SerialNumber;
			setting.FirmwareVersion = m_FirmwareVersion;
			return setting;
		}

		/// <summary>
		/// Equals an object.
		/// </summary>
		/// <returns>If the object is equal,return ture.Or return false.</returns>
		public bool Equals(AuthenticationDeviceSetting obj)
		{
			// A typed overload, not an override: object.Equals and GetHashCode keep reference
			// semantics, so collections and hashing do not use this comparison.
			if (obj != null)
			{
				// Exactly one side null means unequal; both null counts as equal for this field.
				if ((m_Installed == null && obj.Installed != null) ||
					(m_Installed != null && obj.Installed == null))
				{
					return false;
				}

				if (m_Installed != null && obj.Installed != null)
				{
					// Ordinal, case-sensitive string comparison.
					if (!obj.Installed.Equals(m_Installed))
					{
						return false;
					}
				}

				if ((m_Product == null && obj.Product != null) ||
					(m_Product != null && obj.Product == null))
				{
					return false;
				}

				if (m_Product != null && obj.Product != null)
				{
					if (!obj.Product.Equals(m_Product))
					{
						return false;
					}
				}

				if ((m_Manufacturer == null && obj.Manufacturer != null) ||
					(m_Manufacturer != null && obj.Manufacturer == null))
				{
					return false;
				}

				if (m_Manufacturer != null && obj.Manufacturer != null)
				{
					if (!obj.Manufacturer.Equals(m_Manufacturer))
					{
						return false;
					}
				}

				if ((m_SerialNumber == null && obj.SerialNumber != null) ||
					(m_SerialNumber != null && obj.SerialNumber == null))
				{
					return false;
				}

				if (m_SerialNumber != null && obj.SerialNumber != null)
				{
					if (!obj.SerialNumber.Equals(m_SerialNumber))
					{
						return false;
					}
				}

				if ((m_FirmwareVersion == null && obj.FirmwareVersion != null) ||
					(m_FirmwareVersion != null && obj.FirmwareVersion == null))
				{
					return false;
				}

				if (m_FirmwareVersion != null && obj.FirmwareVersion != null)
				{
					if (!obj.FirmwareVersion.Equals(m_FirmwareVersion))
					{
						return false;
					}
				}

				// The input-control collections play no part in equality.
				return true;
			}

			return false;
		}

		/// <summary>
		/// installation site of the authentication device
		/// </summary>
		public string Installed
		{
			get { return m_Installed; }
			set { m_Installed = value; }
		}
		/// <summary>
		/// product name of the authentication device
		/// </summary>
		public string Product
		{
			get { return m_Product; }
			set { m_Product = value; }
		}
		/// <summary>
		/// company name that produced this authentication device
		/// </summary>
		public string Manufacturer
		{
			get { return m_Manufacturer; }
			set { m_Manufacturer = value; }
		}
		/// <summary>
		/// serial number that attaced on this authentication device
		/// </summary>
		public string SerialNumber
		{
			get { return m_SerialNumber; }
			set { m_SerialNumber = value; }
		}
		/// <summary>
		/// firmware version of the authentication device
		/// </summary>
		public string FirmwareVersion
		{
			get { return m_FirmwareVersion; }
			set { m_FirmwareVersion = value; }
		}
		/// <summary>
		/// fields disabled the input on the PC.
		/// </summary>
		public InputControlCollection DisusedInputControls
		{
			get { return m_DisusedInputControls; }
			set { m_DisusedInputControls = value; }
		}
		/// <summary>
		/// fields neccessary for input on the PC.
		/// </summary>
		public InputControlCollection MustInputControls
		{
			get { return m_MustInputControls; }
			set { m_MustInputControls = value; }
		}
	}
}
