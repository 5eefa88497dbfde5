using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// String selection control class of Input Control.
	/// </summary>
	public class StringSelectionControlResource : InputControlResource
	{
		/// <summary>
		/// Button ID of string selection control.
		/// </summary>
		private string m_ListButtonID;

		/// <summary>
		/// Button Name of string selection control.
		/// </summary>
		private string m_ListButtonName;


		/// <summary>
		/// Constructor of StringSelectionControlResource class.
		/// </summary>
		public StringSelectionControlResource()
			: base(InputControlType.StringSelection)
		{
			// Both fields start empty rather than null, so a control built and sent without
			// setting them carries empty strings in its list button.
			this.m_ListButtonID = string.Empty;
			this.m_ListButtonName = string.Empty;
		}


		/// <summary>
		/// Converts request data which is transmitted control data.
		/// </summary>
		/// <returns>Executes conversion for the member variables of the appropriate control class.</returns>
		public override IF.ReqSetLanguageDataNS.Control ToControl()
		{
			// The base class fills the fields shared by all input controls; this override only
			// adds the string selection part on top of that result.
			IF.ReqSetLanguageDataNS.Control Result = base.ToControl();
			IF.ReqSetLanguageDataNS.StringSelectionControl StringSelection = new IF.ReqSetLanguageDataNS.StringSelectionControl();
			IF.ReqSetLanguageDataNS.ListButton ListButton = new IF.ReqSetLanguageDataNS.ListButton();
			ListButton.ID = m_ListButtonID;
			ListButton.Name = m_ListButtonName;
			StringSelection.ListButton = ListButton	;
			Result.StringSelectionControl = StringSelection;
		
			return Result;
		}

		/// <summary>
		/// Converts the value from the string selection control class to class member variables.
		/// </summary>
		/// <param name="source">Data referenced to the member variable.</param>
		/// <exception cref="ArgumentNullException">Exception is occurred when null is specified to the source parameter.</exception>
		public override void ToControl(IF.ResGetLanguageDataNS.Control source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			base.ToControl(source);

			// A response without a string selection part, or without a list button, leaves the
			// current values unchanged instead of clearing them.
			if(source.StringSelectionControl != null
			   && source.StringSelectionControl.ListButton != null)
			{
				// Each field is copied only when present, so a null ID or name in the response
				// never overwrites an existing value with null.
				if(source.StringSelectionControl.ListButton.ID != null)
				{
					m_ListButtonID = source.StringSelectionControl.ListButton.ID;
				}
				if(source.StringSelectionControl.ListButton.Name != null)
				{
					m_ListButtonName = source.StringSelectionControl.ListButton.Name;
				}
			}
		}

		/// <summary>
		/// Gets or sets button ID of string selection control.
		/// </summary>
		public string ListButtonID
		{
			get{ return m_ListButtonID; }
			set{ m_ListButtonID = value; }
		}

		/// <summary>
		/// Gets or sets button name of string selection control.
		/// </summary>
		public string ListButtonName
		{
			get{ return m_ListButtonName; }
			set{ m_ListButtonName = value; }
		}
	}
}
