/*
 * Free-text input tagged InputControlType.String that starts with empty text, the MFPLocation
 * keyboard, InputValue display and a length range of 0 to 64.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class StringControl : InputControl {
    private const int DEFAULT_MIN_LENGTH = 0;
    private const int DEFAULT_MAX_LENGTH = 64;
    private string                    m_Text;
    private AsteriskDisplayType       m_AsteriskDisplayType;
    private KeyBoardType              m_KeyBoardType;
    private int                       m_MaxLength;
    private int                       m_MinLength;

    /// <summary>
    /// "String" is 6 characters as an id, which is inside the base class's 1 to 16 limit.
    /// </summary>
    public StringControl() : this("String", "String", "Input value.") {
    }
    public StringControl(string id, string name, string message) : base(id, name, message) {
      m_Type                  = InputControlType.String;
      m_Text                  = string.Empty;
      m_KeyBoardType          = KeyBoardType.MFPLocation;
      m_AsteriskDisplayType   = AsteriskDisplayType.InputValue;
      m_MinLength             = DEFAULT_MIN_LENGTH;
      m_MaxLength             = DEFAULT_MAX_LENGTH;
    }
    public string Text {
      get { return m_Text; }
      set { m_Text = value; }
    }
    public AsteriskDisplayType AsteriskDisplayType {
      get { return m_AsteriskDisplayType; }
      set { m_AsteriskDisplayType = value; }
    }
    public KeyBoardType KeyBoardType {
      get { return m_KeyBoardType; }
      set { m_KeyBoardType = value; }
    }
    /// <summary>
    /// MaxLength and MinLength accept any int, and nothing here compares them with each other or
    /// with the length of Text.
    /// </summary>
    public int MaxLength {
      get { return m_MaxLength; }
      set { m_MaxLength = value; }
    }
    public int MinLength {
      get { return m_MinLength; }
      set { m_MinLength = value; }
    }
  }
}
