using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls
{
	/// <summary>
	/// JobTicketCollection class
	/// </summary>
	public class JobTicketCollection : CollectionBase
	{
		/// <summary>
		/// Starts at 0 and is never enforced.
		/// </summary>
		private int m_Limit;

		/// <summary>
		/// JobTicketCollection construct function
		/// </summary>
		public JobTicketCollection()
		{
		}
		/// <summary>
		/// Add a item
		/// </summary>
		/// <param name="jobTicket">a item</param>
		/// <returns>position</returns>
		public int Add(JobTicket jobTicket)
		{
			return List.Add(jobTicket);
		}

		/// <summary>
		/// Remove a item
		/// </summary>
		/// <param name="jobTicket">a jobTicket item</param>
		public void Remove(JobTicket jobTicket) 
		{
			List.Remove (jobTicket);
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public JobTicket this[int index]
		{
			get 
			{ 
				return (JobTicket)List[index]; 
			}
			set 
			{ 
				List[index]=value;
			}
		}

		/// <summary> 
		///  indexer of this collection 
		/// </summary>
		public JobTicket this[String controlID]
		{
			get 
			{ 
				// This indexer is the working lookup by ID; Find below returns null for every
				// input.
				IEnumerator enrator = this.GetEnumerator();
				while (enrator.MoveNext())
				{
					if (((DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.JobTicket)enrator.Current).ID == controlID)
					{
						return (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.JobTicket)enrator.Current;
					}
				}
				return null;			
			}
		}

		/// <summary>
		/// Find a jobticket.
		/// </summary>
		/// <param name="controlID">track number of the jobticket</param>
		/// <returns>always null</returns>
		public JobTicket Find(String controlID)
		{
			// Never searches, so it is null even when a ticket with this ID exists.
			return null;
		}

		/// <summary>
		/// Limit property
		/// </summary>
		public int Limit
		{
			get { return m_Limit; }
			set { m_Limit = value; }
		}
	}
}
