/*
 * Defines the scan-settings element tree. ScanSetting gathers an Entry string and seventeen
 * optional child settings; smaller classes such as ScanSizeSetting, SearchablePDF, Separate,
 * SettingDetails, Sharpness, Signature, Top and User hold strings or further children. Every class
 * pairs a Clone with an Equals. Clone builds a new instance, copies strings by reference and
 * clones each non-null child through that child's own Clone. Equals walks the members in a fixed
 * order and returns false at the first difference. In each Equals a null argument yields false, a
 * null member matches only a null member, and string members compare ordinally and
 * case-sensitively. No class holds static or shared state, so instances can be built and filled in
 * any order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// Class define ScanSetting element
    /// </summary>
    public class ScanSetting
    {
		/// <summary>
        /// Member value of ScanSetting.Entry
        /// </summary>
        private string m_Entry;

        /// <summary>
        /// Member value of ScanSetting.FileType
        /// </summary>
        private FileTypeSetting m_FileTypeSetting;

        /// <summary>
        /// Member value of ScanSetting.Sharpness
        /// </summary>
        private Sharpness m_Sharpness;

        /// <summary>
        /// Member value of ScanSetting.Resolution
        /// </summary>
        private ResolutionSetting m_ResolutionSetting;

        /// <summary>
        /// Member value of ScanSetting.Color
        /// </summary>
        private ColorSetting m_ColorSetting;

        /// <summary>
        /// Member value of ScanSetting.ScanSize
        /// </summary>
        private ScanSizeSetting m_ScanSizeSetting;

        /// <summary>
        /// Member value of ScanSetting.Direction
        /// </summary>
        private DirectionSetting m_DirectionSetting;

        /// <summary>
        /// Member value of ScanSetting.Duplex
        /// </summary>
        private Duplex m_Duplex;

        /// <summary>
        /// Member value of ScanSetting.BindingPosition
        /// </summary>
        private BindingPositionSetting m_BindingPositionSetting;

        /// <summary>
        /// Member value of ScanSetting.OriginalType
        /// </summary>
        private OriginalTypeSetting m_OriginalTypeSetting;

        /// <summary>
        /// Member value of ScanSetting.BackgroundRemoval
        /// </summary>
        private BackgroundRemovalSetting m_BackgroundRemovalSetting;

        /// <summary>
        /// Member value of ScanSetting.Density
        /// </summary>
        private DensitySetting m_DensitySetting;

        /// <summary>
        /// Member value of ScanSetting.Originals
        /// </summary>
        private OriginalsSetting m_OriginalsSetting;

        /// <summary>
        /// Member value of ScanSetting.Despeckle
        /// </summary>
        private Despeckle m_Despeckle;

        /// <summary>
        /// Member value of ScanSetting.BlankPageRemoval
        /// </summary>
        private BlankPageRemoval m_BlankPageRemoval;

        /// <summary>
        /// Member value of ScanSetting.BookOriginal
        /// </summary>
        private BookOriginal m_BookOriginal;

        /// <summary>
        /// Member value of ScanSetting.SeparateScan
        /// </summary>
        private SeparateScan m_SeparateScan;

        /// <summary>
        /// Member value of ScanSetting.DeleteBlankPage
        /// </summary>
        private DeleteBlankPageSetting m_DeleteBlankPageSetting;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanSetting() {
			// Every child starts null. Clone and Equals test for null before calling a child, so
			// an empty ScanSetting can be cloned or compared as is. m_Entry is not listed because
			// a string field is already null by default.
			m_FileTypeSetting = null;
        	m_Sharpness = null;
            m_ResolutionSetting = null;
            m_ColorSetting = null;
            m_ScanSizeSetting = null;
            m_DirectionSetting = null;
            m_Duplex = null;
            m_BindingPositionSetting = null;
            m_OriginalTypeSetting = null;
            m_BackgroundRemovalSetting = null;
            m_DensitySetting = null;
            m_OriginalsSetting = null;
            m_Despeckle = null;
            m_BlankPageRemoval = null;
            m_BookOriginal = null;
            m_SeparateScan = null;
            m_DeleteBlankPageSetting = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of ScanSetting</returns>
        public ScanSetting Clone() {
            // The fresh ScanSetting has every child null, so each test below fills in only what
            // the source actually has; a child that is null on the source stays null on the copy.
            ScanSetting clone = new ScanSetting();
            // Entry is a string, and since strings are immutable, sharing the reference cannot
            // link the two objects.
            clone.Entry = m_Entry;
            if (m_FileTypeSetting != null)
            {
                // The child goes through FileTypeSetting.Clone rather than being copied by
                // reference, so the copy holds whatever that method returns. How deep the copy
                // goes depends on that type.
                clone.FileTypeSetting = m_FileTypeSetting.Clone();
            }

            if (m_Sharpness != null)
            {
                // Sharpness.Clone builds a new Sharpness with the same Value, so changing the
                // clone's Sharpness.Value leaves this instance's Sharpness unchanged.
                clone.Sharpness = m_Sharpness.Clone();
            }
            if (m_ResolutionSetting != null) {
                clone.ResolutionSetting = m_ResolutionSetting.Clone();
            }
            if (m_ColorSetting != null) {
                clone.ColorSetting = m_ColorSetting.Clone();
            }
            if (m_ScanSizeSetting != null) {
                // ScanSizeSetting.Clone in turn clones its CustomSize, so the scan-size part of
                // the copy reaches two levels down.
                clone.ScanSizeSetting = m_ScanSizeSetting.Clone();
            }
            if (m_DirectionSetting != null)
            {
                clone.DirectionSetting = m_DirectionSetting.Clone();
            }
            if (m_Duplex != null) {
                // Duplex is cloned through its own Clone like every other child; the null test is
                // what keeps an unset Duplex unset on the copy.
                clone.Duplex = m_Duplex.Clone();
            }
            if (m_BindingPositionSetting != null) {
                clone.BindingPositionSetting = m_BindingPositionSetting.Clone();
            }
            if (m_OriginalTypeSetting != null) {
                clone.OriginalTypeSetting = m_OriginalTypeSetting.Clone();
            }
            if (m_BackgroundRemovalSetting != null) {
                clone.BackgroundRemovalSetting = m_BackgroundRemovalSetting.Clone();
            }
            if (m_DensitySetting != null) {
                clone.DensitySetting = m_DensitySetting.Clone();
            }
            if (m_OriginalsSetting != null) {
                // OriginalsSetting follows the same pattern: this instance cloned through its own
                // method, or skipped when null.
                clone.OriginalsSetting = m_OriginalsSetting.Clone();
            }

            if (m_Despeckle != null) {
                clone.Despeckle = m_Despeckle.Clone();
            }
            if (m_BlankPageRemoval != null) {
                clone.BlankPageRemoval = m_BlankPageRemoval.Clone();
            }
            if (m_BookOriginal != null) {
                clone.BookOriginal = m_BookOriginal.Clone();
            }
            if (m_SeparateScan != null) {
                // SeparateScan.Clone copies its single Value string into a new SeparateScan, so
                // the copies share no SeparateScan object.
                clone.SeparateScan = m_SeparateScan.Clone();
            }
            if (m_DeleteBlankPageSetting != null) {
                clone.DeleteBlankPageSetting = m_DeleteBlankPageSetting.Clone();
            }
            // The copy shares Entry's string with the source. Every other member is either null or
            // whatever the matching child's Clone returned.
            return clone;
        }

        /// <summary>
        /// Compares Entry first, then the seventeen children in declaration order, returning false
        /// at the first mismatch. Members after a failing one are never examined, so an Entry
        /// mismatch returns before any child's Equals runs.
        /// </summary>
        public bool Equals(ScanSetting obj) {
            if (obj != null)
            {
                // Exactly one side null fails at once: Entry "e1" here and null on obj returns
                // false, while null on both sides moves on to FileTypeSetting.
                if ((m_Entry == null && obj.Entry != null) || (m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                else if ((m_Entry != null) && (obj.Entry != null))
                {
                    // Both Entry values are present, so the ordinal comparison decides: "e1"
                    // against "E1" returns false.
                    if (!obj.Entry.Equals(m_Entry))
                    {
                        return false;
                    }
                }
                // Each child repeats this null-pair rule. Two settings that both lack
                // FileTypeSetting pass this step; one with it and one without fails.
                if ((m_FileTypeSetting == null && obj.FileTypeSetting != null) || (m_FileTypeSetting != null && obj.FileTypeSetting == null))
                {
                    return false;
                }
                else if ((m_FileTypeSetting != null) && (obj.FileTypeSetting != null))
                {
                    // With both present, the decision passes to FileTypeSetting's own Equals,
                    // called on obj's child with this instance's child as the argument.
                    if (!obj.FileTypeSetting.Equals(m_FileTypeSetting))
                    {
                        return false;
                    }
                }
				if ((m_Sharpness == null && obj.Sharpness != null) || (m_Sharpness != null && obj.Sharpness == null))
                {
                    return false;
                }
                else if ((m_Sharpness != null) && (obj.Sharpness != null))
                {
                    // Sharpness.Equals compares only Value, so two distinct Sharpness objects that
                    // both hold "s" match here.
                    if (!obj.Sharpness.Equals(m_Sharpness))
                    {
                        return false;
                    }
                }
                if ((m_ResolutionSetting == null && obj.ResolutionSetting != null) || (m_ResolutionSetting != null && obj.ResolutionSetting == null))
                {
                    return false;
                }
                else if ((m_ResolutionSetting != null) && (obj.ResolutionSetting != null))
                {
                    if (!obj.ResolutionSetting.Equals(m_ResolutionSetting))
                    {
                        return false;
                    }
                }
                if ((m_ColorSetting == null && obj.ColorSetting != null) || (m_ColorSetting != null && obj.ColorSetting == null))
                {
                    return false;
                }
                else if ((m_ColorSetting != null) && (obj.ColorSetting != null))
                {
                    if (!obj.ColorSetting.Equals(m_ColorSetting))
                    {
                        return false;
                    }
                }
                if ((m_ScanSizeSetting == null && obj.ScanSizeSetting != null) || (m_ScanSizeSetting != null && obj.ScanSizeSetting == null))
                {
                    return false;
                }
                else if ((m_ScanSizeSetting != null) && (obj.ScanSizeSetting != null))
                {
                    // ScanSizeSetting.Equals checks its Value, FixedFormSize, CustomSize and
                    // PhotoSize in turn, so a difference anywhere in the scan size fails this
                    // step.
                    if (!obj.ScanSizeSetting.Equals(m_ScanSizeSetting))
                    {
                        return false;
                    }
                }
                if ((m_DirectionSetting == null && obj.DirectionSetting != null) || (m_DirectionSetting != null && obj.DirectionSetting == null))
                {
                    return false;
                }
                else if ((m_DirectionSetting != null) && (obj.DirectionSetting != null))
                {
                    if (!obj.DirectionSetting.Equals(m_DirectionSetting))
                    {
                        return false;
                    }
                }
                if ((m_Duplex == null && obj.Duplex != null) || (m_Duplex != null && obj.Duplex == null))
                {
                    return false;
                }
                else if ((m_Duplex != null) && (obj.Duplex != null))
                {
                    // Duplex's own Equals decides once both sides have a Duplex; the rule that a
                    // null matches only a null was already applied in the test above.
                    if (!obj.Duplex.Equals(m_Duplex))
                    {
                        return false;
                    }
                }
                if ((m_BindingPositionSetting == null && obj.BindingPositionSetting != null) || (m_BindingPositionSetting != null && obj.BindingPositionSetting == null))
                {
                    return false;
                }
                else if ((m_BindingPositionSetting != null) && (obj.BindingPositionSetting != null))
                {
                    if (!obj.BindingPositionSetting.Equals(m_BindingPositionSetting))
                    {
                        return false;
                    }
                }
                if ((m_OriginalTypeSetting == null && obj.OriginalTypeSetting != null) || (m_OriginalTypeSetting != null && obj.OriginalTypeSetting == null))
                {
                    return false;
                }
                else if ((m_OriginalTypeSetting != null) && (obj.OriginalTypeSetting != null))
                {
                    if (!obj.OriginalTypeSetting.Equals(m_OriginalTypeSetting))
                    {
                        return false;
                    }
                }
                if ((m_BackgroundRemovalSetting == null && obj.BackgroundRemovalSetting != null) || (m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting == null))
                {
                    return false;
                }
                else if ((m_BackgroundRemovalSetting != null) && (obj.BackgroundRemovalSetting != null))
                {
                    if (!obj.BackgroundRemovalSetting.Equals(m_BackgroundRemovalSetting))
                    {
                        return false;
                    }
                }
                if ((m_DensitySetting == null && obj.DensitySetting != null) || (m_DensitySetting != null && obj.DensitySetting == null))
                {
                    return false;
                }
                else if ((m_DensitySetting != null) && (obj.DensitySetting != null))
                {
                    if (!obj.DensitySetting.Equals(m_DensitySetting))
                    {
                        return false;
                    }
                }
                if ((m_OriginalsSetting == null && obj.OriginalsSetting != null) || (m_OriginalsSetting != null && obj.OriginalsSetting == null))
                {
                    return false;
                }
                else if ((m_OriginalsSetting != null) && (obj.OriginalsSetting != null))
                {
                    if (!obj.OriginalsSetting.Equals(m_OriginalsSetting))
                    {
                        return false;
                    }
                }
                if ((m_Despeckle == null && obj.Despeckle != null) || (m_Despeckle != null && obj.Despeckle == null))
                {
                    return false;
                }
                else if ((m_Despeckle != null) && (obj.Despeckle != null))
                {
                    if (!obj.Despeckle.Equals(m_Despeckle))
                    {
                        return false;
                    }
                }
                if ((m_BlankPageRemoval == null && obj.BlankPageRemoval != null) || (m_BlankPageRemoval != null && obj.BlankPageRemoval == null))
                {
                    return false;
                }
                else if ((m_BlankPageRemoval != null) && (obj.BlankPageRemoval != null))
                {
                    if (!obj.BlankPageRemoval.Equals(m_BlankPageRemoval))
                    {
                        return false;
                    }
                }
                if ((m_BookOriginal == null && obj.BookOriginal != null) || (m_BookOriginal != null && obj.BookOriginal == null))
                {
                    return false;
                }
                else if ((m_BookOriginal != null) && (obj.BookOriginal != null))
                {
                    if (!obj.BookOriginal.Equals(m_BookOriginal))
                    {
                        return false;
                    }
                }
                if ((m_SeparateScan == null && obj.SeparateScan != null) || (m_SeparateScan != null && obj.SeparateScan == null))
                {
                    return false;
                }
                else if ((m_SeparateScan != null) && (obj.SeparateScan != null))
                {
                    // SeparateScan.Equals compares its single Value string ordinally.
                    if (!obj.SeparateScan.Equals(m_SeparateScan))
                    {
                        return false;
                    }
                }
                if ((m_DeleteBlankPageSetting == null && obj.DeleteBlankPageSetting != null) || (m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting == null))
                {
                    return false;
                }
                else if ((m_DeleteBlankPageSetting != null) && (obj.DeleteBlankPageSetting != null))
                {
                    // This is the last child checked, so a DeleteBlankPageSetting difference is
                    // found only when every earlier member matched.
                    if (!obj.DeleteBlankPageSetting.Equals(m_DeleteBlankPageSetting))
                    {
                        return false;
                    }
                }
                // Reached only when Entry and all seventeen children either matched pairwise or
                // were null on both sides.
                return true;
            }
            // A null argument returns false even for a ScanSetting whose members are all null.
            return false;
        }

        /// <summary>
        /// Gets and sets Entry
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Entry 
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }

        /// <summary>
        /// Gets and sets FileType
        /// </summary>
        /// <returns>Type:FileTypeSetting</returns>
        /// <remarks></remarks>
        public FileTypeSetting FileTypeSetting
        {
            // Returns the stored child itself, not a copy, so changes made through it show up in
            // this ScanSetting; use Clone for a detached copy.
            get { return m_FileTypeSetting; }
            // Stores the reference as given without copying it, so later changes to the assigned
            // object also change this setting. Assigning null marks the child as absent for Clone
            // and Equals.
            set { m_FileTypeSetting = value; }
        }

        /// <summary>
        /// Gets and sets Sharpness
        /// </summary>
        /// <returns>Type:Sharpness</returns>
        /// <remarks></remarks>
        public Sharpness Sharpness
        {
            get { return m_Sharpness; }
            set { m_Sharpness = value; }
        }

        /// <summary>
        /// Gets and sets Resolution
        /// </summary>
        /// <returns>Type:ResolutionSetting</returns>
        /// <remarks></remarks>
        public ResolutionSetting ResolutionSetting {
            get { return m_ResolutionSetting; }
            set { m_ResolutionSetting = value; }
        }

        /// <summary>
        /// Gets and sets Color
        /// </summary>
        /// <returns>Type:ColorSetting</returns>
        /// <remarks></remarks>
        public ColorSetting ColorSetting {
            get { return m_ColorSetting; }
            set { m_ColorSetting = value; }
        }

        /// <summary>
        /// Gets and sets ScanSize
        /// </summary>
        /// <returns>Type:ScanSizeSetting</returns>
        /// <remarks></remarks>
        public ScanSizeSetting ScanSizeSetting {
            get { return m_ScanSizeSetting; }
            set { m_ScanSizeSetting = value; }
        }

        /// <summary>
        /// Gets and sets Direction
        /// </summary>
        /// <returns>Type:DirectionSetting</returns>
        /// <remarks></remarks>
        public DirectionSetting DirectionSetting
        {
            get { return m_DirectionSetting; }
            set { m_DirectionSetting = value; }
        }

        /// <summary>
        /// Gets and sets Duplex
        /// </summary>
        /// <returns>Type:Duplex</returns>
        /// <remarks></remarks>
        public Duplex Duplex {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

        /// <summary>
        /// Gets and sets BindingPosition
        /// </summary>
        /// <returns>Type:BindingPositionSetting</returns>
        /// <remarks></remarks>
        public BindingPositionSetting BindingPositionSetting {
            get { return m_BindingPositionSetting; }
            set { m_BindingPositionSetting = value; }
        }

        /// <summary>
        /// Gets and sets OriginalType
        /// </summary>
        /// <returns>Type:OriginalTypeSetting</returns>
        /// <remarks></remarks>
        public OriginalTypeSetting OriginalTypeSetting {
            get { return m_OriginalTypeSetting; }
            set { m_OriginalTypeSetting = value; }
        }

        /// <summary>
        /// Gets and sets BackgroundRemoval
        /// </summary>
        /// <returns>Type:BackgroundRemovalSetting</returns>
        /// <remarks></remarks>
        public BackgroundRemovalSetting BackgroundRemovalSetting {
            get { return m_BackgroundRemovalSetting; }
            set { m_BackgroundRemovalSetting = value; }
        }

        /// <summary>
        /// Gets and sets Density
        /// </summary>
        /// <returns>Type:DensitySetting</returns>
        /// <remarks></remarks>
        public DensitySetting DensitySetting {
            get { return m_DensitySetting; }
            set { m_DensitySetting = value; }
        }

        /// <summary>
        /// Gets and sets Originals
        /// </summary>
        /// <returns>Type:OriginalsSetting</returns>
        /// <remarks></remarks>
        public OriginalsSetting OriginalsSetting {
            get { return m_OriginalsSetting; }
            set { m_OriginalsSetting = value; }
        }

        /// <summary>
        /// Gets and sets Despeckle
        /// </summary>
        /// <returns>Type:Despeckle</returns>
        /// <remarks></remarks>
        public Despeckle Despeckle {
            get { return m_Despeckle; }
            set { m_Despeckle = value; }
        }

        /// <summary>
        /// Gets and sets BlankPageRemoval
        /// </summary>
        /// <returns>Type:BlankPageRemoval</returns>
        /// <remarks></remarks>
        public BlankPageRemoval BlankPageRemoval {
            get { return m_BlankPageRemoval; }
            set { m_BlankPageRemoval = value; }
        }

        /// <summary>
        /// Gets and sets BookOriginal
        /// </summary>
        /// <returns>Type:BookOriginal</returns>
        /// <remarks></remarks>
        public BookOriginal BookOriginal {
            get { return m_BookOriginal; }
            set { m_BookOriginal = value; }
        }

        /// <summary>
        /// Gets and sets SeparateScan
        /// </summary>
        /// <returns>Type:SeparateScan</returns>
        /// <remarks></remarks>
        public SeparateScan SeparateScan {
            get { return m_SeparateScan; }
            set { m_SeparateScan = value; }
        }

        /// <summary>
        /// Gets and sets DeleteBlankPage
        /// </summary>
        /// <returns>Type:DeleteBlankPageSetting</returns>
        /// <remarks></remarks>
        public DeleteBlankPageSetting DeleteBlankPageSetting {
            get { return m_DeleteBlankPageSetting; }
            set { m_DeleteBlankPageSetting = value; }
        }
    }

    /// <summary>
    /// Class define ScanSize element
    /// </summary>
    public class ScanSizeSetting
    {
        /// <summary>
        /// Member value of ScanSize.Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Member value of ScanSize.FixedFormSize
        /// </summary>
        private string m_FixedFormSize;

        /// <summary>
        /// Member value of ScanSize.PhotoSize
        /// </summary>
        private string m_PhotoSize;

        /// <summary>
        /// Member value of ScanSize.CustomSize
        /// </summary>
        private CustomSize m_CustomSize;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanSizeSetting()
        {
            // Only CustomSize is set explicitly; the three string fields default to null. Clone
            // and Equals both handle a null CustomSize.
            m_CustomSize = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of ScanSize</returns>
        public ScanSizeSetting Clone()
        {
            ScanSizeSetting clone = new ScanSizeSetting();
            // Value and FixedFormSize are strings, so copying their references leaves the clone
            // independent.
            clone.Value = m_Value;
            clone.FixedFormSize = m_FixedFormSize;
            if (m_CustomSize != null)
            {
                // CustomSize is copied through its own Clone, so the copy's depth depends on that
                // type.
                clone.CustomSize = m_CustomSize.Clone();
            }
            // PhotoSize is copied after CustomSize. The order has no effect, because each
            // assignment touches a different field.
            clone.PhotoSize = m_PhotoSize;
            return clone;
        }

        /// <summary>
        /// Order of checks is Value, FixedFormSize, CustomSize, PhotoSize. For example, with Value
        /// "v" on both sides and FixedFormSize "f1" against "f2", the call returns false at the
        /// second step and never reaches CustomSize or PhotoSize.
        /// </summary>
        public bool Equals(ScanSizeSetting obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if ((m_Value != null) && (obj.Value != null))
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                if ((m_FixedFormSize == null && obj.FixedFormSize != null) || (m_FixedFormSize != null && obj.FixedFormSize == null))
                {
                    return false;
                }
                else if ((m_FixedFormSize != null) && (obj.FixedFormSize != null))
                {
                    if (!obj.FixedFormSize.Equals(m_FixedFormSize))
                    {
                        return false;
                    }
                }
                // A CustomSize present on only one side fails here, whatever the string fields
                // held.
                if ((m_CustomSize == null && obj.CustomSize != null) || (m_CustomSize != null && obj.CustomSize == null))
                {
                    return false;
                }
                else if ((m_CustomSize != null) && (obj.CustomSize != null))
                {
                    // Both sides have a CustomSize, so CustomSize.Equals decides this step.
                    if (!obj.CustomSize.Equals(m_CustomSize))
                    {
                        return false;
                    }
                
                }
                if ((m_PhotoSize == null && obj.PhotoSize != null) || (m_PhotoSize != null && obj.PhotoSize == null))
                {
                    return false;
                }
                else if ((m_PhotoSize != null) && (obj.PhotoSize != null))
                {
                    if (!obj.PhotoSize.Equals(m_PhotoSize))
                    {
                        return false;
                    }
                }
                // Reached only when all four members matched or were null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets Value
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets and sets FixedFormSize
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string FixedFormSize
        {
            get { return m_FixedFormSize; }
            set { m_FixedFormSize = value; }
        }

        /// <summary>
        /// Gets and sets CustomSize
        /// </summary>
        /// <returns>Type:CustomSize</returns>
        /// <remarks></remarks>
        public CustomSize CustomSize
        {
            get { return m_CustomSize; }
            // Stores the given CustomSize reference directly; the object is shared with the caller
            // until Clone is used.
            set { m_CustomSize = value; }
        }

        /// <summary>
        /// Gets and sets PhotoSize
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }
    }

    /// <summary>
    /// Class define SearchablePDF element
    /// </summary>
    public class SearchablePDF
    {
        /// <summary>
        /// The four strings hold text exactly as assigned and stay null until set, because the
        /// constructor assigns nothing.
        /// </summary>
        private string m_Value;
        private string m_LanguageSelection;
        private string m_AdjustRotation;
        private string m_DocumentNameAutoExtraction;

        /// <summary>
        /// Constructor
        /// </summary>
        public SearchablePDF()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of SearchablePDF</returns>
        public SearchablePDF Clone()
        {
            // All four members are strings, so this reference copy already gives a fully
            // independent SearchablePDF.
            SearchablePDF clone = new SearchablePDF();
            clone.Value = m_Value;
            clone.LanguageSelection = m_LanguageSelection;
            clone.AdjustRotation = m_AdjustRotation;
            clone.DocumentNameAutoExtraction = m_DocumentNameAutoExtraction;
            return clone;
        }

        /// <summary>
        /// Order of checks is Value, LanguageSelection, AdjustRotation, DocumentNameAutoExtraction,
        /// and the first difference returns false. A null argument returns false.
        /// </summary>
        public bool Equals(SearchablePDF obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if ((m_Value != null) && (obj.Value != null))
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // LanguageSelection null on one side and "l1" on the other returns false here,
                // even though Value already matched.
                if ((m_LanguageSelection == null && obj.LanguageSelection != null) || (m_LanguageSelection != null && obj.LanguageSelection == null))
                {
                    return false;
                }
                else if ((m_LanguageSelection != null) && (obj.LanguageSelection != null))
                {
                    if (!obj.LanguageSelection.Equals(m_LanguageSelection))
                    {
                        return false;
                    }
                }
                if ((m_AdjustRotation == null && obj.AdjustRotation != null) || (m_AdjustRotation != null && obj.AdjustRotation == null))
                {
                    return false;
                }
                else if ((m_AdjustRotation != null) && (obj.AdjustRotation != null))
                {
                    // The comparison is ordinal and case-sensitive, so "On" against "ON" counts as
                    // a difference.
                    if (!obj.AdjustRotation.Equals(m_AdjustRotation))
                    {
                        return false;
                    }
                }
                if ((m_DocumentNameAutoExtraction == null && obj.DocumentNameAutoExtraction != null) || (m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction == null))
                {
                    return false;
                }
                else if ((m_DocumentNameAutoExtraction != null) && (obj.DocumentNameAutoExtraction != null))
                {
                    if (!obj.DocumentNameAutoExtraction.Equals(m_DocumentNameAutoExtraction))
                    {
                        return false;
                    }
                }
                // Reached only when all four strings matched or were null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets Value
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets and sets LanguageSelection
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string LanguageSelection
        {
            get { return m_LanguageSelection; }
            set { m_LanguageSelection = value; }
        }

        /// <summary>
        /// Gets and sets AdjustRotation
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string AdjustRotation
        {
            get { return m_AdjustRotation; }
            set { m_AdjustRotation = value; }
        }

        /// <summary>
        /// Gets and sets DocumentNameAutoExtraction
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string DocumentNameAutoExtraction
        {
            get { return m_DocumentNameAutoExtraction; }
            set { m_DocumentNameAutoExtraction = value; }
        }
     }

    /// <summary>
    /// Class define Separate element
    /// </summary>
    public class Separate {

        /// <summary>
        /// Member value of Separate.Top
        /// </summary>
        private Top m_Top;

        /// <summary>
        /// Member value of Separate.Bottom
        /// </summary>
        private Bottom m_Bottom;

        /// <summary>
        /// Member value of Separate.Left
        /// </summary>
        private Left m_Left;

        /// <summary>
        /// Member value of Separate.Right
        /// </summary>
        private Right m_Right;

        /// <summary>
        /// Constructor
        /// </summary>
        public Separate() {
            // All four edges start null, so an edge that is never set stays absent in both Clone
            // and Equals.
            m_Top = null;
            m_Bottom = null;
            m_Left = null;
            m_Right = null;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of Separate</returns>
        public Separate Clone() {
            // The fresh Separate has every edge null, so only the edges present on the source are
            // cloned.
            Separate clone = new Separate();
            if (m_Top != null) {
                // Top.Clone builds a new Top with the same Value and EraseAmount, so edits to the
                // copy's Top do not reach this one.
                clone.Top = m_Top.Clone();
            }
            if (m_Bottom != null) {
                // Bottom, Left and Right are each copied through their own Clone methods, so their
                // depth depends on those types.
                clone.Bottom = m_Bottom.Clone();
            }
            if (m_Left != null) {
                clone.Left = m_Left.Clone();
            }
            if (m_Right != null) {
                clone.Right = m_Right.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Order of checks is Top, Bottom, Left, Right, and the first difference returns false. A
        /// null argument returns false.
        /// </summary>
        public bool Equals(Separate obj) {
            if (obj != null)
            {
                if ((m_Top == null && obj.Top != null) || (m_Top != null && obj.Top == null))
                {
                    return false;
                }
                else if ((m_Top != null) && (obj.Top != null))
                {
                    // Top.Equals compares Value and then EraseAmount, so both strings must match
                    // for this step to pass.
                    if (!obj.Top.Equals(m_Top))
                    {
                        return false;
                    }
                }
                if ((m_Bottom == null && obj.Bottom != null) || (m_Bottom != null && obj.Bottom == null))
                {
                    return false;
                }
                else if ((m_Bottom != null) && (obj.Bottom != null))
                {
                    if (!obj.Bottom.Equals(m_Bottom))
                    {
                        return false;
                    }
                }
                if ((m_Left == null && obj.Left != null) || (m_Left != null && obj.Left == null))
                {
                    return false;
                }
                else if ((m_Left != null) && (obj.Left != null))
                {
                    if (!obj.Left.Equals(m_Left))
                    {
                        return false;
                    }
                }
                // Right is checked last, so a Right difference is found only when the other three
                // edges matched.
                if ((m_Right == null && obj.Right != null) || (m_Right != null && obj.Right == null))
                {
                    return false;
                }
                else if ((m_Right != null) && (obj.Right != null))
                {
                    if (!obj.Right.Equals(m_Right))
                    {
                        return false;
                    }
                }
                // Reached only when every edge matched or was null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets Top
        /// </summary>
        /// <returns>Type:Top</returns>
        /// <remarks></remarks>
        public Top Top {
            get { return m_Top; }
            set { m_Top = value; }
        }

        /// <summary>
        /// Gets and sets Bottom
        /// </summary>
        /// <returns>Type:Bottom</returns>
        /// <remarks></remarks>
        public Bottom Bottom {
            get { return m_Bottom; }
            set { m_Bottom = value; }
        }

        /// <summary>
        /// Gets and sets Left
        /// </summary>
        /// <returns>Type:Left</returns>
        /// <remarks></remarks>
        public Left Left {
            get { return m_Left; }
            set { m_Left = value; }
        }

        /// <summary>
        /// Gets and sets Right
        /// </summary>
        /// <returns>Type:Right</returns>
        /// <remarks></remarks>
        public Right Right {
            get { return m_Right; }
            set { m_Right = value; }
        }
    }

    /// <summary>
    /// Class define SeparateScan element
    /// </summary>
    public class SeparateScan {
        /// <summary>
        /// Member value of SeparateScan.Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public SeparateScan() {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of SeparateScan</returns>
        public SeparateScan Clone() {
            // Value is the only member and is a string, so this copy is complete and independent.
            SeparateScan clone = new SeparateScan();
            clone.Value = m_Value;
            return clone;
        }

        /// <summary>
        /// A null argument returns false. Otherwise the two objects match only when both Values are
        /// null or both hold the same string, compared ordinally.
        /// </summary>
        public bool Equals(SeparateScan obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if ((m_Value != null) && (obj.Value != null))
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets Value
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }

    /// <summary>
    /// Class define SettingDetails element
    /// </summary>
    public class SettingDetails {

        /// <summary>
        /// Member value of SettingDetails.MixedOriginal
        /// </summary>
        private string m_MixedOriginal;

        /// <summary>
        /// Member value of SettingDetails.ThinPaperOriginal
        /// </summary>
        private string m_ThinPaperOriginal;

        /// <summary>
        /// Member value of SettingDetails.ZFoldedOriginal
        /// </summary>
        private string m_ZFoldedOriginal;

        /// <summary>
        /// Member value of SettingDetails.LongOriginal
        /// </summary>
        private string m_LongOriginal;

        /// <summary>
        /// Constructor
        /// </summary>
        public SettingDetails() {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of SettingDetails</returns>
        public SettingDetails Clone() {
            // All four members are strings, so reference copies give a fully independent
            // SettingDetails.
            SettingDetails clone = new SettingDetails();
            clone.MixedOriginal = m_MixedOriginal;
            clone.ThinPaperOriginal = m_ThinPaperOriginal;
            clone.ZFoldedOriginal = m_ZFoldedOriginal;
            clone.LongOriginal = m_LongOriginal;
            return clone;
        }

        /// <summary>
        /// Order of checks is MixedOriginal, ThinPaperOriginal, ZFoldedOriginal, LongOriginal, and
        /// the call returns at the first difference.
        /// </summary>
        public bool Equals(SettingDetails obj) {
            if (obj != null)
            {
                // MixedOriginal "m" here and null on obj fails at once, so the remaining three
                // fields are not compared.
                if ((m_MixedOriginal == null && obj.MixedOriginal != null) || (m_MixedOriginal != null && obj.MixedOriginal == null))
                {
                    return false;
                }
                else if ((m_MixedOriginal != null) && (obj.MixedOriginal != null))
                {
                    if (!obj.MixedOriginal.Equals(m_MixedOriginal))
                    {
                        return false;
                    }
                }
                if ((m_ThinPaperOriginal == null && obj.ThinPaperOriginal != null) || (m_ThinPaperOriginal != null && obj.ThinPaperOriginal == null))
                {
                    return false;
                }
                else if ((m_ThinPaperOriginal != null) && (obj.ThinPaperOriginal != null))
                {
                    if (!obj.ThinPaperOriginal.Equals(m_ThinPaperOriginal))
                    {
                        return false;
                    }
                }
                if ((m_ZFoldedOriginal == null && obj.ZFoldedOriginal != null) || (m_ZFoldedOriginal != null && obj.ZFoldedOriginal == null))
                {
                    return false;
                }
                else if ((m_ZFoldedOriginal != null) && (obj.ZFoldedOriginal != null))
                {
                    if (!obj.ZFoldedOriginal.Equals(m_ZFoldedOriginal))
                    {
                        return false;
                    }
                }
                // LongOriginal is compared last, so it decides the result only when the first
                // three fields all matched.
                if ((m_LongOriginal == null && obj.LongOriginal != null) || (m_LongOriginal != null && obj.LongOriginal == null))
                {
                    return false;
                }
                else if ((m_LongOriginal != null) && (obj.LongOriginal != null))
                {
                    if (!obj.LongOriginal.Equals(m_LongOriginal))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets MixedOriginal
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string MixedOriginal {
            get { return m_MixedOriginal; }
            set { m_MixedOriginal = value; }
        }

        /// <summary>
        /// Gets and sets ThinPaperOriginal
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string ThinPaperOriginal {
            get { return m_ThinPaperOriginal; }
            set { m_ThinPaperOriginal = value; }
        }

        /// <summary>
        /// Gets and sets ZFoldedOriginal
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string ZFoldedOriginal {
            get { return m_ZFoldedOriginal; }
            set { m_ZFoldedOriginal = value; }
        }

        /// <summary>
        /// Gets and sets LongOriginal
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string LongOriginal {
            get { return m_LongOriginal; }
            set { m_LongOriginal = value; }
        }
    }

    /// <summary>
    /// Class define Sharpness element
    /// </summary>
    public class Sharpness
    {
        /// <summary>
        /// Member value of Sharpness.Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public Sharpness() {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of Sharpness</returns>
        public Sharpness Clone() {
            // The copy carries the same Value string; no other state exists to copy.
            Sharpness clone = new Sharpness();
            clone.Value = m_Value;
            return clone;
        }

        /// <summary>
        /// Two Sharpness objects match when both Values are null or equal ordinally; "5" and "05"
        /// count as different because the values are compared as text.
        /// </summary>
        public bool Equals(Sharpness obj) {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if ((m_Value != null) && (obj.Value != null))
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets Value
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
	}

	/// <summary>
    /// Class define Signature element
    /// </summary>
    public class Signature
    {
        /// <summary>
        /// Value and Type are plain strings that stay null until assigned.
        /// </summary>
        private string m_Value;
        private string m_Type;

        /// <summary>
        /// Constructor
        /// </summary>
        public Signature()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of Signature</returns>
        public Signature Clone()
        {
            // Both members are immutable strings, so the clone shares nothing that can be changed.
            Signature clone = new Signature();
            clone.Value = m_Value;
            clone.Type = m_Type;
            return clone;
        }

        /// <summary>
        /// Value is checked before Type, and a null argument returns false.
        /// </summary>
        public bool Equals(Signature obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if ((m_Value != null) && (obj.Value != null))
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // Type is compared only after Value matched. Type null on one side and "t1" on the
                // other returns false.
                if ((m_Type == null && obj.Type != null) || (m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if ((m_Type != null) && (obj.Type != null))
                {
                    if (!obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets Value
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets and sets Type
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
    }

    /// <summary>
    /// Class define Top element
    /// </summary>
    public class Top {

        /// <summary>
        /// Member value of Top.Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Member value of Top.EraseAmount
        /// </summary>
        private string m_EraseAmount;

        /// <summary>
        /// Constructor
        /// </summary>
        public Top() {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of Top</returns>
        public Top Clone() {
            // Value and EraseAmount are both strings, so the new Top is independent of this one.
            Top clone = new Top();
            clone.Value = m_Value;
            clone.EraseAmount = m_EraseAmount;
            return clone;
        }

        /// <summary>
        /// Value is checked before EraseAmount and the first difference returns false.
        /// Separate.Equals relies on this method for its Top edge.
        /// </summary>
        public bool Equals(Top obj) {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if ((m_Value != null) && (obj.Value != null))
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                // EraseAmount is kept and compared as text, so "5" and "05" are treated as
                // different amounts.
                if ((m_EraseAmount == null && obj.EraseAmount != null) || (m_EraseAmount != null && obj.EraseAmount == null))
                {
                    return false;
                }
                else if ((m_EraseAmount != null) && (obj.EraseAmount != null))
                {
                    if (!obj.EraseAmount.Equals(m_EraseAmount))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets Value
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Gets and sets EraseAmount
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string EraseAmount {
            get { return m_EraseAmount; }
            set { m_EraseAmount = value; }
        }
    }
    /// <summary>
    /// Class define User element
    /// </summary>
    public class User
    {
        /// <summary>
        /// ID and Name are plain strings that stay null until assigned.
        /// </summary>
        private string m_ID;
        private string m_Name;

        /// <summary>
        /// Constructor
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Copy object of User</returns>
        public User Clone()
        {
            // Both members are strings, so copying their references yields an independent User.
            User clone = new User();
            clone.ID = m_ID;
            clone.Name = m_Name;
            return clone;
        }
        /// <summary>
        /// ID is compared before Name, and a null argument returns false. Two users with the same
        /// ID but names "a" and "A" do not match, because the comparison is case-sensitive.
        /// </summary>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if ((m_ID != null) && (obj.ID != null))
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }
                // Name is reached only after ID matched or was null on both sides; exactly one
                // null Name returns false.
                if ((m_Name == null && obj.Name != null) || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if ((m_Name != null) && (obj.Name != null))
                {
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets and sets ID
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Gets and sets Name
        /// </summary>
        /// <returns>Type:string</returns>
        /// <remarks></remarks>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
