using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtGetData: the controls of the Web API connection information screen.
    /// </summary>
    public class WebServicesAccessInfoScreenItemsResponse : ScanDevResponse
    {
        private InputControlCollection m_InputControls;
        private ResGetData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public WebServicesAccessInfoScreenItemsResponse() : base()
        {
            m_MessageName = "DevResExtGetData";
            m_InputControls = new InputControlCollection();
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
                result.ControlList = new ControlList();
                result.ControlList.ArraySize = m_InputControls.Count.ToString();
                result.ControlList.Control = new Control[m_InputControls.Count];
                for (int i = 0; i < m_InputControls.Count; i++)
                {
                    result.ControlList.Control[i] = PanelConvert.ToControl(m_InputControls[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// Obtains the input controls to show; the application adds them.
        /// </summary>
        public InputControlCollection InputControls
        {
            get
            {
                return m_InputControls;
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
