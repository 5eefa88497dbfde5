/*
 * Event data for checking an input. It carries the control and its entered values as a string
 * array, and a handler reports the result by setting HasError and ErrorMessage, which start as
 * false and null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class ValidateEventArgs : EventArgs {
    private InputControl   m_Control;
    private string[]       m_Value;
    private bool           m_HasError;
    private string         m_ErrorMessage;

    public ValidateEventArgs(InputControl control, string[] value) {
      m_Control         = control;
      m_Value           = value;
    }

    public InputControl Control {
      get { return m_Control; }
      set { m_Control = value; }
    }
    public string[] Value {
      // Read-only as a property, but it returns the same array the constructor received, so its
      // elements can still be changed.
      get { return m_Value; }
    }
    public bool HasError {
      get { return m_HasError; }
      set { m_HasError = value; }
    }
    public string ErrorMessage {
      get { return m_ErrorMessage; }
      set { m_ErrorMessage = value; }
    }
  }
  public delegate void ValidateEventHandler(object sender, ValidateEventArgs e);
}
