/*
 * A choice item with an ID and a name; its Selected setter raises the internal SelectionChange
 * event, which SelectionCollection uses to clear the other items.
 */
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input {
  internal delegate void SelectionChangeEventHandler(string ID);
  public class Selection {
    private string                    m_ID;
    private string                    m_Name;
    private bool		                  m_Selected;
		internal event SelectionChangeEventHandler	SelectionChange;

    /// <summary>
    /// Uses id "Selection"; m_Selected starts false.
    /// </summary>
    public Selection() : this("Selection", "Selection Item") {	
    }

    public Selection(string id, string name) {
      m_ID   = id;
      m_Name = name;
    }

    public string ID {
      get { return m_ID; }
      set { m_ID = value; }
    }
    public string Name {
      get { return m_Name; }
      set { m_Name = value; }
    }
    public bool Selected {
      get { return m_Selected; }
      set {
        m_Selected = value;
        // Only setting true raises the event, and it does so even when the item was already
        // selected; setting false is silent.
        if (m_Selected && SelectionChange != null) {
          SelectionChange(m_ID);
        }
      }
    }
  }
}
