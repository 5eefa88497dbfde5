using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtGetControlData: the list items to show.
    /// </summary>
    public class SearchSelectionListItemsResponse : ScanDevResponse
    {
        private SelectionCollection m_Selections;
        private IF.ResGetControlDataNS.ResGetControlData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public SearchSelectionListItemsResponse() : base()
        {
            m_MessageName = "DevResExtGetControlData";
            m_Selections = new SelectionCollection();
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public IF.ResGetControlDataNS.ResGetControlData ToResGetControlData()
        {
            IF.ResGetControlDataNS.ResGetControlData result = new IF.ResGetControlDataNS.ResGetControlData();

            result.Result = ToResult();
            if (Result == true)
            {
                result.SelectionData = PanelConvert.ToSelectionData(m_Selections);
            }

            return result;
        }

        /// <summary>
        /// Obtains the items to show; the application adds them.
        /// </summary>
        public SelectionCollection Selections
        {
            get
            {
                return m_Selections;
            }
        }

        /// <summary>
        /// Obtains or sets the original ResGetControlData object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public IF.ResGetControlDataNS.ResGetControlData BaseObject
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
