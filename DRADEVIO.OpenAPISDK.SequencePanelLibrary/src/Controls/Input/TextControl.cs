/*
 * Plain text input tagged InputControlType.Text that holds a single string, which starts empty
 * rather than null.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class TextControl : InputControl {
    private string                    m_Text;

    public TextControl() : this("Text", "Text", "Input value.") {
    }
    public TextControl(string id, string name, string message) : base(id, name, message) {
      m_Type                = InputControlType.Text;
      m_Text                = string.Empty;
    }
    public string Text {
      get { return m_Text; }
      set { m_Text = value; }
    }
  }
}
