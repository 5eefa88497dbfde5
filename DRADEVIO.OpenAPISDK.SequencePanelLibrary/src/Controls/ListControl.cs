using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// ListControl
	/// </summary>
	public abstract class ListControl
	{
		private string m_ID;
		private string m_Name;
		private int m_IconNo;

		/// <summary>
		/// ListControl construct function
		/// </summary>
		/// <param name="id">track number of this control</param>
		/// <param name="name">control name</param>
		public ListControl(string id, string name)
		{			
			if (id == null)
			{
				throw new ArgumentNullException("id");
			}

			// IDs must be 1 to 16 characters after trimming, so all-whitespace IDs are rejected.
			// The raw string is stored and the setter skips the check.
			int len = id.Trim().Length;
			if (len < 1 || len > 16)
			{
				throw new ArgumentOutOfRangeException("id");
			}

			m_ID = id;
			// Name is not validated and may be null.
			m_Name = name;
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
		/// Name property 
		/// </summary>
		public string Name
		{
			get { return m_Name;}
			set { m_Name = value; }
		}
		/// <summary>
		/// IconNo property
		/// </summary>
		public int IconNo
		{
			get { return m_IconNo; }
			set { m_IconNo = value; }
		}
	}
}
