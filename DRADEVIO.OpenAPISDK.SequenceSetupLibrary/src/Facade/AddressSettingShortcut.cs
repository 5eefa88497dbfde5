namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Address setting type shortcut
    /// </summary>
    public class AddressSettingShortcut : ShortcutInfo
    {
        private AddressSettingShortcutType m_AddressSettingShortcutType;

        /// <summary>
        /// Initializes a new instance of the <see cref="AddressSettingShortcut"/> class.
        /// </summary>
        public AddressSettingShortcut() : this(AddressSettingShortcutType.AddressSetting)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddressSettingShortcut"/> class.
        /// </summary>
        /// <param name="AddressSettingType">address setting shortcut type.</param>
        public AddressSettingShortcut(AddressSettingShortcutType AddressSettingType) : base(ShortcutType.AddressSetting)
        {
            m_AddressSettingShortcutType = AddressSettingType;
        }

        /// <summary>
        /// Gets object of framework library for request.
        /// </summary>
        /// <returns>instance of Shortcut of frameworklibrary.</returns>
        public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
        {
            var instance = base.ToShortCut();
            instance.AddressSetting = new IF.Common.ShortCutListNS.AddressSetting();
            // The type goes out as its decimal enum value.
            instance.AddressSetting.Type = ((int)m_AddressSettingShortcutType).ToString();
            return instance;
        }

        /// <summary>
        /// Sets this property value by framework library.
        /// </summary>
        /// <param name="source">framework library's instance.</param>
        public override void Parse(IF.Common.ShortCutListNS.ShortCut source)
        {
            if (source == null) throw new System.ArgumentNullException("source");
            base.Parse(source);
            // A missing block or missing type keeps the current type.
            if (source.AddressSetting != null
                && source.AddressSetting.Type != null)
            {
                int type;
                if (int.TryParse(source.AddressSetting.Type, out type))
                {
                    // A number outside the enum maps to Undefined, so values from a newer device
                    // read without throwing.
                    if (!System.Enum.IsDefined(typeof(AddressSettingShortcutType), type))
                    {
                        m_AddressSettingShortcutType = AddressSettingShortcutType.Undefined;
                    }
                    else
                    {
                        m_AddressSettingShortcutType = (AddressSettingShortcutType)type;
                    }
                }
                else
                {
                    // Non-numeric text also maps to Undefined rather than throwing.
                    m_AddressSettingShortcutType = AddressSettingShortcutType.Undefined;
                }
            }
        }

        /// <summary>
        /// Gets or sets address setting shortcut type
        /// </summary>
        public AddressSettingShortcutType AddressSettingShortcutType
        {
            get { return m_AddressSettingShortcutType; }
            set
            {
                // Undefined can only come from Parse; setting it here throws, so it is never sent
                // out on purpose.
                if (value == AddressSettingShortcutType.Undefined)
                {
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_AddressSettingShortcutType = value;
            }
        }
    }
}
