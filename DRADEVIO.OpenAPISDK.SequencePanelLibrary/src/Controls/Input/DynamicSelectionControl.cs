using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// The DynamicSelectionControl class is an input control for selecting a single option from dynamically defined 
    /// choices in the Application.
    /// </summary>
    /// <example>
    /// <para>An example is shown below.</para>
    /// <code>
    /// // Create a DynamicSelectionControl instance with the control ID "DynamicSelection".
    /// DynamicSelectionControl dynSel = new DynamicSelectionControl("DynamicSelection", "DynamicSelection", "Input value.");
    /// 
    /// // Set the Name property (or leave it default).
    /// dynSel.Name = "Dynamic Selection";
    /// 
    /// // Set the ButtonSize property (or leave it default).
    /// dynSel.ButtonSize = ButtonSize.Small;
    /// 
    /// // Set the ListButtonName (or leave it default).
    /// dynSel.ListButtonName = "List";
    /// 
    /// // Create selections and add them to the Selections collection.
    /// for (int i = 0; i &lt; 10; i++)
    /// {
    ///   Selection selection_i = new Selection(i.ToString(), i.ToString());
    ///   selection_i.Value = "value_" + i;
    ///   dynSel.Selections.Add(selection_i);
    /// }
    /// dynSel.Selections[0].Selected = true;    // The first option is selected.
    /// dynSel.DefaultID = dynSel.Selections[0].ID;    // The first option is set as the default setting.
    /// 
    /// // Add the control to the session.
    /// mySession.SessionControls.Add(dynSel);
    /// </code>
    /// </example>
    public class DynamicSelectionControl : InputControl
    {
        // The size of the buttons in the control.
        private ButtonSize m_ButtonSize;
        // The name of the list button.
        private string m_ListButtonName;

        // The default ID of the selected one.
        private string m_DefaultID;

        // The list of selections ("key":"ID" "value":"Selection object"). 
        private SelectionCollection m_Selections;

        /// <summary>
        /// Initializes a new instance of the DynamicSelectionControl class with the default control ID, Name, and message.
        /// </summary>
        public DynamicSelectionControl()
            : this("DynamicSelection", "DynamicSelection", "Input value.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the DynamicSelectionControl class with the
        /// specified control ID, Name, and message.
        /// </summary>
        /// <param name="id">The control ID.</param>
        /// <param name="name">The control Name.</param>
        /// <param name="message">The message to the user.</param>
        public DynamicSelectionControl(string id, string name, string message)
            : base(id, name, message)
        {
            m_Type = InputControlType.DynamicSelection;
            m_ButtonSize = ButtonSize.Large;
            m_DefaultID = string.Empty;
            m_ListButtonName = "List";
            m_Selections = new SelectionCollection();
        }

        /// <summary>
        /// Gets or sets the size of the buttons when the control is configured to select multiple options.
        /// </summary>
        /// <example>
        /// <para>An example is shown below in which the size of the buttons is set.</para>
        /// <code>
        /// // Check C# Example.
        /// myDynSelControl.ButtonSize = ButtonSize.Small;
        /// </code>
        /// </example>
        public ButtonSize ButtonSize
        {
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        /// <summary>
        /// Gets or sets the name of the list button if the controller is configured to select a single option.
        /// </summary>
        /// <example>
        /// <para>An example is shown below in which the list button name is set as "SelectedName".</para>
        /// <code>
        /// // Check C# Example.
        /// myDynSelControl.ListButtonName = "SelectedName";
        /// </code>
        /// </example>
        public string ListButtonName
        {
            get
            {
                try
                {
                    // GetSelectedItem supplies the selected item's name, which takes precedence
                    // over any name that was set.
                    Selection selection = m_Selections.GetSelectedItem(); // get the selected item.
                    if (selection != null)
                    {
                        return selection.Name;
                    }
                    else // if no selected items 
                    {
                        // With nothing selected, the first item's name overwrites the stored name,
                        // so a value set earlier is lost once the list has items.
                        m_ListButtonName = m_Selections[0].Name;
                        return m_ListButtonName;
                    }
                }
                catch
                {
                    // An exception from an empty list, from [0] or from GetSelectedItem lands here
                    // and returns the last stored name, "List" at first.
                    return m_ListButtonName;
                }
            }
            set { m_ListButtonName = value; }
        }

        /// <summary>
        /// Gets or sets the default ID of the item which is already selected.
        /// </summary>
        /// <example>
        /// <para>An example is shown below.</para>
        /// <code>
        /// // Check C# Example.
        /// </code>
        /// </example>
        public string DefaultID
        {
            get
            {
                try
                {
                    // The selected item's ID takes precedence over the stored default ID.
                    Selection selection = m_Selections.GetSelectedItem(); // get the selected item.
                    if (selection != null)
                    {
                        return selection.ID;
                    }
                    else // if no selected items
                    {
                        // With nothing selected, the first item's ID replaces the stored default
                        // and is kept.
                        m_DefaultID = m_Selections[0].ID;
                        return m_DefaultID;
                    }
                }
                catch
                {
                    // On an empty list or any lookup failure, the last stored ID is returned,
                    // string.Empty at first.
                    return m_DefaultID;
                }
            }
            set
            {
                // No elements in the selections.
                if (m_Selections.Count == 0)
                {
                    // Any ID is accepted while the list is empty, because it cannot be checked
                    // yet.
                    m_DefaultID = value;
                }
                else
                {
                    // If there is an element which has the same ID in the selections, m_DefaultID is set to it.
                    if (m_Selections.ContainsKey(value))
                    {
                        // Other items are unselected here, so only one item is marked
                        // Selected.
                        m_DefaultID = value;
                        foreach (Selection selection in m_Selections)
                        {
                            if (selection.ID.Equals(m_DefaultID))
                            {
                                selection.Selected = true;
                            }
                            else
                            {
                                selection.Selected = false;
                            }
                        }
                    }
                    else
                    {
                        // An ID missing from a non-empty list throws and leaves the stored default
                        // unchanged.
                        throw new InvalidOperationException("The key is not present in the collection.");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Selections collection.
        /// The maximum number of elements that can be added is 100.
        /// </summary>
        /// <example>
        /// <para>An example is shown below.</para>
        /// <code>
        /// // Check C# Example.
        /// </code>
        /// </example>
        public SelectionCollection Selections
        {
            get { return m_Selections; }
            // A collection assigned here keeps its own limit; the constructor sets no limit on
            // m_Selections.
            set { m_Selections = value; }
        }
    }
}
