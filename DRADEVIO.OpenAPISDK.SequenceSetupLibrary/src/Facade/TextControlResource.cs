using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// Text control class of Input Control.
	/// </summary>
	public class TextControlResource : InputControlResource
	{
		/// <summary>
		/// Send value text control.
		/// </summary>
		private string m_Text;


		/// <summary>
		/// Constructor of TextControlResource class.
		/// </summary>
		public TextControlResource()
			: base(InputControlType.Text)
		{
			// Starts empty rather than null, so a text control sent without a value carries an
			// empty string.
			this.m_Text = string.Empty;
		}


		/// <summary>
		/// Converts request data which is transmitted control data.
		/// </summary>
		/// <returns>Executes conversion for member variables of an appropriate control's class.</returns>
		public override IF.ReqSetLanguageDataNS.Control ToControl()
		{
			IF.ReqSetLanguageDataNS.Control Result = base.ToControl();
			IF.ReqSetLanguageDataNS.TextControl TextInputControl = new IF.ReqSetLanguageDataNS.TextControl();
			TextInputControl.Value = this.m_Text;
			Result.TextControl = TextInputControl;

			return Result;
		}

		/// <summary>
		/// Converts the value from the text control class to class member variables.
		/// </summary>
		/// <param name="source">Data referenced to member variables.</param>
		/// <exception cref="ArgumentNullException">Exception is occurred when null is specified in the source parameter.</exception>
		public override void ToControl(IF.ResGetLanguageDataNS.Control source)
		{
			if (source == null)
			{
				throw new SDKLibraryArgumentNullException("source");
			}

			// The base part is read first; the text value is then taken only when the response
			// holds a text control with a non-null value.
			base.ToControl(source);

			if(source.TextControl != null
			   && source.TextControl.Value != null)
			{
				// A missing text control or null value keeps the previous text rather than
				// resetting it.
				m_Text = source.TextControl.Value;
			}
		}

		/// <summary>
		/// Gets or sets send value text control.
		/// </summary>
		public string Text
		{
			get{ return m_Text; }
			set{ m_Text = value; }
		}
	}
}
