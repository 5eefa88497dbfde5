/*
 * Describes three scan choices, output file type, resolution and color mode. Each is held as an
 * edit and visibility pair plus a list of selectable items carrying selected flags, and each
 * converts to and from the ScanSettingNS records. Each of the three setting classes maps the
 * record's Protect code to AllowEdit and Visible and maps each list code to an enum member.
 * Converting back writes Protect 4, 2 or 1 and emits the item list and the selected Value only
 * under code 4. ScanSetting groups the three and gives a fresh instance to each record it parses.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Scan setting for a color mode
    /// </summary>
    public class ScanColorItem
    {
        #region Members

        /// <summary>
        /// Black is the default, and Parse leaves it in place for a code it does not recognise.
        /// </summary>
        private ScanColorType m_Type;
        /// <summary>
        /// Set by Parse on an item whose code string equals the record's Value.
        /// </summary>
        private bool m_Selected;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanColorItem()
        {
            m_Type = ScanColorType.Black;
            m_Selected = false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Type
        /// </summary>
        public ScanColorType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// True if this item is selectd.
        /// </summary>
        public bool Selected
        {
            get { return m_Selected; }
            set { m_Selected = value; }
        }

        #endregion
    }

    /// <summary>
    /// Collection of ScanColorItem object
    /// </summary>
    public class ScanColorItemCollection : System.Collections.CollectionBase
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanColorItemCollection()
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Set the item to collection.
        /// </summary>
        public int Add(ScanColorItem value)
        {
            // Returns the index of the new item. CollectionBase keeps duplicates and its default
            // validation rejects null with ArgumentNullException.
            return List.Add(value);
        }
        #endregion

        #region Indexers
        /// <summary>
        /// Get an object from this collection.
        /// </summary>
        public ScanColorItem this[int index]
        {
            // Casts the stored object back; an index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException.
            get { return (ScanColorItem)List[index]; }
        }
        #endregion
    }

    /// <summary>
    /// Scan setting for an color-mode
    /// </summary>
    public class ScanColorSetting
    {
        #region Members

        private bool m_AllowEdit;
        private bool m_Visible;
        private ScanColorItemCollection m_SelectableItems;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanColorSetting()
        {
            // Editable and visible by default, which ToColorSetting writes as Protect 4 with an
            // empty item list.
            m_AllowEdit = true;
            m_Visible = true;
            m_SelectableItems = new ScanColorItemCollection();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Convert ColorSetting class to ScanColorSetting object.
        /// </summary>
        public void Parse(ColorSetting source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            #region AllowEdit & Visible
            // int.Parse throws on a null or non-numeric Protect string.
            int protect = int.Parse(source.Protect);
            // For example, "3" gives read-only and visible, the same as "2", so a later
            // ToColorSetting writes "2". Codes outside 1 to 4 leave both flags as they were.
            switch (protect)
            {
                case 1:
                    m_AllowEdit = false;
                    m_Visible = false;
                    break;
                case 2:
                case 3:
                    m_AllowEdit = false;
                    m_Visible = true;
                    break;
                case 4:
                    m_AllowEdit = true;
                    m_Visible = true;
                    break;
            }
            #endregion

            #region Selectable Items

            if (source.ColorSelectionItem != null)
            {
                if (source.ColorSelectionItem.ColorModeList != null)
                {
                    // ArraySize is compared as a string, so only the exact text "0" skips the
                    // list.
                    if (source.ColorSelectionItem.ColorModeList.ArraySize != "0")
                    {
                        // Items are appended to the existing collection, so parsing twice into one
                        // object leaves the items of both passes. ScanSetting.Parse avoids this by
                        // creating a new instance first.
                        foreach (string s in source.ColorSelectionItem.ColorModeList.ColorMode)
                        {
                            ScanColorItem i = new ScanColorItem();
                            // For example, "4" gives Grayscale and "1" gives FullColor. An
                            // unlisted code keeps the item's default of Black, and a non-numeric
                            // code throws.
                            switch (int.Parse(s))
                            {
                                case 2:
                                    i.Type = ScanColorType.Black;
                                    break;
                                case 4:
                                    i.Type = ScanColorType.Grayscale;
                                    break;
                                case 3:
                                    i.Type = ScanColorType.BiColor;
                                    break;
                                case 5:
                                    i.Type = ScanColorType.MonoColor;
                                    break;
                                case 1:
                                    i.Type = ScanColorType.FullColor;
                                    break;
                                case 6:
                                    i.Type = ScanColorType.AutoColor;
                                    break;
                            }
                            // A raw string comparison, so "04" does not match a Value of "4".
                            // Duplicate codes matching Value all become selected.
                            if (s == source.Value)
                            {
                                i.Selected = true;
                            }
                            m_SelectableItems.Add(i);
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Convert ScanColorSetting object to ColorSetting class.
        /// </summary>
        public ColorSetting ToColorSetting()
        {
            ColorSetting s = new ColorSetting();

            // Visible false gives "1" whatever AllowEdit holds. Visible but not editable gives
            // "2", and visible and editable gives "4".
            if (m_Visible)
            {
                if (m_AllowEdit)
                {
                    s.Protect = 4.ToString();
                }
                else
                {
                    s.Protect = 2.ToString();
                }
            }
            else
            {
                s.Protect = 1.ToString();
            }

            // Under codes 1 and 2, the selection list and Value stay unset.
            if (s.Protect.Equals(4.ToString()))
            {
                s.ColorSelectionItem = new ColorSelectionItem();
                s.ColorSelectionItem.ColorModeList = new ColorModeList();
                foreach (ScanColorItem i in m_SelectableItems)
                {
                    // Writes the enum's underlying integer, while Parse maps codes through its
                    // switch. The two agree only while each member's value equals its code.
                    s.ColorSelectionItem.ColorModeList.Add(((int)i.Type).ToString());

                    if (i.Selected)
                    {
                        // If several items are selected, the last one in the collection sets
                        // Value.
                        s.Value = ((int)i.Type).ToString();
                    }
                }
            }

            return s;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Whether it can be changed
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }

        /// <summary>
        /// 表示可否
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// Selectable items
        /// </summary>
        public ScanColorItemCollection SelectableItems
        {
            get { return m_SelectableItems; }
            set { m_SelectableItems = value; }
        }

        #endregion
    }

    /// <summary>
    /// Scan setting for an output file type
    /// </summary>
    public class ScanOutputFileItem
    {
        #region Members

        private ScanOutputFileType m_Type;
        private bool m_Selected;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanOutputFileItem()
        {
            // PDF is the default, and Parse leaves it in place for a code it does not recognise.
            m_Type = ScanOutputFileType.PDF;
            m_Selected = false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Type
        /// </summary>
        public ScanOutputFileType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// True if this item is selectd.
        /// </summary>
        public bool Selected
        {
            get { return m_Selected; }
            set { m_Selected = value; }
        }

        #endregion
    }

    /// <summary>
    /// Collection of ScanOutputFileItem object
    /// </summary>
    public class ScanOutputFileItemCollection : System.Collections.CollectionBase
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanOutputFileItemCollection()
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Set the item to collection.
        /// </summary>
        public int Add(ScanOutputFileItem value)
        {
            // Returns the index of the new item. Duplicates are kept and null is rejected by
            // CollectionBase validation.
            return List.Add(value);
        }
        #endregion

        #region Indexers
        /// <summary>
        /// Get an object from this collection.
        /// </summary>
        public ScanOutputFileItem this[int index]
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            get { return (ScanOutputFileItem)List[index]; }
        }
        #endregion
    }

    /// <summary>
    /// Scan setting for an output file type.
    /// </summary>
    public class ScanOutputFileSetting
    {
        #region Members

        private bool m_AllowEdit;
        private bool m_Visible;
        private ScanOutputFileItemCollection m_SelectableItems;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanOutputFileSetting()
        {
            // The defaults are written by ToFileTypeSetting as Protect 4 with an empty list.
            m_AllowEdit = true;
            m_Visible = true;
            m_SelectableItems = new ScanOutputFileItemCollection();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Convert FileTypeSetting class to ScanOutputFileSetting object.
        /// </summary>
        public void Parse(FileTypeSetting source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            #region AllowEdit & Visible
            // int.Parse throws on a null or non-numeric Protect string.
            int protect = int.Parse(source.Protect);
            // Codes 2 and 3 both mean read-only and visible, and codes outside 1 to 4 change
            // neither flag.
            switch (protect)
            {
                case 1:
                    m_AllowEdit = false;
                    m_Visible = false;
                    break;
                case 2:
                case 3:
                    m_AllowEdit = false;
                    m_Visible = true;
                    break;
                case 4:
                    m_AllowEdit = true;
                    m_Visible = true;
                    break;
            }
            #endregion

            #region Selectable Items

            if (source.FileTypeSelectionItem != null)
            {
                if (source.FileTypeSelectionItem.FileTypeList != null)
                {
                    // Only the exact text "0" in ArraySize skips the list.
                    if (source.FileTypeSelectionItem.FileTypeList.ArraySize != "0")
                    {
                        // Appends to the current collection, so repeated parsing into one object
                        // accumulates items.
                        foreach (string s in source.FileTypeSelectionItem.FileTypeList.FileType)
                        {
                            ScanOutputFileItem i = new ScanOutputFileItem();
                            // For example, "6" gives TIFFF and "5" gives TIFFS. Code 2, 3 or any
                            // other unlisted number keeps the default PDF.
                            switch (int.Parse(s))
                            {
                                case 1:
                                    i.Type = ScanOutputFileType.PDF;
                                    break;
                                case 4:
                                    i.Type = ScanOutputFileType.TIFF;
                                    break;
                                case 6:
                                    i.Type = ScanOutputFileType.TIFFF;
                                    break;
                                case 7:
                                    i.Type = ScanOutputFileType.TIFFJ;
                                    break;
                                case 5:
                                    i.Type = ScanOutputFileType.TIFFS;
                                    break;
                            }
                            // A raw string comparison against Value, so differently formatted
                            // numbers do not match.
                            if (s == source.Value)
                            {
                                i.Selected = true;
                            }
                            m_SelectableItems.Add(i);
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Convert ScanOutputFileSetting object to FileTypeSetting class.
        /// </summary>
        public FileTypeSetting ToFileTypeSetting()
        {
            FileTypeSetting s = new FileTypeSetting();

            // Same Protect mapping as the color setting: not visible gives "1", read-only gives
            // "2", editable gives "4".
            if (m_Visible)
            {
                if (m_AllowEdit)
                {
                    s.Protect = 4.ToString();
                }
                else
                {
                    s.Protect = 2.ToString();
                }
            }
            else
            {
                s.Protect = 1.ToString();
            }

            if (s.Protect.Equals(4.ToString()))
            {
                s.FileTypeSelectionItem = new FileTypeSelectionItem();
                s.FileTypeSelectionItem.FileTypeList = new FileTypeList();
                foreach (ScanOutputFileItem i in m_SelectableItems)
                {
                    // Writes the enum's underlying integer, which must equal the code Parse mapped
                    // from for a round trip to return the same type.
                    s.FileTypeSelectionItem.FileTypeList.Add(((int)i.Type).ToString());

                    if (i.Selected)
                    {
                        // The last selected item in the collection determines Value.
                        s.Value = ((int)i.Type).ToString();
                    }
                }
            }

            return s;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Whether it can be changed
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }

        /// <summary>
        /// 表示可否
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// Selectable items
        /// </summary>
        public ScanOutputFileItemCollection SelectableItems
        {
            get { return m_SelectableItems; }
            set { m_SelectableItems = value; }
        }

        #endregion
    }

    /// <summary>
    /// Scan setting for a resolution
    /// </summary>
    public class ScanResolutionItem
    {
        #region Members

        private ScanResolutionType m_Type;
        private bool m_Selected;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanResolutionItem()
        {
            // 200x200 dpi is the default, and Parse leaves it in place for an unlisted code.
            m_Type = ScanResolutionType.dpi200x200;
            m_Selected = false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Type
        /// </summary>
        public ScanResolutionType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// True if this item is selectd.
        /// </summary>
        public bool Selected
        {
            get { return m_Selected; }
            set { m_Selected = value; }
        }

        #endregion
    }

    /// <summary>
    /// Collection of ScanResolutinItem object
    /// </summary>
    public class ScanResolutionItemCollection : System.Collections.CollectionBase
    {
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanResolutionItemCollection()
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Set the item to collection.
        /// </summary>
        public int Add(ScanResolutionItem value)
        {
            // Returns the new item's index. Duplicates are kept and null is rejected by
            // CollectionBase validation.
            return List.Add(value);
        }
        #endregion

        #region Indexers
        /// <summary>
        /// Get an object from this collection.
        /// </summary>
        public ScanResolutionItem this[int index]
        {
            get { return (ScanResolutionItem)List[index]; }
        }
        #endregion
    }


    /// <summary>
    /// Scan setting for resolution
    /// </summary>
    public class ScanResolutionSetting
    {
        #region Members

        private bool m_AllowEdit;
        private bool m_Visible;
        private ScanResolutionItemCollection m_SelectableItems;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanResolutionSetting()
        {
            // The defaults produce Protect 4 and an empty list on output.
            m_AllowEdit = true;
            m_Visible = true;
            m_SelectableItems = new ScanResolutionItemCollection();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Convert ResolutionSetting class to ScanResolutionSetting object.
        /// </summary>
        public void Parse(ResolutionSetting source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            #region AllowEdit & Visible
            // int.Parse throws on a null or non-numeric Protect string.
            int protect = int.Parse(source.Protect);
            // Codes 2 and 3 collapse to read-only and visible, and any other code outside 1 to 4
            // leaves both flags unchanged.
            switch (protect)
            {
                case 1:
                    m_AllowEdit = false;
                    m_Visible = false;
                    break;
                case 2:
                case 3:
                    m_AllowEdit = false;
                    m_Visible = true;
                    break;
                case 4:
                    m_AllowEdit = true;
                    m_Visible = true;
                    break;
            }
            #endregion

            #region Selectable Items

            if (source.ResolutionSelectionItem != null)
            {
                if (source.ResolutionSelectionItem.ResolutionList != null)
                {
                    if (source.ResolutionSelectionItem.ResolutionList.ArraySize != "0")
                    {
                        // New items are appended after any already in the collection.
                        foreach (string s in source.ResolutionSelectionItem.ResolutionList.Resolution)
                        {
                            ScanResolutionItem i = new ScanResolutionItem();
                            // For example, "3" gives dpi300x300 and "1" gives dpi200x100. An
                            // unlisted code keeps dpi200x200.
                            switch (int.Parse(s))
                            {
                                case 1:
                                    i.Type = ScanResolutionType.dpi200x100;
                                    break;
                                case 2:
                                    i.Type = ScanResolutionType.dpi200x200;
                                    break;
                                case 3:
                                    i.Type = ScanResolutionType.dpi300x300;
                                    break;
                                case 4:
                                    i.Type = ScanResolutionType.dpi400x400;
                                    break;
                                case 5:
                                    i.Type = ScanResolutionType.dpi600x600;
                                    break;
                            }
                            // Marks the item whose code string equals Value exactly.
                            if (s == source.Value)
                            {
                                i.Selected = true;
                            }
                            m_SelectableItems.Add(i);
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Convert ScanResolutionSetting object to ResolutionSetting class.
        /// </summary>
        public ResolutionSetting ToResolutionSetting()
        {
            ResolutionSetting s = new ResolutionSetting();

            if (m_Visible)
            {
                if (m_AllowEdit)
                {
                    s.Protect = 4.ToString();
                }
                else
                {
                    s.Protect = 2.ToString();
                }
            }
            else
            {
                s.Protect = 1.ToString();
            }

            // The list and Value are written only when the setting is visible and editable.
            if (s.Protect.Equals(4.ToString()))
            {
                s.ResolutionSelectionItem = new ResolutionSelectionItem();
                s.ResolutionSelectionItem.ResolutionList = new ResolutionList();
                foreach (ScanResolutionItem i in m_SelectableItems)
                {
                    // Writes the enum's numeric value, so the round trip relies on each member's
                    // value matching its parse code.
                    s.ResolutionSelectionItem.ResolutionList.Add(((int)i.Type).ToString());

                    if (i.Selected)
                    {
                        s.Value = ((int)i.Type).ToString();
                    }
                }
            }

            return s;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Whether it can be changed
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }

        /// <summary>
        /// 表示可否
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// Selectable items
        /// </summary>
        public ScanResolutionItemCollection SelectableItems
        {
            get { return m_SelectableItems; }
            set { m_SelectableItems = value; }
        }

        #endregion
    }

    /// <summary>
    /// Scan setting of separation setting
    /// </summary>
    public class ScanSetting
    {
        #region Members

        private ScanOutputFileSetting m_OutputFile;
        private ScanResolutionSetting m_Resolution;
        private ScanColorSetting m_Color;

        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanSetting()
        {
            m_OutputFile = new ScanOutputFileSetting();
            m_Resolution = new ScanResolutionSetting();
            m_Color = new ScanColorSetting();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// 建物間共有設定識別子を ScanSetting オブジェクトに変換します。
        /// </summary>
        /// <param name="source">ScanSetting クラスオブジェクト</param>
        public void Parse(Common.ScanSettingNS.ScanSetting source)
        {
            if (source.FileTypeSetting != null)
            {
                // A fresh instance resets the flags to their defaults and starts an empty item
                // list, so items from an earlier parse are not kept. When a record is absent, the
                // current sub-setting stays as it is.
                this.m_OutputFile = new ScanOutputFileSetting();
                this.m_OutputFile.Parse(source.FileTypeSetting);
            }

            if (source.ResolutionSetting != null)
            {
                this.m_Resolution = new ScanResolutionSetting();
                this.m_Resolution.Parse(source.ResolutionSetting);
            }

            if (source.ColorSetting != null)
            {
                this.m_Color = new ScanColorSetting();
                this.m_Color.Parse(source.ColorSetting);
            }
        }

        /// <summary>
        /// ScanSetting オブジェクトを、建物間共有識別子に変換します。
        /// </summary>
        public Common.ScanSettingNS.ScanSetting ToScanSetting()
        {
            Common.ScanSettingNS.ScanSetting s = new Common.ScanSettingNS.ScanSetting();
            // Entry is always written as "2", whatever was parsed.
            s.Entry = "2";
            // Each sub-setting builds its own record, so the Protect and list rules of the three
            // classes apply unchanged here.
            s.FileTypeSetting = this.m_OutputFile.ToFileTypeSetting();
            s.ResolutionSetting = this.m_Resolution.ToResolutionSetting();
            s.ColorSetting = this.m_Color.ToColorSetting();

            return s;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// OutputFile
        /// </summary>
        public ScanOutputFileSetting OutputFile
        {
            get { return m_OutputFile; }
            set { m_OutputFile = value; }
        }

        /// <summary>
        /// Resolution
        /// </summary>
        public ScanResolutionSetting Resolution
        {
            get { return m_Resolution; }
            set { m_Resolution = value; }
        }

        /// <summary>
        /// Color
        /// </summary>
        public ScanColorSetting Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        #endregion
    }
}
