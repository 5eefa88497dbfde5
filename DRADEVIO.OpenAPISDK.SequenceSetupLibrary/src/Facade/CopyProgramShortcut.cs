namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Copy program shortcut
	/// </summary>
	public class CopyProgramShortcut : ShortcutInfo
	{
		private int m_ProgramNo;
		private ShortcutIconType m_ShortcutIcon;

		/// <summary>
		/// Initializes a new instance of the <see cref="CopyProgramShortcut"/> class.
		/// </summary>
		public CopyProgramShortcut() : this(0, ShortcutIconType.None)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CopyProgramShortcut"/> class.
		/// </summary>
		/// <param name="programNo">0 to 10.</param>
		/// <param name="shortCutIcon">none (0) is unspecified, favorite (1) is Favorite, and privateFolder (2) is Private Folder icon.</param>
		public CopyProgramShortcut(int programNo, ShortcutIconType shortCutIcon) : base(ShortcutType.CopyProgram)
		{
			m_ProgramNo = programNo;
			m_ShortcutIcon = shortCutIcon;
		}

		/// <summary>
		/// Gets object of framework library for request.
		/// </summary>
		/// <returns>instance of Shortcut of frameworklibrary.</returns>
		public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
		{
			var instance = base.ToShortCut();
			instance.CopyProgramMemory = new IF.Common.ShortCutListNS.CopyProgramMemory();
			// The number is sent unchecked; the range 0 to 10 is not enforced here.
			instance.CopyProgramMemory.No = m_ProgramNo.ToString();
			instance.CopyProgramMemory.ShortCutIcon = ((int)m_ShortcutIcon).ToString();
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
			if (source.CopyProgramMemory != null)
			{
				// No is parsed without a null or format check, so a missing or bad number throws,
				// unlike the icon.
				m_ProgramNo = int.Parse(source.CopyProgramMemory.No);
				// A missing icon keeps the current one; an unknown or non-numeric icon reads as
				// Undefined.
				if (source.CopyProgramMemory.ShortCutIcon != null)
				{
					int type;
					if (int.TryParse(source.CopyProgramMemory.ShortCutIcon, out type))
					{
						if (!System.Enum.IsDefined(typeof(ShortcutIconType), type))
						{
							m_ShortcutIcon = ShortcutIconType.Undefined;
						}
						else
						{
							m_ShortcutIcon = (ShortcutIconType)type;
						}
					}
					else
					{
						m_ShortcutIcon = ShortcutIconType.Undefined;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets program number
		/// </summary>
		public int ProgramNo
		{
			get { return m_ProgramNo; }
			set { m_ProgramNo = value; }
		}

		/// <summary>
		/// Gets or sets shortcut icon
		/// </summary>
		public ShortcutIconType ShortcutIcon
		{
			get { return m_ShortcutIcon; }
			set
			{
				// Undefined is refused here and can only be set by Parse.
				if (value == ShortcutIconType.Undefined)
				{
					throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs."); ;
				}
				m_ShortcutIcon = value;
			}
		}
	}
}
