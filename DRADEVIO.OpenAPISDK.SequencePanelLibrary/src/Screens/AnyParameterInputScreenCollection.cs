using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// AnyParameterInputScreenCollection
	/// </summary>
	public class AnyParameterInputScreenCollection : CollectionBase 
	{
		/// <summary>
		/// the max size of AnyParameterInputScreenCollection
		/// </summary>
		private const int SIZE_LIMIT = 6;

		/// <summary>
		/// Limit is a stored number only; Add and the indexer setter never check it, so Count can
		/// go past it.
		/// </summary>
		private int m_Limit;

		/// <summary>
		/// AnyParameterInputScreenCollection construct function
		/// </summary>
		public AnyParameterInputScreenCollection() 
		{
			m_Limit = SIZE_LIMIT;
		}

		/// <summary>
		/// add a new item(AnyParameterInputScreen) to Collection
		/// </summary>
		/// <param name="inputControl">a new item(AnyParameterInputScreen)</param>
		/// <returns>add position</returns>
		public int Add(AnyParameterInputScreen inputControl) 
		{
			// Returns the index of the new item; null and duplicates are accepted.
			return List.Add(inputControl);
		}

		/// <summary>
		/// remove an item from Collection
		/// </summary>
		/// <param name="inputControl">an item(AnyParameterInputScreen)</param>
		public void Remove(AnyParameterInputScreen inputControl) 
		{
			// Removes only the first match, and nothing happens if the item is absent.
			List.Remove(inputControl);
		}

		///	<summary>
		/// get or set an item	
		///	</summary>
		public AnyParameterInputScreen this[int index] 
		{
			get 
			{
				return (AnyParameterInputScreen)List[index];
			}
			set 
			{
				List[index] = value;		
			}
		}

		/// <summary>
		/// Limit property
		/// </summary>
		public int Limit 
		{
			get 
			{
				return m_Limit; 
			}
			set 
			{ 
				m_Limit = value; 
			}
		}
	}
}
