/*
 * Input that lets the user type text or pick from a list. It is tagged StringSelection and starts
 * with empty text, a List button, the MFPLocation keyboard, a 0 to 64 length range and an empty
 * SelectionCollection, so the first item added later becomes selected. Unlike
 * StaticSelectionControl, it sets no Limit, so Limit stays 0.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class StringSelectionControl : InputControl {
    private const int DEFAULT_MIN_LENGTH = 0;
    private const int DEFAULT_MAX_LENGTH = 64;
    private string                    m_Text;
    private ButtonSize                m_ButtonSize;
    private ListButton                m_ListButton;
    private KeyBoardType              m_KeyBoardType;
    private int                       m_MaxLength;
    private int                       m_MinLength;
    private SelectionCollection       m_Selections;

    /// <summary>
    /// "StringSelection" is 15 characters, which is just inside the base class's 1 to 16 id limit.
    /// </summary>
    public StringSelectionControl() : this("StringSelection", "StringSelection", "Input value or select item.") {
    }
    public StringSelectionControl(string id, string name, string message) : base(id, name, message) {
      int l = id.Trim().Length;
      m_Type            = InputControlType.StringSelection;
      m_ButtonSize      = ButtonSize.Large;
      m_KeyBoardType    = KeyBoardType.MFPLocation;
      m_Text            = string.Empty;
      // Each instance gets its own ListButton, so instances do not share one.
      m_ListButton      = new ListButton("List", "List");
      m_MinLength       = DEFAULT_MIN_LENGTH;
      m_MaxLength       = DEFAULT_MAX_LENGTH;
      m_Selections      = new SelectionCollection();
    }
    public string Text {
      get { return m_Text; }
      set { m_Text = value; }
    }
    public ButtonSize ButtonSize {
      get { return m_ButtonSize; }
      set { m_ButtonSize = value; }
    }
    public ListButton ListButton {
      get { return m_ListButton; }
      set { m_ListButton = value; }
    }
    public KeyBoardType KeyBoardType {
      get { return m_KeyBoardType; }
      set { m_KeyBoardType = value; }
    }
    public int MaxLength {
      get { return m_MaxLength; }
      set { m_MaxLength = value; }
    }
    public int MinLength {
      get { return m_MinLength; }
      set { m_MinLength = value; }
    }
    /// <summary>
    /// Assigning Selections replaces the reference, and the new collection's items keep their own
    /// selected flags and subscriptions.
    /// </summary>
    public SelectionCollection Selections {
      get { return m_Selections; }
      set { m_Selections = value; }
    }
  }
}
