/*
 * Numeric input control that tags itself as InputControlType.Numeric and keeps an int value
 * together with display, screen-change and length settings. The parameterless form uses "Numeric"
 * as both id and name, which passes the base class's 1 to 16 length check.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class NumericControl : InputControl {
    /// <summary>
    /// These defaults are copied into MinLength and MaxLength at construction; the setters below
    /// accept any int and never compare min with max.
    /// </summary>
    private const int DEFAULT_MIN_LENGTH = 0;
    private const int DEFAULT_MAX_LENGTH = 255;
    /// <summary>
    /// The constructor does not set it, so it starts at 0.
    /// </summary>
    private int                       m_Value;
    private AsteriskDisplayType       m_AsteriskDisplayType;
    private InputType                 m_InputType;
    private int                       m_MaxLength;
    private int                       m_MinLength;

    public NumericControl() : this("Numeric", "Numeric", "Input value.") {
    }
    public NumericControl(string id, string name, string message) : base(id, name, message) {
      m_Type                 = InputControlType.Numeric;
      m_MinLength            = DEFAULT_MIN_LENGTH;
      m_MaxLength            = DEFAULT_MAX_LENGTH;
      m_AsteriskDisplayType  = AsteriskDisplayType.InputValue;
      // The input mode defaults to ScreenChange (2), not to the enum's first value.
      m_InputType            = InputType.ScreenChange;
    }

    public int Value {
      get { return m_Value; }
      set { m_Value = value; }
    }
    public AsteriskDisplayType AsteriskDisplayType {
      get { return m_AsteriskDisplayType; }
      set { m_AsteriskDisplayType = value; }
    }
    public InputType InputType {
      get { return m_InputType; }
      set { m_InputType = value; }
    }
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
