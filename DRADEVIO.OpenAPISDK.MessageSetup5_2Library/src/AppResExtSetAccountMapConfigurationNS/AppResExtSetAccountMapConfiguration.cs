/*
 * Models the response to an account-map configuration request, holding only the common function
 * version and result. XML conversion goes through DataModelsBase, and Clone and the typed Equals
 * cover just these two fields, either of which may be null.
 */
using System;
using System.CodeDom;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetAccountMapConfigurationNS
{
	public class AppResExtSetAccountMapConfiguration : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region メンバ変数
		private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result m_Result;
		#endregion

		#region コンストラクタ
		public AppResExtSetAccountMapConfiguration()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}
		#endregion

		#region メソッド
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Casts the base's parse result to this type and returns it; the receiver itself is not
		/// changed here, so the return value must be used.
		/// </summary>
		public AppResExtSetAccountMapConfiguration XmlDeserialize(string s)
		{
			return (AppResExtSetAccountMapConfiguration)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Each non-null child is copied through its own Clone; a null child stays null in the
		/// copy.
		/// </summary>
		public AppResExtSetAccountMapConfiguration Clone()
		{
			AppResExtSetAccountMapConfiguration clone = new AppResExtSetAccountMapConfiguration();
			if (m_FunctionVersion != null)
			{
				clone.FunctionVersion = m_FunctionVersion.Clone();
			}
			if (m_Result != null)
			{
				clone.Result = m_Result.Clone();
			}

			return clone;
		}

		/// <summary>
		/// A child that is null on exactly one side fails the check; two nulls pass; otherwise the
		/// argument's Equals decides. A null argument is never equal.
		/// </summary>
		public bool Equals(AppResExtSetAccountMapConfiguration obj)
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
		#endregion
	}
}
