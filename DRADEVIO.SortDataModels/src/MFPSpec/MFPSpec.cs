/*
 * Container for the MFPSpecInfo entries, created empty by the constructor and replaceable through
 * the setter.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.MFPSpec
{
	[Serializable]
	public class MFPSpec
	{
		public MFPSpec()
		{
			m_MFPSpecList = new List<MFPSpecInfo>();
		}

		private List<MFPSpecInfo> m_MFPSpecList;
		public List<MFPSpecInfo> MFPSpecList
		{
			get { return m_MFPSpecList; }
			set { m_MFPSpecList = value; }
		}
	}
}
