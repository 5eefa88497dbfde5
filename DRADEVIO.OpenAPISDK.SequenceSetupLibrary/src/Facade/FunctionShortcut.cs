namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Function type shortcut
    /// </summary>
    public class FunctionShortcut : ShortcutInfo
    {
        private FunctionShortcutType m_Function;

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionShortcut"/> class.
        /// </summary>
        public FunctionShortcut() : this(FunctionShortcutType.Copy)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionShortcut"/> class.
        /// </summary>
        /// <param name="function">copy (1) is Copy, and scan (2) is Scan/Fax.</param>
        public FunctionShortcut(FunctionShortcutType function) : base(ShortcutType.Function)
        {
            m_Function = function;
        }

        /// <summary>
        /// Gets object of framework library for request.
        /// </summary>
        /// <returns>instance of Shortcut of frameworklibrary.</returns>
        public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
        {
            var instance = base.ToShortCut();
            instance.Function = new IF.Common.ShortCutListNS.Function();
            // The function goes out as its decimal enum value, so Copy is sent as "1" and Scan as
            // "2".
            instance.Function.Type = ((int)m_Function).ToString();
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
            // A missing function block or type keeps the current function.
            if (source.Function != null
                && source.Function.Type != null)
            {
                int type;
                if (int.TryParse(source.Function.Type, out type))
                {
                    // An unknown number reads as Undefined instead of throwing.
                    if (!System.Enum.IsDefined(typeof(FunctionShortcutType), type))
                    {
                        m_Function = FunctionShortcutType.Undefined;
                    }
                    else
                    {
                        m_Function = (FunctionShortcutType)type;
                    }
                }
                else
                {
                    // Non-numeric text reads as Undefined too.
                    m_Function = FunctionShortcutType.Undefined;
                }
            }
        }

        /// <summary>
        /// Gets or sets Function
        /// </summary>
        public FunctionShortcutType Function
        {
            get { return m_Function; }
            set
            {
                // Undefined may be read after parsing but cannot be set, so callers pick a real
                // function.
                if (value == FunctionShortcutType.Undefined)
                {
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_Function = value;
            }
        }
    }
}
