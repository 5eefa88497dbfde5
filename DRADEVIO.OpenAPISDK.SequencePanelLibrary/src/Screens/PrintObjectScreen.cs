using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
	/// <summary>
	/// PrintObjectScreen
	///  This class inherites PanelScreen. PrintObjectScreen defines a Printable Object screen on the UI Panel
	/// </summary>
	public class PrintObjectScreen : PanelScreen
	{
		/// <summary>
		/// Both buttons are created by the constructor, but their setters accept null, so
		/// GetNextScreenID checks each one for null before comparing IDs.
		/// </summary>
		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton m_ServerStatusButton = null;
		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.CustomButton m_CustomButton = null;
		private bool m_EnableDeleteButton = false;
		private bool m_EnableSelectAllButton = false;
		private bool m_EnablePrintObjectInfoButton = false;
		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObjectCollection m_PrintObjects = null;
		private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize m_ButtonSize = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize.Large;

		/// <summary>
		/// PrintObjectScreen construct function.
		/// </summary>
		public PrintObjectScreen() : this("PrintObject", "PrintObject Screen")
		{
		}

		/// <summary>
		/// PrintObjectScreen construct function.
		/// </summary>
		/// <param name="id">track number of this PrintObjectScreen</param>
		/// <param name="message">The message box when this PrintObjectScreen is displayed.</param>
		public PrintObjectScreen(string id, string message) : this(id, message, false, false, false)
		{
		}

		/// <summary>
		/// PrintObjectScreen construct function.
		/// </summary>
		/// <param name="id">track number of this PrintObjectScreen</param>
		/// <param name="message">The message box when this PrintObjectScreen is displayed.</param>
		/// <param name="enableServerStatusButton">Flag that enables the ServerStatusButton.</param>
		/// <param name="enableCustomButton">Flag that enables the CustomButton.</param>
		/// <param name="enableDeleteButton">Flag that enables the DeleteButton.</param>
		public PrintObjectScreen(string id, string message, bool enableServerStatusButton, bool enableCustomButton, bool enableDeleteButton) : base(id, message)
		{
			// The type and data type are set after base(id, message) has run, so the values given
			// here are the ones this screen keeps.
			m_Type = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.PanelScreenType.PrintObject;
			m_DataType = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.PanelScreenDataType.PrintObject;

			// The server-status button and the custom button both get real IDs even when disabled,
			// so a matching controlID still routes to them whatever Enable holds.
			m_ServerStatusButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton("ServerStatus", "ServerStatus");
			m_ServerStatusButton.Enable = enableServerStatusButton;
			m_CustomButton = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.CustomButton("Custom", "Custom");
			m_CustomButton.Enable = enableCustomButton;
			m_EnableDeleteButton = enableDeleteButton;
			m_PrintObjects = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObjectCollection();
			// Select-all and info buttons always start enabled; the constructor parameters only
			// control the server-status, custom and delete buttons.
			m_EnableSelectAllButton = true;
			m_EnablePrintObjectInfoButton = true;
			m_ButtonSize = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize.Large;
		}

		/// <summary>
		/// GetNextScreenID function.
		/// </summary>
		/// <param name="controlID">track number of this Screen</param>
		/// <returns>ID of the next screen, or null</returns>
		public override string GetNextScreenID(string controlID)
		{
			// Order matters: if a print object's info button shares an ID with the server-status
			// or custom button, the fixed buttons win.
			if (m_ServerStatusButton != null && m_ServerStatusButton.ID == controlID)
			{
				return m_ServerStatusButton.NextScreenID;
			}
			if (m_CustomButton != null && m_CustomButton.ID == controlID)
			{
				return m_CustomButton.NextScreenID;
			}
			// The first print object whose info button ID matches wins, so duplicate IDs route to
			// the earliest item. Each item's InfoButton is read without a null check.
			if (m_PrintObjects != null)
			{
				foreach (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObject obj in m_PrintObjects)
				{
					if (obj.InfoButton.ID == controlID)
					{
						return obj.InfoButton.NextScreenID;
					}
				}
			}
			// Null here means no control on this screen leads to another screen, for example the
			// delete or select-all buttons.
			return null;
		}

		/// <summary>
		/// EnableDeleteButton property
		/// </summary>
		public bool EnableDeleteButton
		{
			get { return m_EnableDeleteButton; }
			set { m_EnableDeleteButton = value; }
		}
		/// <summary>
		/// ServerStatusButton property
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.LinkButton ServerStatusButton
		{
			get { return m_ServerStatusButton; }
			set { m_ServerStatusButton = value; }
		}
		/// <summary>
		/// CustomButton property
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.CustomButton CustomButton
		{
			get { return m_CustomButton; }
			set { m_CustomButton = value; }
		}
		/// <summary>
		/// PrintObjects property
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.PrintObjectCollection PrintObjects
		{
			// The getter-only collection is created once in the constructor and is never null
			// through this property.
			get { return m_PrintObjects; }
		}
		/// <summary>
		/// EnableSelectAllButton property
		/// </summary>
		public bool EnableSelectAllButton
		{
			get { return m_EnableSelectAllButton; }
			set { m_EnableSelectAllButton = value; }
		}
		/// <summary>
		/// EnablePrintObjectInfoButton property
		/// </summary>
		public bool EnablePrintObjectInfoButton
		{
			get { return m_EnablePrintObjectInfoButton; }
			set { m_EnablePrintObjectInfoButton = value; }
		}
		/// <summary>
		/// ButonSize property
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize ButtonSize
		{
			get { return m_ButtonSize; }
			set { m_ButtonSize = value; }
		}
	}
}
