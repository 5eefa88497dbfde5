/*
 * Maps a user-configuration shortcut type to and from the numeric Type string of a ShortCut
 * object, on top of the shared shortcut fields that the ShortcutInfo base builds and parses.
 * ToShortCut writes the enum's integer value as text. Parse reads it back and stores Undefined for
 * text that is not a number or not a defined member. The property setter refuses Undefined, so
 * only Parse or the constructor can store it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of user configuration shortcut.
    /// </summary>
    public class UserConfigurationShortcut : ShortcutInfo
    {
        #pragma warning disable CS1591

        #region field
        /// <summary>
        /// Type of shortcut.
        /// </summary>
        private UserConfigurationShortCutType m_UserConfigurationShortCutType;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor of UserConfigurationShortcut class.
        /// </summary>
        public UserConfigurationShortcut() : this(UserConfigurationShortCutType.QRCodeDisplay)
        {
        }

        /// <summary>
        /// The base is always given ShortcutType.UserConfiguration. The field is assigned directly,
        /// so this path skips the Undefined check in the property setter.
        /// </summary>
        public UserConfigurationShortcut(UserConfigurationShortCutType UserConfigurationType) : base(ShortcutType.UserConfiguration)
        {
            m_UserConfigurationShortCutType = UserConfigurationType;
        }
        #endregion

        #region public method
        /// <summary>
        /// Converts the specified object to ShortCut object.
        /// </summary>
        /// <returns>converted object of ShortCut.</returns>
        public override ShortCut ToShortCut()
        {
            ShortCut obj = base.ToShortCut();
            obj.UserConfiguration = new UserConfiguration();
            // The enum is written as its decimal integer value, so a member whose value is 3
            // becomes "3".
            obj.UserConfiguration.Type = ((int)m_UserConfigurationShortCutType).ToString();
            return obj;
        }

        /// <summary>
        /// Converts the specified object to ShortCut object.
        /// </summary>
        /// <param name="source">ShortCut object.</param>
        public override void Parse(ShortCut source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Shared shortcut fields are parsed by the base before the type-specific part.
            base.Parse(source);
            
            // If UserConfiguration or its Type is null, the current type is kept, which after
            // construction is QRCodeDisplay by default.
            if (source.UserConfiguration != null)
            {
                if (source.UserConfiguration.Type != null)
                {
                    int type;
                    if (int.TryParse(source.UserConfiguration.Type, out type) == true)
                    {
                        // Integers that are not enum members are stored as Undefined rather than
                        // cast to an unnamed value.
                        if (!Enum.IsDefined(typeof(UserConfigurationShortCutType), type))
                        {
                            this.m_UserConfigurationShortCutType = UserConfigurationShortCutType.Undefined;
                        }
                        else
                        {
                            this.m_UserConfigurationShortCutType = (UserConfigurationShortCutType)type;
                        }
                    }
                    else
                    {
                        // Text that is not an integer, such as "abc", also maps to Undefined.
                        this.m_UserConfigurationShortCutType = UserConfigurationShortCutType.Undefined;
                    }
                }
            }
        }
        #endregion

        #region public property
        /// <summary>
        /// Property of user configuration shortcut type.
        /// </summary>
        public UserConfigurationShortCutType UserConfigurationShortCutType
        {
            get { return this.m_UserConfigurationShortCutType; }
            set 
            {
                if (value == UserConfigurationShortCutType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_UserConfigurationShortCutType = value; 
            }
        }
 
        #endregion

        #pragma warning restore CS1591
    }
}
