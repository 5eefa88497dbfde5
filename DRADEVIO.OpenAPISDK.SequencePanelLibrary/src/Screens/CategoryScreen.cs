using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// Screen that show category.
	/// </summary>
	public class CategoryScreen : PanelScreen
	{
		#region Private Members

		ButtonSize							m_ButtonSize;
		LinkButton							m_LinkButton = null;
		CategoryControlCollection			m_CategoryControls;

		#endregion
		
		#region Constructor

		/// <summary>
		/// initialize CategoryScreen with id "Category", message "Category Screen".
		/// </summary>
		public CategoryScreen() : this("Category", "Category Screen")
		{

		}

		/// <summary>
		/// initialize CategoryScreen with id,message.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// </summary>
		public CategoryScreen(string id, string message) : this(id,message,false)
		{
		}
		
		/// <summary>
		/// initialize CategoryScreen with id,message and enableLinkButton option.
		/// <param name="id"> screen id.</param>
		/// <param name="message"> screen message.</param>
		/// <param name="enableLinkButton"> when this value set true,LinkButton is visible in panel front.</param>		
		/// </summary>
		public CategoryScreen(string id, string message, bool enableLinkButton) : base(id,message)
		{
			m_Type = PanelScreenType.Category;
			m_DataType = PanelScreenDataType.Category;
			// New category screens use large buttons until ButtonSize is changed.
			m_ButtonSize = ButtonSize.Large;
			m_LinkButton = new LinkButton("Link", "Link");
			// The link button is always created; this flag only controls whether the panel shows
			// it, and GetNextScreenID still matches it by id either way.
			m_LinkButton.Enable = enableLinkButton;
			m_CategoryControls = new CategoryControlCollection();
		}

		#endregion

		#region PanelScreen Overridden Members

		/// <summary>
		/// <see cref="PanelScreen.GetNextScreenID" />
		/// </summary>
		public override string GetNextScreenID(string controlID)
		{
			// The link button is tested before the category controls, so a category sharing its id
			// is never reached.
			if (m_LinkButton != null && m_LinkButton.ID == controlID)
			{
				return m_LinkButton.NextScreenID;
			}

			if (m_CategoryControls != null)
			{
				// Returns the first category with a matching id, so for duplicate ids only the
				// earliest one added counts.
				foreach (CategoryControl c in m_CategoryControls)
				{
					if (c.ID == controlID)
					{
						return c.NextScreenID;
					}
				}
			}

			return null;
		}
		#endregion

		#region Propertys

		/// <summary>
		/// <see cref="ButtonSize" />
		/// </summary>
		public ButtonSize ButtonSize
		{
			get	{ return m_ButtonSize; }
			set { m_ButtonSize = value; }
		}

		/// <summary>
		/// <see cref="LinkButton" />
		/// </summary>
		public LinkButton LinkButton
		{
			get	{ return m_LinkButton; }
			set { m_LinkButton = value; }
		}

		/// <summary>
		/// <see cref="CategoryControlCollection" />
		/// </summary>
		public CategoryControlCollection CategoryControls
		{
			get	{ return m_CategoryControls; }
		}
		#endregion
	}
}
