namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Copy function type shortcut
	/// </summary>
	public class CopyFunctionShortcut : ShortcutInfo
	{
		private CopyFunctionShortcutType m_CopyFunction;

		/// <summary>
		/// Initializes a new instance of the <see cref="CopyFunctionShortcut"/> class.
		/// </summary>
		public CopyFunctionShortcut() : this(CopyFunctionShortcutType.Color)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CopyFunctionShortcut"/> class.
		/// </summary>
		/// <param name="function">color (1) is Instant applied color, and black (2) is Black color/Copy</param>
		public CopyFunctionShortcut(CopyFunctionShortcutType function) : base(ShortcutType.CopyFunction)
		{
			m_CopyFunction = function;
		}

		/// <summary>
		/// Gets object of framework library for request.
		/// </summary>
		/// <returns>instance of Shortcut of frameworklibrary.</returns>
		public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
		{
			var instance = base.ToShortCut();
			instance.CopyFunction = new IF.Common.ShortCutListNS.CopyFunction();
			// The copy type goes out as its decimal enum value; a value read as Undefined is sent
			// as is.
			instance.CopyFunction.Type = ((int)m_CopyFunction).ToString();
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
			// Without a copy block or type the current type is kept.
			if (source.CopyFunction != null
				&& source.CopyFunction.Type != null)
			{
				int type;
				if (int.TryParse(source.CopyFunction.Type, out type))
				{
					// Numbers the enum does not define read as Undefined instead of throwing.
					if (!System.Enum.IsDefined(typeof(CopyFunctionShortcutType), type))
					{
						m_CopyFunction = CopyFunctionShortcutType.Undefined;
					}
					else
					{
						m_CopyFunction = (CopyFunctionShortcutType)type;
					}
				}
				else
				{
					m_CopyFunction = CopyFunctionShortcutType.Undefined;
				}
			}
		}

		/// <summary>
		/// Color type of copy
		/// </summary>
        public CopyFunctionShortcutType CopyFunction
		{
			get { return m_CopyFunction; }
			set
			{
                // Undefined may be read but never assigned through the setter.
                if (value == CopyFunctionShortcutType.Undefined)
                {
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs."); ;
                }
                m_CopyFunction = value;
            }
		}
	}
}
