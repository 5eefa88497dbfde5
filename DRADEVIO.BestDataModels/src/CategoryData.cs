/*
 * Holds one Category, newly constructed in the constructor. The finalizer calls the virtual
 * Dispose, so a subclass override of Dispose also runs when the object is finalized.
 */
namespace DRADEVIO.BestDataModels
{
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS;
    
	public class CategoryData
	{
        private Category m_Category;
		public CategoryData()
		{
            m_Category = new Category();
        }
		~CategoryData()
		{
			Dispose();
		}

		public virtual void Dispose()
		{
		}


		public Category Category
		{
			get{return m_Category;}
			set{m_Category = value;}
		}
	}
}
