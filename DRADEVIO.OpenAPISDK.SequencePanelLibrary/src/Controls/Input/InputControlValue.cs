using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// The InputControlValue class is for the input control value setting.
    /// </summary>
    public class InputControlValue
    {
        #region Constants

        /// <summary>
        /// The string value of "TRUE".
        /// </summary>
        public static readonly string TrueString = "TRUE";

        /// <summary>
        /// The string value of "FALSE".
        /// </summary>
        public static readonly string FalseString = "FALSE";

        #endregion

        #region Member

        // The ID of the target control.
        private string m_ControlID;
        // The current value ([value_1] &quot;,&quot; [value_2] &quot;,&quot; ... [value_n]).
        private string m_Value;
        // true: the value holds multiple values  false: the value holds a single value
        private bool m_IsStaticMultipleSelection;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the InputControlValue class with the specified control ID and current value.
        /// </summary>
        /// <param name="controlID">The control ID.</param>
        /// <param name="values">The current value.</param>
        public InputControlValue(string controlID, string[] values)
        {
            // Only controlID is required; a null or empty values array produces an empty Value.
            if (controlID == null)
            {
                throw new ArgumentNullException("controlID");
            }
            m_ControlID = controlID;
            if (values == null)
            {
                m_Value = string.Empty;
                return;
            }
            // With no values, m_IsStaticMultipleSelection keeps its default false.
            if (values.Length == 0)
            {
                m_Value = string.Empty;
                return;
            }
            else
            {
                // A single value is stored as it is, and the flag stays false, so
                // GetValueStringArray throws for it.
                m_Value = values[0];
                if (values.Length > 1)
                {
                    // Two or more values set the flag and are joined with commas; for example
                    // {"a", "b", "c"} becomes "a,b,c".
                    m_IsStaticMultipleSelection = true;
                    for (int i = 1; i < values.Length; i++)
                    {
                        // Commas already inside a value are not escaped, so a later Split gives
                        // back more items than were passed in.
                        m_Value = m_Value + ',';
                        m_Value = m_Value + values[i];
                    }
                    return;
                }
                m_IsStaticMultipleSelection = false;
                return;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Gets the current value in a bool type.
        /// </summary>
        /// <returns>The current value (Value property) returned in a bool type.
        /// true:  The value is &quot;TRUE&quot; (case-insensitive).
        /// false: The value is &quot;FALSE&quot; (case-insensitive).</returns>
        /// <exception cref="System.FormatException">
        /// The value format is wrong because this InputControlValue object doesn't contain
        /// the "TRUE" or "FALSE" as the value in it.
        /// </exception>
        /// <example>
        /// <para>An example is shown below.</para>
        /// <code>
        /// // Check C# Example.
        /// bool onoff = myInputControlValue.GetValueBoolean();
        /// </code>
        /// </example>
        public bool GetValueBoolean()
        {
            // ToUpper uses the current culture; "true" or "True" both match TrueString.
            if (InputControlValue.TrueString == m_Value.ToUpper())
            {
                return true;
            }
            if (InputControlValue.FalseString == m_Value.ToUpper())
            {
                return false;
            }
            // An empty Value matches neither string and throws.
            throw new FormatException("This is not a value of ToggleControl.");
        }

        /// <summary>
        /// Gets the current value in an int type.
        /// </summary>
        /// <returns>The current value (Value property) returned in an int type.</returns>
        /// <exception cref="System.FormatException">
        /// The value format is wrong because this InputControlValue object doesn't contain
        /// a value that can be parsed to int type.
        /// </exception>
        /// <example>
        /// <para>An example is shown below.</para>
        /// <code>
        /// // Check C# Example.
        /// int val = myInputControlValue.GetValueInt32();
        /// </code>
        /// </example>
        public int GetValueInt32()
        {
            int val = 0;
            // TryParse with no culture uses the current culture and rejects an empty string, so an
            // empty Value throws FormatException.
            if (int.TryParse(m_Value, out val))
            {
                return val;
            }
            throw new FormatException("This is not a value of NumericControl.");
        }

        /// <summary>
        /// Gets the current value in a string array.
        /// </summary>
        /// <returns>The current value (Value property) returned in a string array.</returns>
        /// <exception cref="System.FormatException">
        /// The value format is wrong because this InputControlValue object contains
        /// the string value which is not a value of StaticMultipleSelectionControl.
        /// </exception>
        /// <example>
        /// <para>An example is shown below.</para>
        /// <code>
        /// // Check C# Example.
        /// string[] vals = myInputControlValue.GetValueStringArray();
        /// </code>
        /// </example>
        public string[] GetValueStringArray()
        {
            // Only values built from more than one input element pass; a one-element array throws
            // even if it has commas.
            if (m_IsStaticMultipleSelection)
            {
                // For example "a,b,c" gives {"a", "b", "c"}; any comma inside an original element
                // adds an extra item.
                return m_Value.Split(',');
            }
            throw new FormatException("This is not a value of StaticMultipleSelectionControl.");
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Gets the control ID.
        /// </summary>
        public string ControlID
        {
            get { return m_ControlID; }
        }

        /// <summary>
        /// Gets the current value.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
        }

        /// <summary>
        /// Gets the value of m_IsStaticMultipleSelection.
        /// </summary>
        public bool IsStaticMultipleSelection
        {
            get { return m_IsStaticMultipleSelection; }
        }

        #endregion
    }
}
