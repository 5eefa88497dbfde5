namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// OpenAPI application shortcut
	/// </summary>
	public class OpenAPIApplicationShortcut : ShortcutInfo
	{
		private string m_ApplicationRegistrationName;

		/// <summary>
		/// Initializes a new instance of the <see cref="OpenAPIApplicationShortcut"/> class.
		/// </summary>
		public OpenAPIApplicationShortcut() : this("OpenAPIApplication")
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OpenAPIApplicationShortcut"/> class.
		/// </summary>
		/// <param name="applicationRegistrationName">registrationName of OpenAPI application registration.</param>
		public OpenAPIApplicationShortcut(string applicationRegistrationName)
			: base(ShortcutType.OpenAPIApplication)
		{
			m_ApplicationRegistrationName = applicationRegistrationName;
		}

		/// <summary>
		/// Gets object of framework library for request.
		/// </summary>
		/// <returns>instance of Shortcut of frameworklibrary.</returns>
		public override IF.Common.ShortCutListNS.ShortCut ToShortCut()
		{
			var instance = base.ToShortCut();
			instance.OpenAPIApplication = new IF.Common.ShortCutListNS.OpenAPIApplication();
			instance.OpenAPIApplication.ApplicationRegistration = new IF.Common.ShortCutListNS.ApplicationRegistration();
			// The name is copied as given, null included.
			instance.OpenAPIApplication.ApplicationRegistration.Name = m_ApplicationRegistrationName;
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
			// The name is replaced only when the registration block exists, and then even by null.
			if (source.OpenAPIApplication != null
				&& source.OpenAPIApplication.ApplicationRegistration != null)
			{
				m_ApplicationRegistrationName = source.OpenAPIApplication.ApplicationRegistration.Name;
			}
		}

		/// <summary>
		/// Gets or sets application registration name
		/// </summary>
		public string ApplicationRegistrationName
		{
			get { return m_ApplicationRegistrationName; }
			set { m_ApplicationRegistrationName = value; }
		}
	}
}
