/*
 * Holds scan-setting values as plain strings in small classes that nest into trees. Each tree is
 * serialized to XML through the XmlElement attributes on its array properties. ColorSetting,
 * FileTypeSetting and ResolutionSetting each wrap a SelectionItem, which wraps a List class
 * holding a string array. FileTypeSetting also owns a PageSetting. Every class offers Clone, which
 * copies its strings and recursively clones any non-null child, and a typed Equals that walks the
 * same fields in the same order. The list classes also grow and shrink their array through Add and
 * RemoveAt, which always build a new array and swap it in. No class shares state with another
 * except through references a caller passes into a setter.
 */
namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ScanSettingNS
{
    using System;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common;

    /// <summary>
    /// ColorModeList
    /// </summary>
    public class ColorModeList
    {

        //メンバ変数
        private string[] m_ColorMode;

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// 
        public ColorModeList()
        {
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public ColorModeList Clone()
        {
            // Builds the copy on a fresh instance. A null array stays null in the clone, so Equals
            // still reports the original and the clone as equal. Strings are immutable, so giving
            // the new array the same string references is enough to make the copy independent.
            ColorModeList clonedObj = new ColorModeList();

            if (m_ColorMode != null)
            {
                // Array.Clone gives a new array of the same length. Storing into
                // clonedObj.ColorMode[i] therefore never changes this instance's array, and the
                // reverse is also true.
                clonedObj.ColorMode = (string[])m_ColorMode.Clone();
                for (int i = 0; i < m_ColorMode.Length; i++)
                {
                    clonedObj.ColorMode[i] = m_ColorMode[i];
                }
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of ColorModeList</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(ColorModeList obj)
        {
            // A null argument gives false. Two instances whose arrays are both null count as
            // equal. Otherwise the arrays must match in length and, slot by slot, in nullness and
            // text. For example, ["A", null] equals ["A", null], but ["A","B"] does not equal
            // ["B","A"], because order matters.
            if (obj != null)
            {

                if (obj != null)
                {
                    // If exactly one side has no array, the instances differ; a null array is not
                    // treated as the same as an empty one.
                    if (m_ColorMode == null && obj.ColorMode != null || m_ColorMode != null && obj.ColorMode == null)
                    {
                        return false;
                    }
                    if (m_ColorMode != null && obj.ColorMode != null)
                    {
                        //obj, thisともにnullでない場合はLength以下を確認
                        if (m_ColorMode.Length != obj.ColorMode.Length)
                        {
                            return false;
                        }
                        // Length is already known to match here, so indexing obj.ColorMode[i]
                        // cannot go out of range.
                        for (int i = 0; i < m_ColorMode.Length; i++)
                        {
                            if (m_ColorMode[i] == null && obj.ColorMode[i] != null || m_ColorMode[i] != null && obj.ColorMode[i] == null)
                            {
                                return false;
                            }
                            // String.Equals(string) compares ordinally and case-sensitively, so
                            // "Color" and "color" differ.
                            if (m_ColorMode[i] != null && obj.ColorMode[i] != null && !obj.ColorMode[i].Equals(m_ColorMode[i]))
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

                // Reached only when both arrays are null or every slot matched.
                return true;
            }
            return false;
        }


        /// <summary>
        /// Add a Element
        /// </summary>
        /// <param name="target">string to add</param>
        /// <returns>Index</returns>
        public int Add(string target)
        {
            // A list that was never filled acts as an empty array, so the first Add yields a
            // one-element array and returns 0.
            if (m_ColorMode == null) { m_ColorMode = new string[0]; } ;
            

            // Each Add allocates a new array one longer and copies every entry. Adding n items one
            // by one therefore copies on the order of n² references in total.
            string[] dest = new string[m_ColorMode.Length + 1];
            for (int i = 0; i < m_ColorMode.Length; i++)
            {
                // Null slots are not copied, but the new array's slots start out null, so a null
                // entry stays null at the same index.
                if (m_ColorMode[i] != null)
                {
                    dest[i] = m_ColorMode[i];
                }
            }

            // The new entry goes in the last slot. Add does not check for null or duplicates, so
            // either can be stored.
            dest[m_ColorMode.Length] = target;

            // The field now points at a new array. Any array a caller obtained earlier from
            // ColorMode keeps the old contents and no longer reflects the list.
            m_ColorMode = dest;
            // The returned index is the old length. For example, adding "C" to ["A","B"] gives
            // ["A","B","C"] and returns 2.
            return m_ColorMode.Length - 1;
        }


        /// <summary>
        /// Remove a Element
        /// </summary>
        /// <param name="target">Index to remove</param>
        public void RemoveAt(int target)
        {
            // Removing from a list that has no array does nothing, and the array stays null.
            if (m_ColorMode == null)
            {
                return;
            }
            // An index below 0 or at or past Length is ignored without an exception. For example,
            // RemoveAt(3) on a three-element list changes nothing.
            if (target < 0 || target >= m_ColorMode.Length)
            {
                return;
            }
            // targetRemoveArrayBefore is the next write position in dest. It advances for every
            // kept slot, including null ones, so each entry after the removed index moves one
            // place left.
            int targetRemoveArrayBefore = 0;
            // Worked case: ["A","B","C"] with RemoveAt(1) gives a dest of length 2. i=0 writes A
            // to 0, i=1 is skipped, and i=2 writes C to 1, giving ["A","C"]. Removing the only
            // element leaves an empty array, not null.
            string[] dest = new string[m_ColorMode.Length - 1];
            for (int i = 0; i < m_ColorMode.Length; i++)
            {
                if (target != i)
                {

                    // Kept null entries are not written; their dest slot keeps its default null,
                    // so the position is preserved.
                    if (m_ColorMode[i] != null && targetRemoveArrayBefore < dest.Length)
                    {
                        dest[targetRemoveArrayBefore] = m_ColorMode[i];
                    }
                    targetRemoveArrayBefore++;
                }
            }
            m_ColorMode = dest;
        }
        /// <summary>
        /// Property of size of ColorMode[]
        /// </summary>
        public string ArraySize
        {
            // Reports the count as a decimal string. Both a null array and an empty array give
            // "0", so the text cannot tell those two states apart.
            get { return (m_ColorMode != null) ? m_ColorMode.Length.ToString() : "0"; }
            // XmlSerializer only handles public properties that have both a getter and a setter,
            // so this setter lets ArraySize be written to XML. A value read back from XML is
            // discarded; the count always comes from the array.
            set { }
        }

        /// <summary>
        /// The ColorMode[] list
        /// </summary>
        [XmlElementAttribute("ColorMode")]
        public string[] ColorMode
        {
            // Returns the live array, not a copy, so writing an element through it changes this
            // list. The XmlElement attribute makes each entry its own ColorMode element directly
            // under the parent, with no wrapping element.
            get { return m_ColorMode; }
            // Keeps the caller's array reference as given, so later changes to that array by the
            // caller show up in this list.
            set { m_ColorMode = value; }
        }
    }

    /// <summary>
    /// ColorSelectionItem
    /// </summary>
    public class ColorSelectionItem
    {

        //メンバ変数
        private ColorModeList m_ColorModeList;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ColorSelectionItem()
        {
            // The list starts out null. Clone and Equals treat null as a state of its own,
            // distinct from an empty list.
            m_ColorModeList = null;
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public ColorSelectionItem Clone()
        {
            // Delegates to ColorModeList.Clone, so the copy gets its own array instead of sharing
            // this one.
            ColorSelectionItem clonedObj = new ColorSelectionItem();

            if (m_ColorModeList != null)
            {
                // Cloned only when present; otherwise the new instance keeps the null its
                // constructor set.
                clonedObj.ColorModeList = m_ColorModeList.Clone();
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of ColorSelectionItem</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(ColorSelectionItem obj)
        {
            // Equal when both lists are null, or when both exist and ColorModeList.Equals reports
            // them equal. A null argument gives false.
            if (obj != null)
            {
                if (m_ColorModeList == null && obj.ColorModeList != null || m_ColorModeList != null && obj.ColorModeList == null)
                {
                    return false;
                }
                // Reached only when both lists are non-null or both are null, so the call cannot
                // be made on a null list.
                if (m_ColorModeList != null && obj.ColorModeList != null && !obj.ColorModeList.Equals(m_ColorModeList))
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// ColorModeList
        /// </summary>
        public ColorModeList ColorModeList
        {
            get { return m_ColorModeList; }
            // Stores the reference as given. Unlike Clone, this lets the caller and this item
            // share one list.
            set { m_ColorModeList = value; }
        }
    }

    /// <summary>
    /// ColorSetting
    /// </summary>
    public class ColorSetting
    {

        //メンバ変数
        private string m_Value;
        private string m_Protect;
        private ColorSelectionItem m_ColorSelectionItem;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ColorSetting()
        {
            // The selection item starts out null, and Clone copies it only when it is set.
            m_ColorSelectionItem = null;
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public ColorSetting Clone()
        {
            // Value and Protect are strings, so copying their references is enough. The selection
            // item is cloned recursively, down to its own string array.
            ColorSetting clonedObj = new ColorSetting();

            clonedObj.Value = m_Value;
            clonedObj.Protect = m_Protect;
            if (m_ColorSelectionItem != null)
            {
                clonedObj.ColorSelectionItem = m_ColorSelectionItem.Clone();
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of ColorSetting</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(ColorSetting obj)
        {
            // Fields are compared in the order Value, Protect, ColorSelectionItem, and the first
            // mismatch returns false. A field that is null on both sides counts as equal.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                // The comparison is an ordinal, case-sensitive string compare, so "On" and "on"
                // count as different settings.
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }
                if (m_ColorSelectionItem == null && obj.ColorSelectionItem != null || m_ColorSelectionItem != null && obj.ColorSelectionItem == null)
                {
                    return false;
                }
                // Delegates to ColorSelectionItem.Equals, which in turn compares the color-mode
                // arrays element by element.
                if (m_ColorSelectionItem != null && obj.ColorSelectionItem != null && !obj.ColorSelectionItem.Equals(m_ColorSelectionItem))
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
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// ColorSelectionItem
        /// </summary>
        public ColorSelectionItem ColorSelectionItem
        {
            get { return m_ColorSelectionItem; }
            set { m_ColorSelectionItem = value; }
        }
    }

    /// <summary>
    /// CustomSize
    /// </summary>
    public class CustomSize
    {

        //メンバ変数
        private string m_X;
        private string m_Y;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CustomSize()
        {
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public CustomSize Clone()
        {
            // Both coordinates are strings, so a field-by-field copy is already a full copy.
            CustomSize clonedObj = new CustomSize();

            clonedObj.X = m_X;
            clonedObj.Y = m_Y;

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of CustomSize</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(CustomSize obj)
        {
            // X is compared before Y. Because the values are kept as text, "10" and "10.0" do not
            // match even though they would parse to the same number.
            if (obj != null)
            {
                if (m_X == null && obj.X != null || m_X != null && obj.X == null)
                {
                    return false;
                }
                // The null-versus-non-null case was handled just above, so both values are
                // non-null here.
                if (m_X != null && obj.X != null && !obj.X.Equals(m_X))
                {
                    return false;
                }
                if (m_Y == null && obj.Y != null || m_Y != null && obj.Y == null)
                {
                    return false;
                }
                if (m_Y != null && obj.Y != null && !obj.Y.Equals(m_Y))
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// X
        /// </summary>
        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        /// <summary>
        /// Y
        /// </summary>
        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
    }

    /// <summary>
    /// DeleteBlankPageSetting
    /// </summary>
    public class DeleteBlankPageSetting
    {

        //メンバ変数
        private string m_Value;
        private string m_Protect;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public DeleteBlankPageSetting()
        {
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public DeleteBlankPageSetting Clone()
        {
            // Both fields are strings, so copying the references gives an independent copy.
            DeleteBlankPageSetting clonedObj = new DeleteBlankPageSetting();

            clonedObj.Value = m_Value;
            clonedObj.Protect = m_Protect;

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of DeleteBlankPageSetting</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(DeleteBlankPageSetting obj)
        {
            // Compares Value first and then Protect, with the same null rules as the other
            // settings: both null means equal, and exactly one null means different.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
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
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
    }

    /// <summary>
    /// Duplex
    /// </summary>
    public class Duplex
    {

        //メンバ変数
        private string m_Value;
        private string m_Protect;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Duplex()
        {
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public Duplex Clone()
        {
            // Both fields are strings, so copying the references gives an independent copy.
            Duplex clonedObj = new Duplex();

            clonedObj.Value = m_Value;
            clonedObj.Protect = m_Protect;

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of Duplex</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(Duplex obj)
        {
            // Compares Value first and then Protect. The compare is ordinal and case-sensitive,
            // and a field that is null on both sides counts as equal.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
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
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
    }

    /// <summary>
    /// FileTypeList
    /// </summary>
    public class FileTypeList
    {

        //メンバ変数
        private string[] m_FileType;

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// 
        public FileTypeList()
        {
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public FileTypeList Clone()
        {
            // Works like ColorModeList.Clone. A null array stays null; otherwise the clone gets
            // its own array holding the same immutable strings.
            FileTypeList clonedObj = new FileTypeList();

            if (m_FileType != null)
            {
                clonedObj.FileType = (string[])m_FileType.Clone();
                for (int i = 0; i < m_FileType.Length; i++)
                {
                    clonedObj.FileType[i] = m_FileType[i];
                }
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of FileTypeList</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(FileTypeList obj)
        {
            // Null argument gives false, two null arrays are equal, and non-null arrays must match
            // in length and in each slot, in order.
            if (obj != null)
            {

                if (obj != null)
                {
                    if (m_FileType == null && obj.FileType != null || m_FileType != null && obj.FileType == null)
                    {
                        return false;
                    }
                    if (m_FileType != null && obj.FileType != null)
                    {
                        //obj, thisともにnullでない場合はLength以下を確認
                        if (m_FileType.Length != obj.FileType.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_FileType.Length; i++)
                        {
                            // A null slot matches only another null slot. For example, [null] and
                            // [""] differ.
                            if (m_FileType[i] == null && obj.FileType[i] != null || m_FileType[i] != null && obj.FileType[i] == null)
                            {
                                return false;
                            }
                            if (m_FileType[i] != null && obj.FileType[i] != null && !obj.FileType[i].Equals(m_FileType[i]))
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
        /// Add a Element
        /// </summary>
        /// <param name="target">string to add</param>
        /// <returns>Index</returns>
        public int Add(string target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if (m_FileType == null) { m_FileType = new string[0]; } ;
            

            // Each call builds a new array one longer and copies all entries into it.
            string[] dest = new string[m_FileType.Length + 1];
            for (int i = 0; i < m_FileType.Length; i++)
            {
                if (m_FileType[i] != null)
                {
                    dest[i] = m_FileType[i];
                }
            }

            // The entry is appended unchecked; nulls and repeated values are accepted.
            dest[m_FileType.Length] = target;

            // Replaces the array, so arrays read earlier from FileType keep the old contents.
            m_FileType = dest;
            // Returns the old length. For example, adding to a two-element list returns 2.
            return m_FileType.Length - 1;
        }


        /// <summary>
        /// Remove a Element
        /// </summary>
        /// <param name="target">Index to remove</param>
        public void RemoveAt(int target)
        {
            if (m_FileType == null)
            {
                return;
            }
            // Out-of-range indexes and a null array both leave the list unchanged, with no
            // exception.
            if (target < 0 || target >= m_FileType.Length)
            {
                return;
            }
            // The write position advances for every kept slot, so later entries shift left by one.
            // For example, ["A","B","C"] with RemoveAt(0) gives ["B","C"].
            int targetRemoveArrayBefore = 0;
            // Removing from a one-element list leaves an empty array, not null.
            string[] dest = new string[m_FileType.Length - 1];
            for (int i = 0; i < m_FileType.Length; i++)
            {
                if (target != i)
                {

                    if (m_FileType[i] != null && targetRemoveArrayBefore < dest.Length)
                    {
                        dest[targetRemoveArrayBefore] = m_FileType[i];
                    }
                    targetRemoveArrayBefore++;
                }
            }
            m_FileType = dest;
        }
        /// <summary>
        /// Property of size of FileType[]
        /// </summary>
        public string ArraySize
        {
            // Returns "0" both for a null array and for an empty one.
            get { return (m_FileType != null) ? m_FileType.Length.ToString() : "0"; }
            // The setter exists so XmlSerializer includes this property. Any value assigned to it
            // is ignored.
            set { }
        }

        /// <summary>
        /// The FileType[] list
        /// </summary>
        [XmlElementAttribute("FileType")]
        public string[] FileType
        {
            // Returns the live array, not a copy. The XmlElement attribute writes each entry as a
            // separate FileType element with no wrapping element.
            get { return m_FileType; }
            set { m_FileType = value; }
        }
    }

    /// <summary>
    /// FileTypeSelectionItem
    /// </summary>
    public class FileTypeSelectionItem
    {

        //メンバ変数
        private FileTypeList m_FileTypeList;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FileTypeSelectionItem()
        {
            // The list starts out null; Clone copies it and Equals compares it only when it is
            // set.
            m_FileTypeList = null;
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public FileTypeSelectionItem Clone()
        {
            // Delegates to FileTypeList.Clone, so the copy does not share this item's array.
            FileTypeSelectionItem clonedObj = new FileTypeSelectionItem();

            if (m_FileTypeList != null)
            {
                clonedObj.FileTypeList = m_FileTypeList.Clone();
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of FileTypeSelectionItem</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(FileTypeSelectionItem obj)
        {
            // Equal when both lists are null, or when both exist and FileTypeList.Equals agrees. A
            // null argument gives false.
            if (obj != null)
            {
                if (m_FileTypeList == null && obj.FileTypeList != null || m_FileTypeList != null && obj.FileTypeList == null)
                {
                    return false;
                }
                if (m_FileTypeList != null && obj.FileTypeList != null && !obj.FileTypeList.Equals(m_FileTypeList))
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// FileTypeList
        /// </summary>
        public FileTypeList FileTypeList
        {
            get { return m_FileTypeList; }
            set { m_FileTypeList = value; }
        }
    }

    /// <summary>
    /// FileTypeSetting
    /// </summary>
    public class FileTypeSetting
    {

        //メンバ変数
        private string m_Value;
        private string m_Protect;
        private FileTypeSelectionItem m_FileTypeSelectionItem;
        /// <summary>
        /// This second child is a PageSetting. It is cloned and compared like the selection item,
        /// but kept as a separate branch of the tree.
        /// </summary>
        private PageSetting m_PageSetting;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FileTypeSetting()
        {
            // Both children start out null, and Clone and Equals handle each child independently
            // of the other.
            m_FileTypeSelectionItem = null;
            m_PageSetting = null;
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public FileTypeSetting Clone()
        {
            // The strings are copied by reference. Each non-null child is cloned on its own, so a
            // setting with only a PageSetting yields a clone with a null selection item and a
            // copied PageSetting.
            FileTypeSetting clonedObj = new FileTypeSetting();

            clonedObj.Value = m_Value;
            clonedObj.Protect = m_Protect;
            if (m_FileTypeSelectionItem != null)
            {
                clonedObj.FileTypeSelectionItem = m_FileTypeSelectionItem.Clone();
            }
            if (m_PageSetting != null)
            {
                clonedObj.PageSetting = m_PageSetting.Clone();
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of FileTypeSetting</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(FileTypeSetting obj)
        {
            // Fields are compared in the order Value, Protect, FileTypeSelectionItem, PageSetting,
            // and the first difference returns false.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }
                if (m_FileTypeSelectionItem == null && obj.FileTypeSelectionItem != null || m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem == null)
                {
                    return false;
                }
                if (m_FileTypeSelectionItem != null && obj.FileTypeSelectionItem != null && !obj.FileTypeSelectionItem.Equals(m_FileTypeSelectionItem))
                {
                    return false;
                }
                // A PageSetting present on only one side makes the settings different, even when
                // all other fields match.
                if (m_PageSetting == null && obj.PageSetting != null || m_PageSetting != null && obj.PageSetting == null)
                {
                    return false;
                }
                // Delegates to PageSetting.Equals, which compares Value, SeparationNumber and
                // Protect as text.
                if (m_PageSetting != null && obj.PageSetting != null && !obj.PageSetting.Equals(m_PageSetting))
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
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// FileTypeSelectionItem
        /// </summary>
        public FileTypeSelectionItem FileTypeSelectionItem
        {
            get { return m_FileTypeSelectionItem; }
            set { m_FileTypeSelectionItem = value; }
        }

        /// <summary>
        /// PageSetting
        /// </summary>
        public PageSetting PageSetting
        {
            get { return m_PageSetting; }
            set { m_PageSetting = value; }
        }
    }

    /// <summary>
    /// OriginalTypeSetting
    /// </summary>
    public class OriginalTypeSetting
    {

        //メンバ変数
        private string m_Value;
        private string m_PhotoType;
        private string m_Protect;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OriginalTypeSetting()
        {
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public OriginalTypeSetting Clone()
        {
            // All three fields are strings, so copying the references yields an independent copy.
            OriginalTypeSetting clonedObj = new OriginalTypeSetting();

            clonedObj.Value = m_Value;
            clonedObj.PhotoType = m_PhotoType;
            clonedObj.Protect = m_Protect;

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of OriginalTypeSetting</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(OriginalTypeSetting obj)
        {
            // Compares Value, then PhotoType, then Protect, each as an ordinal string with null
            // equal only to null.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                // PhotoType is checked even when the Value fields already match, so two settings
                // that differ only in PhotoType compare unequal.
                if (m_PhotoType == null && obj.PhotoType != null || m_PhotoType != null && obj.PhotoType == null)
                {
                    return false;
                }
                if (m_PhotoType != null && obj.PhotoType != null && !obj.PhotoType.Equals(m_PhotoType))
                {
                    return false;
                }
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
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
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// PhotoType
        /// </summary>
        public string PhotoType
        {
            get { return m_PhotoType; }
            set { m_PhotoType = value; }
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
    }

    /// <summary>
    /// PageSetting
    /// </summary>
    public class PageSetting
    {

        //メンバ変数
        private string m_Value;
        private string m_SeparationNumber;
        private string m_Protect;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public PageSetting()
        {
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public PageSetting Clone()
        {
            // All three fields are strings, so copying the references gives an independent copy.
            PageSetting clonedObj = new PageSetting();

            clonedObj.Value = m_Value;
            clonedObj.SeparationNumber = m_SeparationNumber;
            clonedObj.Protect = m_Protect;

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of PageSetting</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(PageSetting obj)
        {
            // Compares Value, SeparationNumber and Protect in that order, stopping at the first
            // difference.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                if (m_SeparationNumber == null && obj.SeparationNumber != null || m_SeparationNumber != null && obj.SeparationNumber == null)
                {
                    return false;
                }
                // SeparationNumber is compared as text, not as a number, so "3" and "03" count as
                // different.
                if (m_SeparationNumber != null && obj.SeparationNumber != null && !obj.SeparationNumber.Equals(m_SeparationNumber))
                {
                    return false;
                }
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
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
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// SeparationNumber
        /// </summary>
        public string SeparationNumber
        {
            get { return m_SeparationNumber; }
            set { m_SeparationNumber = value; }
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
    }

    /// <summary>
    /// ResolutionList
    /// </summary>
    public class ResolutionList
    {

        //メンバ変数
        private string[] m_Resolution;

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// 
        public ResolutionList()
        {
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public ResolutionList Clone()
        {
            // Works like ColorModeList.Clone. A null array stays null; otherwise the clone gets
            // its own array with the same string references.
            ResolutionList clonedObj = new ResolutionList();

            if (m_Resolution != null)
            {
                clonedObj.Resolution = (string[])m_Resolution.Clone();
                for (int i = 0; i < m_Resolution.Length; i++)
                {
                    clonedObj.Resolution[i] = m_Resolution[i];
                }
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of ResolutionList</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(ResolutionList obj)
        {
            // Null argument gives false, two null arrays are equal, and non-null arrays must match
            // in length and in each slot, in order.
            if (obj != null)
            {

                if (obj != null)
                {
                    if (m_Resolution == null && obj.Resolution != null || m_Resolution != null && obj.Resolution == null)
                    {
                        return false;
                    }
                    if (m_Resolution != null && obj.Resolution != null)
                    {
                        //obj, thisともにnullでない場合はLength以下を確認
                        if (m_Resolution.Length != obj.Resolution.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Resolution.Length; i++)
                        {
                            if (m_Resolution[i] == null && obj.Resolution[i] != null || m_Resolution[i] != null && obj.Resolution[i] == null)
                            {
                                return false;
                            }
                            // The compare is ordinal and case-sensitive, so entries that differ
                            // only in letter case do not match.
                            if (m_Resolution[i] != null && obj.Resolution[i] != null && !obj.Resolution[i].Equals(m_Resolution[i]))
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
        /// Add a Element
        /// </summary>
        /// <param name="target">string to add</param>
        /// <returns>Index</returns>
        public int Add(string target)
        {
            // A null array is treated as empty, so the first Add returns index 0.
            if (m_Resolution == null) { m_Resolution = new string[0]; } ;
            

            // Each Add builds a new array one slot longer and copies all entries into it.
            string[] dest = new string[m_Resolution.Length + 1];
            for (int i = 0; i < m_Resolution.Length; i++)
            {
                if (m_Resolution[i] != null)
                {
                    dest[i] = m_Resolution[i];
                }
            }

            // The value is appended as given; null and duplicate values are stored too.
            dest[m_Resolution.Length] = target;

            m_Resolution = dest;
            // Returns the old length. For example, adding to ["A"] gives ["A","B"] and returns 1.
            return m_Resolution.Length - 1;
        }


        /// <summary>
        /// Remove a Element
        /// </summary>
        /// <param name="target">Index to remove</param>
        public void RemoveAt(int target)
        {
            if (m_Resolution == null)
            {
                return;
            }
            // Out-of-range indexes and a null array both leave the list unchanged, with no
            // exception.
            if (target < 0 || target >= m_Resolution.Length)
            {
                return;
            }
            // The write position skips only the removed index, so later entries move left by one.
            // For example, ["A","B","C"] with RemoveAt(2) gives ["A","B"].
            int targetRemoveArrayBefore = 0;
            // Removing the last remaining element leaves an empty array, not null.
            string[] dest = new string[m_Resolution.Length - 1];
            for (int i = 0; i < m_Resolution.Length; i++)
            {
                if (target != i)
                {

                    if (m_Resolution[i] != null && targetRemoveArrayBefore < dest.Length)
                    {
                        dest[targetRemoveArrayBefore] = m_Resolution[i];
                    }
                    targetRemoveArrayBefore++;
                }
            }
            m_Resolution = dest;
        }
        /// <summary>
        /// Property of size of Resolution[]
        /// </summary>
        public string ArraySize
        {
            // Returns "0" both for a null array and for an empty one.
            get { return (m_Resolution != null) ? m_Resolution.Length.ToString() : "0"; }
            // The setter exists so XmlSerializer includes this property. Any value assigned to it
            // is ignored.
            set { }
        }

        /// <summary>
        /// The Resolution[] list
        /// </summary>
        [XmlElementAttribute("Resolution")]
        public string[] Resolution
        {
            // Returns the live array, not a copy. The XmlElement attribute writes each entry as
            // its own Resolution element with no wrapping element.
            get { return m_Resolution; }
            set { m_Resolution = value; }
        }
    }

    /// <summary>
    /// ResolutionSelectionItem
    /// </summary>
    public class ResolutionSelectionItem
    {

        //メンバ変数
        private ResolutionList m_ResolutionList;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ResolutionSelectionItem()
        {
            // The list starts out null; Clone copies it and Equals compares it only when it is
            // set.
            m_ResolutionList = null;
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public ResolutionSelectionItem Clone()
        {
            // Delegates to ResolutionList.Clone, so the copy does not share this item's array.
            ResolutionSelectionItem clonedObj = new ResolutionSelectionItem();

            if (m_ResolutionList != null)
            {
                clonedObj.ResolutionList = m_ResolutionList.Clone();
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of ResolutionSelectionItem</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(ResolutionSelectionItem obj)
        {
            // Equal when both lists are null, or when both exist and ResolutionList.Equals agrees.
            // A null argument gives false.
            if (obj != null)
            {
                if (m_ResolutionList == null && obj.ResolutionList != null || m_ResolutionList != null && obj.ResolutionList == null)
                {
                    return false;
                }
                if (m_ResolutionList != null && obj.ResolutionList != null && !obj.ResolutionList.Equals(m_ResolutionList))
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// ResolutionList
        /// </summary>
        public ResolutionList ResolutionList
        {
            get { return m_ResolutionList; }
            set { m_ResolutionList = value; }
        }
    }

    /// <summary>
    /// ResolutionSetting
    /// </summary>
    public class ResolutionSetting
    {

        //メンバ変数
        private string m_Value;
        private string m_Protect;
        private ResolutionSelectionItem m_ResolutionSelectionItem;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ResolutionSetting()
        {
            // The selection item starts out null and is cloned only when set.
            m_ResolutionSelectionItem = null;
        }


        /// <summary>
        /// Create a deep copy
        /// </summary>
        public ResolutionSetting Clone()
        {
            // The strings are copied by reference, and the selection item is cloned recursively
            // down to its string array.
            ResolutionSetting clonedObj = new ResolutionSetting();

            clonedObj.Value = m_Value;
            clonedObj.Protect = m_Protect;
            if (m_ResolutionSelectionItem != null)
            {
                clonedObj.ResolutionSelectionItem = m_ResolutionSelectionItem.Clone();
            }

            return clonedObj;
        }


        /// <summary>
        /// Compare all of the value of obj and value of this instance   
        /// </summary>
        /// <param name="obj">Instance of ResolutionSetting</param>
        /// <returns>
        /// true: Equals
        /// false: Does not Equal 
        /// </returns>
        public bool Equals(ResolutionSetting obj)
        {
            // Compares Value, then Protect, then ResolutionSelectionItem, and the first mismatch
            // returns false.
            if (obj != null)
            {
                if (m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                if (m_Protect == null && obj.Protect != null || m_Protect != null && obj.Protect == null)
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }
                if (m_ResolutionSelectionItem == null && obj.ResolutionSelectionItem != null || m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem == null)
                {
                    return false;
                }
                // Delegates to ResolutionSelectionItem.Equals, which compares the resolution
                // arrays slot by slot.
                if (m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem != null && !obj.ResolutionSelectionItem.Equals(m_ResolutionSelectionItem))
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
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Protect
        /// </summary>
        public string Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }

        /// <summary>
        /// ResolutionSelectionItem
        /// </summary>
        public ResolutionSelectionItem ResolutionSelectionItem
        {
            get { return m_ResolutionSelectionItem; }
            set { m_ResolutionSelectionItem = value; }
        }
    }
}
