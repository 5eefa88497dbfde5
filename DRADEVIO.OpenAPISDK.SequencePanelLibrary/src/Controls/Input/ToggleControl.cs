/*
 * Two-state input tagged as Toggle: State starts true, and both button captions start as empty
 * strings rather than null.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class ToggleControl : InputControl {
    private bool                      m_State;
    private string                    m_TrueButtonName;
    private string                    m_FalseButtonName;

    /// <summary>
    /// The default id "Toggle" is 6 characters, inside the base class's 1 to 16 limit.
    /// </summary>
    public ToggleControl() : this("Toggle", "Toggle", "Select item.") {;
    }

    public ToggleControl(string id, string name, string message) : base(id, name, message) {
      m_Type              = InputControlType.Toggle;
      m_State             = true;
      m_TrueButtonName    = string.Empty;
      m_FalseButtonName   = string.Empty;
    }
    /// <summary>
    /// State and the two captions are separate fields, and setting one does not change the others.
    /// </summary>
    public bool State {
      get { return m_State; }
      set { m_State = value; }
    }
    public string TrueButtonName {
      get { return m_TrueButtonName; }
      set { m_TrueButtonName = value; }
    }
    public string FalseButtonName {
      get { return m_FalseButtonName; }
      set { m_FalseButtonName = value; }
    }
  }
}
