/*
 * Describes a screen control as plain string fields plus optional nested parts, and each class
 * here pairs a deep Clone with a field-by-field typed Equals. Control is the root: its Clone
 * copies strings by reference and calls the Clone of every nested part that is present, and its
 * Equals walks the same fields in declaration order, returning false at the first mismatch. Null
 * marks an absent part everywhere; two nulls match, while a null and a value never do.
 * DynamicValueList keeps its DynamicSelection items in an array that Add and RemoveAt replace with
 * a newly built, cloned array on each change.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS
{
    /// <summary>
	/// Control
	/// </summary>
    public class Control
    {
        /// <summary>
        /// The text fields are copied by reference in Clone and compared with string.Equals in
        /// Equals, which is ordinal and case-sensitive, so "Name" and "name" count as different
        /// values.
        /// </summary>
        private string m_Name;
        private string m_CustomName;
        private string m_Message;
        private string m_ShortMessage;
        private string m_ID;
        private string m_MeaningType;
        private string m_UsageType;
        private string m_EditType;
        private Icon m_Icon;
        private CustomScreenUpdateSetting m_CustomScreenUpdateSetting;
        /// <summary>
        /// m_Type is a free string; nothing in this class links it to which typed control field
        /// below is set, and any number of those fields may be non-null at the same time.
        /// </summary>
        private string m_Type;
        /// <summary>
        /// Each typed control part is optional and stays null until a caller assigns it; Clone
        /// skips a null part and Equals treats null as "absent" rather than as an empty control.
        /// </summary>
        private StringControl m_StringControl;
        private NumericControl m_NumericControl;
        private ToggleControl m_ToggleControl;
        private DateAndTimeControl m_DateAndTimeControl;
        private TextControl m_TextControl;
        private StaticSelectionControl m_StaticSelectionControl;
        private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;
        private DynamicMultipleSelectionControl m_DynamicMultipleSelectionControl;
        private DynamicSelectionControl m_DynamicSelectionControl;
        private StringSelectionControl m_StringSelectionControl;
        private SearchStringControl m_SearchStringControl;

        /// <summary>
		/// Control
		/// </summary>
        public Control()
        {
            // Nested parts start as null, the same value a field would hold by default, so a fresh
            // Control has no parts; the string fields are also left null.
            m_Icon = null;
            m_CustomScreenUpdateSetting = null;
            m_StringControl = null;
            m_NumericControl = null;
            m_ToggleControl = null;
            m_DateAndTimeControl = null;
            m_TextControl = null;
            m_StaticSelectionControl = null;
            m_StaticMultipleSelectionControl = null;
            m_DynamicMultipleSelectionControl = null;
            m_DynamicSelectionControl = null;
            m_StringSelectionControl = null;
            m_SearchStringControl = null;
        }

        /// <summary>
		/// Clone
		/// </summary>
        public Control Clone()
        {
            // The copy is filled through the public setters; strings are shared by reference, and
            // because .NET strings are immutable the copy's text cannot be changed through this
            // instance.
            Control temp = new Control();
            temp.Name = this.m_Name;
            temp.CustomName = this.m_CustomName;
            temp.Message = this.m_Message;
            temp.ShortMessage = this.m_ShortMessage;
            temp.ID = this.m_ID;
            temp.MeaningType = this.m_MeaningType;
            temp.UsageType = this.m_UsageType;
            temp.EditType = this.m_EditType;
            // A nested part is cloned only when present; when it is absent the copy keeps the null
            // set by its own constructor, so Clone is never called on a null reference.
            if (m_Icon != null)
            {
                temp.Icon = m_Icon.Clone();
            }

            if (m_CustomScreenUpdateSetting != null)
            {
                // CustomScreenUpdateSetting.Clone, defined below, copies its one string, so the
                // copy's setting can be replaced or changed without touching this one.
                temp.CustomScreenUpdateSetting = m_CustomScreenUpdateSetting.Clone();
            }

            // The assignments are independent, so their order only mirrors the field declarations
            // and has no effect on the finished copy.
            temp.Type = this.m_Type;
            if (m_StringControl != null)
            {
                temp.StringControl = m_StringControl.Clone();
            }

            if (m_NumericControl != null)
            {
                temp.NumericControl = m_NumericControl.Clone();
            }

            if (m_ToggleControl != null)
            {
                temp.ToggleControl = m_ToggleControl.Clone();
            }

            if (m_DateAndTimeControl != null)
            {
                // DateAndTimeControl.Clone in turn clones its Value part when present, so the copy
                // reaches below the direct children of this Control.
                temp.DateAndTimeControl = m_DateAndTimeControl.Clone();
            }

            if (m_TextControl != null)
            {
                temp.TextControl = m_TextControl.Clone();
            }

            if (m_StaticSelectionControl != null)
            {
                temp.StaticSelectionControl = m_StaticSelectionControl.Clone();
            }

            if (m_StaticMultipleSelectionControl != null)
            {
                temp.StaticMultipleSelectionControl = m_StaticMultipleSelectionControl.Clone();
            }

            if (m_DynamicMultipleSelectionControl != null)
            {
                // DynamicMultipleSelectionControl.Clone clones its DynamicValueList, which builds
                // a new array and clones each non-null DynamicSelection; the copy shares neither
                // array nor items with this control.
                temp.DynamicMultipleSelectionControl = m_DynamicMultipleSelectionControl.Clone();
            }

            if (m_DynamicSelectionControl != null)
            {
                // DynamicSelectionControl holds only strings, so its Clone is a flat copy of three
                // references.
                temp.DynamicSelectionControl = m_DynamicSelectionControl.Clone();
            }

            if (m_StringSelectionControl != null)
            {
                temp.StringSelectionControl = m_StringSelectionControl.Clone();
            }

            if (m_SearchStringControl != null)
            {
                // SearchStringControl.Clone also clones its ListButton when one is set, so the
                // copy's button is a separate object.
                temp.SearchStringControl = m_SearchStringControl.Clone();
            }

            // Fields left null here keep their constructor value, so a Control with no parts
            // clones to a Control with no parts and the two compare equal.
            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(Control obj)
        {
            // Equals takes a Control and is an overload, not an override of object.Equals(object),
            // and GetHashCode is unchanged; code that works through object, such as List.Contains
            // or Dictionary keys, still compares references and only a direct call with a Control
            // argument runs this check.
            if (obj != null)
            {
                // Every field goes through the same two tests: a null on exactly one side returns
                // false, then, with both sides non-null, differing values return false; two nulls
                // fall through as a match. Example: this Name null and obj Name "A" fails here,
                // while both null move on to CustomName.
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }

                // The value comparison runs on obj's string with this instance's string as
                // argument; for strings this is ordinal and symmetric, so swapping the two
                // Controls gives the same result.
                if ((this.m_Name != null && obj.Name != null) && (!(obj.Name.Equals(this.m_Name))))
                {
                    return false;
                }

                if ((this.m_CustomName == null && obj.CustomName != null) || (this.m_CustomName != null && obj.CustomName == null))
                {
                    return false;
                }

                if ((this.m_CustomName != null && obj.CustomName != null) && (!(obj.CustomName.Equals(this.m_CustomName))))
                {
                    return false;
                }

                if ((this.m_Message == null && obj.Message != null) || (this.m_Message != null && obj.Message == null))
                {
                    return false;
                }

                if ((this.m_Message != null && obj.Message != null) && (!(obj.Message.Equals(this.m_Message))))
                {
                    return false;
                }

                if ((this.m_ShortMessage == null && obj.ShortMessage != null) || (this.m_ShortMessage != null && obj.ShortMessage == null))
                {
                    return false;
                }

                if ((this.m_ShortMessage != null && obj.ShortMessage != null) && (!(obj.ShortMessage.Equals(this.m_ShortMessage))))
                {
                    return false;
                }

                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }

                if ((this.m_ID != null && obj.ID != null) && (!(obj.ID.Equals(this.m_ID))))
                {
                    return false;
                }

                if ((this.m_MeaningType == null && obj.MeaningType != null) || (this.m_MeaningType != null && obj.MeaningType == null))
                {
                    return false;
                }

                if ((this.m_MeaningType != null && obj.MeaningType != null) && (!(obj.MeaningType.Equals(this.m_MeaningType))))
                {
                    return false;
                }

                if ((this.m_UsageType == null && obj.UsageType != null) || (this.m_UsageType != null && obj.UsageType == null))
                {
                    return false;
                }

                if ((this.m_UsageType != null && obj.UsageType != null) && (!(obj.UsageType.Equals(this.m_UsageType))))
                {
                    return false;
                }

                if ((this.m_EditType == null && obj.EditType != null) || (this.m_EditType != null && obj.EditType == null))
                {
                    return false;
                }

                if ((this.m_EditType != null && obj.EditType != null) && (!(obj.EditType.Equals(this.m_EditType))))
                {
                    return false;
                }

                // The Icon check hands the comparison to whichever Equals the Icon type offers for
                // an Icon argument, so Icon decides what counts as equal here.
                if ((this.m_Icon == null && obj.Icon != null) || (this.m_Icon != null && obj.Icon == null))
                {
                    return false;
                }

                if ((this.m_Icon != null && obj.Icon != null) && (!(obj.Icon.Equals(this.m_Icon))))
                {
                    return false;
                }

                if ((this.m_CustomScreenUpdateSetting == null && obj.CustomScreenUpdateSetting != null) || (this.m_CustomScreenUpdateSetting != null && obj.CustomScreenUpdateSetting == null))
                {
                    return false;
                }

                // For the nested types defined in this namespace, obj.X.Equals(this.m_X) binds to
                // their typed Equals overload, so the parts are compared field by field rather
                // than by reference.
                if ((this.m_CustomScreenUpdateSetting != null && obj.CustomScreenUpdateSetting != null) && (!(obj.CustomScreenUpdateSetting.Equals(this.m_CustomScreenUpdateSetting))))
                {
                    return false;
                }

                // Each step can only return false, so moving a check changes only which field
                // causes the early exit, never the final answer.
                if ((this.m_Type == null && obj.Type != null) || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }

                if ((this.m_Type != null && obj.Type != null) && (!(obj.Type.Equals(this.m_Type))))
                {
                    return false;
                }

                // A Control holding a StringControl and one holding a NumericControl fail at the
                // first of these pairs where one side is null, before any control content is
                // looked at.
                if ((this.m_StringControl == null && obj.StringControl != null) || (this.m_StringControl != null && obj.StringControl == null))
                {
                    return false;
                }

                if ((this.m_StringControl != null && obj.StringControl != null) && (!(obj.StringControl.Equals(this.m_StringControl))))
                {
                    return false;
                }

                if ((this.m_NumericControl == null && obj.NumericControl != null) || (this.m_NumericControl != null && obj.NumericControl == null))
                {
                    return false;
                }

                if ((this.m_NumericControl != null && obj.NumericControl != null) && (!(obj.NumericControl.Equals(this.m_NumericControl))))
                {
                    return false;
                }

                if ((this.m_ToggleControl == null && obj.ToggleControl != null) || (this.m_ToggleControl != null && obj.ToggleControl == null))
                {
                    return false;
                }

                if ((this.m_ToggleControl != null && obj.ToggleControl != null) && (!(obj.ToggleControl.Equals(this.m_ToggleControl))))
                {
                    return false;
                }

                if ((this.m_DateAndTimeControl == null && obj.DateAndTimeControl != null) || (this.m_DateAndTimeControl != null && obj.DateAndTimeControl == null))
                {
                    return false;
                }

                if ((this.m_DateAndTimeControl != null && obj.DateAndTimeControl != null) && (!(obj.DateAndTimeControl.Equals(this.m_DateAndTimeControl))))
                {
                    return false;
                }

                if ((this.m_TextControl == null && obj.TextControl != null) || (this.m_TextControl != null && obj.TextControl == null))
                {
                    return false;
                }

                if ((this.m_TextControl != null && obj.TextControl != null) && (!(obj.TextControl.Equals(this.m_TextControl))))
                {
                    return false;
                }

                if ((this.m_StaticSelectionControl == null && obj.StaticSelectionControl != null) || (this.m_StaticSelectionControl != null && obj.StaticSelectionControl == null))
                {
                    return false;
                }

                if ((this.m_StaticSelectionControl != null && obj.StaticSelectionControl != null) && (!(obj.StaticSelectionControl.Equals(this.m_StaticSelectionControl))))
                {
                    return false;
                }

                if ((this.m_StaticMultipleSelectionControl == null && obj.StaticMultipleSelectionControl != null) || (this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl == null))
                {
                    return false;
                }

                if ((this.m_StaticMultipleSelectionControl != null && obj.StaticMultipleSelectionControl != null) && (!(obj.StaticMultipleSelectionControl.Equals(this.m_StaticMultipleSelectionControl))))
                {
                    return false;
                }

                if ((this.m_DynamicMultipleSelectionControl == null && obj.DynamicMultipleSelectionControl != null) || (this.m_DynamicMultipleSelectionControl != null && obj.DynamicMultipleSelectionControl == null))
                {
                    return false;
                }

                // DynamicMultipleSelectionControl.Equals compares its DynamicValueList item by
                // item, so two Controls listing the same selections in another order are unequal.
                if ((this.m_DynamicMultipleSelectionControl != null && obj.DynamicMultipleSelectionControl != null) && (!(obj.DynamicMultipleSelectionControl.Equals(this.m_DynamicMultipleSelectionControl))))
                {
                    return false;
                }

                if ((this.m_DynamicSelectionControl == null && obj.DynamicSelectionControl != null) || (this.m_DynamicSelectionControl != null && obj.DynamicSelectionControl == null))
                {
                    return false;
                }

                if ((this.m_DynamicSelectionControl != null && obj.DynamicSelectionControl != null) && (!(obj.DynamicSelectionControl.Equals(this.m_DynamicSelectionControl))))
                {
                    return false;
                }

                if ((this.m_StringSelectionControl == null && obj.StringSelectionControl != null) || (this.m_StringSelectionControl != null && obj.StringSelectionControl == null))
                {
                    return false;
                }

                if ((this.m_StringSelectionControl != null && obj.StringSelectionControl != null) && (!(obj.StringSelectionControl.Equals(this.m_StringSelectionControl))))
                {
                    return false;
                }

                if ((this.m_SearchStringControl == null && obj.SearchStringControl != null) || (this.m_SearchStringControl != null && obj.SearchStringControl == null))
                {
                    return false;
                }

                if ((this.m_SearchStringControl != null && obj.SearchStringControl != null) && (!(obj.SearchStringControl.Equals(this.m_SearchStringControl))))
                {
                    return false;
                }

                // Reached only when every field has passed both tests; an instance compared with
                // its own Clone returns true here as long as the Equals of each nested part
                // accepts its clone.
                return true;
            }
            // A null argument is never equal, even when every field of this instance is null.
            return false;
        }
        /// <summary>
		/// Name
		/// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                // Any string is stored, including null and empty; Equals treats null and "" as
                // different, since the one-side-null test fires before any text comparison.
                this.m_Name = value;
            }
        }

        /// <summary>
		/// CustomName
		/// </summary>
        public string CustomName
        {
            get
            {
                return this.m_CustomName;
            }
            set
            {
                this.m_CustomName = value;
            }
        }

        /// <summary>
		/// Message
		/// </summary>
        public string Message
        {
            get
            {
                return this.m_Message;
            }
            set
            {
                this.m_Message = value;
            }
        }

        /// <summary>
		/// ShortMessage
		/// </summary>
        public string ShortMessage
        {
            get
            {
                return this.m_ShortMessage;
            }
            set
            {
                this.m_ShortMessage = value;
            }
        }

        /// <summary>
		/// ID
		/// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
		/// MeaningType
		/// </summary>
        public string MeaningType
        {
            get
            {
                return this.m_MeaningType;
            }
            set
            {
                this.m_MeaningType = value;
            }
        }

        /// <summary>
		/// UsageType
		/// </summary>
        public string UsageType
        {
            get
            {
                return this.m_UsageType;
            }
            set
            {
                this.m_UsageType = value;
            }
        }

        /// <summary>
		/// EditType
		/// </summary>
        public string EditType
        {
            get
            {
                return this.m_EditType;
            }
            set
            {
                this.m_EditType = value;
            }
        }

        /// <summary>
		/// Icon
		/// </summary>
        public Icon Icon
        {
            get
            {
                return this.m_Icon;
            }
            // The setter keeps the given Icon reference itself, so later changes the caller makes
            // to that object show through this Control; Clone is the only path here that makes an
            // independent copy.
            set
            {
                this.m_Icon = value;
            }
        }

        /// <summary>
		/// CustomScreenUpdateSetting
		/// </summary>
        public CustomScreenUpdateSetting CustomScreenUpdateSetting
        {
            get
            {
                return this.m_CustomScreenUpdateSetting;
            }
            set
            {
                this.m_CustomScreenUpdateSetting = value;
            }
        }

        /// <summary>
		/// Type
		/// </summary>
        public string Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                // Setting Type does not create or clear any typed control field; keeping Type and
                // the typed parts consistent is left to the caller.
                this.m_Type = value;
            }
        }

        /// <summary>
		/// StringControl
		/// </summary>
        public StringControl StringControl
        {
            get
            {
                return this.m_StringControl;
            }
            set
            {
                // Assigning null removes the string control; Clone then leaves it out and Equals
                // matches it only against another Control that also has none.
                this.m_StringControl = value;
            }
        }

        /// <summary>
		/// NumericControl
		/// </summary>
        public NumericControl NumericControl
        {
            get
            {
                return this.m_NumericControl;
            }
            set
            {
                this.m_NumericControl = value;
            }
        }

        /// <summary>
		/// ToggleControl
		/// </summary>
        public ToggleControl ToggleControl
        {
            get
            {
                return this.m_ToggleControl;
            }
            set
            {
                this.m_ToggleControl = value;
            }
        }

        /// <summary>
		/// DateAndTimeControl
		/// </summary>
        public DateAndTimeControl DateAndTimeControl
        {
            get
            {
                return this.m_DateAndTimeControl;
            }
            set
            {
                this.m_DateAndTimeControl = value;
            }
        }

        /// <summary>
		/// TextControl
		/// </summary>
        public TextControl TextControl
        {
            get
            {
                return this.m_TextControl;
            }
            set
            {
                this.m_TextControl = value;
            }
        }

        /// <summary>
		/// StaticSelectionControl
		/// </summary>
        public StaticSelectionControl StaticSelectionControl
        {
            get
            {
                return this.m_StaticSelectionControl;
            }
            set
            {
                this.m_StaticSelectionControl = value;
            }
        }

        /// <summary>
		/// StaticMultipleSelectionControl
		/// </summary>
        public StaticMultipleSelectionControl StaticMultipleSelectionControl
        {
            get
            {
                return this.m_StaticMultipleSelectionControl;
            }
            set
            {
                this.m_StaticMultipleSelectionControl = value;
            }
        }

        /// <summary>
		/// DynamicMultipleSelectionControl
		/// </summary>
        public DynamicMultipleSelectionControl DynamicMultipleSelectionControl
        {
            get
            {
                return this.m_DynamicMultipleSelectionControl;
            }
            set
            {
                this.m_DynamicMultipleSelectionControl = value;
            }
        }

        /// <summary>
		/// DynamicSelectionControl
		/// </summary>
        public DynamicSelectionControl DynamicSelectionControl
        {
            get
            {
                return this.m_DynamicSelectionControl;
            }
            set
            {
                this.m_DynamicSelectionControl = value;
            }
        }

        /// <summary>
		/// StringSelectionControl
		/// </summary>
        public StringSelectionControl StringSelectionControl
        {
            get
            {
                return this.m_StringSelectionControl;
            }
            set
            {
                this.m_StringSelectionControl = value;
            }
        }

        /// <summary>
		/// SearchStringControl
		/// </summary>
        public SearchStringControl SearchStringControl
        {
            get
            {
                return this.m_SearchStringControl;
            }
            set
            {
                this.m_SearchStringControl = value;
            }
        }
    }

    /// <summary>
	/// CustomScreenUpdateSetting
	/// </summary>
    public class CustomScreenUpdateSetting
    {
        /// <summary>
        /// m_Enable is text rather than a bool, so Equals compares its exact characters and "true"
        /// and "True" are different settings.
        /// </summary>
        private string m_Enable;

        /// <summary>
		/// CustomScreenUpdateSetting
		/// </summary>
        public CustomScreenUpdateSetting()
        {
        }

        /// <summary>
		/// Clone
		/// </summary>
        public CustomScreenUpdateSetting Clone()
        {
            CustomScreenUpdateSetting temp = new CustomScreenUpdateSetting();
            // The one string is the whole state of this class, so this copy is complete.
            temp.Enable = this.m_Enable;
            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(CustomScreenUpdateSetting obj)
        {

            // Uses the same null-then-value test as Control.Equals, applied to the only field; a
            // null argument gives false.
            if (obj != null)
            {
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }

                if ((this.m_Enable != null && obj.Enable != null) && (!(obj.Enable.Equals(this.m_Enable))))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
		/// Enable
		/// </summary>
        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }
    }

    /// <summary>
	/// DateAndTimeControl
	/// </summary>
    public class DateAndTimeControl
    {
        /// <summary>
        /// m_Value is of the Value type from elsewhere; this class uses only its Clone and Equals.
        /// </summary>
        private Value m_Value;
        private string m_DisplayType;
        private string m_DefaultType;

        /// <summary>
		/// DateAndTimeControl
		/// </summary>
        public DateAndTimeControl()
        {
            // Value starts absent; DisplayType and DefaultType stay at their default null until
            // set.
            m_Value = null;
        }

        /// <summary>
		/// Clone
		/// </summary>
        public DateAndTimeControl Clone()
        {
            DateAndTimeControl temp = new DateAndTimeControl();
            if (m_Value != null)
            {
                // Value is cloned through its own Clone only when present; a null Value leaves the
                // copy's Value null.
                temp.Value = m_Value.Clone();
            }

            temp.DisplayType = this.m_DisplayType;
            temp.DefaultType = this.m_DefaultType;
            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(DateAndTimeControl obj)
        {
            if (obj != null)
            {
                // Value is checked first, so a mismatch there returns before the two strings are
                // compared.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }

                if ((this.m_Value != null && obj.Value != null) && (!(obj.Value.Equals(this.m_Value))))
                {
                    return false;
                }

                // DisplayType and DefaultType are compared as exact, case-sensitive text.
                if ((this.m_DisplayType == null && obj.DisplayType != null) || (this.m_DisplayType != null && obj.DisplayType == null))
                {
                    return false;
                }

                if ((this.m_DisplayType != null && obj.DisplayType != null) && (!(obj.DisplayType.Equals(this.m_DisplayType))))
                {
                    return false;
                }

                if ((this.m_DefaultType == null && obj.DefaultType != null) || (this.m_DefaultType != null && obj.DefaultType == null))
                {
                    return false;
                }

                if ((this.m_DefaultType != null && obj.DefaultType != null) && (!(obj.DefaultType.Equals(this.m_DefaultType))))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
		/// Value
		/// </summary>
        public Value Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
		/// DisplayType
		/// </summary>
        public string DisplayType
        {
            get
            {
                return this.m_DisplayType;
            }
            set
            {
                this.m_DisplayType = value;
            }
        }

        /// <summary>
		/// DefaultType
		/// </summary>
        public string DefaultType
        {
            get
            {
                return this.m_DefaultType;
            }
            set
            {
                this.m_DefaultType = value;
            }
        }
    }

    /// <summary>
	/// DynamicMultipleSelectionControl
	/// </summary>
    public class DynamicMultipleSelectionControl
    {
        /// <summary>
        /// m_ValueList holds the whole item list; a null list and a list with no items are
        /// different states, and Equals keeps them apart.
        /// </summary>
        private DynamicValueList m_ValueList;
        private string m_ListType;

        /// <summary>
		/// DynamicMultipleSelectionControl
		/// </summary>
        public DynamicMultipleSelectionControl()
        {
            m_ValueList = null;
        }

        /// <summary>
		/// Clone
		/// </summary>
        public DynamicMultipleSelectionControl Clone()
        {
            DynamicMultipleSelectionControl temp = new DynamicMultipleSelectionControl();
            if (m_ValueList != null)
            {
                // DynamicValueList.Clone rebuilds the array, so Add or RemoveAt on the copy's list
                // leaves this control's list unchanged.
                temp.ValueList = m_ValueList.Clone();
            }

            temp.ListType = this.m_ListType;
            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(DynamicMultipleSelectionControl obj)
        {
            if (obj != null)
            {
                if ((this.m_ValueList == null && obj.ValueList != null) || (this.m_ValueList != null && obj.ValueList == null))
                {
                    return false;
                }

                // DynamicValueList.Equals compares the arrays item by item in order, after
                // checking that both have the same length.
                if ((this.m_ValueList != null && obj.ValueList != null) && (!(obj.ValueList.Equals(this.m_ValueList))))
                {
                    return false;
                }

                if ((this.m_ListType == null && obj.ListType != null) || (this.m_ListType != null && obj.ListType == null))
                {
                    return false;
                }

                if ((this.m_ListType != null && obj.ListType != null) && (!(obj.ListType.Equals(this.m_ListType))))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
		/// ValueList
		/// </summary>
        public DynamicValueList ValueList
        {
            get
            {
                return this.m_ValueList;
            }
            set
            {
                // The setter stores the caller's list object, so Add or RemoveAt made through
                // either reference changes the list seen by both.
                this.m_ValueList = value;
            }
        }

        /// <summary>
		/// ListType
		/// </summary>
        public string ListType
        {
            get
            {
                return this.m_ListType;
            }
            set
            {
                this.m_ListType = value;
            }
        }
    }

    /// <summary>
	/// DynamicSelection
	/// </summary>
    public class DynamicSelection
    {
        /// <summary>
        /// Used as the element type of DynamicValueList; its state is the pair of strings below,
        /// which Clone copies and Equals compares.
        /// </summary>
        private string m_Value;
        private string m_Name;

        /// <summary>
		/// DynamicSelection
		/// </summary>
        public DynamicSelection()
        {
        }

        /// <summary>
		/// Clone
		/// </summary>
        public DynamicSelection Clone()
        {
            DynamicSelection temp = new DynamicSelection();
            // Both strings are copied by reference, which is a complete copy since strings are
            // immutable.
            temp.Value = this.m_Value;
            temp.Name = this.m_Name;
            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(DynamicSelection obj)
        {
            if (obj != null)
            {
                // Value is compared first, then Name; both must match, and null matches only null.
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }

                if ((this.m_Value != null && obj.Value != null) && (!(obj.Value.Equals(this.m_Value))))
                {
                    return false;
                }

                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }

                if ((this.m_Name != null && obj.Name != null) && (!(obj.Name.Equals(this.m_Name))))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
		/// Value
		/// </summary>
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
		/// Name
		/// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }
    }

    /// <summary>
	/// DynamicSelectionControl
	/// </summary>
    public class DynamicSelectionControl
    {
        /// <summary>
        /// Same two strings as DynamicSelection plus m_ListType, but the class has no link to
        /// DynamicSelection or to any list of items.
        /// </summary>
        private string m_Value;
        private string m_Name;
        private string m_ListType;

        /// <summary>
		/// DynamicSelectionControl
		/// </summary>
        public DynamicSelectionControl()
        {
        }

        /// <summary>
		/// Clone
		/// </summary>
        public DynamicSelectionControl Clone()
        {
            // A flat copy of the three strings is the full state, so no nested Clone is needed.
            DynamicSelectionControl temp = new DynamicSelectionControl();
            temp.Value = this.m_Value;
            temp.Name = this.m_Name;
            temp.ListType = this.m_ListType;
            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(DynamicSelectionControl obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }

                if ((this.m_Value != null && obj.Value != null) && (!(obj.Value.Equals(this.m_Value))))
                {
                    return false;
                }

                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }

                if ((this.m_Name != null && obj.Name != null) && (!(obj.Name.Equals(this.m_Name))))
                {
                    return false;
                }

                // ListType is compared last; two controls with equal Value and Name but different
                // ListType are unequal.
                if ((this.m_ListType == null && obj.ListType != null) || (this.m_ListType != null && obj.ListType == null))
                {
                    return false;
                }

                if ((this.m_ListType != null && obj.ListType != null) && (!(obj.ListType.Equals(this.m_ListType))))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
		/// Value
		/// </summary>
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
		/// Name
		/// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
		/// ListType
		/// </summary>
        public string ListType
        {
            get
            {
                return this.m_ListType;
            }
            set
            {
                this.m_ListType = value;
            }
        }
    }

    /// <summary>
	/// DynamicValueList
	/// </summary>
    public class DynamicValueList
    {
        /// <summary>
        /// m_Selection is null until Add runs or a caller assigns the array; Add turns null into an
        /// array and RemoveAt never turns it back, so a list emptied by RemoveAt holds a
        /// zero-length array.
        /// </summary>
        private DynamicSelection[] m_Selection;

        /// <summary>
		/// DynamicValueList
		/// </summary>
        public DynamicValueList()
        {
            // With the null start, ArraySize reports "0", and Equals treats this list as different
            // from any list holding an array, even an empty one.
            m_Selection = null;
        }

        /// <summary>
		/// Clone
		/// </summary>
        public DynamicValueList Clone()
        {
            DynamicValueList temp = new DynamicValueList();
            if (m_Selection != null)
            {
                // The new array has the same length, and only non-null items are cloned, so null
                // slots keep their place. Example: [A, null, B] clones to [A', null, B'].
                temp.Selection = new DynamicSelection[m_Selection.Length];
                for (int ii = 0; ii < m_Selection.Length; ii++)
                {
                    if (m_Selection[ii] != null)
                    {
                        temp.Selection[ii] = m_Selection[ii].Clone();
                    }
                }

            }

            // A null array stays null in the copy, so the copy still compares equal to the
            // original.
            return temp;
        }
        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(DynamicValueList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array never matches a zero-length array here, so a new list and a
                    // list emptied by RemoveAt are unequal even though both report ArraySize "0".
                    if ((this.m_Selection == null && obj.Selection != null) || (this.m_Selection != null && obj.Selection == null))
                    {
                        return false;
                    }
                    if (this.m_Selection != null && obj.Selection != null)
                    {
                        // Lengths are compared before the loop, which keeps index ii within both
                        // arrays.
                        if (this.m_Selection.Length != obj.Selection.Length)
                        {
                            return false;
                        }
                        // Items are compared by position, so the same selections in another order
                        // are unequal; each pair binds to DynamicSelection.Equals and a null slot
                        // matches only a null slot.
                        for (int ii = 0; ii < this.m_Selection.Length; ii++)
                        {
                            if ((this.m_Selection[ii] == null && obj.Selection[ii] != null) || (this.m_Selection[ii] != null && obj.Selection[ii] == null))
                            {
                                return false;
                            }
                            if ((this.m_Selection[ii] != null && obj.Selection[ii] != null) && (!(obj.Selection[ii].Equals(this.m_Selection[ii]))))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
		/// Add
		/// </summary>
        public int Add(DynamicSelection target)
        {
            // A null array is first replaced by an empty one, so the copy loop below runs zero
            // times and the new item lands at index 0.
            if (m_Selection == null)
            {
                m_Selection = new DynamicSelection[0];
            }

            // Builds an array one longer and clones every existing item into it, so item objects
            // obtained earlier through Selection no longer belong to this list after Add; each
            // call costs time proportional to the current length.
            DynamicSelection[] temp = new DynamicSelection[m_Selection.Length + 1];
            for (int ii = 0; ii < m_Selection.Length; ii++)
            {
                if (m_Selection[ii] != null)
                {
                    // A null slot is left null in the new array, keeping the positions of the
                    // other items.
                    temp[ii] = m_Selection[ii].Clone();
                }

            }

            // A clone of target is stored, so later changes to the caller's object do not reach
            // the list; a null target throws NullReferenceException here, before m_Selection is
            // replaced, so the list stays as it was.
            temp[m_Selection.Length] = target.Clone();
            this.m_Selection = temp;

            // Returns the index of the new item: with two items before the call, the new array has
            // length 3 and the method returns 2.
            return (m_Selection.Length - 1);
        }

        /// <summary>
		/// RemoveAt
		/// </summary>
        public void RemoveAt(int target)
        {
            // A null array holds nothing to remove, so the call returns with no change and the
            // array stays null.
            if (m_Selection == null)
            {
                return;
            }

            // An index below zero or at or past the length is ignored without an exception, so
            // callers get no signal that nothing was removed.
            if (target < 0 || target >= m_Selection.Length)
            {
                return;
            }

            int jj = 0;
            // The new array is one shorter; removing the only item leaves a zero-length array
            // rather than null.
            DynamicSelection[] temp = new DynamicSelection[m_Selection.Length - 1];
            // jj counts the slots of the new array and advances for every kept index, null or not.
            // Example: length 3 with target 1 copies index 0 to temp[0], skips index 1, and copies
            // index 2 to temp[1].
            for (int ii = 0; ii < m_Selection.Length; ii++)
            {
                if (target != ii)
                {
                    // A null item leaves its new slot null; other items are cloned, so the
                    // surviving items are also new objects after the call.
                    if (m_Selection[ii] != null && jj < temp.Length)
                    {
                        temp[jj] = m_Selection[ii].Clone();
                    }
                    jj++;
                }
            }

            // The whole array is replaced, so an array a caller read earlier from Selection keeps
            // its old contents and length.
            this.m_Selection = temp;
        }

        /// <summary>
		/// ArraySize
		/// </summary>
        public string ArraySize
        {
            get
            {
                // The count is derived from the array on every read and returned as text; a null
                // array reads as "0".
                if (m_Selection == null)
                {
                    return "0";
                }
                return m_Selection.Length.ToString();
            }
            // The setter discards any value, so the count always follows the array. XmlSerializer
            // writes only public properties that have both get and set, so this setter lets
            // ArraySize be written, while a value read back is dropped.
            set
            {
            }
        }
        /// <summary>
		/// Selection
		/// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Selection")]
        public DynamicSelection[] Selection
        {
            // The getter returns the live array, not a copy, so writing into its slots changes
            // this list directly and without cloning. With the XmlElement attribute, XmlSerializer
            // writes each item as a repeated Selection element with no wrapping element.
            get
            {
                return this.m_Selection;
            }
            // The caller's array is stored as given, null slots included, without cloning; the
            // caller and this list share it until Add or RemoveAt replaces it.
            set
            {
                this.m_Selection = value;
            }
        }
    }

    /// <summary>
	/// ListButton
	/// </summary>
    public class ListButton
    {
        /// <summary>
        /// Two strings form the whole state; SearchStringControl holds one of these as its optional
        /// ListButton part.
        /// </summary>
        private string m_ID;
        private string m_Name;

        /// <summary>
		/// ListButton
		/// </summary>
        public ListButton()
        {
        }

        /// <summary>
		/// Clone
		/// </summary>
        public ListButton Clone()
        {
            // A flat copy of both strings is the complete state.
            ListButton temp = new ListButton();
            temp.ID = this.m_ID;
            temp.Name = this.m_Name;
            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(ListButton obj)
        {
            if (obj != null)
            {
                // ID is compared first, then Name, each with the one-side-null test followed by an
                // exact text comparison.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }

                if ((this.m_ID != null && obj.ID != null) && (!(obj.ID.Equals(this.m_ID))))
                {
                    return false;
                }

                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }

                if ((this.m_Name != null && obj.Name != null) && (!(obj.Name.Equals(this.m_Name))))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
		/// ID
		/// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
		/// Name
		/// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }
    }

    /// <summary>
	/// NumericControl
	/// </summary>
    public class NumericControl
    {
        /// <summary>
        /// All five fields, Min and Max included, are strings; nothing here parses them or checks
        /// Min against Max, and Equals compares text, so "5" and "05" differ.
        /// </summary>
        private string m_Value;
        private string m_DisplayType;
        private string m_InputType;
        private string m_Min;
        private string m_Max;

        /// <summary>
		/// NumericControl
		/// </summary>
        public NumericControl()
        {
        }

        /// <summary>
		/// Clone
		/// </summary>
        public NumericControl Clone()
        {
            // Only strings are held, so this flat copy is complete and nothing is parsed or
            // checked on the way.
            NumericControl temp = new NumericControl();
            temp.Value = this.m_Value;
            temp.DisplayType = this.m_DisplayType;
            temp.InputType = this.m_InputType;
            temp.Min = this.m_Min;
            temp.Max = this.m_Max;
            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(NumericControl obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }

                if ((this.m_Value != null && obj.Value != null) && (!(obj.Value.Equals(this.m_Value))))
                {
                    return false;
                }

                if ((this.m_DisplayType == null && obj.DisplayType != null) || (this.m_DisplayType != null && obj.DisplayType == null))
                {
                    return false;
                }

                if ((this.m_DisplayType != null && obj.DisplayType != null) && (!(obj.DisplayType.Equals(this.m_DisplayType))))
                {
                    return false;
                }

                if ((this.m_InputType == null && obj.InputType != null) || (this.m_InputType != null && obj.InputType == null))
                {
                    return false;
                }

                if ((this.m_InputType != null && obj.InputType != null) && (!(obj.InputType.Equals(this.m_InputType))))
                {
                    return false;
                }

                if ((this.m_Min == null && obj.Min != null) || (this.m_Min != null && obj.Min == null))
                {
                    return false;
                }

                // Min and Max are compared as text like the other fields, so two controls with the
                // same numeric limits written differently are unequal.
                if ((this.m_Min != null && obj.Min != null) && (!(obj.Min.Equals(this.m_Min))))
                {
                    return false;
                }

                if ((this.m_Max == null && obj.Max != null) || (this.m_Max != null && obj.Max == null))
                {
                    return false;
                }

                if ((this.m_Max != null && obj.Max != null) && (!(obj.Max.Equals(this.m_Max))))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
		/// Value
		/// </summary>
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
		/// DisplayType
		/// </summary>
        public string DisplayType
        {
            get
            {
                return this.m_DisplayType;
            }
            set
            {
                this.m_DisplayType = value;
            }
        }

        /// <summary>
		/// InputType
		/// </summary>
        public string InputType
        {
            get
            {
                return this.m_InputType;
            }
            set
            {
                this.m_InputType = value;
            }
        }

        /// <summary>
		/// Min
		/// </summary>
        public string Min
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                this.m_Min = value;
            }
        }

        /// <summary>
		/// Max
		/// </summary>
        public string Max
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                this.m_Max = value;
            }
        }
    }

    /// <summary>
	/// SearchStringControl
	/// </summary>
    public class SearchStringControl
    {
        /// <summary>
        /// Mostly strings, plus m_ListButton, the only nested part of this class.
        /// </summary>
        private string m_Value;
        private string m_ListType;
        private ListButton m_ListButton;
        private string m_KeyBoardType;
        private string m_Min;
        private string m_Max;
        private string m_StringInputUseSetting;

        /// <summary>
		/// SearchStringControl
		/// </summary>
        public SearchStringControl()
        {
            // The button part starts absent; the string fields stay at their default null until
            // set.
            m_ListButton = null;
        }

        /// <summary>
		/// Clone
		/// </summary>
        public SearchStringControl Clone()
        {
            SearchStringControl temp = new SearchStringControl();
            temp.Value = this.m_Value;
            temp.ListType = this.m_ListType;
            if (m_ListButton != null)
            {
                // ListButton.Clone copies its two strings, so the copy's button is a separate
                // object.
                temp.ListButton = m_ListButton.Clone();
            }

            temp.KeyBoardType = this.m_KeyBoardType;
            temp.Min = this.m_Min;
            temp.Max = this.m_Max;
            temp.StringInputUseSetting = this.m_StringInputUseSetting;
            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(SearchStringControl obj)
        {
            if (obj != null)
            {
                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }

                if ((this.m_Value != null && obj.Value != null) && (!(obj.Value.Equals(this.m_Value))))
                {
                    return false;
                }

                if ((this.m_ListType == null && obj.ListType != null) || (this.m_ListType != null && obj.ListType == null))
                {
                    return false;
                }

                if ((this.m_ListType != null && obj.ListType != null) && (!(obj.ListType.Equals(this.m_ListType))))
                {
                    return false;
                }

                if ((this.m_ListButton == null && obj.ListButton != null) || (this.m_ListButton != null && obj.ListButton == null))
                {
                    return false;
                }

                // Binds to ListButton.Equals, which compares ID and Name as text.
                if ((this.m_ListButton != null && obj.ListButton != null) && (!(obj.ListButton.Equals(this.m_ListButton))))
                {
                    return false;
                }

                if ((this.m_KeyBoardType == null && obj.KeyBoardType != null) || (this.m_KeyBoardType != null && obj.KeyBoardType == null))
                {
                    return false;
                }

                if ((this.m_KeyBoardType != null && obj.KeyBoardType != null) && (!(obj.KeyBoardType.Equals(this.m_KeyBoardType))))
                {
                    return false;
                }

                if ((this.m_Min == null && obj.Min != null) || (this.m_Min != null && obj.Min == null))
                {
                    return false;
                }

                if ((this.m_Min != null && obj.Min != null) && (!(obj.Min.Equals(this.m_Min))))
                {
                    return false;
                }

                if ((this.m_Max == null && obj.Max != null) || (this.m_Max != null && obj.Max == null))
                {
                    return false;
                }

                if ((this.m_Max != null && obj.Max != null) && (!(obj.Max.Equals(this.m_Max))))
                {
                    return false;
                }

                // StringInputUseSetting is the last field checked; passing it means all seven
                // fields matched.
                if ((this.m_StringInputUseSetting == null && obj.StringInputUseSetting != null) || (this.m_StringInputUseSetting != null && obj.StringInputUseSetting == null))
                {
                    return false;
                }

                if ((this.m_StringInputUseSetting != null && obj.StringInputUseSetting != null) && (!(obj.StringInputUseSetting.Equals(this.m_StringInputUseSetting))))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
		/// Value
		/// </summary>
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
		/// ListType
		/// </summary>
        public string ListType
        {
            get
            {
                return this.m_ListType;
            }
            set
            {
                this.m_ListType = value;
            }
        }

        /// <summary>
		/// ListButton
		/// </summary>
        public ListButton ListButton
        {
            get
            {
                return this.m_ListButton;
            }
            set
            {
                // The setter keeps the caller's ListButton reference, so changes made to it later
                // show through this control.
                this.m_ListButton = value;
            }
        }

        /// <summary>
		/// KeyBoardType
		/// </summary>
        public string KeyBoardType
        {
            get
            {
                return this.m_KeyBoardType;
            }
            set
            {
                this.m_KeyBoardType = value;
            }
        }

        /// <summary>
		/// Min
		/// </summary>
        public string Min
        {
            get
            {
                return this.m_Min;
            }
            set
            {
                this.m_Min = value;
            }
        }

        /// <summary>
		/// Max
		/// </summary>
        public string Max
        {
            get
            {
                return this.m_Max;
            }
            set
            {
                this.m_Max = value;
            }
        }

        /// <summary>
		/// StringInputUseSetting
		/// </summary>
        public string StringInputUseSetting
        {
            get
            {
                return this.m_StringInputUseSetting;
            }
            set
            {
                this.m_StringInputUseSetting = value;
            }
        }
    }

    /// <summary>
	/// Selection
	/// </summary>
    public class Selection
    {
        /// <summary>
        /// This Selection class stands apart from the Selection property of DynamicValueList, which
        /// holds DynamicSelection items, not instances of this class.
        /// </summary>
        private string m_ID;
        private string m_Name;
        private Icon m_Icon;

        /// <summary>
		/// Selection
		/// </summary>
        public Selection()
        {
            // The icon part starts absent; ID and Name stay at their default null until set.
            m_Icon = null;
        }

        /// <summary>
		/// Clone
		/// </summary>
        public Selection Clone()
        {
            Selection temp = new Selection();
            temp.ID = this.m_ID;
            temp.Name = this.m_Name;
            if (m_Icon != null)
            {
                // Icon is cloned through its own Clone only when present, so a Selection without
                // an icon copies to one without an icon.
                temp.Icon = m_Icon.Clone();
            }

            return temp;
        }

        /// <summary>
		/// Equals
		/// </summary>
        public bool Equals(Selection obj)
        {
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }

                if ((this.m_ID != null && obj.ID != null) && (!(obj.ID.Equals(this.m_ID))))
                {
                    return false;
                }

                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }

                if ((this.m_Name != null && obj.Name != null) && (!(obj.Name.Equals(this.m_Name))))
                {
                    return false;
                }

                if ((this.m_Icon == null && obj.Icon != null) || (this.m_Icon != null && obj.Icon == null))
                {
                    return false;
                }

                // The Icon check hands the comparison to the Icon type's Equals, which decides
                // what counts as equal for icons.
                if ((this.m_Icon != null && obj.Icon != null) && (!(obj.Icon.Equals(this.m_Icon))))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        /// <summary>
		/// ID
		/// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
		/// Name
		/// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
		/// Icon
		/// </summary>
        public Icon Icon
        {
            get
            {
                return this.m_Icon;
            }
            // The setter keeps the given Icon reference, so later changes the caller makes to that
            // object show through this Selection.
            set
            {
                this.m_Icon = value;
            }
        }
    }
}
