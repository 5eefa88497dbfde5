/*
 * Multi-choice input tagged StaticMultipleSelection. It owns a MultipleSelectionCollection with
 * Limit set to 20, and there is no single-selection rule between its items.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class StaticMultipleSelectionControl : InputControl {
    private const int SIZE_LIMIT = 20;
    private ButtonSize                m_ButtonSize;
    private MultipleSelectionCollection m_MultipleSelections;

    public StaticMultipleSelectionControl() : this("MultiSelection", "MultiSelection", "Select items.") {
    }

    public StaticMultipleSelectionControl(string id, string name, string message) : base(id, name, message) {
      m_Type                = InputControlType.StaticMultipleSelection;
      m_ButtonSize          = ButtonSize.Large;
      m_MultipleSelections  = new MultipleSelectionCollection();
      // The limit is set only on the collection created here; a collection assigned later through
      // MultipleSelections keeps whatever Limit the caller gave it.
      m_MultipleSelections.Limit = SIZE_LIMIT;
    }

    public ButtonSize ButtonSize {
      get { return m_ButtonSize; }
      set { m_ButtonSize = value; }
    }
    public MultipleSelectionCollection MultipleSelections {
      get { return m_MultipleSelections; }
      set { m_MultipleSelections = value; }
    }
  }
}
