/*
 * A typed list of Selection items for multi-choice controls; unlike SelectionCollection, it has no
 * single-selected rule and never subscribes to item events.
 */
using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class MultipleSelectionCollection : CollectionBase {
    /// <summary>
    /// Stored for callers; nothing in this class compares it with Count.
    /// </summary>
    private int m_Limit;

    public MultipleSelectionCollection() {
    }

    public Int32 Add(Selection selection) {
      return List.Add(selection);
    }
    public void Remove(Selection selection) {
      List.Remove(selection);
    }

    public Selection this[int index] {
      get { return (Selection)List[index]; }
      set { List[index] = value; }
    }
    /// <summary>
    /// Linear search by ID that returns the first match, or null when none matches.
    /// </summary>
    public Selection this[string id] {
      get {
        foreach (Selection s in List) {
          if (s.ID == id) {
            return s;
          }
        }
        return null;
      }
    }
    public int Limit {
      get { return m_Limit; }
      set { m_Limit = value; }
    }
  }
}
