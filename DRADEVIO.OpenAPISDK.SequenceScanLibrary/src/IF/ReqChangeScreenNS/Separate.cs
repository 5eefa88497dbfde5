using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS {
    /// <summary>
    /// Separate erase settings for each edge.
    /// </summary>
    public class Separate
    {
        private Top m_Top;
        private Bottom m_Bottom;
        private Left m_Left;
        private Right m_Right;
        /// <summary>
        /// Default constructor
        /// </summary>
        public Separate()
        {
            m_Top = null;
            m_Bottom = null;
            m_Left = null;
            m_Right = null;
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public Separate Clone()
        {
            // Each edge that is set gets its own copy, so changing an edge on the copy leaves this
            // instance untouched; an edge left null stays null in the copy.
            Separate cloneObj = new Separate();
            if (m_Top != null) {
                cloneObj.Top = ((Top)(m_Top.Clone()));
            }
            if (m_Bottom != null) {
                cloneObj.Bottom = ((Bottom)(m_Bottom.Clone()));
            }
            if (m_Left != null) {
                cloneObj.Left = ((Left)(m_Left.Clone()));
            }
            if (m_Right != null) {
                cloneObj.Right = ((Right)(m_Right.Clone()));
            }
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(Separate obj)
        {
            // A null argument always compares unequal, even when every edge of this instance is
            // null.
            if (obj != null) {
                // This test is true exactly when one side holds an edge and the other does not, so
                // a set edge never matches an unset one.
                if ((m_Top == null) == (obj.Top != null)) {
                    return false;
                }
                // Once both sides are known to be set or both null, only the both-set case needs a
                // value check; two null edges count as equal.
                if (((m_Top != null) 
                            && ((obj.Top != null) 
                            && (obj.Top.Equals(m_Top) == false)))) {
                    return false;
                }
                if ((m_Bottom == null) == (obj.Bottom != null)) {
                    return false;
                }
                if (((m_Bottom != null) 
                            && ((obj.Bottom != null) 
                            && (obj.Bottom.Equals(m_Bottom) == false)))) {
                    return false;
                }
                if ((m_Left == null) == (obj.Left != null)) {
                    return false;
                }
                if (((m_Left != null) 
                            && ((obj.Left != null) 
                            && (obj.Left.Equals(m_Left) == false)))) {
                    return false;
                }
                if ((m_Right == null) == (obj.Right != null)) {
                    return false;
                }
                if (((m_Right != null) 
                            && ((obj.Right != null) 
                            && (obj.Right.Equals(m_Right) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public Top Top {
            get {
                return m_Top;
            }
            set {
                m_Top = value;
            }
        }

        public Bottom Bottom {
            get {
                return m_Bottom;
            }
            set {
                m_Bottom = value;
            }
        }

        public Left Left {
            get {
                return m_Left;
            }
            set {
                m_Left = value;
            }
        }

        public Right Right {
            get {
                return m_Right;
            }
            set {
                m_Right = value;
            }
        }
    }

    /// <summary>
    /// SeparateScan
    /// </summary>
    public class SeparateScan
    {
        private string m_Protect;
        private string m_Value;
        /// <summary>
        /// Default constructor
        /// </summary>
        public SeparateScan()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public SeparateScan Clone()
        {
            // Strings are immutable, so copying the references gives an independent copy.
            SeparateScan cloneObj = new SeparateScan();
            cloneObj.Protect = m_Protect;
            cloneObj.Value = m_Value;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(SeparateScan obj)
        {
            if (obj != null) {
                // A null field only matches a null field; an empty string and null count as
                // different values.
                if ((m_Protect == null) == (obj.Protect != null)) {
                    return false;
                }
                // The string comparison is ordinal and case-sensitive, so "On" and "on" differ.
                if (((m_Protect != null) 
                            && ((obj.Protect != null) 
                            && (obj.Protect.Equals(m_Protect) == false)))) {
                    return false;
                }
                if ((m_Value == null) == (obj.Value != null)) {
                    return false;
                }
                if (((m_Value != null) 
                            && ((obj.Value != null) 
                            && (obj.Value.Equals(m_Value) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Protect {
            get {
                return m_Protect;
            }
            set {
                m_Protect = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// Original setting details
    /// </summary>
    public class SettingDetails
    {
        private string m_MixedOriginal;
        private string m_ThinPaperOriginal;
        private string m_ZFoldedOriginal;
        private string m_LongOriginal;
        private OriginalsSettingSelectionItem m_OriginalsSettingSelectionItem;
        /// <summary>
        /// Default constructor
        /// </summary>
        public SettingDetails()
        {
            m_OriginalsSettingSelectionItem = null;
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public SettingDetails Clone()
        {
            // The four original flags are copied by reference, which is enough for strings; only
            // the selection item needs its own copy.
            SettingDetails cloneObj = new SettingDetails();
            cloneObj.MixedOriginal = m_MixedOriginal;
            cloneObj.ThinPaperOriginal = m_ThinPaperOriginal;
            cloneObj.ZFoldedOriginal = m_ZFoldedOriginal;
            cloneObj.LongOriginal = m_LongOriginal;
            // Without this copy the clone would share one selection item with this instance, and
            // edits to one would show in the other.
            if (m_OriginalsSettingSelectionItem != null) {
                cloneObj.OriginalsSettingSelectionItem = ((OriginalsSettingSelectionItem)(m_OriginalsSettingSelectionItem.Clone()));
            }
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(SettingDetails obj)
        {
            if (obj != null) {
                if ((m_MixedOriginal == null) 
                            == (obj.MixedOriginal != null)) {
                    return false;
                }
                if (((m_MixedOriginal != null) 
                            && ((obj.MixedOriginal != null) 
                            && (obj.MixedOriginal.Equals(m_MixedOriginal) == false)))) {
                    return false;
                }
                if ((m_ThinPaperOriginal == null) 
                            == (obj.ThinPaperOriginal != null)) {
                    return false;
                }
                if (((m_ThinPaperOriginal != null) 
                            && ((obj.ThinPaperOriginal != null) 
                            && (obj.ThinPaperOriginal.Equals(m_ThinPaperOriginal) == false)))) {
                    return false;
                }
                if ((m_ZFoldedOriginal == null) 
                            == (obj.ZFoldedOriginal != null)) {
                    return false;
                }
                if (((m_ZFoldedOriginal != null) 
                            && ((obj.ZFoldedOriginal != null) 
                            && (obj.ZFoldedOriginal.Equals(m_ZFoldedOriginal) == false)))) {
                    return false;
                }
                if ((m_LongOriginal == null) == (obj.LongOriginal != null)) {
                    return false;
                }
                if (((m_LongOriginal != null) 
                            && ((obj.LongOriginal != null) 
                            && (obj.LongOriginal.Equals(m_LongOriginal) == false)))) {
                    return false;
                }
                // The selection item is compared last, and only after every string field has
                // matched.
                if ((m_OriginalsSettingSelectionItem == null) 
                            == (obj.OriginalsSettingSelectionItem != null)) {
                    return false;
                }
                if (((m_OriginalsSettingSelectionItem != null) 
                            && ((obj.OriginalsSettingSelectionItem != null) 
                            && (obj.OriginalsSettingSelectionItem.Equals(m_OriginalsSettingSelectionItem) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string MixedOriginal {
            get {
                return m_MixedOriginal;
            }
            set {
                m_MixedOriginal = value;
            }
        }

        public string ThinPaperOriginal {
            get {
                return m_ThinPaperOriginal;
            }
            set {
                m_ThinPaperOriginal = value;
            }
        }

        public string ZFoldedOriginal {
            get {
                return m_ZFoldedOriginal;
            }
            set {
                m_ZFoldedOriginal = value;
            }
        }

        public string LongOriginal {
            get {
                return m_LongOriginal;
            }
            set {
                m_LongOriginal = value;
            }
        }

        /// <summary>
        /// Write out the original type when scan type is singlecard.
        /// </summary>
        public OriginalsSettingSelectionItem OriginalsSettingSelectionItem {
            get {
                return m_OriginalsSettingSelectionItem;
            }
            set {
                m_OriginalsSettingSelectionItem = value;
            }
        }
    }

    /// <summary>
    /// Designates the sharpness level.
    /// </summary>
    public class Sharpness
    {
        private string m_Protect;
        private string m_Value;
        /// <summary>
        /// Default constructor
        /// </summary>
        public Sharpness()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public Sharpness Clone()
        {
            Sharpness cloneObj = new Sharpness();
            cloneObj.Protect = m_Protect;
            cloneObj.Value = m_Value;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(Sharpness obj)
        {
            if (obj != null) {
                if ((m_Protect == null) == (obj.Protect != null)) {
                    return false;
                }
                if (((m_Protect != null) 
                            && ((obj.Protect != null) 
                            && (obj.Protect.Equals(m_Protect) == false)))) {
                    return false;
                }
                if ((m_Value == null) == (obj.Value != null)) {
                    return false;
                }
                if (((m_Value != null) 
                            && ((obj.Value != null) 
                            && (obj.Value.Equals(m_Value) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Protect {
            get {
                return m_Protect;
            }
            set {
                m_Protect = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
    }

    /// <summary>
    /// Designates the signatures to be overlaid onto the scanned image data.
    /// </summary>
    public class Signature
    {
        private string m_Protect;
        private string m_Value;
        /// <summary>
        /// Designates the signature type.
        /// </summary>
        private string m_Type;
        private SignatureSelectionItem m_SignatureSelectionItem;
        /// <summary>
        /// Default constructor
        /// </summary>
        public Signature()
        {
            m_SignatureSelectionItem = null;
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public Signature Clone()
        {
            // Type is copied along with Protect and Value, so a clone keeps the same signature
            // type.
            Signature cloneObj = new Signature();
            cloneObj.Protect = m_Protect;
            cloneObj.Value = m_Value;
            cloneObj.Type = m_Type;
            // The selection item is copied in depth, down to the string array in its list.
            if (m_SignatureSelectionItem != null) {
                cloneObj.SignatureSelectionItem = ((SignatureSelectionItem)(m_SignatureSelectionItem.Clone()));
            }
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(Signature obj)
        {
            if (obj != null) {
                if ((m_Protect == null) == (obj.Protect != null)) {
                    return false;
                }
                if (((m_Protect != null) 
                            && ((obj.Protect != null) 
                            && (obj.Protect.Equals(m_Protect) == false)))) {
                    return false;
                }
                if ((m_Value == null) == (obj.Value != null)) {
                    return false;
                }
                if (((m_Value != null) 
                            && ((obj.Value != null) 
                            && (obj.Value.Equals(m_Value) == false)))) {
                    return false;
                }
                if ((m_Type == null) == (obj.Type != null)) {
                    return false;
                }
                if (((m_Type != null) 
                            && ((obj.Type != null) 
                            && (obj.Type.Equals(m_Type) == false)))) {
                    return false;
                }
                if ((m_SignatureSelectionItem == null) 
                            == (obj.SignatureSelectionItem != null)) {
                    return false;
                }
                if (((m_SignatureSelectionItem != null) 
                            && ((obj.SignatureSelectionItem != null) 
                            && (obj.SignatureSelectionItem.Equals(m_SignatureSelectionItem) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Protect {
            get {
                return m_Protect;
            }
            set {
                m_Protect = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        /// <summary>
        /// Designates the signature type.
        /// </summary>
        public string Type {
            get {
                return m_Type;
            }
            set {
                m_Type = value;
            }
        }

        /// <summary>
        /// Signature selection for this signature.
        /// </summary>
        public SignatureSelectionItem SignatureSelectionItem {
            get {
                return m_SignatureSelectionItem;
            }
            set {
                m_SignatureSelectionItem = value;
            }
        }
    }

    /// <summary>
    /// The objects to be specified
    /// </summary>
    public class SignatureList
    {
        private string[] m_SignatureType;
        /// <summary>
        /// Default constructor
        /// </summary>
        public SignatureList()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public SignatureList Clone()
        {
            // A null array stays null in the copy rather than becoming an empty array, so Equals
            // still sees the two as equal.
            SignatureList cloneObj = new SignatureList();
            if (m_SignatureType != null) {
                // A new array is made so that Add or RemoveAt on the copy does not change this
                // instance; the strings themselves are shared.
                cloneObj.SignatureType = ((string[])(new string[m_SignatureType.Length]));
                for (int i = 0; (i < m_SignatureType.Length); i = (i + 1)) {
                    cloneObj.SignatureType[i] = m_SignatureType[i];
                }
            }
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(SignatureList obj)
        {
            // The inner check repeats the outer one, so the else branch below is never reached.
            if (obj != null) {
                if (obj != null) {
                    // A null array never equals an empty array: one side null and the other of
                    // length 0 returns false.
                    if ((m_SignatureType == null) 
                                == (obj.SignatureType != null)) {
                        return false;
                    }
                    if (((m_SignatureType != null) 
                                && (obj.SignatureType != null))) {
                        // Arrays of different length are unequal even when one is a prefix of the
                        // other, for example ["A"] against ["A","B"].
                        if ((m_SignatureType.Length != obj.SignatureType.Length)) {
                            return false;
                        }
                        // Elements are compared in order, so the same values in a different order
                        // count as unequal.
                        for (int i = 0; (i < m_SignatureType.Length); i = (i + 1)) {
                            if ((m_SignatureType[i] == null) 
                                        == (obj.SignatureType[i] != null)) {
                                return false;
                            }
                            if (((m_SignatureType[i] != null) 
                                        && ((obj.SignatureType[i] != null) 
                                        && (obj.SignatureType[i].Equals(m_SignatureType[i]) == false)))) {
                                return false;
                            }
                        }
                    }
                }
                else {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every call builds a new array one longer than the old one, so adding n items copies
        /// about n*n/2 references in all; the return value is the index of the new item, for
        /// example 2 after the third call.
        /// </summary>
        public int Add(string target)
        {
            // A null list is treated as empty, so the first Add gives a one-element array and
            // returns 0.
            if ((m_SignatureType == null)) {
                m_SignatureType = new string[0];
            }
            string[] newArray = new string[(m_SignatureType.Length + 1)];
            for (int i = 0; (i < m_SignatureType.Length); i = (i + 1)) {
                // Null entries are left out of the copy, but the new array already holds null at
                // that index, so the positions still line up.
                if ((m_SignatureType[i] != null)) {
                    newArray[i] = ((string)(m_SignatureType[i]));
                }
            }
            // A null target is stored as it is, so the list can hold null entries.
            newArray[m_SignatureType.Length] = ((string)(target));
            m_SignatureType = ((string[])(newArray));
            return (m_SignatureType.Length - 1);
        }

        /// <summary>
        /// An index out of range, or a null list, is ignored with no exception.
        /// </summary>
        public void RemoveAt(int target)
        {
            if ((m_SignatureType == null)) {
                return;
            }
            if (((target < 0) 
                        || (target >= m_SignatureType.Length))) {
                return;
            }
            int i2 = 0;
            // Removing the only element leaves an empty array, not null, so ArraySize then reads
            // "0" and Equals treats it as different from a null list.
            string[] newArray = new string[(m_SignatureType.Length - 1)];
            for (int i = 0; (i < m_SignatureType.Length); i = (i + 1)) {
                if ((target != i)) {
                    // i2 counts only the elements that are kept, so the items after the target
                    // move down by one; for example removing index 1 from [A,B,C] gives [A,C].
                    if (((m_SignatureType[i] != null) 
                                && (i2 < newArray.Length))) {
                        newArray[i2] = ((string)(m_SignatureType[i]));
                    }
                    // i2 is advanced even for a null entry, so the null keeps its place in the
                    // shortened array.
                    i2 = (i2 + 1);
                }
            }
            m_SignatureType = ((string[])(newArray));
        }

        /// <summary>
        /// Number of signature types.
        /// </summary>
        public string ArraySize {
            // The count is worked out from the array each time, so it cannot drift from
            // SignatureType.
            get {
                if ((m_SignatureType == null)) {
                    // A null array and an empty array both read as "0".
                    return "0";
                }
                return m_SignatureType.Length.ToString();
            }
            // The setter does nothing, so a value read from XML or set by a caller is dropped and
            // the count always comes from SignatureType.
            set {
            }
        }

        /// <summary>
        /// Designates signature to be overlaid onto the scanned image data.
        /// </summary>
        [XmlElement("SignatureType")]
        public string[] SignatureType {
            get {
                return m_SignatureType;
            }
            set {
                m_SignatureType = value;
            }
        }
    }

    /// <summary>
    /// Designation of Signatures
    /// </summary>
    public class SignatureSelectionItem
    {
        private SignatureList m_SignatureList;
        /// <summary>
        /// Default constructor
        /// </summary>
        public SignatureSelectionItem()
        {
            m_SignatureList = null;
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public SignatureSelectionItem Clone()
        {
            // The list is copied in depth through SignatureList.Clone, so the clone gets its own
            // string array.
            SignatureSelectionItem cloneObj = new SignatureSelectionItem();
            if (m_SignatureList != null) {
                cloneObj.SignatureList = ((SignatureList)(m_SignatureList.Clone()));
            }
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(SignatureSelectionItem obj)
        {
            if (obj != null) {
                if ((m_SignatureList == null) 
                            == (obj.SignatureList != null)) {
                    return false;
                }
                if (((m_SignatureList != null) 
                            && ((obj.SignatureList != null) 
                            && (obj.SignatureList.Equals(m_SignatureList) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The objects to be specified
        /// </summary>
        public SignatureList SignatureList {
            get {
                return m_SignatureList;
            }
            set {
                m_SignatureList = value;
            }
        }
    }

    /// <summary>
    /// Erase Setting
    /// </summary>
    public class Top
    {
        private string m_Value;
        private string m_EraseAmount;
        /// <summary>
        /// Default constructor
        /// </summary>
        public Top()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public Top Clone()
        {
            // Both strings are copied by reference, which gives an independent copy because
            // strings cannot be changed.
            Top cloneObj = new Top();
            cloneObj.Value = m_Value;
            cloneObj.EraseAmount = m_EraseAmount;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(Top obj)
        {
            if (obj != null) {
                // A null Value or EraseAmount only matches null; an empty string counts as a
                // different value.
                if ((m_Value == null) == (obj.Value != null)) {
                    return false;
                }
                if (((m_Value != null) 
                            && ((obj.Value != null) 
                            && (obj.Value.Equals(m_Value) == false)))) {
                    return false;
                }
                if ((m_EraseAmount == null) == (obj.EraseAmount != null)) {
                    return false;
                }
                if (((m_EraseAmount != null) 
                            && ((obj.EraseAmount != null) 
                            && (obj.EraseAmount.Equals(m_EraseAmount) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        public string EraseAmount {
            get {
                return m_EraseAmount;
            }
            set {
                m_EraseAmount = value;
            }
        }
    }

    /// <summary>
    /// Specified infomation for next screen.
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// Next screen id.
        /// </summary>
        private string m_ID;
        /// <summary>
        /// Next screen type.
        /// </summary>
        private string m_Type;
        /// <summary>
        /// Default constructor
        /// </summary>
        public Screen()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public Screen Clone()
        {
            // ID and Type are copied together, so the clone names the same next screen.
            Screen cloneObj = new Screen();
            cloneObj.ID = m_ID;
            cloneObj.Type = m_Type;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(Screen obj)
        {
            if (obj != null) {
                // ID and Type must both match, with null only matching null.
                if ((m_ID == null) == (obj.ID != null)) {
                    return false;
                }
                if (((m_ID != null) 
                            && ((obj.ID != null) 
                            && (obj.ID.Equals(m_ID) == false)))) {
                    return false;
                }
                if ((m_Type == null) == (obj.Type != null)) {
                    return false;
                }
                if (((m_Type != null) 
                            && ((obj.Type != null) 
                            && (obj.Type.Equals(m_Type) == false)))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Next screen id.
        /// </summary>
        public string ID {
            get {
                return m_ID;
            }
            set {
                m_ID = value;
            }
        }

        /// <summary>
        /// Next screen type.
        /// </summary>
        public string Type {
            get {
                return m_Type;
            }
            set {
                m_Type = value;
            }
        }
    }
}
