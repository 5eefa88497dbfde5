using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Toggle control class of Input Control.
	/// </summary>
	public class ToggleControlResource : InputControlResource
	{
		/// <summary>
		/// Button name of True for toggle control.
		/// </summary>
		private string m_TrueButtonName;

		/// <summary>
		/// Button name of False for toggle control.
		/// </summary>
		private string m_FalseButtonName;


		/// <summary>
		/// Constructor of ToggleControlResource class.
		/// </summary>
		public ToggleControlResource()
			: base(InputControlType.Toggle)
		{
			// Both button names start empty rather than null, so an unset toggle is sent with
			// empty names.
			this.m_FalseButtonName = string.Empty;
			this.m_TrueButtonName = string.Empty;
		}	

	
		/// <summary>
		/// Converts request data which is transmitted to control data.
		/// </summary>
		/// <returns>Executes conversion for the member variables of an appropriate control's class.</returns>
		public override IF.ReqSetLanguageDataNS.Control ToControl()
		{
			// Builds on the shared control data from the base class and adds only the true and
			// false button names.
			IF.ReqSetLanguageDataNS.Control Result = base.ToControl();

			IF.ReqSetLanguageDataNS.ToggleControl ToggleControl = new IF.ReqSetLanguageDataNS.ToggleControl();
			ToggleControl.FalseButtonName = m_FalseButtonName;
			ToggleControl.TrueButtonName = m_TrueButtonName;

			Result.ToggleControl = ToggleControl;
			
			return Result;
		}		
		
		/// <summary>
		/// Converts the value from the toggle control class to class member variables.
		/// </summary>
		/// <param name="source">Data referenced to the member variable.</param>
		/// <exception cref="ArgumentNullException">Exception is occurred when null is specified in the source parameter.</exception>
		public override void ToControl(IF.ResGetLanguageDataNS.Control source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			base.ToControl(source);

			// Without a toggle part in the response, both names keep their current values.
			if(source.ToggleControl != null)
			{
				// Names are copied one by one, so a response carrying only one of them updates
				// only that one and leaves the other as it was.
				if (source.ToggleControl.FalseButtonName != null)
				{
					this.FalseButtonName = source.ToggleControl.FalseButtonName;
				}

				if (source.ToggleControl.TrueButtonName != null)
				{
					this.TrueButtonName = source.ToggleControl.TrueButtonName;
				}
			}
		}
	

		/// <summary>
		/// Gets or sets button name of True for toggle control.
		/// </summary>
		public string TrueButtonName
		{
			get{ return m_TrueButtonName; }
			set{ m_TrueButtonName = value; }
		}

		/// <summary>
		/// Gets or sets button name of False for toggle control.
		/// </summary>
		public string FalseButtonName
		{
			get{ return this.m_FalseButtonName; }
			set{ this.m_FalseButtonName = value; }
		}
	}
}
