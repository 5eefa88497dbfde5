using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    /// <summary>
    /// Screen for internal authentication software operating inside MFP.
    /// </summary>
    public class AuthenticationScreen : PanelScreen
    {
        #region Const Variables

        /// <summary>
        /// inputControls max number
        /// </summary>
        private const int SIZE_LIMIT = 6;

        #endregion

        #region Private Members

        /// <summary>
        /// Title
        /// </summary>
        private string m_Title;

        /// <summary>
        /// LinkButton
        /// </summary>
        private LinkButton m_LinkButton = null;

        /// <summary>
        /// <see cref="CustomButton" />
        /// </summary>
        private CustomButton m_CustomButton = null;

        /// <summary>
        /// <see cref="InputControlCollection" />
        /// </summary>
        private InputControlCollection m_InputControls;

        /// <summary>
        /// <see cref="AuthenticationDeviceCollection" />
        /// </summary>
        private AuthenticationDeviceCollection m_AuthenticationDevices;

        /// <summary>
        /// <see cref="AnyParameterInputScreenCollection"/>
        /// </summary>
        private AnyParameterInputScreenCollection m_AnyParameterInputScreens;

        #endregion

        #region Constructor

        /// <summary>
        /// initialize AuthenticationScreen with id "Authentication", message "Authentication Screen", title "Welcome!!".
        /// </summary>
        public AuthenticationScreen() : this("Authentication", "Authentication Screen", "Welcome!!")
        {
        }

        /// <summary>
        /// initialize AuthenticationScreen.
        /// </summary>
        /// <param name="id"> screen id.</param>
        /// <param name="message"> screen message.</param>
        /// <param name="title"> screen title.</param>
        public AuthenticationScreen(string id, string message, string title) : base(id, message)
        {
            // No data type is set here, so DataType keeps the enum's default value, unlike the
            // other authentication screens, which report InputControl.
            m_Type = PanelScreenType.Authentication;

            m_Title = title;

            m_LinkButton = new LinkButton("Link", "Link");

            m_CustomButton = new CustomButton("Custom", "Custom");

            // The limit of 6 is put on the collection created here; a collection given later
            // through the InputControls setter keeps whatever limit it was built with.
            m_InputControls = new InputControlCollection();
            m_InputControls.Limit = SIZE_LIMIT;

            // Both collections start empty and are replaced whole through their setters, so
            // callers must not assume they are non-null.
            m_AuthenticationDevices = new AuthenticationDeviceCollection();
            m_AnyParameterInputScreens = new AnyParameterInputScreenCollection();
        }

        #endregion

        #region PanelScreen Overridden Members

        /// <summary>
        /// <see cref="PanelScreen.GetNextScreenID" />
        /// </summary>
        public override string GetNextScreenID(string controlID)
        {
            // The link button is checked before the custom button, so if both share an id the link
            // button's next screen wins.
            if (m_LinkButton != null && m_LinkButton.ID == controlID)
            {
                return m_LinkButton.NextScreenID;
            }

            // Input controls, authentication devices and the parameter input screens are not
            // searched; only these two buttons lead to another screen.
            if (m_CustomButton != null && m_CustomButton.ID == controlID)
            {

                return m_CustomButton.NextScreenID;
            }

            return null;
        }

        #endregion

        #region Property

        /// <summary>
        /// <see cref="Title" />
        /// </summary> 
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// <see cref="LinkButton" />
        /// </summary> 
        public LinkButton LinkButton
        {
            get { return m_LinkButton; }
            set { m_LinkButton = value; }
        }

        /// <summary>
        /// <see cref="CustomButton" />
        /// </summary>
        public CustomButton CustomButton
        {
            get { return m_CustomButton; }
            set { m_CustomButton = value; }
        }

        /// <summary>
        /// <see cref="InputControlCollection" />
        /// </summary>
        public InputControlCollection InputControls
        {
            get { return m_InputControls; }
            set { m_InputControls = value; }
        }

        /// <summary>
        /// <see cref="AuthenticationDeviceCollection" />
        /// </summary>
        public AuthenticationDeviceCollection AuthenticationDevices
        {
            get { return m_AuthenticationDevices; }
            set { m_AuthenticationDevices = value; }
        }

        /// <summary>
        /// <see cref="AnyParameterInputScreenCollection"/>
        /// </summary>
        public AnyParameterInputScreenCollection AnyParameterInputScreens
        {
            get { return m_AnyParameterInputScreens; }
            set { m_AnyParameterInputScreens = value; }
        }

        #endregion

    }
}
