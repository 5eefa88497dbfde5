using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtGetData: the categories of the category screen.
    /// </summary>
    public class CategoryScreenItemsResponse : ScanDevResponse
    {
        private CategoryControlCollection m_Categories;
        private ResGetData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public CategoryScreenItemsResponse() : base()
        {
            m_MessageName = "DevResExtGetData";
            m_Categories = new CategoryControlCollection();
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public ResGetData ToResGetData()
        {
            ResGetData result = new ResGetData();

            result.Result = ToResult();
            if (Result == true)
            {
                result.CategoryList = new CategoryList();
                result.CategoryList.ArraySize = m_Categories.Count.ToString();
                result.CategoryList.Category = new IF.Common.CategoryNS.Category[m_Categories.Count];
                for (int i = 0; i < m_Categories.Count; i++)
                {
                    result.CategoryList.Category[i] = PanelConvert.ToCategory(m_Categories[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// Obtains the categories to show; the application adds them.
        /// </summary>
        public CategoryControlCollection Categories
        {
            get
            {
                return m_Categories;
            }
        }

        /// <summary>
        /// Obtains or sets the original ResGetData object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public ResGetData BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            set
            {
                m_BaseObject = value;
            }
        }
    }
}
