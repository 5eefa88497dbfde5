/*
 * Models a screen description for XML serialization. A Screen holds ID, Message, ShortMessage and
 * Type strings plus optional LinkButtonList, JobTicket and Category parts. LinkButtonList keeps an
 * array of LinkButton objects and clones elements on Add and RemoveAt, so after either call it
 * holds none of the objects the caller passed in or read earlier. Clone copies a whole Screen
 * tree, and Equals compares it field by field, with null matching only null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common
{
	namespace ScreenNS
	{
		/// <summary>
		/// Carries a single ListType string. Clone copies it, and Equals compares it ordinally,
		/// with two nulls counting as equal.
		/// </summary>
		public class Category
		{
			string m_ListType;
			public Category()
			{
			}

			public Category Clone()
			{
				Category temp = new Category();
				temp.ListType = m_ListType; 
				return temp;
			}

			public bool Equals(Category obj)
			{
				if( obj != null )
				{
					if( (m_ListType == null && obj.ListType != null) || (m_ListType != null && obj.ListType == null) )
					{
						return false;
					}
					if( m_ListType != null && obj.ListType != null && !obj.ListType.Equals(m_ListType) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string ListType
			{
				get
				{
					return m_ListType;
				}
				set
				{
					m_ListType = value;
				}
			}

		}
		/// <summary>
		/// Same shape and rules as Category, but kept as its own type.
		/// </summary>
		public class JobTicket
		{
			string m_ListType;
			public JobTicket()
			{
			}

			public JobTicket Clone()
			{
				JobTicket temp = new JobTicket();
				temp.ListType = m_ListType; 
				return temp;
			}

			public bool Equals(JobTicket obj)
			{
				if( obj != null )
				{
					if( (m_ListType == null && obj.ListType != null) || (m_ListType != null && obj.ListType == null) )
					{
						return false;
					}
					if( m_ListType != null && obj.ListType != null && !obj.ListType.Equals(m_ListType) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string ListType
			{
				get
				{
					return m_ListType;
				}
				set
				{
					m_ListType = value;
				}
			}

		}
		/// <summary>
		/// An array of LinkButton objects that may be null or empty. Clone, Equals, Add and
		/// RemoveAt all rely on LinkButton's own Clone and Equals.
		/// </summary>
		public class LinkButtonList
		{
			LinkButton[] m_LinkButton;
			public LinkButtonList()
			{
				m_LinkButton = null;
			}

			/// <summary>
			/// Null slots stay null in the copy, and every other element is cloned, so edits to a
			/// copy's buttons do not reach the source.
			/// </summary>
			public LinkButtonList Clone()
			{
				LinkButtonList temp = new LinkButtonList();
				if( m_LinkButton != null )
				{
					temp.LinkButton = new LinkButton[m_LinkButton.Length];
					for( int i = 0; i < m_LinkButton.Length; i++ )
					{
						if( m_LinkButton[i] != null )
						{
							temp.LinkButton[i] = m_LinkButton[i].Clone();
						}
					}
				}
				return temp;
			}

			/// <summary>
			/// Lengths must match and every slot must agree, with buttons compared through
			/// LinkButton.Equals; order matters.
			/// </summary>
			public bool Equals(LinkButtonList obj)
			{
				if( obj != null )
				{
					if( obj != null )
					{
						if( (m_LinkButton == null && obj.LinkButton != null) || (m_LinkButton != null && obj.LinkButton == null) )
						{
							return false;
						}
						if( m_LinkButton != null && obj.LinkButton != null )
						{
							if( m_LinkButton.Length != obj.LinkButton.Length )
							{
								return false;
							}
							for( int i = 0; i < m_LinkButton.Length; i++ )
							{
								if( (m_LinkButton[i] == null && obj.LinkButton[i] != null) || (m_LinkButton[i] != null && obj.LinkButton[i] == null) )
								{
									return false;
								}
								if( m_LinkButton[i] != null && obj.LinkButton[i] != null && !obj.LinkButton[i].Equals(m_LinkButton[i]) )
								{
									return false;
								}
							}
						}
					}
					else
					{
						return false;
					}
					return true;
				}

				return false;
			}

			/// <summary>
			/// Stores a clone of target, so later changes to the caller's object are not seen, and
			/// target must not be null because its Clone is called. Existing elements are recloned
			/// too, so button references read earlier from LinkButton no longer belong to the list
			/// after this call. Returns the new index, for example 0 on the first call.
			/// </summary>
			public int Add( LinkButton target )
			{
				if( m_LinkButton == null )
				{
					m_LinkButton = new LinkButton[0];
				}

				LinkButton[] temp = new LinkButton[m_LinkButton.Length + 1];
				for( int i = 0; i < m_LinkButton.Length; i++ )
				{
					if( m_LinkButton[i] != null )
					{
						temp[i] = m_LinkButton[i].Clone();
					}
				}
				temp[m_LinkButton.Length] = target.Clone();
				m_LinkButton = temp;

				return m_LinkButton.Length - 1;
			}

			/// <summary>
			/// Every kept button is recloned, so removing index 0 from three buttons yields two new
			/// objects at positions 0 and 1. A null array or an out-of-range index is ignored.
			/// </summary>
			public void RemoveAt( int target )
			{
				if( m_LinkButton == null )
				{
					return;
				}
				if( target < 0 || target >= m_LinkButton.Length )
				{
					return;
				}

				int skip = 0;
				LinkButton[] temp = new LinkButton[m_LinkButton.Length - 1];
				for( int i = 0; i < m_LinkButton.Length; i++ )
				{
					if( target != i )
					{
						if( m_LinkButton[i] != null && skip < temp.Length )
						{
							temp[skip] = m_LinkButton[i].Clone();
						}
						skip++;
					}
				}
				m_LinkButton = temp;

				return;
			}

			/// <summary>
			/// Returns the count as a string, and its setter discards assigned values like the
			/// other lists' ArraySize.
			/// </summary>
			public string ArraySize
			{
				get
				{
					if( m_LinkButton == null )
					{
						return "0";
					}
					return m_LinkButton.Length.ToString();
				}
				set
				{
				}
			}

			/// <summary>
			/// Each button becomes a repeated LinkButton element with no wrapper. The getter
			/// returns the live array.
			/// </summary>
			[XmlElementAttribute("LinkButton")]
			public LinkButton[] LinkButton
			{
				get
				{
					return m_LinkButton;
				}
				set
				{
					m_LinkButton = value;
				}
			}

		}
		/// <summary>
		/// The three object parts start as null and stay absent until they are assigned.
		/// </summary>
		public class Screen
		{
			string m_ID;
			string m_Message;
			string m_ShortMessage;
			string m_Type;
			LinkButtonList m_LinkButtonList;
			JobTicket m_JobTicket;
			Category m_Category;
			public Screen()
			{
				m_LinkButtonList = null;
				m_JobTicket = null;
				m_Category = null;
			}

			/// <summary>
			/// The strings are copied directly. Each nested part that is present is cloned, and a
			/// missing one stays null in the copy.
			/// </summary>
			public Screen Clone()
			{
				Screen temp = new Screen();
				temp.ID = m_ID; 
				temp.Message = m_Message; 
				temp.ShortMessage = m_ShortMessage; 
				temp.Type = m_Type; 
				if( m_LinkButtonList != null )
				{
					temp.LinkButtonList = m_LinkButtonList.Clone();
				}
				if( m_JobTicket != null )
				{
					temp.JobTicket = m_JobTicket.Clone();
				}
				if( m_Category != null )
				{
					temp.Category = m_Category.Clone();
				}
				return temp;
			}

			/// <summary>
			/// Checks the four strings, then LinkButtonList, JobTicket and Category, returning
			/// false at the first mismatch. A null argument returns false.
			/// </summary>
			public bool Equals(Screen obj)
			{
				if( obj != null )
				{
					if( (m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null) )
					{
						return false;
					}
					if( m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID) )
					{
						return false;
					}
					if( (m_Message == null && obj.Message != null) || (m_Message != null && obj.Message == null) )
					{
						return false;
					}
					if( m_Message != null && obj.Message != null && !obj.Message.Equals(m_Message) )
					{
						return false;
					}
					if( (m_ShortMessage == null && obj.ShortMessage != null) || (m_ShortMessage != null && obj.ShortMessage == null) )
					{
						return false;
					}
					if( m_ShortMessage != null && obj.ShortMessage != null && !obj.ShortMessage.Equals(m_ShortMessage) )
					{
						return false;
					}
					if( (m_Type == null && obj.Type != null) || (m_Type != null && obj.Type == null) )
					{
						return false;
					}
					if( m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type) )
					{
						return false;
					}
					if( (m_LinkButtonList == null && obj.LinkButtonList != null) || (m_LinkButtonList != null && obj.LinkButtonList == null) )
					{
						return false;
					}
					if( m_LinkButtonList != null && obj.LinkButtonList != null && !obj.LinkButtonList.Equals(m_LinkButtonList) )
					{
						return false;
					}
					if( (m_JobTicket == null && obj.JobTicket != null) || (m_JobTicket != null && obj.JobTicket == null) )
					{
						return false;
					}
					if( m_JobTicket != null && obj.JobTicket != null && !obj.JobTicket.Equals(m_JobTicket) )
					{
						return false;
					}
					if( (m_Category == null && obj.Category != null) || (m_Category != null && obj.Category == null) )
					{
						return false;
					}
					if( m_Category != null && obj.Category != null && !obj.Category.Equals(m_Category) )
					{
						return false;
					}
					return true;
				}

				return false;
			}

			public string ID
			{
				get
				{
					return m_ID;
				}
				set
				{
					m_ID = value;
				}
			}

			public string Message
			{
				get
				{
					return m_Message;
				}
				set
				{
					m_Message = value;
				}
			}

			public string ShortMessage
			{
				get
				{
					return m_ShortMessage;
				}
				set
				{
					m_ShortMessage = value;
				}
			}

			public string Type
			{
				get
				{
					return m_Type;
				}
				set
				{
					m_Type = value;
				}
			}

			/// <summary>
			/// The setter stores the given list itself, not a copy, so the caller and this Screen
			/// share it.
			/// </summary>
			public LinkButtonList LinkButtonList
			{
				get
				{
					return m_LinkButtonList;
				}
				set
				{
					m_LinkButtonList = value;
				}
			}

			public JobTicket JobTicket
			{
				get
				{
					return m_JobTicket;
				}
				set
				{
					m_JobTicket = value;
				}
			}

			public Category Category
			{
				get
				{
					return m_Category;
				}
				set
				{
					m_Category = value;
				}
			}

		}
	}
}
