using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to a changed input control: the controls to show again and the controls that must be used or are not used now.
    /// </summary>
    public class InputControlValidateResponse : ScanDevResponse
    {
        private InputControlCollection m_InputControls;
        private MustControlCollection m_MustControls;
        private DisusedControlCollection m_DisusedControls;
        private ResGetData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public InputControlValidateResponse() : base()
        {
            m_MessageName = "DevResExtGetData";
            m_InputControls = new InputControlCollection();
            m_MustControls = new MustControlCollection();
            m_DisusedControls = new DisusedControlCollection();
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
            if (Result == true)
            {
                result.State = new State();
                result.State.MustControlList = new MustControlList();
                result.State.MustControlList.ArraySize = m_MustControls.Count.ToString();
                result.State.MustControlList.Control = new MustUsedControl[m_MustControls.Count];
                for (int i = 0; i < m_MustControls.Count; i++)
                {
                    result.State.MustControlList.Control[i] = PanelConvert.ToMustControl(m_MustControls[i]);
                }
                result.State.DisusedControlList = new DisusedControlList();
                result.State.DisusedControlList.ArraySize = m_DisusedControls.Count.ToString();
                result.State.DisusedControlList.Control = new IF.ResGetDataNS.DisusedControl[m_DisusedControls.Count];
                for (int i = 0; i < m_DisusedControls.Count; i++)
                {
                    result.State.DisusedControlList.Control[i] = PanelConvert.ToDisusedControl(m_DisusedControls[i]);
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
        /// Obtains the controls that must be used now.
        /// </summary>
        public MustControlCollection MustControls
        {
            get
            {
                return m_MustControls;
            }
        }

        /// <summary>
        /// Obtains the controls that are not used now.
        /// </summary>
        public DisusedControlCollection DisusedControls
        {
            get
            {
                return m_DisusedControls;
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
