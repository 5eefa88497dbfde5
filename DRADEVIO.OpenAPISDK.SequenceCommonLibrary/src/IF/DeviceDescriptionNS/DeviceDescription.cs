/*
 * Models the device description document as four optional parts, specVersion, device,
 * Configuration and External, and adds XML conversion, deep copy and comparison. XmlRoot names the
 * document's root element root. The two XML methods pass the work to DataModelsBase, and
 * XmlDeserialize casts the parsed result back to DeviceDescription. Clone copies each non-null
 * part through the part's own Clone and leaves missing parts null. Equals checks the parts in that
 * same order and returns false at the first one that differs.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	/// <summary>
	/// The device description the device serves at /OpenAPI/DeviceDescription/, read from its
	/// &lt;root&gt; element (namespaces are dropped by XmlDeserialize). Any part may be null when
	/// the device does not send it.
	/// </summary>
	[XmlRoot("root")]
	public class DeviceDescription : DataModelsBase
	{
		// デバイスの説明情報（rootの定義）を設定するクラス
		private specVersion m_specVersion;
		private device m_device;
		private Configuration m_Configuration;
		private External m_External;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DeviceDescription()
		{
			// Starting every part at null lets Clone leave a part out simply by not assigning it.
			m_specVersion = null;
			m_device = null;
			m_Configuration = null;
			m_External = null;
		}

		/// <summary>
		/// Serialize to XML. 
		/// </summary>
		/// <returns>XML</returns>
		public string XmlSerialize()
		{
			// The XML text is whatever the base method produces for this instance, and nothing is
			// added or changed here.
			return base.XmlSerialize();
		}

		/// <summary>
		/// Deserialize from XML. 
		/// </summary>
		/// <param name="s">XML</param>
		/// <returns>DeviceDescription</returns>
		public DeviceDescription XmlDeserialize(string s)
		{
			// The parsed object is the return value, and this method assigns none of this
			// instance's fields. The cast throws InvalidCastException if the base returns an
			// object of another type, and a null result passes through as null.
			return (DeviceDescription)base.XmlDeserialize(s);
		}

		/// <summary>
		/// 複製生成
		/// </summary>
		/// <returns></returns>
		public DeviceDescription Clone()
		{
			DeviceDescription clone = new DeviceDescription();

			if (m_specVersion != null)
			{
				clone.specVersion = m_specVersion.Clone();
			}

			if (m_device != null)
			{
				clone.device = m_device.Clone();
			}

			if (m_Configuration != null)
			{
				clone.Configuration = m_Configuration.Clone();
			}

			if (m_External != null)
			{
				clone.External = m_External.Clone();
			}

			return clone;
		}

		/// <summary>
		/// 比較
		/// </summary>
		/// <param name="obj">比較対象</param>
		/// <returns>比較結果</returns>
		public bool Equals(DeviceDescription obj)
		{
			// Parts are compared as obj's part against this one's. Two nulls match and one null is
			// a mismatch. When both parts are non-null, the part's own Equals decides.
			if (obj != null)
			{
				if (obj.specVersion != null && m_specVersion == null)
				{
					return false;
				}
				if (obj.specVersion == null && m_specVersion != null)
				{
					return false;
				}
				if (obj.specVersion != null && m_specVersion != null)
				{
					if (!(obj.specVersion.Equals(m_specVersion)))
					{
						return false;
					}
				}
				if (obj.device != null && m_device == null)
				{
					return false;
				}
				if (obj.device == null && m_device != null)
				{
					return false;
				}
				if (obj.device != null && m_device != null)
				{
					if (!(obj.device.Equals(m_device)))
					{
						return false;
					}
				}
				if (obj.Configuration != null && m_Configuration == null)
				{
					return false;
				}
				if (obj.Configuration == null && m_Configuration != null)
				{
					return false;
				}
				if (obj.Configuration != null && m_Configuration != null)
				{
					if (!(obj.Configuration.Equals(m_Configuration)))
					{
						return false;
					}
				}
				if (obj.External != null && m_External == null)
				{
					return false;
				}
				if (obj.External == null && m_External != null)
				{
					return false;
				}
				if (obj.External != null && m_External != null)
				{
					if (!(obj.External.Equals(m_External)))
					{
						return false;
					}
				}
				return true;
			}
			return false; // 対象がnullのため比較できない
		}

		/// <summary>
		/// Setters store the given reference without copying, so a part assigned here is shared
		/// with the caller, and Clone is the way to get an independent copy.
		/// </summary>
		public specVersion specVersion { get { return m_specVersion; } set { m_specVersion = value; } }
		public device device { get { return m_device; } set { m_device = value; } }
		public Configuration Configuration { get { return m_Configuration; } set { m_Configuration = value; } }
		public External External { get { return m_External; } set { m_External = value; } }
	}
}
