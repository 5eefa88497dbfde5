/*
 * A list of Selection items that ties them together through events. Each item added or assigned is
 * subscribed to its SelectionChange event, so setting any item's Selected to true clears every
 * item with a different ID through OnSelectionChange. Add makes the first item selected, Remove
 * hands the selection to another item when the selected one leaves, and GetSelectedItem reads the
 * selection back. ID matching is exact and linear, and duplicate IDs are accepted.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  public class SelectionCollection : CollectionBase {
    private int m_Limit;

    public SelectionCollection() {
    }

    public Int32 Add(Selection selection) {
      if (List.Count == 0) {
        // The first item is forced to selected, and since the list is empty there are no other
        // items to clear.
        selection.Selected = true;
      } else if (selection.Selected) {
        foreach (Selection s in List) {
          s.Selected = false;
        }
      }
      // The handler is attached after the flags are settled, so the flag changes above never call
      // this collection's handler.
      selection.SelectionChange += new SelectionChangeEventHandler(OnSelectionChange);
      return List.Add(selection);
    }
    public void Remove(Selection selection) {
      // When the item being removed is the selected one, the first item with a different ID
      // becomes selected. Its event then clears every other item, including the removed one,
      // before that item leaves the list.
      if (ContainsKey(selection.ID) && this[selection.ID].Selected == true) {
        foreach (Selection s in List) {
          if (s.ID != selection.ID) {
            s.Selected = true;
            break;
          }
        }
      }
      List.Remove(selection);
    }
    public SelectionCollection GetSelectionByKeyword(string keyword) {
      SelectionCollection col = new SelectionCollection();
      foreach (Selection s in List) {
        // Case-sensitive substring match; a null Name throws. Each match joins the new
        // collection as it is, without Add's first-item rule, and is subscribed there too, so
        // the original list's flags stay as they were.
        if (s.Name.IndexOf(keyword) >= 0) {
          s.SelectionChange += new SelectionChangeEventHandler(col.OnSelectionChange);
          col.List.Add(s);
        }
      }
      return col;
    }
    /// <summary>
    /// Returns the first selected item. It returns null when the list has items but none is
    /// selected, and it throws only when the list is empty; StaticSelectionControl.DefaultID relies
    /// on this split.
    /// </summary>
    public Selection GetSelectedItem() {
      foreach (Selection s in List) {
        if (s.Selected) {
          return s;
        }
      }
      if (List.Count > 0) {
        return null;
      }
      throw new InvalidOperationException("This collection is empty.");
    }
    public bool ContainsKey(string controlID) {
      foreach (Selection s in List) {
        if (s.ID == controlID) {
          return true;
        }
      }
      return false;
    }
    public Selection this[int index] {
      get { return (Selection)List[index]; }
      set {
        value.SelectionChange += new SelectionChangeEventHandler(OnSelectionChange);
        List[index] = value;
      }
    }
    public Selection this[string controlID] {
      get {
        foreach (Selection s in List) {
          if (s.ID == controlID) {
            return s;
          }
        }
        // Unlike the string indexer of MultipleSelectionCollection, this getter throws when no ID
        // matches.
        throw new KeyNotFoundException("The specified key was not present in this collection.");
      }
      set {
        // The loop continues after a match, so with duplicate IDs the last matching item is the
        // one replaced.
        int idx = -1;
        foreach (Selection s in List) {
          if (s.ID == controlID) {
            idx = List.IndexOf(s);
          }
        }
        if (idx >= 0) {
          // The new item keeps its own Selected flag, and replacing an item this way clears no
          // other items.
          value.SelectionChange += new SelectionChangeEventHandler(OnSelectionChange);
          List[idx] = value;
        } else {
          throw new KeyNotFoundException("The specified key was not present in this collection.");
        }
      }
    }
    /// <summary>
    /// Stored only; Add never compares Count with it.
    /// </summary>
    public int Limit {
      get { return m_Limit; }
      set { m_Limit = value; }
    }

    /// <summary>
    /// Event handler that clears every item whose ID differs from the one just selected; items that
    /// share that ID are left as they are.
    /// </summary>
    private void OnSelectionChange(string ID) {
      foreach (Selection s in List) {
        if (s.ID != ID) {
          s.Selected = false;
        }
      }
    }
  }
}
