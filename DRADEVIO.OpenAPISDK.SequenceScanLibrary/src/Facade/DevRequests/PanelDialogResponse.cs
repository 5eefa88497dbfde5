using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of a dev service response used by ExtGetScreenTransaction for obtaining an panel screen object.
    /// </summary>
    public class PanelDialogResponse : ScanDevResponse
    {
        private PanelDialog m_PanelDialog;
        private ResGetScreen m_BaseObject;
        private SequencePanelLibrary.IF.Screens.PanelScreen m_PanelScreen;
        private bool m_LoginFromAuthenticationDevice;

        /// <summary>
        /// The constructor of this class.
        /// </summary>
        public PanelDialogResponse()
            : base()
        {
            // This is the same message name as PanelScreenResponse, since both answer the
            // get-screen request.
            m_MessageName = "DevResExtGetScreen";

            // A non-null default means a successful result still sends a dialog screen when the
            // application sets nothing.
            m_PanelDialog = new PanelDialog();

            m_LoginFromAuthenticationDevice = false;
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public ResGetScreen ToResGetScreen()
        {
            ResGetScreen result = new ResGetScreen();

            result.Result = ToResult();

            // A screen is attached only on success; a failed result carries only the error info.
            if (Result == true)
            {
                // A login dialog set through PanelScreen takes priority over PanelDialog, and only
                // that branch sends the authentication-device flag.
                if (m_PanelScreen != null && m_PanelScreen.Type == PanelScreenType.LoginDialog)
                {
                    result.Screen = PanelConvert.ToScreen(m_PanelScreen);
                    result.LoginFromAuthDevice = OAPConvert.OFFON(m_LoginFromAuthenticationDevice);
                }
                else if (m_PanelDialog != null)
                {
                    result.Screen = PanelConvert.ToScreen(m_PanelDialog);
                }
			}

            return result;
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(ResGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            if (source.Result != null)
            {
                base.Parse(source.Result);
            }

            if (source.Screen != null)
            {
                // This throws FormatException on a non-numeric type and ArgumentNullException when
                // the type is missing.
                int scap_type = int.Parse(source.Screen.Type);

                // Only maintenance and message dialogs are kept; any other screen type clears
                // PanelDialog to null instead of casting it.
                if (scap_type == (int)PanelScreenType.MaintenanceDialog ||
                    scap_type == (int)PanelScreenType.MessageDialog)
                {
                    m_PanelDialog = (PanelDialog)PanelConvert.ToPanelScreen(source.Screen);
                }
                else
                {
                    m_PanelDialog = null;
                }
            }

            // A missing flag leaves the current value, which is false after construction.
            if (source.LoginFromAuthDevice != null)
            {
                m_LoginFromAuthenticationDevice = OAPConvert.OFFON(source.LoginFromAuthDevice);
            }

        }

        /// <summary>
        /// Obtains or sets the PanelDialog instance as a result of the process of
        /// the ExtGetScreenTransaction.
        /// </summary>
        public PanelDialog PanelDialog
        {
            get
            {
                return m_PanelDialog;
            }
            set
            {
                m_PanelDialog = value;
            }
        }

        /// <summary>
        /// Obtains the original ResGetScreen object.
        /// </summary>
        public ResGetScreen BaseObject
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

        /// <summary>
        /// Obtains a boolean value of a flag indicating whether an authentication message is
        /// sent from the authentication device or not for this dev response.
        /// </summary>
        public bool LoginFromAuthenticationDevice
        {
            get
            {
                return m_LoginFromAuthenticationDevice;
            }
            set
            {
                m_LoginFromAuthenticationDevice = value;
            }
        }

        /// <summary>
        /// Obtains the PanelScreen instance as a sender of this request.
        /// </summary>
        public PanelScreen PanelScreen
        {
            get
            {
                return m_PanelScreen;
            }
            set
            {
                m_PanelScreen = value;
            }
        }
    }
}
