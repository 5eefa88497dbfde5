using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// The ListButton class displays a title of a list. Pressing the button shows a list of selections.
    /// </summary>
    /// <example>
    /// <para>An example is shown below.</para>
    /// <code>
    /// // Check DynamicSelectionControl Example.
    /// </code>
    /// </example>
    public class ListButton : PanelButton
    {
        #region Member

        // The name of this list button.
        private string m_Name;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ListButton class with the default list button ID (&quot;ListButton&quot;)
        /// and the name (&quot;List&quot;).
        /// </summary>
        public ListButton()
            : this("ListButton", "List")
        {
        }

        /// <summary>
        /// Initializes a new instance of the ListButton class with
        /// the specified listButton ID and name.
        /// </summary>
        /// <param name="id">The list button ID.</param>
        /// <param name="name">The list button name.</param>
        public ListButton(string id, string name)
            : base(id)
        {
            // The id goes to PanelButton; the name is stored here as it is, null included.
            m_Name = name;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        #endregion
    }

}
