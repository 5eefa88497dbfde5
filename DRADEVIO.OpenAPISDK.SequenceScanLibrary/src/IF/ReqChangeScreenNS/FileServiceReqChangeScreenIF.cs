/*
 * Plain data classes describe scan settings: a root ScanSetting, a scan-size branch
 * (ScanSizeSetting → ScanSizeSelectionItem → ScanSizeList → ScanSizeSettingDetails →
 * ScanSizeVaueList) and a searchable-PDF branch (SearchablePDF → SearchablePDFSelectionItem →
 * SearchablePDFList). Every member starts null and is read and written through a plain property
 * with no checks. Each class has a Clone that builds a new instance, copies strings and calls
 * Clone on each non-null nested object, and a typed Equals that walks the same members and returns
 * false at the first null mismatch or unequal value. The two string-array lists also offer Add and
 * RemoveAt, which rebuild the array each time, and an ArraySize string derived from the array
 * length.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Root aggregate of eighteen members: the Entry string plus seventeen nested setting objects,
    /// all null until assigned. Clone and Equals both visit the eighteen members in declaration
    /// order, so a newly added member must be added to both methods or copies and comparisons will
    /// silently ignore it.
    /// </summary>
    public class ScanSetting
    {
        /// <summary>
        /// Plain string, so Clone shares it by reference and Equals compares it ordinally; it is
        /// the only member here that is not a nested setting object.
        /// </summary>
        private String m_Entry = null;
        /// <summary>
        /// 読み取り機器設定
        /// </summary>
        public String Entry
        {
            get { return m_Entry; }
            set { m_Entry = value; }
        }
        private FileTypeSetting m_FileTypeSetting = null;
        /// <summary>
        /// ファイル形式設定
        /// </summary>
        public FileTypeSetting FileTypeSetting
        {
            get { return m_FileTypeSetting; }
            set { m_FileTypeSetting = value; }
        }
        private Sharpness m_Sharpness = null;
        /// <summary>
        /// 鮮鋭度設定
        /// </summary>
        public Sharpness Sharpness
        {
            get { return m_Sharpness; }
            set { m_Sharpness = value; }
        }
        private ResolutionSetting m_ResolutionSetting = null;
        /// <summary>
        /// 解像度
        /// </summary>
        public ResolutionSetting ResolutionSetting
        {
            get { return m_ResolutionSetting; }
            set { m_ResolutionSetting = value; }
        }
        private ColorSetting m_ColorSetting = null;
        /// <summary>
        /// カラー設定
        /// </summary>
        public ColorSetting ColorSetting
        {
            get { return m_ColorSetting; }
            set { m_ColorSetting = value; }
        }
        private ScanSizeSetting m_ScanSizeSetting = null;
        /// <summary>
        /// スキャンサイズ
        /// </summary>
        public ScanSizeSetting ScanSizeSetting
        {
            get { return m_ScanSizeSetting; }
            set { m_ScanSizeSetting = value; }
        }
        private DirectionSetting m_DirectionSetting = null;
        /// <summary>
        /// スキャン方向
        /// </summary>
        public DirectionSetting DirectionSetting
        {
            get { return m_DirectionSetting; }
            set { m_DirectionSetting = value; }
        }
        private Duplex m_Duplex = null;
        /// <summary>
        /// 片面／両面設定
        /// </summary>
        public Duplex Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }
        private BindingPositionSetting m_BindingPositionSetting = null;
        /// <summary>
        /// 綴じ位置設定
        /// </summary>
        public BindingPositionSetting BindingPositionSetting
        {
            get { return m_BindingPositionSetting; }
            set { m_BindingPositionSetting = value; }
        }
        private OriginalTypeSetting m_OriginalTypeSetting = null;
        /// <summary>
        /// 原稿種類
        /// </summary>
        public OriginalTypeSetting OriginalTypeSetting
        {
            get { return m_OriginalTypeSetting; }
            set { m_OriginalTypeSetting = value; }
        }
        private BackgroundRemovalSetting m_BackgroundRemovalSetting = null;
        /// <summary>
        /// 地肌除去（HDR）
        /// </summary>
        public BackgroundRemovalSetting BackgroundRemovalSetting
        {
            get { return m_BackgroundRemovalSetting; }
            set { m_BackgroundRemovalSetting = value; }
        }
        private DensitySetting m_DensitySetting = null;
        /// <summary>
        /// 濃度設定
        /// </summary>
        public DensitySetting DensitySetting
        {
            get { return m_DensitySetting; }
            set { m_DensitySetting = value; }
        }
        private OriginalsSetting m_OriginalsSetting = null;
        /// <summary>
        /// 原稿設定
        /// </summary>
        public OriginalsSetting OriginalsSetting
        {
            get { return m_OriginalsSetting; }
            set { m_OriginalsSetting = value; }
        }
        private Despeckle m_Despeckle = null;
        /// <summary>
        /// 黒スジ・トビ除去
        /// </summary>
        public Despeckle Despeckle
        {
            get { return m_Despeckle; }
            set { m_Despeckle = value; }
        }
        private BlankPageRemoval m_BlankPageRemoval = null;
        /// <summary>
        /// 白紙原稿除去
        /// </summary>
        public BlankPageRemoval BlankPageRemoval
        {
            get { return m_BlankPageRemoval; }
            set { m_BlankPageRemoval = value; }
        }
        private BookOriginal m_BookOriginal = null;
        /// <summary>
        /// 本原稿読み取り設定
        /// </summary>
        public BookOriginal BookOriginal
        {
            get { return m_BookOriginal; }
            set { m_BookOriginal = value; }
        }
        private SeparateScan m_SeparateScan = null;
        /// <summary>
        /// 分割読み取り設定
        /// </summary>
        public SeparateScan SeparateScan
        {
            get { return m_SeparateScan; }
            set { m_SeparateScan = value; }
        }
        private DeleteBlankPageSetting m_DeleteBlankPageSetting = null;
        /// <summary>
        /// 白紙原稿除去
        /// </summary>
        public DeleteBlankPageSetting DeleteBlankPageSetting
        {
            get { return m_DeleteBlankPageSetting; }
            set { m_DeleteBlankPageSetting = value; }
        }
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ScanSetting()
        {
            // Entry is not listed here but is already null from its initializer, so a fresh
            // instance has all eighteen members null; Clone relies on this when it skips null
            // members.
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
        ///ディープコピー用メソッド
        /// </summary>
        public ScanSetting Clone()
        {
            ScanSetting ret = new ScanSetting();
            // Strings are immutable in .NET, so sharing the reference between source and copy
            // cannot let a later change on one show up in the other.
            ret.Entry = m_Entry;
            // The null guard is needed because calling Clone on a null member would throw;
            // skipping it leaves the copy's member null, which matches the source.
            if (m_FileTypeSetting != null)
            {
                // The copy receives whatever FileTypeSetting.Clone returns, so how deep this copy
                // goes for that branch depends on that method.
                ret.FileTypeSetting = m_FileTypeSetting.Clone();
            }
            if (m_Sharpness != null)
            {
                ret.Sharpness = m_Sharpness.Clone();
            }
            if (m_ResolutionSetting != null)
            {
                ret.ResolutionSetting = m_ResolutionSetting.Clone();
            }
            if (m_ColorSetting != null)
            {
                ret.ColorSetting = m_ColorSetting.Clone();
            }
            if (m_ScanSizeSetting != null)
            {
                ret.ScanSizeSetting = m_ScanSizeSetting.Clone();
            }
            if (m_DirectionSetting != null)
            {
                ret.DirectionSetting = m_DirectionSetting.Clone();
            }
            if (m_Duplex != null)
            {
                ret.Duplex = m_Duplex.Clone();
            }
            if (m_BindingPositionSetting != null)
            {
                ret.BindingPositionSetting = m_BindingPositionSetting.Clone();
            }
            if (m_OriginalTypeSetting != null)
            {
                ret.OriginalTypeSetting = m_OriginalTypeSetting.Clone();
            }
            if (m_BackgroundRemovalSetting != null)
            {
                ret.BackgroundRemovalSetting = m_BackgroundRemovalSetting.Clone();
            }
            if (m_DensitySetting != null)
            {
                ret.DensitySetting = m_DensitySetting.Clone();
            }
            if (m_OriginalsSetting != null)
            {
                ret.OriginalsSetting = m_OriginalsSetting.Clone();
            }
            if (m_Despeckle != null)
            {
                ret.Despeckle = m_Despeckle.Clone();
            }
            if (m_BlankPageRemoval != null)
            {
                ret.BlankPageRemoval = m_BlankPageRemoval.Clone();
            }
            if (m_BookOriginal != null)
            {
                ret.BookOriginal = m_BookOriginal.Clone();
            }
            if (m_SeparateScan != null)
            {
                ret.SeparateScan = m_SeparateScan.Clone();
            }
            if (m_DeleteBlankPageSetting != null)
            {
                ret.DeleteBlankPageSetting = m_DeleteBlankPageSetting.Clone();
            }
            // The result mirrors the source's pattern of null and non-null members exactly, so
            // Equals on the source and this copy compares each nested pair through that member's
            // Equals.
            return ret;
        }
        /// <summary>
        ///ディープイコール用メソッド
        /// </summary>
        public Boolean Equals(ScanSetting obj)
        {
            // This is an overload with a ScanSetting parameter, not an override of Object.Equals;
            // it is picked only when the argument's static type is ScanSetting, and a call through
            // an object reference uses the inherited reference comparison instead.
            if (obj != null)
            {
                // First half of the per-member test: exactly one side null means unequal. Both
                // null is treated as equal and falls through to the next member.
                if ((m_Entry == null && obj.Entry != null) || (m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                // Second half: when both are present, String.Equals(string) compares ordinally and
                // case-sensitively, so an Entry of "A" against "a" returns false here.
                if (m_Entry != null && obj.Entry != null && !obj.Entry.Equals(m_Entry))
                {
                    return false;
                }
                // Nested members follow the same two-step pattern, calling the other object's
                // member's Equals with this instance's member as argument; the first mismatch
                // returns at once and later members are not examined.
                if ((m_FileTypeSetting == null && obj.FileTypeSetting != null) || (m_FileTypeSetting != null && obj.FileTypeSetting == null))
                {
                    return false;
                }
                if (m_FileTypeSetting != null && obj.FileTypeSetting != null && !obj.FileTypeSetting.Equals(m_FileTypeSetting))
                {
                    return false;
                }
                if ((m_Sharpness == null && obj.Sharpness != null) || (m_Sharpness != null && obj.Sharpness == null))
                {
                    return false;
                }
                if (m_Sharpness != null && obj.Sharpness != null && !obj.Sharpness.Equals(m_Sharpness))
                {
                    return false;
                }
                if ((m_ResolutionSetting == null && obj.ResolutionSetting != null) || (m_ResolutionSetting != null && obj.ResolutionSetting == null))
                {
                    return false;
                }
                if (m_ResolutionSetting != null && obj.ResolutionSetting != null && !obj.ResolutionSetting.Equals(m_ResolutionSetting))
                {
                    return false;
                }
                if ((m_ColorSetting == null && obj.ColorSetting != null) || (m_ColorSetting != null && obj.ColorSetting == null))
                {
                    return false;
                }
                if (m_ColorSetting != null && obj.ColorSetting != null && !obj.ColorSetting.Equals(m_ColorSetting))
                {
                    return false;
                }
                if ((m_ScanSizeSetting == null && obj.ScanSizeSetting != null) || (m_ScanSizeSetting != null && obj.ScanSizeSetting == null))
                {
                    return false;
                }
                if (m_ScanSizeSetting != null && obj.ScanSizeSetting != null && !obj.ScanSizeSetting.Equals(m_ScanSizeSetting))
                {
                    return false;
                }
                if ((m_DirectionSetting == null && obj.DirectionSetting != null) || (m_DirectionSetting != null && obj.DirectionSetting == null))
                {
                    return false;
                }
                if (m_DirectionSetting != null && obj.DirectionSetting != null && !obj.DirectionSetting.Equals(m_DirectionSetting))
                {
                    return false;
                }
                // Duplex gets the same null check followed by its own Equals; member order only
                // affects which mismatch is found first, not the final answer.
                if ((m_Duplex == null && obj.Duplex != null) || (m_Duplex != null && obj.Duplex == null))
                {
                    return false;
                }
                if (m_Duplex != null && obj.Duplex != null && !obj.Duplex.Equals(m_Duplex))
                {
                    return false;
                }
                if ((m_BindingPositionSetting == null && obj.BindingPositionSetting != null) || (m_BindingPositionSetting != null && obj.BindingPositionSetting == null))
                {
                    return false;
                }
                if (m_BindingPositionSetting != null && obj.BindingPositionSetting != null && !obj.BindingPositionSetting.Equals(m_BindingPositionSetting))
                {
                    return false;
                }
                if ((m_OriginalTypeSetting == null && obj.OriginalTypeSetting != null) || (m_OriginalTypeSetting != null && obj.OriginalTypeSetting == null))
                {
                    return false;
                }
                if (m_OriginalTypeSetting != null && obj.OriginalTypeSetting != null && !obj.OriginalTypeSetting.Equals(m_OriginalTypeSetting))
                {
                    return false;
                }
                if ((m_BackgroundRemovalSetting == null && obj.BackgroundRemovalSetting != null) || (m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting == null))
                {
                    return false;
                }
                if (m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting != null && !obj.BackgroundRemovalSetting.Equals(m_BackgroundRemovalSetting))
                {
                    return false;
                }
                if ((m_DensitySetting == null && obj.DensitySetting != null) || (m_DensitySetting != null && obj.DensitySetting == null))
                {
                    return false;
                }
                if (m_DensitySetting != null && obj.DensitySetting != null && !obj.DensitySetting.Equals(m_DensitySetting))
                {
                    return false;
                }
                if ((m_OriginalsSetting == null && obj.OriginalsSetting != null) || (m_OriginalsSetting != null && obj.OriginalsSetting == null))
                {
                    return false;
                }
                if (m_OriginalsSetting != null && obj.OriginalsSetting != null && !obj.OriginalsSetting.Equals(m_OriginalsSetting))
                {
                    return false;
                }
                if ((m_Despeckle == null && obj.Despeckle != null) || (m_Despeckle != null && obj.Despeckle == null))
                {
                    return false;
                }
                if (m_Despeckle != null && obj.Despeckle != null && !obj.Despeckle.Equals(m_Despeckle))
                {
                    return false;
                }
                if ((m_BlankPageRemoval == null && obj.BlankPageRemoval != null) || (m_BlankPageRemoval != null && obj.BlankPageRemoval == null))
                {
                    return false;
                }
                if (m_BlankPageRemoval != null && obj.BlankPageRemoval != null && !obj.BlankPageRemoval.Equals(m_BlankPageRemoval))
                {
                    return false;
                }
                if ((m_BookOriginal == null && obj.BookOriginal != null) || (m_BookOriginal != null && obj.BookOriginal == null))
                {
                    return false;
                }
                if (m_BookOriginal != null && obj.BookOriginal != null && !obj.BookOriginal.Equals(m_BookOriginal))
                {
                    return false;
                }
                if ((m_SeparateScan == null && obj.SeparateScan != null) || (m_SeparateScan != null && obj.SeparateScan == null))
                {
                    return false;
                }
                if (m_SeparateScan != null && obj.SeparateScan != null && !obj.SeparateScan.Equals(m_SeparateScan))
                {
                    return false;
                }
                // Last of the eighteen checks; a member added to the class needs a matching pair
                // of checks here.
                if ((m_DeleteBlankPageSetting == null && obj.DeleteBlankPageSetting != null) || (m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting == null))
                {
                    return false;
                }
                if (m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting != null && !obj.DeleteBlankPageSetting.Equals(m_DeleteBlankPageSetting))
                {
                    return false;
                }
                // Reached only when every one of the eighteen members is either null on both sides
                // or equal by its Equals.
                return true;
            }
            // A null argument always gives false, even when this instance has every member null.
            return false;
        }
    }

    /// <summary>
    /// ScanSizeSettingを格納する構造体
    /// </summary>
    public class ScanSizeSetting
    {
        /// <summary>
        /// ScanSizeSetting holds four strings (Value, Protect, FixedFormSize, PhotoSize) and two
        /// nested objects; the ScanSizeSelectionItem member leads down through ScanSizeList and
        /// ScanSizeSettingDetails to the lists of values.
        /// </summary>
        private String m_Value = null;
        /// <summary>
        /// 設定値
        /// </summary>
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        private String m_Protect = null;
        /// <summary>
        /// 変更可否
        /// </summary>
        public String Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
        private String m_FixedFormSize = null;
        /// <summary>
        /// 定型サイズ
        /// </summary>
        public String FixedFormSize
        {
            get { return m_FixedFormSize; }
            set { m_FixedFormSize = value; }
        }
        private CustomSize m_CustomSize = null;
        /// <summary>
        /// 任意サイズの設定
        /// </summary>
        public CustomSize CustomSize
        {
            get { return m_CustomSize; }
            set { m_CustomSize = value; }
        }

        private String m_PhotoSize = null;
        /// <summary>
        /// 写真原稿サイズ
        /// </summary>
        public String PhotoSize
        {
            get { return m_PhotoSize; }
            set { m_PhotoSize = value; }
        }
        private ScanSizeSelectionItem m_ScanSizeSelectionItem = null;
        /// <summary>
        /// スキャンサイズ選択
        /// </summary>
        public ScanSizeSelectionItem ScanSizeSelectionItem
        {
            get { return m_ScanSizeSelectionItem; }
            set { m_ScanSizeSelectionItem = value; }
        }
        /// <summary>
        /// Only the two object members are reset here; the four string fields are already null from
        /// their initializers, so a new instance has all six members null.
        /// </summary>
        public ScanSizeSetting()
        {
            m_CustomSize = null;
            m_ScanSizeSelectionItem = null;
        }
        /// <summary>
        ///ディープコピー用メソッド
        /// </summary>
        public ScanSizeSetting Clone()
        {
            ScanSizeSetting ret = new ScanSizeSetting();
            // The string members are copied by reference, which is enough because strings cannot
            // be changed in place.
            ret.Value = m_Value;
            ret.Protect = m_Protect;
            ret.FixedFormSize = m_FixedFormSize;
            // CustomSize is copied through its own Clone when present and left null otherwise, the
            // same guard used for every nested member.
            if (m_CustomSize != null)
            {
                ret.CustomSize = m_CustomSize.Clone();
            }
            // This starts the recursive copy of the selection chain: each level's Clone calls the
            // next level's Clone down to the ScanSizeVaueList array copy.
            if (m_ScanSizeSelectionItem != null)
            {
                ret.ScanSizeSelectionItem = m_ScanSizeSelectionItem.Clone();
            }
            // PhotoSize is assigned after the nested clones; the order does not matter because
            // each assignment writes a separate field of the new object.
            ret.PhotoSize = m_PhotoSize;
            return ret;
        }
        /// <summary>
        ///ディープイコール用メソッド
        /// </summary>
        public Boolean Equals(ScanSizeSetting obj)
        {
            // Compares the six members in declaration order using the null-then-value pattern; a
            // null argument falls to the final false.
            if (obj != null)
	        {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }
                if ((m_FixedFormSize == null && obj.FixedFormSize != null) || (m_FixedFormSize != null && obj.FixedFormSize == null))
                {
                    return false;
                }
                if (m_FixedFormSize != null && obj.FixedFormSize != null && !obj.FixedFormSize.Equals(m_FixedFormSize))
                {
                    return false;
                }
                // CustomSize is compared through its own Equals, so what counts as equal sizes is
                // decided by that class.
                if ((m_CustomSize == null && obj.CustomSize != null) || (m_CustomSize != null && obj.CustomSize == null))
                {
                    return false;
                }
                if (m_CustomSize != null && obj.CustomSize != null && !obj.CustomSize.Equals(m_CustomSize))
                {
                    return false;
                }
                if ((m_PhotoSize == null && obj.PhotoSize != null) || (m_PhotoSize != null && obj.PhotoSize == null))
                {
                    return false;
                }
                if (m_PhotoSize != null && obj.PhotoSize != null && !obj.PhotoSize.Equals(m_PhotoSize))
                {
                    return false;
                }
                if ((m_ScanSizeSelectionItem == null && obj.ScanSizeSelectionItem != null) || (m_ScanSizeSelectionItem != null && obj.ScanSizeSelectionItem == null))
                {
                    return false;
                }
                // Recurses down the selection chain; two settings whose chains differ only in one
                // string of the innermost value list still compare unequal.
                if (m_ScanSizeSelectionItem != null && obj.ScanSizeSelectionItem != null && !obj.ScanSizeSelectionItem.Equals(m_ScanSizeSelectionItem))
                {
                    return false;
                }
                // Returned only when all six members matched or were null on both sides.
                return true;
	        }
            return false;
        }
    }
    /// <summary>
    /// ScanSizeSelectionItemを格納する構造体
    /// </summary>
    public class ScanSizeSelectionItem
    {
        /// <summary>
        /// A wrapper level that holds a single ScanSizeList and adds nesting but no data of its
        /// own.
        /// </summary>
        private ScanSizeList m_ScanSizeList = null;
        /// <summary>
        /// スキャンサイズ選択
        /// </summary>
        public ScanSizeList ScanSizeList
        {
            get { return m_ScanSizeList; }
            set { m_ScanSizeList = value; }
        }
        public ScanSizeSelectionItem()
        {
            m_ScanSizeList = null;
        }
        /// <summary>
        ///ディープコピー用メソッド
        /// </summary>
        public ScanSizeSelectionItem Clone()
        {
            // A new wrapper with a cloned list, or with a null list when the source has none.
            ScanSizeSelectionItem ret = new ScanSizeSelectionItem();
            if (m_ScanSizeList != null)
            {
                ret.ScanSizeList = m_ScanSizeList.Clone();
            }
            return ret;
        }
        /// <summary>
        ///ディープイコール用メソッド
        /// </summary>
        public Boolean Equals(ScanSizeSelectionItem obj)
        {
            // With one member, the result is true when both lists are null or equal by
            // ScanSizeList.Equals, and false for a null argument.
            if (obj != null)
	        {
                if ((m_ScanSizeList == null && obj.ScanSizeList != null) || (m_ScanSizeList != null && obj.ScanSizeList == null))
                {
                    return false;
                }
                if (m_ScanSizeList != null && obj.ScanSizeList != null && !obj.ScanSizeList.Equals(m_ScanSizeList))
                {
                    return false;
                }
                return true;
	        }
            return false;
        }
    }
    /// <summary>
    /// ScanSizeListを格納する構造体
    /// </summary>
    public class ScanSizeList
    {
        /// <summary>
        /// Another single-member wrapper, here around ScanSizeSettingDetails.
        /// </summary>
        private ScanSizeSettingDetails m_ScanSizeSettingDetails = null;
        /// <summary>
        /// スキャンサイズ選択
        /// </summary>
        [System.Xml.Serialization.XmlElement("ScanSizeSettingDetails")]
        public ScanSizeSettingDetails ScanSizeSettingDetails
        {
            get { return m_ScanSizeSettingDetails; }
            set { m_ScanSizeSettingDetails = value; }
        }

        /// <summary>
        /// Explicitly nulls the single member, which its initializer has already done.
        /// </summary>
        public ScanSizeList()
        {
            m_ScanSizeSettingDetails = null;
        }
        /// <summary>
        ///ディープコピー用メソッド
        /// </summary>
        public ScanSizeList Clone()
        {
            // Clones the details object when present; a null details member stays null in the
            // copy.
            ScanSizeList ret = new ScanSizeList();
            if (m_ScanSizeSettingDetails != null)
            {
                ret.ScanSizeSettingDetails = m_ScanSizeSettingDetails.Clone();
            }
            return ret;
        }
        /// <summary>
        ///ディープイコール用メソッド
        /// </summary>
        public Boolean Equals(ScanSizeList obj)
        {
            // True when both details members are null or equal by ScanSizeSettingDetails.Equals; a
            // null argument gives false.
            if (obj != null)
	        {
                if ((m_ScanSizeSettingDetails == null && obj.ScanSizeSettingDetails != null) || (m_ScanSizeSettingDetails != null && obj.ScanSizeSettingDetails == null))
                {
                    return false;
                }
                if (m_ScanSizeSettingDetails != null && obj.ScanSizeSettingDetails != null && !obj.ScanSizeSettingDetails.Equals(m_ScanSizeSettingDetails))
                {
                    return false;
                }
                return true;
	        }
            return false;
        }
    }
    /// <summary>
    /// ScanSizeSettingDetailsを格納する構造体
    /// </summary>
    
    public class ScanSizeSettingDetails
    {
        /// <summary>
        /// ScanSizeSettingDetails groups three independent lists: fixed-form sizes, scan size
        /// values and photo sizes; any of them may be null.
        /// </summary>
        private FixedFormSizeList m_FixedFormSizeList = null;
        /// <summary>
        /// 定型サイズリスト
        /// </summary>
        public FixedFormSizeList FixedFormSizeList
        {
            get { return m_FixedFormSizeList; }
            set { m_FixedFormSizeList = value; }
        }
        private ScanSizeVaueList m_ScanSizeVaueList = null;
        /// <summary>
        /// スキャンサイズ値リスト
        /// </summary>
        public ScanSizeVaueList ScanSizeVaueList
        {
            get { return m_ScanSizeVaueList; }
            set { m_ScanSizeVaueList = value; }
        }
        private PhotoSizeList m_PhotoSizeList = null;
        /// <summary>
        /// 写真原稿サイズリスト
        /// </summary>
        public PhotoSizeList PhotoSizeList
        {
            get { return m_PhotoSizeList; }
            set { m_PhotoSizeList = value; }
        }

        /// <summary>
        /// All three lists start null and are filled in only by assignment.
        /// </summary>
        public ScanSizeSettingDetails()
        {
            m_FixedFormSizeList = null;
            m_ScanSizeVaueList = null;
            m_PhotoSizeList = null;
        }
        /// <summary>
        ///ディープコピー用メソッド
        /// </summary>
        public ScanSizeSettingDetails Clone()
        {
            // Each of the three lists is cloned on its own, so a copy may have, for example, a
            // value list but no photo size list, exactly as the source does.
            ScanSizeSettingDetails ret = new ScanSizeSettingDetails();
            if (m_FixedFormSizeList != null)
            {
                ret.FixedFormSizeList = m_FixedFormSizeList.Clone();
            }
            if (m_ScanSizeVaueList != null)
            {
                ret.ScanSizeVaueList = m_ScanSizeVaueList.Clone();
            }
            if (m_PhotoSizeList != null)
            {
                ret.PhotoSizeList = m_PhotoSizeList.Clone();
            }
            return ret;
        }
        /// <summary>
        ///ディープイコール用メソッド
        /// </summary>
        public Boolean Equals(ScanSizeSettingDetails obj)
        {
            // Compares the three lists in order with the null-then-value pattern; the value list
            // comparison is element by element in ScanSizeVaueList.Equals.
            if (obj != null)
	        {
                if ((m_FixedFormSizeList == null && obj.FixedFormSizeList != null) || (m_FixedFormSizeList != null && obj.FixedFormSizeList == null))
                {
                    return false;
                }
                if (m_FixedFormSizeList != null && obj.FixedFormSizeList != null && !obj.FixedFormSizeList.Equals(m_FixedFormSizeList))
                {
                    return false;
                }
                if ((m_ScanSizeVaueList == null && obj.ScanSizeVaueList != null) || (m_ScanSizeVaueList != null && obj.ScanSizeVaueList == null))
                {
                    return false;
                }
                if (m_ScanSizeVaueList != null && obj.ScanSizeVaueList != null && !obj.ScanSizeVaueList.Equals(m_ScanSizeVaueList))
                {
                    return false;
                }
                if ((m_PhotoSizeList == null && obj.PhotoSizeList != null) || (m_PhotoSizeList != null && obj.PhotoSizeList == null))
                {
                    return false;
                }
                if (m_PhotoSizeList != null && obj.PhotoSizeList != null && !obj.PhotoSizeList.Equals(m_PhotoSizeList))
                {
                    return false;
                }
                return true;
	        }
            return false;
        }
    }

    /// <summary>
    /// ScanSizeVaueListを格納する構造体
    /// </summary>
    
    public class ScanSizeVaueList
    {
        /// <summary>
        /// Backing array for the scan size values; it is replaced, never resized, by Add and
        /// RemoveAt, so references held to an earlier array do not see later changes.
        /// </summary>
        private String[] m_Value = null;
        /// <summary>
        /// スキャンサイズ値
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public String[] Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        ///Arrayの要素数を保持しているプロパティ
        /// </summary>
        public String ArraySize
        {
            // Derived from the array each time it is read, returned as a string rather than a
            // number.
            get 
            {
                // A null array reports "0", the same as an empty array, even though Equals tells
                // the two apart.
                if (m_Value == null)
                {
                    return "0";
                }
                // For example, Value of {"A4", "B5", "A3"} gives Length 3 and returns "3".
                return m_Value.Length.ToString();
            }
            // The empty setter gives the property public get and set, the shape XmlSerializer
            // needs to include a read/write property; any assigned value is discarded and the next
            // read recomputes the count from the array.
            set{}
        }

        /// <summary>
        /// スキャンサイズ値のデフォルトコンストラクタ
        /// </summary>
        public ScanSizeVaueList()
        {

        }
        /// <summary>
        ///ディープコピー用メソッド
        /// </summary>
        public ScanSizeVaueList Clone()
        {
            // Copies into a new array of the same length, so Add or RemoveAt on the copy cannot
            // affect the source; the strings themselves are shared by reference.
            ScanSizeVaueList ret = new ScanSizeVaueList();
            if (m_Value != null)
            {
                // A null source array is left null in the copy rather than turned into an empty
                // array, which keeps Equals true between the two.
                ret.Value = new String[m_Value.Length];
                for (int i = 0; i < m_Value.Length; i++)
                {
                    // Null elements are copied as null, so positions and length match the source
                    // exactly.
                    ret.Value[i] = m_Value[i];
                }
            }
            return ret;
        }
        /// <summary>
        ///ディープイコール用メソッド
        /// </summary>
        public Boolean Equals(ScanSizeVaueList obj)
        {
            // Null argument gives false; otherwise the arrays are compared for null state, then
            // length, then element by element in index order.
            if (obj != null)
	        {
                // This repeats the outer test, so inside it obj is always non-null.
                if (obj != null)
		        {
			        // One array null and the other not is unequal; an empty array and a null array
			        // therefore compare unequal even though both report ArraySize "0".
			        if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
			        {
				        return false;
			        }
			        if (m_Value != null && obj.Value != null)
			        {
				        // Different lengths return false before any element is read, which also
				        // keeps obj.Value[i] inside bounds in the loop below.
				        if (m_Value.Length != obj.Value.Length)
				        {
					        return false;
				        }
				        // Order matters: {"A4", "B5"} and {"B5", "A4"} have the same length but
				        // fail at index 0.
				        for (int i = 0; i < m_Value.Length; i++)
				        {
                            // Null elements match only null elements at the same index, so {"A4",
                            // null} equals {"A4", null} but not {"A4", "B5"}.
                            if ((m_Value[i] == null && obj.Value[i] != null) || (m_Value[i] != null && obj.Value[i] == null))
					        {
						        return false;
					        }
                            // Element strings are compared ordinally and case-sensitively, so "a4"
                            // does not equal "A4".
                            if (m_Value[i] != null && obj.Value[i] != null && !obj.Value[i].Equals(m_Value[i]))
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
		        // Reached when both arrays are null, or when they have equal length and every
		        // position matched.
		        return true;
	        }
            return false;
        }
        /// <summary>
        ///指定した要素を末尾に追加する
	    /// @param[in] target 追加したい要素
	    /// @return int 追加された要素のインデックス
        /// </summary>
        public int Add(String target)
        {
            // A null array is treated as empty, so the first Add on a fresh list produces a
            // one-element array.
            if (m_Value == null)
            {
                m_Value = new String[0];
            }
            // Each Add allocates a new array one longer and copies the old elements, so n calls
            // cost time proportional to n squared in total.
            String[] m_new = new String[m_Value.Length + 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                // Skipping null elements leaves those slots at the new array's default of null, so
                // nulls keep their positions.
                if (m_Value[i] != null)
                {
                    m_new[i] = m_Value[i];
                }
            }
            // The new item goes in the last slot; target itself may be null, in which case a null
            // element is appended.
            m_new[m_Value.Length] = target;
            m_Value = m_new;
            // Returns the index of the appended item: with two existing elements the new array has
            // length 3 and the call returns 2.
            return m_Value.Length - 1;
        }
        /// <summary>
        ///指定した要素を削除する
        ///指定するインデックスは対象配列の要素数より小さい値を指定して下さい
	    /// @param[in] target 削除対象のインデックス
        /// </summary>
        public void RemoveAt(int target)
        {
            // Removing from a null list does nothing and does not create an array.
            if (m_Value == null)
            {
                return;
            }
            // An index below zero or at or past the length is ignored without an exception, so
            // callers cannot tell from this method whether anything was removed.
            if (target < 0 || target >= m_Value.Length)
            {
                return;
            }
            // cnt is the write position in the new array; it advances for every kept element,
            // including nulls, so later elements shift down by exactly one.
            int cnt = 0;
            // One slot shorter than the old array; removing the only element leaves an empty
            // array, not null.
            String[] m_new = new String[m_Value.Length - 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                // Example: {"A", "B", "C"} with target 1 writes "A" to slot 0, skips "B", then
                // writes "C" to slot 1, giving {"A", "C"}.
                if (target != i)
                {
                    // A null element is not written but still counted, so its slot stays null at
                    // the shifted position.
                    if (m_Value[i] != null && cnt < m_new.Length)
                    {
                        m_new[cnt] = m_Value[i];
                    }
                    ++cnt;
                }
            }
            // The old array is replaced, so any reference to it held from an earlier read of Value
            // still shows the element that was removed.
            m_Value = m_new;
        }
    }
    /// <summary>
    /// SearchablePDFを格納する構造体
    /// </summary>
    public class SearchablePDF
    {
        /// <summary>
        /// SearchablePDF holds five strings (Protect, Value, LanguageSelection, AdjustRotation,
        /// DocumentNameAutoExtraction) and one nested SearchablePDFSelectionItem; this
        /// LanguageSelection is a single string, separate from the array of the same name on
        /// SearchablePDFList.
        /// </summary>
        private String m_Protect = null;
        /// <summary>
        /// 変更可否
        /// </summary>
        public String Protect
        {
            get { return m_Protect; }
            set { m_Protect = value; }
        }
        private String m_Value = null;
        /// <summary>
        /// 設定値
        /// </summary>
        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        private String m_LanguageSelection = null;
        /// <summary>
        /// 検索可能テキスト選択言語
        /// </summary>
        public String LanguageSelection
        {
            get { return m_LanguageSelection; }
            set { m_LanguageSelection = value; }
        }
        private String m_AdjustRotation = null;
        /// <summary>
        /// 回転補正設定のサポート情報
        /// </summary>
        public String AdjustRotation
        {
            get { return m_AdjustRotation; }
            set { m_AdjustRotation = value; }
        }
        private String m_DocumentNameAutoExtraction = null;
        /// <summary>
        /// 原稿文書名自動抽出の有無
        /// </summary>
        public String DocumentNameAutoExtraction
        {
            get { return m_DocumentNameAutoExtraction; }
            set { m_DocumentNameAutoExtraction = value; }
        }
        private SearchablePDFSelectionItem m_SearchablePDFSelectionItem = null;
        /// <summary>
        /// 検索可能テキスト選択
        /// </summary>
        public SearchablePDFSelectionItem SearchablePDFSelectionItem
        {
            get { return m_SearchablePDFSelectionItem; }
            set { m_SearchablePDFSelectionItem = value; }
        }
        /// <summary>
        /// Only the nested member is reset here; the five strings are null from their initializers.
        /// </summary>
        public SearchablePDF()
        {
            m_SearchablePDFSelectionItem = null;
        }
        /// <summary>
        ///ディープコピー用メソッド
        /// </summary>
        public SearchablePDF Clone()
        {
            // The five strings are copied by reference and the nested item through its Clone,
            // following the same pattern as ScanSizeSetting.
            SearchablePDF ret = new SearchablePDF();
            ret.Protect = m_Protect;
            ret.Value = m_Value;
            ret.LanguageSelection = m_LanguageSelection;
            ret.AdjustRotation = m_AdjustRotation;
            ret.DocumentNameAutoExtraction = m_DocumentNameAutoExtraction;
            // Starts the copy of the selection chain, which ends in the element-by-element array
            // copy in SearchablePDFList.Clone.
            if (m_SearchablePDFSelectionItem != null)
            {
                ret.SearchablePDFSelectionItem = m_SearchablePDFSelectionItem.Clone();
            }
            return ret;
        }
        /// <summary>
        ///ディープイコール用メソッド
        /// </summary>
        public Boolean Equals(SearchablePDF obj)
        {
            // Compares the six members in declaration order with the null-then-value pattern,
            // stopping at the first mismatch; a null argument gives false.
            if (obj != null)
	        {
                // Protect values are compared as exact strings, so a difference in case alone
                // makes the settings unequal.
                if ((m_Protect == null && obj.Protect != null) || (m_Protect != null && obj.Protect == null))
                {
                    return false;
                }
                if (m_Protect != null && obj.Protect != null && !obj.Protect.Equals(m_Protect))
                {
                    return false;
                }
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }
                if ((m_LanguageSelection == null && obj.LanguageSelection != null) || (m_LanguageSelection != null && obj.LanguageSelection == null))
                {
                    return false;
                }
                if (m_LanguageSelection != null && obj.LanguageSelection != null && !obj.LanguageSelection.Equals(m_LanguageSelection))
                {
                    return false;
                }
                if ((m_AdjustRotation == null && obj.AdjustRotation != null) || (m_AdjustRotation != null && obj.AdjustRotation == null))
                {
                    return false;
                }
                if (m_AdjustRotation != null && obj.AdjustRotation != null && !obj.AdjustRotation.Equals(m_AdjustRotation))
                {
                    return false;
                }
                if ((m_DocumentNameAutoExtraction == null && obj.DocumentNameAutoExtraction != null) || (m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction == null))
                {
                    return false;
                }
                if (m_DocumentNameAutoExtraction != null && obj.DocumentNameAutoExtraction != null && !obj.DocumentNameAutoExtraction.Equals(m_DocumentNameAutoExtraction))
                {
                    return false;
                }
                if ((m_SearchablePDFSelectionItem == null && obj.SearchablePDFSelectionItem != null) || (m_SearchablePDFSelectionItem != null && obj.SearchablePDFSelectionItem == null))
                {
                    return false;
                }
                // Recurses through SearchablePDFSelectionItem into SearchablePDFList, so the
                // language arrays must match in length, order and each string.
                if (m_SearchablePDFSelectionItem != null && obj.SearchablePDFSelectionItem != null && !obj.SearchablePDFSelectionItem.Equals(m_SearchablePDFSelectionItem))
                {
                    return false;
                }
                // Reached only when all six members matched or were null on both sides.
                return true;
	        }
            return false;
        }
    }
    /// <summary>
    /// SearchablePDFListを格納する構造体
    /// </summary>
    
    public class SearchablePDFList
    {
        /// <summary>
        /// Backing array for the languages; Add and RemoveAt replace it with a new array instead of
        /// changing its length.
        /// </summary>
        private String[] m_LanguageSelection = null;
        /// <summary>
        /// 検索可能テキスト選択言語
        /// </summary>
        [System.Xml.Serialization.XmlElement("LanguageSelection")]
        public String[] LanguageSelection
        {
            get { return m_LanguageSelection; }
            set { m_LanguageSelection = value; }
        }

        /// <summary>
        ///Arrayの要素数を保持しているプロパティ
        /// </summary>
        public String ArraySize
        {
            // Recomputed from the array on every read and returned as text.
            get 
            {
                // A null array reports "0", the same as an empty one.
                if (m_LanguageSelection == null)
                {
                    return "0";
                }
                // For example, one language in the array gives "1".
                return m_LanguageSelection.Length.ToString();
            }
            // Assignments are discarded, so the reported count always follows the array, even
            // after deserialization sets the property.
            set{}
        }

        /// <summary>
        /// 検索可能テキスト選択言語のデフォルトコンストラクタ
        /// </summary>
        public SearchablePDFList()
        {

        }
        /// <summary>
        ///ディープコピー用メソッド
        /// </summary>
        public SearchablePDFList Clone()
        {
            // The copy gets its own array of the same length holding the same string references; a
            // null source array stays null.
            SearchablePDFList ret = new SearchablePDFList();
            if (m_LanguageSelection != null)
            {
                ret.LanguageSelection = new String[m_LanguageSelection.Length];
                for (int i = 0; i < m_LanguageSelection.Length; i++)
                {
                    ret.LanguageSelection[i] = m_LanguageSelection[i];
                }
            }
            return ret;
        }
        /// <summary>
        ///ディープイコール用メソッド
        /// </summary>
        public Boolean Equals(SearchablePDFList obj)
        {
            // Same order of tests as ScanSizeVaueList.Equals: null argument, array null state,
            // length, then each element.
            if (obj != null)
	        {
                // Repeats the outer test, so obj is non-null inside it.
                if (obj != null)
		        {
			        // A null array and an empty array are unequal here.
			        if ((m_LanguageSelection == null && obj.LanguageSelection != null) || (m_LanguageSelection != null && obj.LanguageSelection == null))
			        {
				        return false;
			        }
			        if (m_LanguageSelection != null && obj.LanguageSelection != null)
			        {
				        // A length mismatch returns false before the loop, keeping the index into
				        // obj's array within bounds.
				        if (m_LanguageSelection.Length != obj.LanguageSelection.Length)
				        {
					        return false;
				        }
				        // Comparison is positional, so the same languages in a different order are
				        // unequal.
				        for (int i = 0; i < m_LanguageSelection.Length; i++)
				        {
                            // A null at one index matches only a null at the same index in the
                            // other array.
                            if ((m_LanguageSelection[i] == null && obj.LanguageSelection[i] != null) || (m_LanguageSelection[i] != null && obj.LanguageSelection[i] == null))
					        {
						        return false;
					        }
                            // Language strings are compared ordinally and case-sensitively.
                            if (m_LanguageSelection[i] != null && obj.LanguageSelection[i] != null && !obj.LanguageSelection[i].Equals(m_LanguageSelection[i]))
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
		        // True when both arrays are null or when every position matched.
		        return true;
	        }
            return false;
        }
        /// <summary>
        ///指定した要素を末尾に追加する
	    /// @param[in] target 追加したい要素
	    /// @return int 追加された要素のインデックス
        /// </summary>
        public int Add(String target)
        {
            // The first Add on a list with a null array starts from an empty array.
            if (m_LanguageSelection == null)
            {
                m_LanguageSelection = new String[0];
            }
            // Each call allocates a new array one element longer and copies every existing element
            // into it.
            String[] m_new = new String[m_LanguageSelection.Length + 1];
            for (int i = 0; i < m_LanguageSelection.Length; i++)
            {
                if (m_LanguageSelection[i] != null)
                {
                    m_new[i] = m_LanguageSelection[i];
                }
            }
            // Appends at the end, so existing indexes do not change; target may be null.
            m_new[m_LanguageSelection.Length] = target;
            m_LanguageSelection = m_new;
            // With an empty array the new length is 1 and the call returns 0.
            return m_LanguageSelection.Length - 1;
        }
        /// <summary>
        ///指定した要素を削除する
        ///指定するインデックスは対象配列の要素数より小さい値を指定して下さい
	    /// @param[in] target 削除対象のインデックス
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array is left as it is.
            if (m_LanguageSelection == null)
            {
                return;
            }
            // Out-of-range indexes, including negative ones, return without change or exception.
            if (target < 0 || target >= m_LanguageSelection.Length)
            {
                return;
            }
            // Write position in the shorter array; it advances for each kept element, null or not,
            // so elements after target move down by one.
            int cnt = 0;
            // Removing from a one-element array yields an empty array rather than null.
            String[] m_new = new String[m_LanguageSelection.Length - 1];
            for (int i = 0; i < m_LanguageSelection.Length; i++)
            {
                // Example: {"X", "Y"} with target 0 skips "X" and writes "Y" to slot 0, leaving
                // {"Y"}.
                if (target != i)
                {
                    if (m_LanguageSelection[i] != null && cnt < m_new.Length)
                    {
                        m_new[cnt] = m_LanguageSelection[i];
                    }
                    ++cnt;
                }
            }
            // Replaces the old array; a reference to it held from an earlier read of
            // LanguageSelection still contains the removed entry.
            m_LanguageSelection = m_new;
        }
    }
    /// <summary>
    /// SearchablePDFSelectionItemを格納する構造体
    /// </summary>
    public class SearchablePDFSelectionItem
    {
        /// <summary>
        /// A wrapper holding one SearchablePDFList; it adds a level of nesting but no data of its
        /// own.
        /// </summary>
        private SearchablePDFList m_SearchablePDFList = null;
        /// <summary>
        /// 検索可能テキスト選択言語群・言語群
        /// </summary>
        public SearchablePDFList SearchablePDFList
        {
            get { return m_SearchablePDFList; }
            set { m_SearchablePDFList = value; }
        }

        /// <summary>
        /// Explicitly nulls the single member, as its initializer already did.
        /// </summary>
        public SearchablePDFSelectionItem()
        {
            m_SearchablePDFList = null;
        }
        /// <summary>
        ///ディープコピー用メソッド
        /// </summary>
        public SearchablePDFSelectionItem Clone()
        {
            // Clones the language list when present; a null list stays null in the copy.
            SearchablePDFSelectionItem ret = new SearchablePDFSelectionItem();
            if (m_SearchablePDFList != null)
            {
                ret.SearchablePDFList = m_SearchablePDFList.Clone();
            }
            return ret;
        }
        /// <summary>
        ///ディープイコール用メソッド
        /// </summary>
        public Boolean Equals(SearchablePDFSelectionItem obj)
        {
            // True when both lists are null or equal by SearchablePDFList.Equals; a null argument
            // returns false.
            if (obj != null)
	        {
                if ((m_SearchablePDFList == null && obj.SearchablePDFList != null) || (m_SearchablePDFList != null && obj.SearchablePDFList == null))
                {
                    return false;
                }
                if (m_SearchablePDFList != null && obj.SearchablePDFList != null && !obj.SearchablePDFList.Equals(m_SearchablePDFList))
                {
                    return false;
                }
                return true;
	        }
            return false;
        }
    }
}
