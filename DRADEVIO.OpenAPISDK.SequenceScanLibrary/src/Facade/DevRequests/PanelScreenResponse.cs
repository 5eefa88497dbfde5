using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of a dev service response used for obtaining an panel screen object by ExtGetScreenTransaction.
    /// </summary>
	public class PanelScreenResponse : ScanDevResponse
	{        
        private SequencePanelLibrary.IF.Screens.PanelScreen m_PanelScreen;
        private bool m_Validate;
        private bool m_LoginFromAuthenticationDevice;
        private ResGetScreen m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
		public PanelScreenResponse():base()
		{
            m_MessageName = "DevResExtGetScreen";

            // The placeholder message screen makes an unset PanelScreen visible on the panel
            // instead of failing the conversion.
            m_PanelScreen = new MessageScreen();
            m_PanelScreen.Message = "The value is not set to PanelScreen property. Set the value in your application.";

            m_Validate = false;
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

            // PreCheck and the screen are sent only on success with a screen set; a null screen
            // sends neither.
            if (Result == true && m_PanelScreen != null)
            {
                result.Screen = PanelConvert.ToScreen(m_PanelScreen);
                result.PreCheck = new IF.ResGetScreenNS.PreCheck();
                result.PreCheck.Enable = OAPConvert.OFFON(m_Validate);
                // The authentication-device flag applies only to login dialogs and is left out for
                // all other screen types.
                if (m_PanelScreen.Type == PanelScreenType.LoginDialog)
                {
                    result.LoginFromAuthDevice = OAPConvert.OFFON(m_LoginFromAuthenticationDevice);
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
                // This throws when the type is missing or not numeric.
                int scap_type = int.Parse(source.Screen.Type);

                // Only normal, scan-without-send and send screens are kept; dialog types leave
                // PanelScreen null.
                if (scap_type == (int)PanelScreenType.NormalScreen ||
                    scap_type == (int)PanelScreenType.ScanWithoutsend ||
                    scap_type == (int)PanelScreenType.SendScreen)
                {
                    m_PanelScreen = PanelConvert.ToPanelScreen(source.Screen);
                }
                else
                {
                    m_PanelScreen = null;
                }
            }

            if (source.PreCheck != null)
            {
                m_Validate = OAPConvert.OFFON(source.PreCheck.Enable);
            }

            if (source.LoginFromAuthDevice != null)
            {
                m_LoginFromAuthenticationDevice = OAPConvert.OFFON(source.LoginFromAuthDevice);
            }
        }

        /// <summary>
        /// Obtains or sets the PanelScreen object to be returned to the sender of this response.
        /// </summary>
        public SequencePanelLibrary.IF.Screens.PanelScreen PanelScreen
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
        /// <summary>
        /// Obtains or sets a boolean value of a flag indicating whether the convert or decrypt process
        /// is executed before displaying the screen or not. The value of this property will be passed
        /// to the facade class object corresponding to validate elemnet of screen XML message.
        /// </summary>
        public bool Validate
        {
            get
            {
                return m_Validate;
            }
            set
            {
                m_Validate = value;
            }
        }

        /// <summary>
        /// Obtains or sets a boolean value of a flag indicating whether an authentication message is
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

    }
}
