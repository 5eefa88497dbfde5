/*
 * Models the values entered in custom controls as an XML-serializable tree: SortCustomValue holds
 * an ID and a ValueListList, which holds an ArraySize and an array of ValueList, and each
 * ValueList holds layer strings and file and folder rename entries. Every non-null assignment to a
 * ValueList control property also overwrites that ValueList's ID with the matching
 * EnumSortCustomControlID member name, so ID records the last control that received a value. The
 * [XmlElement] attributes make each array serialize as repeated elements without a wrapper
 * element. ArraySize fields are stored as given and never compared with real array lengths.
 */
using System.Xml.Serialization;
namespace DRADEVIO.SortDataModels.Sort
{
	/// <summary>
	/// カスタムコントロールの入力値を保持するクラス
	/// </summary>
	public class ValueList
	{

		private int m_ArraySize;
		/// <summary>
		/// Set directly through ID or indirectly by any control setter given a non-null value;
		/// whichever assignment happens last wins.
		/// </summary>
		private string m_ID;

		private string m_CTL_LAYER1;
		private string m_CTL_LAYER2;
		private string m_CTL_LAYER3;
		private string m_CTL_LAYER4;
		
		public int ArraySize
		{
			set { m_ArraySize = value; }
			get { return m_ArraySize; }
		}

		public string ID
		{
			set	{m_ID = value;}
			get	{return m_ID;}
		}

		public string CTL_LAYER1
		{
			set
			{
				m_CTL_LAYER1 = value;
				// A null value stores null but leaves ID alone. Example: setting CTL_LAYER1 to "A"
				// and then CTL_LAYER2 to null leaves ID as "CTL_LAYER1".
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_LAYER1.ToString();
				}
			}
			get	{return m_CTL_LAYER1;}
		}

		public string CTL_LAYER2
		{
			set
			{
				m_CTL_LAYER2 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_LAYER2.ToString();
				}
			}
			get	{return m_CTL_LAYER2;}
		}

		public string CTL_LAYER3
		{
			set
			{
				m_CTL_LAYER3 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_LAYER3.ToString();
				}
			}
			get	{return m_CTL_LAYER3;}
		}

		public string CTL_LAYER4
		{
			set
			{
				m_CTL_LAYER4 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_LAYER4.ToString();
				}
			}
			get	{return m_CTL_LAYER4;}
		}
		// Z FileName 
		private string[] m_CTL_RENFILE;
		private string m_CTL_RENFILE_ANY1;
		private string m_CTL_RENFILE_ANY2;
		private string m_CTL_RENFILE_ANY3;


		/// <summary>
		/// Serialized as one CTL_RENFILE element per array item, so three such elements in the XML
		/// become a three-item array when read.
		/// </summary>
		[XmlElement("CTL_RENFILE")]
		public string[] CTL_RENFILE
		{
			set
			{
				m_CTL_RENFILE = value;
				// Any non-null array, even an empty one, sets ID; an empty array still counts as a
				// value here.
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFILE.ToString();
				}
			}
			get	{return m_CTL_RENFILE;}
		}

		public string CTL_RENFILE_ANY1
		{
			set
			{
				m_CTL_RENFILE_ANY1 = value;
				if (value != null)
				{
					// Example: after CTL_RENFILE is set to a one-item array and then
					// CTL_RENFILE_ANY1 to "x", ID is "CTL_RENFILE_ANY1".
					m_ID = EnumSortCustomControlID.CTL_RENFILE_ANY1.ToString();
				}
			}
			get	{return m_CTL_RENFILE_ANY1;}
		}
		
		public string CTL_RENFILE_ANY2
		{
			set
			{
				m_CTL_RENFILE_ANY2 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFILE_ANY2.ToString();
				}
			}
			get	{return m_CTL_RENFILE_ANY2;}
		}
		
		public string CTL_RENFILE_ANY3
		{
			set
			{
				m_CTL_RENFILE_ANY3 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFILE_ANY3.ToString();
				}
			}
			get	{return m_CTL_RENFILE_ANY3;}
		}

		// Z FolderName
		private string[] m_CTL_RENFLD1;
		private string m_CTL_RENFLD1_ANY1;

		/// <summary>
		/// Each numbered folder entry, 1 to 5, pairs an array with one ANY1 string, and all five
		/// follow the same setter pattern as the file entries.
		/// </summary>
		[XmlElement("CTL_RENFLD1")]
		public string[] CTL_RENFLD1
		{
			set
			{
				m_CTL_RENFLD1 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD1.ToString();
				}
			}
			get	{return m_CTL_RENFLD1;}
		}

		public string CTL_RENFLD1_ANY1
		{
			set
			{
				m_CTL_RENFLD1_ANY1 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD1_ANY1.ToString();
				}
			}
			get	{return m_CTL_RENFLD1_ANY1;}
		}

		private string[] m_CTL_RENFLD2;
		private string m_CTL_RENFLD2_ANY1;

		[XmlElement("CTL_RENFLD2")]
		public string[] CTL_RENFLD2
		{
			set
			{
				m_CTL_RENFLD2 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD2.ToString();
				}
			}
			get	{return m_CTL_RENFLD2;}
		}

		public string CTL_RENFLD2_ANY1
		{
			set
			{
				m_CTL_RENFLD2_ANY1 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD2_ANY1.ToString();
				}
			}
			get	{return m_CTL_RENFLD2_ANY1;}
		}

		private string[] m_CTL_RENFLD3;
		private string m_CTL_RENFLD3_ANY1;

		[XmlElement("CTL_RENFLD3")]
		public string[] CTL_RENFLD3
		{
			set
			{
				m_CTL_RENFLD3 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD3.ToString();
				}
			}
			get	{return m_CTL_RENFLD3;}
		}

		public string CTL_RENFLD3_ANY1
		{
			set
			{
				m_CTL_RENFLD3_ANY1 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD3_ANY1.ToString();
				}
			}
			get	{return m_CTL_RENFLD3_ANY1;}
		}

		private string[] m_CTL_RENFLD4;
		private string m_CTL_RENFLD4_ANY1;

		[XmlElement("CTL_RENFLD4")]
		public string[] CTL_RENFLD4
		{
			set
			{
				m_CTL_RENFLD4 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD4.ToString();
				}
			}
			get	{return m_CTL_RENFLD4;}
		}

		public string CTL_RENFLD4_ANY1
		{
			set
			{
				m_CTL_RENFLD4_ANY1 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD4_ANY1.ToString();
				}
			}
			get	{return m_CTL_RENFLD4_ANY1;}
		}


		private string[] m_CTL_RENFLD5;
		private string m_CTL_RENFLD5_ANY1;

		[XmlElement("CTL_RENFLD5")]
		public string[] CTL_RENFLD5
		{
			set
			{
				m_CTL_RENFLD5 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD5.ToString();
				}
			}
			get	{return m_CTL_RENFLD5;}
		}

		public string CTL_RENFLD5_ANY1
		{
			set
			{
				m_CTL_RENFLD5_ANY1 = value;
				if (value != null)
				{
					m_ID = EnumSortCustomControlID.CTL_RENFLD5_ANY1.ToString();
				}
			}
			get	{return m_CTL_RENFLD5_ANY1;}
		}

		public ValueList()
		{
		}
	}

	public class ValueListList
	{
		private int m_ArraySize;
		private ValueList[] m_ValueList;

		public int ArraySize
		{
			set { m_ArraySize = value; }
			get { return m_ArraySize; }
		}

		/// <summary>
		/// Items are written as repeated ValueList elements directly under ValueListList, with no
		/// extra wrapper element.
		/// </summary>
		[XmlElement("ValueList")]
		public ValueList[] ValueList
		{
			// The array is stored as given; ArraySize is not updated to match its length.
			set { m_ValueList = value; }
			get { return m_ValueList; }
		}

		public ValueListList()
		{
		}
	}

	/// <summary>
	/// カスタムコントロールの入力値一覧を保持するクラス
	/// </summary>
	public class SortCustomValue
	{
		private ValueListList m_ValueListList;

		private string m_ID;

		public string ID
		{
			set	{m_ID = value;}
			get	{return m_ID;}
		}

		public ValueListList ValueListList
		{
		set{m_ValueListList = value;}
		get{return m_ValueListList;}
	}

		public SortCustomValue()
		{
			// Creates the container up front, but its ValueList array stays null until assigned,
			// so readers must check it before indexing.
			m_ValueListList = new ValueListList();
		}
	}
}
