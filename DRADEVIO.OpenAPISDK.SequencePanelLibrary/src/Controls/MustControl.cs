using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// MustControl
	/// </summary>
	public class MustControl
	{
		private string m_ID;

		/// <summary>
		/// MustControl construct function
		/// </summary>
		/// <param name="id">track number of this MustControl</param>
		public MustControl(string id)
		{
			if (id == null)
			{
				throw new ArgumentNullException("id");
			}

			// The same trimmed 1-to-16 rule as DisusedControl. The setter does not enforce it.
			int len = id.Trim().Length;
			if (len < 1 || len > 16)
			{
				throw new ArgumentOutOfRangeException("id");
			}

			m_ID = id;
		}

		/// <summary>
		/// ID property
		/// </summary>
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
	}
}
