using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// DisusedControl
	/// </summary>
	public class DisusedControl
	{
		private string m_ID;

		/// <summary>
		/// DisusedControl construct function
		/// </summary>
		/// <param name="id">track number of this DisusedControl</param>
		public DisusedControl(string id)
		{
			if (id == null)
			{
				throw new ArgumentNullException("id");
			}

			// A trimmed ID must be 1 to 16 characters, but the untrimmed string is stored, so
			// padded IDs such as " a " keep their spaces. The ID setter skips this check.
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
