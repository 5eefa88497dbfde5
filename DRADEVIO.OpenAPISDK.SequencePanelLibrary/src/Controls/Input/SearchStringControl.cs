/*
 * Search input that combines free typing with a list of choices. It is tagged SearchString and
 * starts with empty text, a List button, a 0 to 64 length range, the MFPLocation keyboard, typing
 * set to Allow and an empty SelectionCollection. Because the choices live in a
 * SelectionCollection, adding items follows that class's rule that the first item becomes
 * selected, and assigning Selections replaces the whole list reference.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class SearchStringControl : InputControl {
    private const int DEFAULT_MIN_LENGTH = 0;
    /// <summary>
    /// 64 here, against 255 for numeric input.
    /// </summary>
    private const int DEFAULT_MAX_LENGTH = 64;
    private string                    m_Text;
    private ButtonSize                m_ButtonSize;
    private ListButton                m_ListButton;
    private KeyBoardType              m_KeyBoardType;
    private int                       m_MaxLength;
    private int                       m_MinLength;
    private StringInputUseSetting     m_StringInputUseSetting;
    private SelectionCollection       m_Selections;

    /// <summary>
    /// "SearchString" is 12 characters, which is inside the base class's 1 to 16 id limit.
    /// </summary>
    public SearchStringControl() : this("SearchString", "SearchString", "Input value.") {
    }

    public SearchStringControl(string id, string name, string message) : base(id, name, message) {
      m_Type                    = InputControlType.SearchString;
      m_Text                    = string.Empty;
      m_ButtonSize              = ButtonSize.Large;
      // Each instance gets its own ListButton, so changing one control's button does not affect
      // another control.
      m_ListButton              = new ListButton("List", "List");
      m_MinLength               = DEFAULT_MIN_LENGTH;
      m_MaxLength               = DEFAULT_MAX_LENGTH;
      m_Selections              = new SelectionCollection();
      m_KeyBoardType            = KeyBoardType.MFPLocation;
      m_StringInputUseSetting   = StringInputUseSetting.Allow;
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
    public StringInputUseSetting StringInputUseSetting {
      get { return m_StringInputUseSetting; }
      set { m_StringInputUseSetting = value; }
    }
    public SelectionCollection Selections {
      get { return m_Selections; }
      // The setter takes the caller's collection as it is, and items already in it keep the
      // selected flags they have.
      set { m_Selections = value; }
    }
  }
}
