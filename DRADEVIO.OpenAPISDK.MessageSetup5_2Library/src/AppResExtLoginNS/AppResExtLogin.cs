/*
 * Models a login response: the common function version and result plus an OperatorInfo holding one
 * AuthKey string. The root derives from DataModelsBase, which does the XML conversion, and this
 * code adds a deep Clone and a field-by-field Equals for the three children, each of which may be
 * null.
 */
using System;
using System.CodeDom;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtLoginNS
{
	public class AppResExtLogin : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region メンバ変数
		private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result m_Result;
		private OperatorInfo m_OperatorInfo;
		#endregion

		#region コンストラクタ
		public AppResExtLogin()
		{
			m_FunctionVersion = null;
			m_Result = null;
			m_OperatorInfo = null;
		}
		#endregion

		#region メソッド
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// The cast result is a new object; nothing is copied into the receiver, so callers must
		/// use the return value.
		/// </summary>
		public AppResExtLogin XmlDeserialize(string s)
		{
			return (AppResExtLogin)base.XmlDeserialize(s);
		}

		/// <summary>
		/// OperatorInfo goes through its own Clone, so the copy gets a separate OperatorInfo whose
		/// AuthKey string reference is shared, which suffices for an immutable string.
		/// </summary>
		public AppResExtLogin Clone()
		{
			AppResExtLogin clone = new AppResExtLogin();
			if (m_FunctionVersion != null)
			{
				clone.FunctionVersion = m_FunctionVersion.Clone();
			}
			if (m_Result != null)
			{
				clone.Result = m_Result.Clone();
			}
			if (m_OperatorInfo != null)
			{
				clone.OperatorInfo = m_OperatorInfo.Clone();
			}

			return clone;
		}

		/// <summary>
		/// Compares version, then result, then operator info, stopping at the first mismatch; a
		/// child missing on one side only is a mismatch, one missing on both is not.
		/// </summary>
		public bool Equals(AppResExtLogin obj)
		{
			if (obj != null)
			{
				if ((m_FunctionVersion == null && obj.FunctionVersion  != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					return false;
				}
				if (( m_FunctionVersion != null && obj.FunctionVersion != null) && (!obj.FunctionVersion.Equals(m_FunctionVersion)))
				{
					return false;
				}
				if ((m_Result == null && obj.Result  != null) || (m_Result != null && obj.Result == null))
				{
					return false;
				}
				if (( m_Result != null && obj.Result != null) && (!obj.Result.Equals(m_Result)))
				{
					return false;
				}
				if ((m_OperatorInfo == null && obj.OperatorInfo  != null) || (m_OperatorInfo != null && obj.OperatorInfo == null))
				{
					return false;
				}
				if (( m_OperatorInfo != null && obj.OperatorInfo != null) && (!obj.OperatorInfo.Equals(m_OperatorInfo)))
				{
					return false;
				}

				return true;
			}
			return false;
		}
		#endregion

		#region プロパティ
		public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			set
			{
				m_FunctionVersion = value;
			}
			get
			{
				return m_FunctionVersion;
			}
		}
		public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result Result
		{
			set
			{
				m_Result = value;
			}
			get
			{
				return m_Result;
			}
		}
		public OperatorInfo OperatorInfo
		{
			set
			{
				m_OperatorInfo = value;
			}
			get
			{
				return m_OperatorInfo;
			}
		}
		#endregion
	}

	/// <summary>
	/// Leaf holding a single string; Clone shares the reference and Equals compares ordinally, so
	/// values differing only in letter case are not equal.
	/// </summary>
	public class OperatorInfo
	{
		#region メンバ変数
		private string m_AuthKey;
		#endregion

		#region コンストラクタ
		public OperatorInfo()
		{
		}
		#endregion

		#region メソッド
		public OperatorInfo Clone()
		{
			OperatorInfo clone = new OperatorInfo();
			clone.AuthKey = m_AuthKey;

			return clone;
		}

		public bool Equals(OperatorInfo obj)
		{
			if (obj != null)
			{
				if ((m_AuthKey == null && obj.AuthKey  != null) || (m_AuthKey != null && obj.AuthKey == null))
				{
					return false;
				}
				// == false here means the same as the ! used in the other Equals methods.
				if (( m_AuthKey != null && obj.AuthKey != null) && (obj.AuthKey.Equals(m_AuthKey)==false))
				{
					return false;
				}

				return true;
			}
			return false;
		}
		#endregion

		#region プロパティ
		public string AuthKey
		{
			set
			{
				m_AuthKey = value;
			}
			get
			{
				return m_AuthKey;
			}
		}
		#endregion
	}
}
