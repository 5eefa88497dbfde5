/*
 * Single-choice input built on a SelectionCollection with Limit 20; DefaultID ties a stored
 * default id to whichever item is selected.
 */
using System;

using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class StaticSelectionControl : InputControl {
    private const int SIZE_LIMIT = 20;
    private string                    m_DefaultID;
    private ButtonSize                m_ButtonSize;
    private SelectionCollection       m_Selections;

    public StaticSelectionControl() : this("StaticSelection", "StaticSelection", "Select item.") {
    }

    public StaticSelectionControl(string id, string name, string message) : base(id, name, message) {
      m_Type                = InputControlType.StaticSelection;
      m_DefaultID           = string.Empty;
      m_ButtonSize          = ButtonSize.Large;
      m_Selections          = new SelectionCollection();
      m_Selections.Limit    = SIZE_LIMIT;
    }

    public string DefaultID {
      // Returns the selected item's ID. If items exist but none is selected, it falls back to the
      // first item's ID and stores that. On an empty list, GetSelectedItem throws and the stored
      // m_DefaultID is returned, which is empty unless set earlier.
      get {
        try {
          Selection selectedItem = m_Selections.GetSelectedItem();
          if (selectedItem != null) {
            return selectedItem.ID;
          }
          m_DefaultID = m_Selections[0].ID;
          return m_DefaultID;
        }
        catch {
          return m_DefaultID;
        }
      }
      // With no items, the value is simply stored. With items, it must match an ID, and setting
      // that item's Selected to true clears the others through the collection's handler. Example:
      // with items A and B and A selected, DefaultID = "B" leaves only B selected.
      set {
        if (m_Selections.Count == 0) {
          m_DefaultID = value;
        } else if (m_Selections.ContainsKey(value)) {
          m_DefaultID = value;
          foreach(Selection s in m_Selections) {
            if (s.ID.Equals(m_DefaultID)) {
              s.Selected = true;
            }
          }
        } else {
          throw new InvalidOperationException("The key is not present in the collection.");
        }
      }
    }
    public ButtonSize ButtonSize {
      get { return m_ButtonSize; }
      set { m_ButtonSize = value; }
    }
    public SelectionCollection Selections {
      get { return m_Selections; }
      set { m_Selections = value; }
    }
  }
}
