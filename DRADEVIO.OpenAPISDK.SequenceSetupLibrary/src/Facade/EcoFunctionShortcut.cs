namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Eco function type shortcut
    /// </summary>
    public class EcoFunctionShortcut : ShortcutInfo
    {
        private EcoFunctionShortcutType m_EcoFunction;

        /// <summary>
        /// Initializes a new instance of the <see cref="EcoFunctionShortcut"/> class.
        /// </summary>
        public EcoFunctionShortcut() : this(EcoFunctionShortcutType.EcoSetting)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EcoFunctionShortcut"/> class.
        /// </summary>
        /// <param name="EcoFunctionType">ecoSetting (1) is Eco Setting, enhancedEcoFunction (2) is Enhanced Eco Function, and envLevelFunction (3) is Environmental-Impact Level Indicator.</param>
        public EcoFunctionShortcut(EcoFunctionShortcutType EcoFunctionType) : base(ShortcutType.EcoFunction)
        {
            m_EcoFunction = EcoFunctionType;
        }

        /// <summary>
        /// Gets object of framework library for request.
        /// </summary>
        /// <returns>instance of Shortcut of frameworklibrary.</returns>
        public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
        {
            var instance = base.ToShortCut();
            instance.EcoFunctionSetting = new IF.Common.ShortCutListNS.EcoFunctionSetting();
            // The type goes out as its decimal enum value, so EcoSetting is "1" and
            // EnvLevelFunction "3".
            instance.EcoFunctionSetting.Type = ((int)m_EcoFunction).ToString();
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
            // Without an eco block or type the current type is kept.
            if (source.EcoFunctionSetting != null
                && source.EcoFunctionSetting.Type != null)
            {
                int type;
                if (int.TryParse(source.EcoFunctionSetting.Type, out type))
                {
                    // Numbers the enum lacks become Undefined, so a newer device's value still
                    // parses.
                    if (!System.Enum.IsDefined(typeof(EcoFunctionShortcutType), type))
                    {
                        m_EcoFunction = EcoFunctionShortcutType.Undefined;
                    }
                    else
                    {
                        m_EcoFunction = (EcoFunctionShortcutType)type;
                    }
                }
                else
                {
                    // Text that is not a number also becomes Undefined.
                    m_EcoFunction = EcoFunctionShortcutType.Undefined;
                }
            }
        }

        /// <summary>
        /// Gets or sets EcoFunction
        /// </summary>
        public EcoFunctionShortcutType EcoFunction
        {
            get { return m_EcoFunction; }
            set
            {
                // Undefined is refused on assignment and appears only after parsing.
                if (value == EcoFunctionShortcutType.Undefined)
                {
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_EcoFunction = value;
            }
        }
    }
}
