/*
 * Holds a family of setting objects made of strings and nested objects. Each Setting class pairs
 * string Value and Protect fields with an optional SelectionItem (PdfViewModeSetting adds
 * ViewMode). Each SelectionItem wraps one List, and each List wraps a string array of allowed
 * values. PdfEncryption instead groups six nested setting objects, while PdfWebOptimization and
 * Right carry only two strings. Every class has a Clone that calls the Clone of each non-null
 * nested object, and a typed Equals that walks the fields in a fixed order, treating two nulls as
 * equal and a null against a non-null as unequal. The List classes also offer Add and RemoveAt,
 * which replace the array with a resized copy, and a string count named ArraySize.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{

    /// <summary>
    /// Protection of segurity strength setting of PDF encryption.<BR></BR>
    /// Applicable version: 4.3 or later
    /// </summary>
    public class PdfEncryption
    {
        /// <summary>
        /// Plain string with no validation. Clone shares the reference and Equals compares it
        /// ordinally, so the exact characters and casing decide equality.
        /// </summary>
        private string m_Value;
        /// <summary>
        /// Handled exactly like m_Value: copied by reference in Clone and checked second in Equals.
        /// </summary>
        private string m_Protect;
        /// <summary>
        /// The six nested settings below start as null and stay null until a setter assigns them.
        /// Clone and Equals both treat null as absent, never as an empty object.
        /// </summary>
        private EncryptionLevelSetting m_EncryptionLevelSetting;
        /// <summary>
        /// PrintingAllowedLevelSetting is defined further down this file, so its Clone and Equals
        /// behaviour can be read directly; the other nested types rely on their own code.
        /// </summary>
        private PrintingAllowedLevelSetting m_PrintingAllowedLevelSetting;
        private EncryptionTarget m_EncryptionTarget;
        private Extraction m_Extraction;
        private ChangePermissionLevelSetting m_ChangePermissionLevelSetting;
        private EncryptionType m_EncryptionType;

        /// <summary>
        /// Constructor
        /// </summary>
        public PdfEncryption()
        {
            // These assignments repeat the null that reference fields already get by default, so a
            // fresh instance has all six nested settings absent; Value and Protect are also null
            // until set.
            m_EncryptionLevelSetting = null;
            m_PrintingAllowedLevelSetting = null;
            m_EncryptionTarget = null;
            m_Extraction = null;
            m_ChangePermissionLevelSetting = null;
            m_EncryptionType = null;
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 4.3 or later
        /// </summary>
        public PdfEncryption Clone()
        {
            // The copy is filled through the public setters. Each setter only stores its value, so
            // this gives the same result as assigning the fields directly.
            PdfEncryption tmp = new PdfEncryption();
            // Strings are immutable in .NET, so sharing the same string references cannot let the
            // original and the copy change each other's text.
            tmp.Value = this.m_Value;
            tmp.Protect = this.m_Protect;
            // A null nested setting is skipped, leaving the copy's field at the null the
            // constructor gave it. A non-null one is copied through its own Clone, so how deep the
            // copy goes depends on each nested type.
            if (this.m_EncryptionLevelSetting != null)
            {
                tmp.EncryptionLevelSetting = this.m_EncryptionLevelSetting.Clone();
            }
            if (this.m_PrintingAllowedLevelSetting != null)
            {
                // PrintingAllowedLevelSetting.Clone copies its two strings and clones its
                // selection item, which clones its list array. As a result, this branch yields a
                // copy whose whole chain is separate from the original's.
                tmp.PrintingAllowedLevelSetting = this.m_PrintingAllowedLevelSetting.Clone();
            }
            if (this.m_EncryptionTarget != null)
            {
                tmp.EncryptionTarget = this.m_EncryptionTarget.Clone();
            }
            if (this.m_Extraction != null)
            {
                tmp.Extraction = this.m_Extraction.Clone();
            }
            if (this.m_ChangePermissionLevelSetting != null)
            {
                tmp.ChangePermissionLevelSetting = this.m_ChangePermissionLevelSetting.Clone();
            }
            if (this.m_EncryptionType != null)
            {
                tmp.EncryptionType = this.m_EncryptionType.Clone();
            }
            // The returned object compares equal to this one through Equals, as long as each
            // nested Clone produces something its own Equals accepts.
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PdfEncryption obj)
        {
            // A null argument is unequal. After that, Value, Protect and the six nested settings
            // are checked in declaration order, and the method returns false at the first
            // difference. It returns true only when all eight fields match.
            if (obj == null)
            {
                return false;
            }
            // The null-aware pattern repeated for every field works like this: one side null and
            // the other not means unequal, both null counts as equal and moves on, and both
            // non-null defers to the field's own Equals. Example: null against "1" is unequal,
            // while null against null passes.
            if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
            {
                return false;
            }
            else if (this.m_Value != null && obj.Value != null)
            {
                // string.Equals(string) is ordinal and case sensitive, so "On" and "ON" are
                // unequal, and so are strings that differ only in trailing spaces.
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            // Protect uses the same three-way rule. A mismatch here is reported even when Value
            // already matched.
            if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
            {
                return false;
            }
            else if (this.m_Protect != null && obj.Protect != null)
            {
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            // Nested objects are compared with their own typed Equals. The call is made on the
            // argument's value with this object's value as input, so the result depends on how
            // each nested type defines equality.
            if ((this.m_EncryptionLevelSetting == null && obj.EncryptionLevelSetting != null) || (this.m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting == null))
            {
                return false;
            }
            else if (this.m_EncryptionLevelSetting != null && obj.EncryptionLevelSetting != null)
            {
                if (!obj.EncryptionLevelSetting.Equals(this.m_EncryptionLevelSetting))
                {
                    return false;
                }
            }
            // For this field the nested Equals is shown below. It compares Protect, Value and then
            // the selection item, which compares the list array element by element.
            if ((this.m_PrintingAllowedLevelSetting == null && obj.PrintingAllowedLevelSetting != null) || (this.m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting == null))
            {
                return false;
            }
            else if (this.m_PrintingAllowedLevelSetting != null && obj.PrintingAllowedLevelSetting != null)
            {
                if (!obj.PrintingAllowedLevelSetting.Equals(this.m_PrintingAllowedLevelSetting))
                {
                    return false;
                }
            }
            if ((this.m_EncryptionTarget == null && obj.EncryptionTarget != null) || (this.m_EncryptionTarget != null && obj.EncryptionTarget == null))
            {
                return false;
            }
            else if (this.m_EncryptionTarget != null && obj.EncryptionTarget != null)
            {
                if (!obj.EncryptionTarget.Equals(this.m_EncryptionTarget))
                {
                    return false;
                }
            }
            if ((this.m_Extraction == null && obj.Extraction != null) || (this.m_Extraction != null && obj.Extraction == null))
            {
                return false;
            }
            else if (this.m_Extraction != null && obj.Extraction != null)
            {
                if (!obj.Extraction.Equals(this.m_Extraction))
                {
                    return false;
                }
            }
            if ((this.m_ChangePermissionLevelSetting == null && obj.ChangePermissionLevelSetting != null) || (this.m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting == null))
            {
                return false;
            }
            else if (this.m_ChangePermissionLevelSetting != null && obj.ChangePermissionLevelSetting != null)
            {
                if (!obj.ChangePermissionLevelSetting.Equals(this.m_ChangePermissionLevelSetting))
                {
                    return false;
                }
            }
            // Last field checked. Reaching the return below means every one of the eight fields
            // passed its null check and comparison.
            if ((this.m_EncryptionType == null && obj.EncryptionType != null) || (this.m_EncryptionType != null && obj.EncryptionType == null))
            {
                return false;
            }
            else if (this.m_EncryptionType != null && obj.EncryptionType != null)
            {
                if (!obj.EncryptionType.Equals(this.m_EncryptionType))
                {
                    return false;
                }
            }
            // This method is an overload that takes PdfEncryption. Equals(object) and GetHashCode
            // are not overridden, so calls through object, and hash-based collections, still
            // compare references.
            return true;
        }

        /// <summary>
        /// The accessors read and write the backing fields with no validation or copying. Equals
        /// reads the argument's values through these getters.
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

        public string Protect
        {
            get
            {
                return this.m_Protect;
            }
            set
            {
                this.m_Protect = value;
            }
        }
        /// <summary>
        /// Assigning a nested object stores the reference itself, so later changes made through
        /// another reference to the same object show up here and in Equals results.
        /// </summary>
        public EncryptionLevelSetting EncryptionLevelSetting
        {
            get
            {
                return this.m_EncryptionLevelSetting;
            }
            set
            {
                this.m_EncryptionLevelSetting = value;
            }

        }
        public PrintingAllowedLevelSetting PrintingAllowedLevelSetting
        {
            get
            {
                return this.m_PrintingAllowedLevelSetting;
            }
            set
            {
                this.m_PrintingAllowedLevelSetting = value;
            }

        }
        public EncryptionTarget EncryptionTarget
        {
            get
            {
                return this.m_EncryptionTarget;
            }
            set
            {
                this.m_EncryptionTarget = value;
            }

        }
        public Extraction Extraction
        {
            get
            {
                return this.m_Extraction;
            }
            set
            {
                this.m_Extraction = value;
            }

        }
        public ChangePermissionLevelSetting ChangePermissionLevelSetting
        {
            get
            {
                return this.m_ChangePermissionLevelSetting;
            }
            set
            {
                this.m_ChangePermissionLevelSetting = value;
            }

        }
        public EncryptionType EncryptionType
        {
            get
            {
                return this.m_EncryptionType;
            }
            set
            {
                this.m_EncryptionType = value;
            }

        }

    }

    /// <summary>
    /// Option for during PDF browse list of possible parameters setting.<BR></BR>
    /// Applicable version: 4.6 or later
    /// </summary>
    public class PdfViewModeList
    {
        /// <summary>
        /// Backing array for the list. It is null until Add or the PdfViewMode setter supplies one,
        /// and Equals treats null and a zero-length array as different values.
        /// </summary>
        private string[] m_PdfViewMode;
        /// <summary>
        /// Constructor
        /// </summary>
        public PdfViewModeList()
        {
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public PdfViewModeList Clone()
        {
            // The copy starts with a null array, so a null source array stays null rather than
            // becoming an empty one.
            PdfViewModeList tmp = new PdfViewModeList();
            if (this.m_PdfViewMode != null)
            {
                // A new array of the same length is filled element by element. Add or RemoveAt on
                // either list, or writes to either array's slots, therefore leave the other list
                // untouched.
                tmp.PdfViewMode = new string[this.m_PdfViewMode.Length];
                for (int i = 0; i < m_PdfViewMode.Length; i++)
                {
                    tmp.PdfViewMode[i] = this.m_PdfViewMode[i];
                }
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PdfViewModeList obj)
        {
            // Checks run in this order: null argument, null-ness of the two arrays, their lengths,
            // then the elements in turn. Each element uses the same null-aware rule, and the
            // method stops at the first mismatch.
            if (obj == null)
            {
                return false;
            }
            // Example: a fresh list (null array) against one that had Add("1") and then
            // RemoveAt(0) (zero-length array) is unequal, even though both report ArraySize "0".
            if ((this.m_PdfViewMode == null && obj.PdfViewMode != null) || (this.m_PdfViewMode != null && obj.PdfViewMode == null))
            {
                return false;
            }
            else if (this.m_PdfViewMode != null && obj.PdfViewMode != null)
            {
                // Comparing lengths first keeps the loop below from indexing past the end of a
                // shorter argument array.
                if (this.m_PdfViewMode.Length != obj.PdfViewMode.Length)
                {
                    return false;
                }
                // Elements are compared position by position, so the same values in a different
                // order are unequal. {"1","2"} against {"2","1"} fails at index 0.
                for (int i = 0; i < this.m_PdfViewMode.Length; i++)
                {
                    // Null slots are allowed inside the array. Two nulls at the same index match,
                    // but a null against a string does not.
                    if ((this.m_PdfViewMode[i] == null && obj.PdfViewMode[i] != null) || (this.m_PdfViewMode[i] != null && obj.PdfViewMode[i] == null))
                    {
                        return false;
                    }
                    else if (this.m_PdfViewMode[i] != null && obj.PdfViewMode[i] != null)
                    {
                        if (!obj.PdfViewMode[i].Equals(this.m_PdfViewMode[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Method to add object to end of array
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to add</param>
        /// <returns>int:index of added object</returns>
        public int Add(string target)
        {
            // A null array is first replaced by an empty one so the resizing below has a length to
            // work from. The first Add on a fresh list therefore returns 0.
            if (m_PdfViewMode == null)
            {
                m_PdfViewMode = new string[0];
            }
            // Each call allocates a new array one slot longer and copies the old elements across.
            // The previous array object is dropped, so an array a caller passed to the PdfViewMode
            // setter no longer reflects the list after an Add.
            string[] tmpQueue = new string[this.m_PdfViewMode.Length + 1];
            for (int i = 0; i < this.m_PdfViewMode.Length; i++)
            {
                // Null elements are not copied, but the new array's slots already default to null.
                // Nulls therefore keep their positions.
                if (this.m_PdfViewMode[i] != null)
                {
                    tmpQueue[i] = this.m_PdfViewMode[i];
                }
            }
            // The new value always goes in the last slot, and a null target is stored as a null
            // element. Example: with two elements it lands at index 2, and the method returns 2.
            tmpQueue[this.m_PdfViewMode.Length] = target;
            this.m_PdfViewMode = tmpQueue;

            return this.m_PdfViewMode.Length - 1;
        }

        /// <summary>
        /// Method for deleting specified object
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to delete</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1 (negative values included), makes
            // the method return without changes and without an exception.
            if (this.m_PdfViewMode == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_PdfViewMode.Length)
            {
                return;
            }
            // j is the next write position in the shorter array. It advances for every kept
            // element, null or not, so the remaining elements close the gap in their original
            // order.
            int j = 0;
            // Example: {"a","b","c"} with target 1 gives a two-slot array. At i=0 slot 0 is
            // written, i=1 is skipped, and at i=2 slot 1 is written, leaving {"a","c"}.
            string[] tmpQueue = new string[this.m_PdfViewMode.Length - 1];
            for (int i = 0; i < this.m_PdfViewMode.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_PdfViewMode[i] != null)
                    {
                        // Exactly one index is skipped, so j stays below tmpQueue.Length for every
                        // kept element.
                        if (j < tmpQueue.Length)
                        {
                            tmpQueue[j] = this.m_PdfViewMode[i];
                        }
                    }
                    j++;
                }
            }
            // Removing the only element leaves a zero-length array, not null, and that changes how
            // Equals compares this list with a fresh one.
            this.m_PdfViewMode = tmpQueue;
        }

        /// <summary>
        /// Count of the array as a decimal string, with null and empty arrays both reading "0". The
        /// setter discards any value, so the count always follows the array. XmlSerializer writes
        /// only public read-write properties, so the empty setter lets the count be written while
        /// any value read back is ignored.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_PdfViewMode == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_PdfViewMode.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Settable values for Option
        /// Applicable version: 4.6 or later
        /// </summary>
        [System.Xml.Serialization.XmlElement("PdfViewMode")]
        public string[] PdfViewMode
        {
            // The getter hands out the backing array itself, so element writes by a caller change
            // this list directly. The setter stores the caller's array without copying it.
            get
            {
                return this.m_PdfViewMode;
            }
            set
            {
                this.m_PdfViewMode = value;
            }
        }

    }

    /// <summary>
    /// Option for during PDF browse list of possible parameters setting.<BR></BR>
    /// Applicable version: 4.6 or later
    /// </summary>
    public class PdfViewModeSelectionItem
    {
        /// <summary>
        /// The single wrapped list. A null here differs, in Equals, from a list object whose own
        /// array is null.
        /// </summary>
        private PdfViewModeList m_PdfViewModeList;
        /// <summary>
        /// Constructor
        /// </summary>
        public PdfViewModeSelectionItem()
        {
            // A fresh item has no list, so code reading PdfViewModeList must handle null before
            // calling Add or reading the array.
            this.m_PdfViewModeList = null;
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public PdfViewModeSelectionItem Clone()
        {
            // The copy gets its own list from PdfViewModeList.Clone, so a later Add or RemoveAt on
            // one item's list leaves the other's list unchanged.
            PdfViewModeSelectionItem tmp = new PdfViewModeSelectionItem();
            if (this.m_PdfViewModeList != null)
            {
                tmp.PdfViewModeList = this.m_PdfViewModeList.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PdfViewModeSelectionItem obj)
        {
            // After the null checks this defers to PdfViewModeList.Equals. Element order, array
            // length and null elements inside the array all affect the result.
            if (obj == null)
            {
                return false;
            }
            // An item without a list never equals an item holding a list, even when that list's
            // array is null or empty.
            if ((this.m_PdfViewModeList == null && obj.PdfViewModeList != null) || (this.m_PdfViewModeList != null && obj.PdfViewModeList == null))
            {
                return false;
            }
            else if (this.m_PdfViewModeList != null && obj.PdfViewModeList != null)
            {
                if (!obj.PdfViewModeList.Equals(this.m_PdfViewModeList))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The setter stores the list reference as given, so two items assigned the same list share
        /// it until one of them is cloned.
        /// </summary>
        public PdfViewModeList PdfViewModeList
        {
            get
            {
                return this.m_PdfViewModeList;
            }
            set
            {
                this.m_PdfViewModeList = value;
            }

        }

    }

    /// <summary>
    /// PDF browsing that you set in the list of parameters.<BR></BR>
    /// Applicable version: 4.6 or later
    /// </summary>
    public class PdfViewModeSetting
    {
        /// <summary>
        /// Three plain strings plus an optional selection item, all null on a fresh instance.
        /// ViewMode is the field this class adds beyond the Value and Protect pair the other
        /// settings carry.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        private string m_ViewMode;
        private PdfViewModeSelectionItem m_PdfViewModeSelectionItem;
        /// <summary>
        /// Constructor
        /// </summary>
        public PdfViewModeSetting()
        {
            this.m_PdfViewModeSelectionItem = null;
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public PdfViewModeSetting Clone()
        {
            // The three strings are shared by reference and the selection item is cloned, which in
            // turn clones its list and copies the array. Nothing mutable ends up shared with the
            // original.
            PdfViewModeSetting tmp = new PdfViewModeSetting();
            tmp.Protect = this.m_Protect;
            tmp.Value = this.m_Value;
            tmp.ViewMode = this.m_ViewMode;
            if (this.m_PdfViewModeSelectionItem != null)
            {
                tmp.PdfViewModeSelectionItem = this.m_PdfViewModeSelectionItem.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PdfViewModeSetting obj)
        {
            // Fields are compared in the order Protect, Value, ViewMode, then the selection item.
            // The first mismatch decides the result.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
            {
                return false;
            }
            else if (this.m_Protect != null && obj.Protect != null)
            {
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
            {
                return false;
            }
            else if (this.m_Value != null && obj.Value != null)
            {
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            // ViewMode uses the same rule as the other strings. A setting with ViewMode null is
            // unequal to one whose ViewMode is "1", even when every other field matches.
            if ((this.m_ViewMode == null && obj.ViewMode != null) || (this.m_ViewMode != null && obj.ViewMode == null))
            {
                return false;
            }
            else if (this.m_ViewMode != null && obj.ViewMode != null)
            {
                if (!obj.ViewMode.Equals(this.m_ViewMode))
                {
                    return false;
                }
            }
            // A setting with no selection item never equals one that has an item, even if that
            // item holds no list.
            if ((this.m_PdfViewModeSelectionItem == null && obj.PdfViewModeSelectionItem != null) || (this.m_PdfViewModeSelectionItem != null && obj.PdfViewModeSelectionItem == null))
            {
                return false;
            }
            else if (this.m_PdfViewModeSelectionItem != null && obj.PdfViewModeSelectionItem != null)
            {
                if (!obj.PdfViewModeSelectionItem.Equals(this.m_PdfViewModeSelectionItem))
                {
                    return false;
                }
            }
            return true;
        }

        public string Protect
        {
            get
            {
                return this.m_Protect;
            }
            set
            {
                this.m_Protect = value;
            }
        }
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
        public string ViewMode
        {
            get
            {
                return this.m_ViewMode;
            }
            set
            {
                this.m_ViewMode = value;
            }
        }
        /// <summary>
        /// The setter shares the given item. Clone is the way to get an independent one.
        /// </summary>
        public PdfViewModeSelectionItem PdfViewModeSelectionItem
        {
            get
            {
                return this.m_PdfViewModeSelectionItem;
            }
            set
            {
                this.m_PdfViewModeSelectionItem = value;
            }

        }

    }

    /// <summary>
    /// Protection of PDF Web optimization.<BR></BR>
    /// Applicable version: 4.5 or later
    /// </summary>
    public class PdfWebOptimization
    {
        /// <summary>
        /// Only two strings are held, so Clone can be a flat copy: with immutable strings, the copy
        /// shares nothing that could change under it.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        /// <summary>
        /// Constructor
        /// </summary>
        public PdfWebOptimization()
        {
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public PdfWebOptimization Clone()
        {
            // The object initializer runs the parameterless constructor first, then the Protect
            // and Value setters in the order written.
            return new PdfWebOptimization
            {
                Protect = this.m_Protect
                ,
                Value = this.m_Value
            };
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PdfWebOptimization obj)
        {
            // Same null-aware comparison as the other classes: both null counts as equal, one null
            // does not, and otherwise ordinal string Equals decides. Protect is checked before
            // Value.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
            {
                return false;
            }
            else if (this.m_Protect != null && obj.Protect != null)
            {
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
            {
                return false;
            }
            else if (this.m_Value != null && obj.Value != null)
            {
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            return true;
        }

        public string Protect
        {
            get
            {
                return this.m_Protect;
            }
            set
            {
                this.m_Protect = value;
            }
        }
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
    }

    /// <summary>
    /// Possible range of parameter setting for the size of the list.<BR></BR>
    /// Applicable version: 5.6 or later
    /// </summary>
    public class PhotoSizeList
    {
        /// <summary>
        /// Same structure as PdfViewModeList: null until the first Add or an assignment, and
        /// distinct in Equals from a zero-length array.
        /// </summary>
        private string[] m_PhotoSize;
        /// <summary>
        /// Constructor
        /// </summary>
        public PhotoSizeList()
        {
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public PhotoSizeList Clone()
        {
            // A null array is kept null in the copy. Otherwise a new array of equal length
            // receives the same string references, so later edits to either list stay separate.
            PhotoSizeList tmp = new PhotoSizeList();
            if (this.m_PhotoSize != null)
            {
                tmp.PhotoSize = new string[this.m_PhotoSize.Length];
                for (int i = 0; i < m_PhotoSize.Length; i++)
                {
                    tmp.PhotoSize[i] = this.m_PhotoSize[i];
                }
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PhotoSizeList obj)
        {
            // Null argument first, then array null-ness, then length, then each element in order,
            // stopping at the first mismatch.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_PhotoSize == null && obj.PhotoSize != null) || (this.m_PhotoSize != null && obj.PhotoSize == null))
            {
                return false;
            }
            else if (this.m_PhotoSize != null && obj.PhotoSize != null)
            {
                // Example: {"1","2"} against {"1","2","3"} is rejected here on length 2 versus 3,
                // before any element is read.
                if (this.m_PhotoSize.Length != obj.PhotoSize.Length)
                {
                    return false;
                }
                for (int i = 0; i < this.m_PhotoSize.Length; i++)
                {
                    // Two null elements at the same index count as equal. A null against any
                    // string, such as "1", is unequal.
                    if ((this.m_PhotoSize[i] == null && obj.PhotoSize[i] != null) || (this.m_PhotoSize[i] != null && obj.PhotoSize[i] == null))
                    {
                        return false;
                    }
                    else if (this.m_PhotoSize[i] != null && obj.PhotoSize[i] != null)
                    {
                        if (!obj.PhotoSize[i].Equals(this.m_PhotoSize[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Method to add object to end of array
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to add</param>
        /// <returns>int:index of added object</returns>
        public int Add(string target)
        {
            // The first Add on a fresh or emptied list starts from a zero-length array and returns
            // index 0.
            if (m_PhotoSize == null)
            {
                m_PhotoSize = new string[0];
            }
            // Every Add allocates a new array one slot longer. Any earlier reference obtained from
            // the PhotoSize getter then points at the old, shorter array.
            string[] tmpQueue = new string[this.m_PhotoSize.Length + 1];
            for (int i = 0; i < this.m_PhotoSize.Length; i++)
            {
                if (this.m_PhotoSize[i] != null)
                {
                    tmpQueue[i] = this.m_PhotoSize[i];
                }
            }
            // Example: after Add("A") and Add("B"), the array is {"A","B"} and the second call
            // returned 1.
            tmpQueue[this.m_PhotoSize.Length] = target;
            this.m_PhotoSize = tmpQueue;

            return this.m_PhotoSize.Length - 1;
        }

        /// <summary>
        /// Method for deleting specified object
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to delete</param>
        public void RemoveAt(int target)
        {
            // A null array, a negative index, or an index equal to or above the length changes
            // nothing and throws nothing.
            if (this.m_PhotoSize == null)
            {
                return;
            }
            if (target < 0 || target >= this.m_PhotoSize.Length)
            {
                return;
            }
            // j counts kept elements, so each survivor moves down one slot once it is past the
            // removed index.
            int j = 0;
            // Example: {"A","B","C"} with target 0 builds a two-slot array and fills it with "B"
            // then "C".
            string[] tmpQueue = new string[this.m_PhotoSize.Length - 1];
            for (int i = 0; i < this.m_PhotoSize.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_PhotoSize[i] != null)
                    {
                        if (j < tmpQueue.Length)
                        {
                            tmpQueue[j] = this.m_PhotoSize[i];
                        }
                    }
                    j++;
                }
            }
            this.m_PhotoSize = tmpQueue;
        }

        /// <summary>
        /// Reports "0" for both a null and a zero-length array, so it cannot tell apart the two
        /// states that Equals separates. Assignments to it are ignored.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_PhotoSize == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_PhotoSize.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Settable values for Option
        /// Applicable version: 5.6 or later
        /// </summary>
        [System.Xml.Serialization.XmlElement("PhotoSize")]
        public string[] PhotoSize
        {
            // The getter exposes the live array and the setter adopts the caller's array as is.
            // Element writes through either reference affect this list.
            get
            {
                return this.m_PhotoSize;
            }
            set
            {
                this.m_PhotoSize = value;
            }
        }

    }

    /// <summary>
    /// Possible range of parameter setting for the size of the list.<BR></BR>
    /// Applicable version: 5.6 or later
    /// </summary>
    public class PhotoTypeList
    {
        /// <summary>
        /// Same structure as the other List classes: null until the first Add or an assignment.
        /// </summary>
        private string[] m_PhotoType;
        /// <summary>
        /// Constructor
        /// </summary>
        public PhotoTypeList()
        {
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public PhotoTypeList Clone()
        {
            // A null array stays null in the copy. A non-null array is rebuilt at the same length
            // with the same strings.
            PhotoTypeList tmp = new PhotoTypeList();
            if (this.m_PhotoType != null)
            {
                tmp.PhotoType = new string[this.m_PhotoType.Length];
                for (int i = 0; i < m_PhotoType.Length; i++)
                {
                    tmp.PhotoType[i] = this.m_PhotoType[i];
                }
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PhotoTypeList obj)
        {
            // Order of checks: argument null, array null-ness, length, then elements in order.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_PhotoType == null && obj.PhotoType != null) || (this.m_PhotoType != null && obj.PhotoType == null))
            {
                return false;
            }
            else if (this.m_PhotoType != null && obj.PhotoType != null)
            {
                // A length mismatch returns false at once. Example: an empty array against {"1"}
                // fails here.
                if (this.m_PhotoType.Length != obj.PhotoType.Length)
                {
                    return false;
                }
                // Position matters, so {"1","2"} and {"2","1"} are unequal even though they hold
                // the same values.
                for (int i = 0; i < this.m_PhotoType.Length; i++)
                {
                    if ((this.m_PhotoType[i] == null && obj.PhotoType[i] != null) || (this.m_PhotoType[i] != null && obj.PhotoType[i] == null))
                    {
                        return false;
                    }
                    else if (this.m_PhotoType[i] != null && obj.PhotoType[i] != null)
                    {
                        if (!obj.PhotoType[i].Equals(this.m_PhotoType[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Method to add object to end of array
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to add</param>
        /// <returns>int:index of added object</returns>
        public int Add(string target)
        {
            // A null array becomes empty first so the copy below has a length to work from.
            if (m_PhotoType == null)
            {
                m_PhotoType = new string[0];
            }
            // The resized array is one longer. Old elements keep their indexes and the new one
            // goes at the old length.
            string[] tmpQueue = new string[this.m_PhotoType.Length + 1];
            for (int i = 0; i < this.m_PhotoType.Length; i++)
            {
                if (this.m_PhotoType[i] != null)
                {
                    tmpQueue[i] = this.m_PhotoType[i];
                }
            }
            tmpQueue[this.m_PhotoType.Length] = target;
            this.m_PhotoType = tmpQueue;

            // Returns the index of the element just added, which is always the new length minus
            // one.
            return this.m_PhotoType.Length - 1;
        }

        /// <summary>
        /// Method for deleting specified object
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to delete</param>
        public void RemoveAt(int target)
        {
            // Silent no-op for a null array, so calling RemoveAt on a fresh list has no effect.
            if (this.m_PhotoType == null)
            {
                return;
            }
            // Out-of-range indexes, negative ones included, are ignored rather than thrown on.
            if (target < 0 || target >= this.m_PhotoType.Length)
            {
                return;
            }
            int j = 0;
            // Example: removing index 2 from {"1","2","3"} copies "1" and "2" into a two-slot
            // array and drops "3".
            string[] tmpQueue = new string[this.m_PhotoType.Length - 1];
            for (int i = 0; i < this.m_PhotoType.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_PhotoType[i] != null)
                    {
                        if (j < tmpQueue.Length)
                        {
                            tmpQueue[j] = this.m_PhotoType[i];
                        }
                    }
                    j++;
                }
            }
            // After the last element is removed the field holds a zero-length array, so ArraySize
            // reads "0" while Equals still differs from a fresh list.
            this.m_PhotoType = tmpQueue;
        }

        /// <summary>
        /// A count string taken from the current array length. The empty setter drops assigned
        /// values, so setting "5" leaves the count unchanged.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_PhotoType == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_PhotoType.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Settable values for Option
        /// Applicable version: 5.6 or later
        /// </summary>
        [System.Xml.Serialization.XmlElement("PhotoType")]
        public string[] PhotoType
        {
            // The array is shared, not copied, in both directions.
            get
            {
                return this.m_PhotoType;
            }
            set
            {
                this.m_PhotoType = value;
            }
        }

    }

    /// <summary>
    /// Possible range of parameter setting for the size of the list.<BR></BR>
    /// Applicable version: 4.3 or later
    /// </summary>
    public class PrintingAllowedLevelList
    {
        /// <summary>
        /// Same list structure used by PrintingAllowedLevelSelectionItem. It starts null.
        /// </summary>
        private string[] m_PrintingAllowedLevel;
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingAllowedLevelList()
        {
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public PrintingAllowedLevelList Clone()
        {
            // The copy shares no array with the original. A null source array yields a copy whose
            // array is also null.
            PrintingAllowedLevelList tmp = new PrintingAllowedLevelList();
            if (this.m_PrintingAllowedLevel != null)
            {
                tmp.PrintingAllowedLevel = new string[this.m_PrintingAllowedLevel.Length];
                for (int i = 0; i < m_PrintingAllowedLevel.Length; i++)
                {
                    tmp.PrintingAllowedLevel[i] = this.m_PrintingAllowedLevel[i];
                }
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PrintingAllowedLevelList obj)
        {
            // A null argument, a null-versus-non-null array, a length mismatch, or the first
            // differing element all return false.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_PrintingAllowedLevel == null && obj.PrintingAllowedLevel != null) || (this.m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel == null))
            {
                return false;
            }
            else if (this.m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel != null)
            {
                // Example: two lists whose arrays have lengths 3 and 3 go on to the element loop,
                // while lengths 3 and 2 stop here.
                if (this.m_PrintingAllowedLevel.Length != obj.PrintingAllowedLevel.Length)
                {
                    return false;
                }
                for (int i = 0; i < this.m_PrintingAllowedLevel.Length; i++)
                {
                    // Elements use the null-aware rule: null matches null only, and two strings
                    // are compared ordinally.
                    if ((this.m_PrintingAllowedLevel[i] == null && obj.PrintingAllowedLevel[i] != null) || (this.m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] == null))
                    {
                        return false;
                    }
                    else if (this.m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] != null)
                    {
                        if (!obj.PrintingAllowedLevel[i].Equals(this.m_PrintingAllowedLevel[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Method to add object to end of array
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to add</param>
        /// <returns>int:index of added object</returns>
        public int Add(string target)
        {
            // Turns a null array into an empty one so the first Add yields index 0.
            if (m_PrintingAllowedLevel == null)
            {
                m_PrintingAllowedLevel = new string[0];
            }
            // The old array is copied into one a slot longer and then replaced, so references to
            // the old array go stale.
            string[] tmpQueue = new string[this.m_PrintingAllowedLevel.Length + 1];
            for (int i = 0; i < this.m_PrintingAllowedLevel.Length; i++)
            {
                if (this.m_PrintingAllowedLevel[i] != null)
                {
                    tmpQueue[i] = this.m_PrintingAllowedLevel[i];
                }
            }
            tmpQueue[this.m_PrintingAllowedLevel.Length] = target;
            this.m_PrintingAllowedLevel = tmpQueue;

            // Returns new length minus one. Example: the third Add on a fresh list returns 2.
            return this.m_PrintingAllowedLevel.Length - 1;
        }

        /// <summary>
        /// Method for deleting specified object
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to delete</param>
        public void RemoveAt(int target)
        {
            // Nothing happens when the array is null.
            if (this.m_PrintingAllowedLevel == null)
            {
                return;
            }
            // An index equal to the length is already out of range. Example: RemoveAt(3) on a
            // three-element array does nothing.
            if (target < 0 || target >= this.m_PrintingAllowedLevel.Length)
            {
                return;
            }
            // j is the write position and advances only for kept elements, which keeps the result
            // contiguous.
            int j = 0;
            string[] tmpQueue = new string[this.m_PrintingAllowedLevel.Length - 1];
            for (int i = 0; i < this.m_PrintingAllowedLevel.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_PrintingAllowedLevel[i] != null)
                    {
                        if (j < tmpQueue.Length)
                        {
                            tmpQueue[j] = this.m_PrintingAllowedLevel[i];
                        }
                    }
                    j++;
                }
            }
            // The shorter array replaces the old one, even when it ends up with zero slots.
            this.m_PrintingAllowedLevel = tmpQueue;
        }

        /// <summary>
        /// "0" for both null and empty arrays; otherwise the array length as a string. The setter
        /// accepts and discards values.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_PrintingAllowedLevel == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_PrintingAllowedLevel.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Settable values for Option
        /// Applicable version: 4.3 or later
        /// </summary>
        [System.Xml.Serialization.XmlElement("PrintingAllowedLevel")]
        public string[] PrintingAllowedLevel
        {
            // The live array is exposed, so callers can change elements without going through Add
            // or RemoveAt.
            get
            {
                return this.m_PrintingAllowedLevel;
            }
            set
            {
                this.m_PrintingAllowedLevel = value;
            }
        }

    }

    /// <summary>
    /// Possibilities in terms of setting of PDF encryption strength to print.<BR></BR>
    /// Applicable version: 4.3 or later
    /// </summary>
    public class PrintingAllowedLevelSelectionItem
    {
        /// <summary>
        /// The wrapped list, null on a fresh item.
        /// </summary>
        private PrintingAllowedLevelList m_PrintingAllowedLevelList;
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingAllowedLevelSelectionItem()
        {
            this.m_PrintingAllowedLevelList = null;
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public PrintingAllowedLevelSelectionItem Clone()
        {
            // PrintingAllowedLevelList.Clone rebuilds the array, so the copied item's list is
            // independent of this one.
            PrintingAllowedLevelSelectionItem tmp = new PrintingAllowedLevelSelectionItem();
            if (this.m_PrintingAllowedLevelList != null)
            {
                tmp.PrintingAllowedLevelList = this.m_PrintingAllowedLevelList.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PrintingAllowedLevelSelectionItem obj)
        {
            // Null argument first, then list null-ness, then PrintingAllowedLevelList.Equals for
            // the element-by-element check.
            if (obj == null)
            {
                return false;
            }
            // An item without a list is unequal to one holding any list, even one whose array is
            // null.
            if ((this.m_PrintingAllowedLevelList == null && obj.PrintingAllowedLevelList != null) || (this.m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList == null))
            {
                return false;
            }
            else if (this.m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList != null)
            {
                if (!obj.PrintingAllowedLevelList.Equals(this.m_PrintingAllowedLevelList))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The setter keeps the given list reference, so two items can share one list until cloned.
        /// </summary>
        public PrintingAllowedLevelList PrintingAllowedLevelList
        {
            get
            {
                return this.m_PrintingAllowedLevelList;
            }
            set
            {
                this.m_PrintingAllowedLevelList = value;
            }

        }

    }

    /// <summary>
    /// Protection of PDF encryption to print strength setting.<BR></BR>
    /// Applicable version: 4.3 or later
    /// </summary>
    public class PrintingAllowedLevelSetting
    {
        /// <summary>
        /// Two strings plus an optional selection item, all null on a fresh instance.
        /// </summary>
        private string m_Protect;
        private string m_Value;
        private PrintingAllowedLevelSelectionItem m_PrintingAllowedLevelSelectionItem;
        /// <summary>
        /// Constructor
        /// </summary>
        public PrintingAllowedLevelSetting()
        {
            this.m_PrintingAllowedLevelSelectionItem = null;
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public PrintingAllowedLevelSetting Clone()
        {
            // Strings are shared by reference. The selection item, when present, is cloned through
            // its own Clone, which also copies the list array.
            PrintingAllowedLevelSetting tmp = new PrintingAllowedLevelSetting();
            tmp.Protect = this.m_Protect;
            tmp.Value = this.m_Value;
            if (this.m_PrintingAllowedLevelSelectionItem != null)
            {
                tmp.PrintingAllowedLevelSelectionItem = this.m_PrintingAllowedLevelSelectionItem.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(PrintingAllowedLevelSetting obj)
        {
            // Order of checks: argument null, Protect, Value, then the selection item. The first
            // mismatch returns false.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
            {
                return false;
            }
            else if (this.m_Protect != null && obj.Protect != null)
            {
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
            {
                return false;
            }
            else if (this.m_Value != null && obj.Value != null)
            {
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            // A setting without a selection item is unequal to one with an item, even if that item
            // holds no list.
            if ((this.m_PrintingAllowedLevelSelectionItem == null && obj.PrintingAllowedLevelSelectionItem != null) || (this.m_PrintingAllowedLevelSelectionItem != null && obj.PrintingAllowedLevelSelectionItem == null))
            {
                return false;
            }
            else if (this.m_PrintingAllowedLevelSelectionItem != null && obj.PrintingAllowedLevelSelectionItem != null)
            {
                if (!obj.PrintingAllowedLevelSelectionItem.Equals(this.m_PrintingAllowedLevelSelectionItem))
                {
                    return false;
                }
            }
            return true;
        }

        public string Protect
        {
            get
            {
                return this.m_Protect;
            }
            set
            {
                this.m_Protect = value;
            }
        }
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
        /// The given item is stored by reference, so edits to its list through another reference
        /// are visible here.
        /// </summary>
        public PrintingAllowedLevelSelectionItem PrintingAllowedLevelSelectionItem
        {
            get
            {
                return this.m_PrintingAllowedLevelSelectionItem;
            }
            set
            {
                this.m_PrintingAllowedLevelSelectionItem = value;
            }

        }

    }

    /// <summary>
    /// Possible range of parameter setting for the size of the list.<BR></BR>
    /// Applicable version: 4.12 or later
    /// </summary>
    public class ResolutionList
    {
        /// <summary>
        /// Same list structure used by ResolutionSelectionItem. It starts null.
        /// </summary>
        private string[] m_Resolution;
        /// <summary>
        /// Constructor
        /// </summary>
        public ResolutionList()
        {
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public ResolutionList Clone()
        {
            // A null array stays null in the copy. Otherwise a new array of the same length
            // receives the same string references.
            ResolutionList tmp = new ResolutionList();
            if (this.m_Resolution != null)
            {
                tmp.Resolution = new string[this.m_Resolution.Length];
                for (int i = 0; i < m_Resolution.Length; i++)
                {
                    tmp.Resolution[i] = this.m_Resolution[i];
                }
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(ResolutionList obj)
        {
            // Null argument, array null-ness, length, then elements in order; the first mismatch
            // returns false.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Resolution == null && obj.Resolution != null) || (this.m_Resolution != null && obj.Resolution == null))
            {
                return false;
            }
            else if (this.m_Resolution != null && obj.Resolution != null)
            {
                // Example: {"1"} against {"1","1"} fails here on lengths 1 and 2.
                if (this.m_Resolution.Length != obj.Resolution.Length)
                {
                    return false;
                }
                for (int i = 0; i < this.m_Resolution.Length; i++)
                {
                    // A null slot equals only another null slot at the same index.
                    if ((this.m_Resolution[i] == null && obj.Resolution[i] != null) || (this.m_Resolution[i] != null && obj.Resolution[i] == null))
                    {
                        return false;
                    }
                    else if (this.m_Resolution[i] != null && obj.Resolution[i] != null)
                    {
                        if (!obj.Resolution[i].Equals(this.m_Resolution[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Method to add object to end of array
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to add</param>
        /// <returns>int:index of added object</returns>
        public int Add(string target)
        {
            // The first Add turns a null array into an empty one and returns 0.
            if (m_Resolution == null)
            {
                m_Resolution = new string[0];
            }
            // Each Add copies into a fresh array one longer, and the old array stops being the
            // list.
            string[] tmpQueue = new string[this.m_Resolution.Length + 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                if (this.m_Resolution[i] != null)
                {
                    tmpQueue[i] = this.m_Resolution[i];
                }
            }
            tmpQueue[this.m_Resolution.Length] = target;
            this.m_Resolution = tmpQueue;

            // Index of the new element. Example: a list holding two values returns 2.
            return this.m_Resolution.Length - 1;
        }

        /// <summary>
        /// Method for deleting specified object
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="target">Object:object to delete</param>
        public void RemoveAt(int target)
        {
            // No action for a null array.
            if (this.m_Resolution == null)
            {
                return;
            }
            // Indexes below 0 or at or above the length are ignored.
            if (target < 0 || target >= this.m_Resolution.Length)
            {
                return;
            }
            int j = 0;
            // Example: {"1","2"} with target 0 leaves {"2"}; "1" is skipped and j writes "2" to
            // slot 0.
            string[] tmpQueue = new string[this.m_Resolution.Length - 1];
            for (int i = 0; i < this.m_Resolution.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_Resolution[i] != null)
                    {
                        if (j < tmpQueue.Length)
                        {
                            tmpQueue[j] = this.m_Resolution[i];
                        }
                    }
                    j++;
                }
            }
            // Removing the sole element leaves an empty array, not null.
            this.m_Resolution = tmpQueue;
        }

        /// <summary>
        /// Count as a string; null and empty both read "0". Assigned values are ignored.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_Resolution == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_Resolution.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// Settable values for Option
        /// Applicable version: 4.12 or later
        /// </summary>
        [System.Xml.Serialization.XmlElement("Resolution")]
        public string[] Resolution
        {
            // The array is shared with callers in both directions, with no copy made.
            get
            {
                return this.m_Resolution;
            }
            set
            {
                this.m_Resolution = value;
            }
        }
    }

    /// <summary>
    /// Possibilities in terms of setting of scan resolution.<BR></BR>
    /// Applicable version: 4.12 or later
    /// </summary>
    public class ResolutionSelectionItem
    {
        /// <summary>
        /// The wrapped list, null on a fresh item.
        /// </summary>
        private ResolutionList m_ResolutionList;
        /// <summary>
        /// Constructor
        /// </summary>
        public ResolutionSelectionItem()
        {
            this.m_ResolutionList = null;
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public ResolutionSelectionItem Clone()
        {
            // The copy holds a list produced by ResolutionList.Clone, so the two items do not
            // share an array.
            ResolutionSelectionItem tmp = new ResolutionSelectionItem();
            if (this.m_ResolutionList != null)
            {
                tmp.ResolutionList = this.m_ResolutionList.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(ResolutionSelectionItem obj)
        {
            // After the null checks this defers to ResolutionList.Equals, so element order counts.
            if (obj == null)
            {
                return false;
            }
            // An item with no list never equals an item with a list, whatever that list holds.
            if ((this.m_ResolutionList == null && obj.ResolutionList != null) || (this.m_ResolutionList != null && obj.ResolutionList == null))
            {
                return false;
            }
            else if (this.m_ResolutionList != null && obj.ResolutionList != null)
            {
                if (!obj.ResolutionList.Equals(this.m_ResolutionList))
                {
                    return false;
                }
            }
            return true;
        }

        public ResolutionList ResolutionList
        {
            get
            {
                return this.m_ResolutionList;
            }
            set
            {
                this.m_ResolutionList = value;
            }

        }

    }

    /// <summary>
    /// Protection of scan resolution setting.<BR></BR>
    /// Applicable version: 4.12 or later
    /// </summary>
    public class ResolutionSetting
    {
        /// <summary>
        /// Value and Protect strings plus an optional selection item, all null when constructed.
        /// </summary>
        private string m_Value;
        private string m_Protect;
        private ResolutionSelectionItem m_ResolutionSelectionItem;
        /// <summary>
        /// Constructor
        /// </summary>
        public ResolutionSetting()
        {
            this.m_ResolutionSelectionItem = null;
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public ResolutionSetting Clone()
        {
            // The strings are shared by reference. The selection item is cloned down to a new
            // array when present.
            ResolutionSetting tmp = new ResolutionSetting();
            tmp.Value = this.m_Value;
            tmp.Protect = this.m_Protect;
            if (this.m_ResolutionSelectionItem != null)
            {
                tmp.ResolutionSelectionItem = this.m_ResolutionSelectionItem.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(ResolutionSetting obj)
        {
            // Order of checks: argument null, Value, Protect, then the selection item; the first
            // mismatch returns false.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
            {
                return false;
            }
            else if (this.m_Value != null && obj.Value != null)
            {
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
            {
                return false;
            }
            else if (this.m_Protect != null && obj.Protect != null)
            {
                if (!obj.Protect.Equals(this.m_Protect))
                {
                    return false;
                }
            }
            // No selection item against any selection item is unequal; two absent items pass.
            if ((this.m_ResolutionSelectionItem == null && obj.ResolutionSelectionItem != null) || (this.m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem == null))
            {
                return false;
            }
            else if (this.m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem != null)
            {
                if (!obj.ResolutionSelectionItem.Equals(this.m_ResolutionSelectionItem))
                {
                    return false;
                }
            }
            return true;
        }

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
        public string Protect
        {
            get
            {
                return this.m_Protect;
            }
            set
            {
                this.m_Protect = value;
            }
        }
        /// <summary>
        /// The assigned item is stored as given, with no copy.
        /// </summary>
        public ResolutionSelectionItem ResolutionSelectionItem
        {
            get
            {
                return this.m_ResolutionSelectionItem;
            }
            set
            {
                this.m_ResolutionSelectionItem = value;
            }

        }

    }

    /// <summary>
    /// Protection of erase margin settings<BR></BR>
    /// Applicable version: 5.5 or later
    /// </summary>
    public class Right
    {
        /// <summary>
        /// Two strings only, Value and EraseAmount. Neither is validated or parsed here.
        /// </summary>
        private string m_Value;
        private string m_EraseAmount;
        /// <summary>
        /// Constructor
        /// </summary>
        public Right()
        {
        }

        /// <summary>
        /// This Method is a clone method creating a deep copy of this object
        /// Applicable version: 6.0 or later
        /// </summary>
        public Right Clone()
        {
            // A flat copy through an object initializer. Because both fields are immutable
            // strings, the copy shares nothing that can change.
            return new Right
            {
                Value = this.m_Value
                ,
                EraseAmount = this.m_EraseAmount
            };
        }

        /// <summary>
        /// Method of comparing objects value
        /// Applicable version: 6.0 or later
        /// </summary>
        /// <param name="obj">Object:Object to be compared</param>
        /// <returns>bool:true=Equal, false=Not equal</returns>
        public bool Equals(Right obj)
        {
            // Null argument returns false. Then Value and EraseAmount are compared with the
            // null-aware ordinal rule, in that order.
            if (obj == null)
            {
                return false;
            }
            if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
            {
                return false;
            }
            else if (this.m_Value != null && obj.Value != null)
            {
                if (!obj.Value.Equals(this.m_Value))
                {
                    return false;
                }
            }
            // Example: EraseAmount "10" against "10" passes, while "10" against null fails.
            if ((this.m_EraseAmount == null && obj.EraseAmount != null) || (this.m_EraseAmount != null && obj.EraseAmount == null))
            {
                return false;
            }
            else if (this.m_EraseAmount != null && obj.EraseAmount != null)
            {
                if (!obj.EraseAmount.Equals(this.m_EraseAmount))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Stored as given with no checks. Equals reads the argument's Value through this getter.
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
        /// Stored as a string, so numeric text is compared by characters, not by number: "5" and
        /// "05" are unequal.
        /// </summary>
        public string EraseAmount
        {
            get
            {
                return this.m_EraseAmount;
            }
            set
            {
                this.m_EraseAmount = value;
            }
        }
    }
}
