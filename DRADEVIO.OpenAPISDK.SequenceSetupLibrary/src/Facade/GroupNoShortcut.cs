namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Group number shortcut
	/// </summary>
	public class GroupNoShortcut : ShortcutInfo
	{
		private int m_GroupNo;

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupNoShortcut"/> class.
		/// </summary>
		public GroupNoShortcut() : base(ShortcutType.GroupNo)
		{
			// 1 is kept when the response carries no group number.
			m_GroupNo = 1;
		}

		/// <summary>
		/// Gets object of framework library for request.
		/// </summary>
		/// <returns>instance of Shortcut of frameworklibrary.</returns>
		public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
		{
			var instance = base.ToShortCut();
			instance.GroupNo = m_GroupNo.ToString();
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
			if (source.GroupNo != null)
			{
				// int.Parse throws on text that is not a whole number; the number is not
				// range-checked.
				m_GroupNo = int.Parse(source.GroupNo);
			}
		}

		/// <summary>
		/// Gets or sets group number
		/// </summary>
		public int GroupNo
		{
			get { return m_GroupNo; }
			set { m_GroupNo = value; }
		}
	}
}
