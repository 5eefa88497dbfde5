/*
 * Models a response carrying only a function version and a result, both typed from the library's
 * Common namespace. XML conversion is forwarded to DataModelsBase, while Clone and the typed
 * Equals handle just these two fields, either of which may be null.
 */
using System;
using System.CodeDom;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtInterruptCommunicationCheckNS
{
	public class AppResExtInterruptCommunicationCheck : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		#region メンバ変数
		private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
		private DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ResultNS.Result m_Result;
		#endregion

		#region コンストラクタ
		public AppResExtInterruptCommunicationCheck()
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
		/// Returns the base's parse result cast to this type; the receiver is not filled in, so
		/// callers must keep the returned value.
		/// </summary>
		public AppResExtInterruptCommunicationCheck XmlDeserialize(string s)
		{
			return (AppResExtInterruptCommunicationCheck)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Each present child is copied through its own Clone; absent ones stay null.
		/// </summary>
		public AppResExtInterruptCommunicationCheck Clone()
		{
			AppResExtInterruptCommunicationCheck clone = new AppResExtInterruptCommunicationCheck();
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
		/// A child that is null on exactly one side fails the check; two nulls count as equal;
		/// otherwise the argument's Equals decides. A null argument gives false.
		/// </summary>
		public bool Equals(AppResExtInterruptCommunicationCheck obj)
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
