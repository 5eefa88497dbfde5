namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// External apps button shortcut
	/// </summary>
	public class ExternalAppsButtonShortcut : ShortcutInfo
	{
		private ShortcutIconType m_ShortcutIcon;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExternalAppsButtonShortcut"/> class.
		/// </summary>
		public ExternalAppsButtonShortcut() : this(ShortcutIconType.None)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExternalAppsButtonShortcut"/> class.
		/// </summary>
		/// <param name="shortCutIcon">none (0) is unspecified, favorite (1) is Favorite icon, and privateFolder (2) is Private Folder icon.</param>
		public ExternalAppsButtonShortcut(ShortcutIconType shortCutIcon) : base(ShortcutType.ExternalAppsButton)
		{
			m_ShortcutIcon = shortCutIcon;
		}

		/// <summary>
		/// Gets object of framework library for request.
		/// </summary>
		/// <returns>instance of Shortcut of frameworklibrary.</returns>
		public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
		{
			var instance = base.ToShortCut();
			instance.AppButtonIcon = new IF.Common.ShortCutListNS.AppButtonIcon();
			// The icon is always sent, even at its default of None.
			instance.AppButtonIcon.ShortCutIcon = ((int)m_ShortcutIcon).ToString();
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
			// A missing icon block or value keeps the current icon.
			if (source.AppButtonIcon != null
				&& source.AppButtonIcon.ShortCutIcon != null)
			{
				int type;
				if (int.TryParse(source.AppButtonIcon.ShortCutIcon, out type))
				{
					// Icon numbers outside the enum read as Undefined so newer devices do not
					// break parsing.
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

		/// <summary>
		/// Gets or sets shortcut icon
		/// </summary>
		public ShortcutIconType ShortcutIcon
		{
			get { return m_ShortcutIcon; }
			set
			{
				// Undefined can only come from parsing; assigning it throws.
				if (value == ShortcutIconType.Undefined)
				{
					throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs."); ;
				}
				m_ShortcutIcon = value;
			}
		}
	}
}
