namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Base class of the shortcuts of a panel (default panel, my panel). Each kind of shortcut
    /// adds its own block to the ShortCut message; this class writes and reads only the kind.
    /// </summary>
    public class ShortcutInfo
    {
        private ShortcutType m_ShortcutType;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShortcutInfo"/> class.
        /// </summary>
        /// <param name="shortcutType">kind of the shortcut</param>
        protected internal ShortcutInfo(ShortcutType shortcutType)
        {
            m_ShortcutType = shortcutType;
        }

        /// <summary>
        /// Converts this shortcut to the ShortCut message class. The kind goes out as its decimal
        /// enum value.
        /// </summary>
        /// <returns>ShortCut message class</returns>
        public virtual IF.Common.ShortCutListNS.ShortCut ToShortCut()
        {
            var instance = new IF.Common.ShortCutListNS.ShortCut();
            instance.Type = ((int)m_ShortcutType).ToString();
            return instance;
        }

        /// <summary>
        /// Reads the kind from the ShortCut message class; an unknown or non-numeric kind reads as
        /// Undefined.
        /// </summary>
        /// <param name="source">ShortCut message class</param>
        public virtual void Parse(IF.Common.ShortCutListNS.ShortCut source)
        {
            if (source == null) throw new System.ArgumentNullException("source");
            if (source.Type != null)
            {
                int type;
                if (int.TryParse(source.Type, out type) && System.Enum.IsDefined(typeof(ShortcutType), type))
                {
                    m_ShortcutType = (ShortcutType)type;
                }
                else
                {
                    m_ShortcutType = ShortcutType.Undefined;
                }
            }
        }

        /// <summary>
        /// Kind of the shortcut.
        /// </summary>
        public ShortcutType ShortcutType
        {
            get { return m_ShortcutType; }
        }
    }
}
