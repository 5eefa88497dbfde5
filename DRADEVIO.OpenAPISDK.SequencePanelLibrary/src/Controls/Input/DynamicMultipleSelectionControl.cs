namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// The DynamicMultipleSelectionControl class is an input control for selecting from dynamically defined 
    /// multiple choices in the Application.
    /// </summary>
    /// <example>
    /// <para>An example is shown below.</para>
    /// <code>
    /// // Create a DynamicMultipleSelectionControl instance with the control ID "DynamicMS".
    /// DynamicMultipleSelectionControl multi = new DynamicMultipleSelectionControl("DynamicMS", "DynamicMS", "Select items.");
    /// 
    /// // Set the Name property.
    /// multi.Name = "Dynamic Multiple Selection";
    /// 
    /// // Set the ButtonSize property.
    /// multi.ButtonSize = ButtonSize.Small;
    /// 
    /// // Create selections and add them to the MultipleSelections collection.
    /// for (int i = 0; i &lt; 10; i++)
    /// {
    ///   Selection selection_i = new Selection(i.ToString(), i.ToString());
    ///   selection_i.Value = "value_" + i;
    ///   multi.MultipleSelections.Add(selection_i);
    /// }
    /// multi.MultipleSelections[0].Selected = true;              // The first item is selected.
    /// multi.DefaultSelections.Add(multi.MultipleSelections[0]); // The first item is set as the default setting.
    ///  
    /// // Add the control to the session.
    /// mySession.SessionControls.Add(multi);
    /// </code>
    /// </example>
    public class DynamicMultipleSelectionControl : InputControl
    {
        // The upper limit of items.
        private const int SIZE_LIMIT = 100;

        // The size of the buttons in the control.
        private ButtonSize m_ButtonSize;
        // The list of multiple selections ("key":"ID" "value":"Selection object"). 
        private MultipleSelectionCollection m_MultipleSelections;
        // The list of default selections ("key":"ID" "value":"Selection object"). 
        private MultipleSelectionCollection m_DefaultSelections;

        /// <summary>
        /// Initializes a new instance of the DynamicMultipleSelectionControl class with the default control ID.
        /// </summary>
        public DynamicMultipleSelectionControl()
            : this("DynMultiSelect", "DynMultiSelect", "Select items.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the DynamicMultipleSelectionControl class with
        /// the specified control ID, Name, and message.
        /// </summary>
        /// <param name="id">The control ID.</param>
        /// <param name="name">The control Name.</param>
        /// <param name="message">The message to the user.</param>
        public DynamicMultipleSelectionControl(string id, string name, string message)
            : base(id, name, message)
        {
            // m_Type comes from the InputControl base class and marks this control as the dynamic
            // multiple selection kind.
            m_Type = InputControlType.DynamicMultipleSelection;
            m_ButtonSize = ButtonSize.Large;
            m_MultipleSelections = new MultipleSelectionCollection();
            // Both collections get the same limit of 100, matching the maximum stated in the
            // property docs.
            m_MultipleSelections.Limit = SIZE_LIMIT;
            m_DefaultSelections = new MultipleSelectionCollection();
            m_DefaultSelections.Limit = SIZE_LIMIT;
        }

        /// <summary>
        /// Gets or sets the size of the buttons when the control is configured to select multiple options.
        /// </summary>
        /// <example>
        /// <para>An example is shown below in which the size of the buttons is set.</para>
        /// <code>
        /// // Check C# Example.
        /// myDynMultiControl.ButtonSize = ButtonSize.Small;
        /// </code>
        /// </example>
        public ButtonSize ButtonSize
        {
            get { return m_ButtonSize; }
            set { m_ButtonSize = value; }
        }

        /// <summary>
        /// Gets or sets the MultipleSelections collection.
        /// The maximum number of elements that can be added is 100.
        /// </summary>
        /// <example>
        /// <para>An example is shown below.</para>
        /// <code>
        /// // Check C# Example.
        /// </code>
        /// </example>
        public MultipleSelectionCollection MultipleSelections
        {
            get { return m_MultipleSelections; }
            // A collection assigned here keeps whatever Limit it already has; the 100 limit is set
            // only on the ones the constructor creates.
            set { m_MultipleSelections = value; }
        }

        /// <summary>
        /// Gets or sets the DefaultSelections collection.
        /// The maximum number of elements that can be added is 100.
        /// </summary>
        /// <example>
        /// <para>An example is shown below.</para>
        /// <code>
        /// // Check C# Example.
        /// </code>
        /// </example>
        public MultipleSelectionCollection DefaultSelections
        {
            get { return m_DefaultSelections; }
            // Same as MultipleSelections: a replacement collection does not get SIZE_LIMIT
            // applied.
            set { m_DefaultSelections = value; }
        }
    }
}
