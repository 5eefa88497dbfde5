using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// AuthenticationDeviceCollection
	/// </summary>
	public class AuthenticationDeviceCollection : CollectionBase
	{
		/// <summary>
		/// The default limit of 3 devices is stored but never checked by Add.
		/// </summary>
		private const int SIZE_LIMIT = 3;
		private int m_Limit;

		/// <summary>
		/// AuthenticationDeviceCollection construct
		/// </summary>
		public AuthenticationDeviceCollection() 
		{
			m_Limit = SIZE_LIMIT;
		}

		/// <summary>
		/// add a Setting item
		/// </summary>
		///  <param name="setting">added item</param>
		///	<returns>add position</returns>
		public int Add(AuthenticationDeviceSetting setting) 
		{
			// Null and duplicate settings are accepted.
			return List.Add(setting);
		}

		/// <summary>
		/// remove a setting item
		/// </summary>
		/// <param name="setting">removed item</param>
		public void Remove(AuthenticationDeviceSetting setting) 
		{
			List.Remove(setting);
		}

		///	<summary>
		/// indexer
		///	</summary>
		public AuthenticationDeviceSetting this[int index] 
		{
			get 
			{
				return (AuthenticationDeviceSetting)List[index];
			}
			set 
			{
				List[index] = value;		
			}
		}

		/// <summary>
		/// the item number availed this collection.
		/// </summary>
		public int Limit
		{
			get { return m_Limit; }
			set { m_Limit = value; }
		}
	}
}
