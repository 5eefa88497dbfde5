using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// PanelButton 
	/// </summary>
	public abstract class PanelButton
	{
		private string m_ID;
		private string m_NextScreenID;


		/// <summary>
		/// PanelButton construct function
		/// </summary>
		/// <param name="id">track number</param>
		public PanelButton(string id)
		{
			if (id == null)
			{
				throw new ArgumentNullException("id");
			}

			// The same 1-to-16 trimmed-length rule as ListControl; padded input is stored as
			// given.
			int len = id.Trim().Length;
			if (len < 1 || len > 16)
			{
				throw new ArgumentOutOfRangeException("id");
			}

			m_ID = id;
			// Starts empty, not null, so screen lookups return "" for an unlinked button and null
			// only when nothing matches.
			m_NextScreenID = String.Empty;
		}

		/// <summary>
		/// ID property
		/// </summary>
		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		/// <summary>
		/// NextScreenID property 
		/// </summary>
		public string NextScreenID
		{
			get { return m_NextScreenID; }
			set { m_NextScreenID = value; }
		}
	}
}
