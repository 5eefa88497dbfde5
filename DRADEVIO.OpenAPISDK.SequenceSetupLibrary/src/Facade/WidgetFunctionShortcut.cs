namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Widget function type shortcut
    /// </summary>
    public class WidgetFunctionShortcut : ShortcutInfo
    {
        private WidgetFunctionShortcutType m_WidgetFunction;

        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetFunctionShortcut"/> class.
        /// </summary>
        public WidgetFunctionShortcut() : this(WidgetFunctionShortcutType.WidgetSetting)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetFunctionShortcut"/> class.
        /// </summary>
        /// <param name="WidgetFunctionType">widget function shortcut type.</param>
        public WidgetFunctionShortcut(WidgetFunctionShortcutType WidgetFunctionType) : base(ShortcutType.WidgetFunction)
        {
            m_WidgetFunction = WidgetFunctionType;
        }

        /// <summary>
        /// Gets object of framework library for request.
        /// </summary>
        /// <returns>instance of Shortcut of frameworklibrary.</returns>
        public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
        {
            var instance = base.ToShortCut();
            instance.WidgetFunctionSetting = new IF.Common.ShortCutListNS.WidgetFunctionSetting();
            // The type goes out as its decimal enum value.
            instance.WidgetFunctionSetting.Type = ((int)m_WidgetFunction).ToString();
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
            // Without a widget block or type the current type is kept.
            if (source.WidgetFunctionSetting != null
                && source.WidgetFunctionSetting.Type != null)
            {
                int type;
                if (int.TryParse(source.WidgetFunctionSetting.Type, out type))
                {
                    // Numbers the enum lacks become Undefined, so a newer device's value still
                    // parses.
                    if (!System.Enum.IsDefined(typeof(WidgetFunctionShortcutType), type))
                    {
                        m_WidgetFunction = WidgetFunctionShortcutType.Undefined;
                    }
                    else
                    {
                        m_WidgetFunction = (WidgetFunctionShortcutType)type;
                    }
                }
                else
                {
                    // Text that is not a number also becomes Undefined.
                    m_WidgetFunction = WidgetFunctionShortcutType.Undefined;
                }
            }
        }

        /// <summary>
        /// Gets or sets WidgetFunction
        /// </summary>
        public WidgetFunctionShortcutType WidgetFunction
        {
            get { return m_WidgetFunction; }
            set
            {
                // Undefined is refused on assignment and appears only after parsing.
                if (value == WidgetFunctionShortcutType.Undefined)
                {
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_WidgetFunction = value;
            }
        }
    }
}
