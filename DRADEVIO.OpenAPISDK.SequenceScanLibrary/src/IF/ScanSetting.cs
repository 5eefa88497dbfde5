/*
 * Gathers up to seventeen scan options, from file type and resolution through to blank-page
 * deletion, each held as its own optional object. A new instance has every option null, and the
 * properties assign options by reference. Clone rebuilds the tree by calling the Clone of each
 * option that is present. Equals walks the options in declaration order and returns false at the
 * first one that is present on only one side or whose own Equals reports a difference.
 * ReqCloseScreen reaches this type through its ScanSetting part, so its own Clone and Equals
 * depend on these.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// Unlike ReqCloseScreen, this class does not derive from DataModelsBase and has no
        /// serialize methods of its own; it is used as a part of a request.
        /// </summary>
        public class ScanSetting
        {
            /// <summary>
            /// Every field is a reference to an option object. Null means the option is absent:
            /// Clone keeps it absent, and Equals treats it as equal only to another null.
            /// </summary>
            private FileTypeSetting m_FileTypeSetting;
            /// <summary>
            /// ResolutionSetting holds one Value string, so cloning it copies the whole option.
            /// </summary>
            private ResolutionSetting m_ResolutionSetting;
            private ColorSetting m_ColorSetting;
            /// <summary>
            /// ScanSizeSetting holds three strings plus a nested CustomSize object, which its own
            /// Clone deep-copies.
            /// </summary>
            private ScanSizeSetting m_ScanSizeSetting;
            private DirectionSetting m_DirectionSetting;
            private Duplex m_Duplex;
            private BindingPositionSetting m_BindingPositionSetting;
            private OriginalTypeSetting m_OriginalTypeSetting;
            private BackgroundRemovalSetting m_BackgroundRemovalSetting;
            private DensitySetting m_DensitySetting;
            /// <summary>
            /// Sharpness holds one Value string.
            /// </summary>
            private Sharpness m_Sharpness;
            private OriginalsSetting m_OriginalsSetting;
            private Despeckle m_Despeckle;
            private BlankPageRemoval m_BlankPageRemoval;
            private BookOriginal m_BookOriginal;
            /// <summary>
            /// SeparateScan holds one Value string.
            /// </summary>
            private SeparateScan m_SeparateScan;
            private DeleteBlankPageSetting m_DeleteBlankPageSetting;

            /// <summary>
            /// Every option starts null. Clone depends on this, so options absent from the source
            /// stay absent in the copy.
            /// </summary>
            public ScanSetting()
            {
                m_FileTypeSetting = null;
                m_ResolutionSetting = null;
                m_ColorSetting = null;
                m_ScanSizeSetting = null;
                m_DirectionSetting = null;
                m_Duplex = null;
                m_BindingPositionSetting = null;
                m_OriginalTypeSetting = null;
                m_BackgroundRemovalSetting = null;
                m_DensitySetting = null;
                m_Sharpness = null;
                m_OriginalsSetting = null;
                m_Despeckle = null;
                m_BlankPageRemoval = null;
                m_BookOriginal = null;
                m_SeparateScan = null;
                m_DeleteBlankPageSetting = null;
            }

            public ScanSetting Clone()
            {
                // Begins with an all-null ScanSetting; each block below fills in one option only
                // when the source has it.
                ScanSetting target = new ScanSetting();
                if (m_FileTypeSetting != null)
                {
                    // Each option is cloned through its own Clone, so the copy shares no option
                    // objects with this instance, as deep as those Clone methods go.
                    target.FileTypeSetting = m_FileTypeSetting.Clone();
                }

                if (m_ResolutionSetting != null)
                {
                    // ResolutionSetting.Clone returns a new object with the same Value string.
                    target.ResolutionSetting = m_ResolutionSetting.Clone();
                }

                if (m_ColorSetting != null)
                {
                    target.ColorSetting = m_ColorSetting.Clone();
                }

                if (m_ScanSizeSetting != null)
                {
                    // ScanSizeSetting.Clone copies its three strings and clones CustomSize when it
                    // is present.
                    target.ScanSizeSetting = m_ScanSizeSetting.Clone();
                }

                if (m_DirectionSetting != null)
                {
                    target.DirectionSetting = m_DirectionSetting.Clone();
                }

                if (m_Duplex != null)
                {
                    // The copy's Duplex is a separate object produced by Duplex.Clone, never the
                    // source's own Duplex reference.
                    target.Duplex = m_Duplex.Clone();
                }

                if (m_BindingPositionSetting != null)
                {
                    target.BindingPositionSetting = m_BindingPositionSetting.Clone();
                }

                if (m_OriginalTypeSetting != null)
                {
                    target.OriginalTypeSetting = m_OriginalTypeSetting.Clone();
                }

                if (m_BackgroundRemovalSetting != null)
                {
                    target.BackgroundRemovalSetting = m_BackgroundRemovalSetting.Clone();
                }

                if (m_DensitySetting != null)
                {
                    target.DensitySetting = m_DensitySetting.Clone();
                }

                if (m_Sharpness != null)
                {
                    // Sharpness.Clone copies its single Value.
                    target.Sharpness = m_Sharpness.Clone();
                }

                if (m_OriginalsSetting != null)
                {
                    target.OriginalsSetting = m_OriginalsSetting.Clone();
                }

                if (m_Despeckle != null)
                {
                    target.Despeckle = m_Despeckle.Clone();
                }

                if (m_BlankPageRemoval != null)
                {
                    target.BlankPageRemoval = m_BlankPageRemoval.Clone();
                }

                if (m_BookOriginal != null)
                {
                    target.BookOriginal = m_BookOriginal.Clone();
                }

                if (m_SeparateScan != null)
                {
                    // SeparateScan.Clone copies its single Value.
                    target.SeparateScan = m_SeparateScan.Clone();
                }

                if (m_DeleteBlankPageSetting != null)
                {
                    target.DeleteBlankPageSetting = m_DeleteBlankPageSetting.Clone();
                }
                // Example: a source with ResolutionSetting Value "A" and everything else null
                // gives a copy whose ResolutionSetting is a new object with Value "A", while the
                // other sixteen options are null.
                return target;
            }

            public bool Equals(ScanSetting obj)
            {
                // Starts false, so Equals(null) returns false. This is an overload taking
                // ScanSetting, not an override of object.Equals, so it is chosen only when the
                // argument's static type is ScanSetting.
                bool equal = false;
                if (obj != null)
                {
                    // Each option is checked in two steps. The first step checks presence and
                    // fails if exactly one side has the option. When both sides have it, the
                    // second step uses the option's own Equals.
                    if ((m_FileTypeSetting == null && obj.FileTypeSetting != null) ||
                   (m_FileTypeSetting != null && obj.FileTypeSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // Equals is called on obj's option with this instance's option as the
                        // argument, and any false result ends the whole comparison here.
                        if ((m_FileTypeSetting != null && obj.FileTypeSetting != null) && (!obj.FileTypeSetting.Equals(m_FileTypeSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_ResolutionSetting == null && obj.ResolutionSetting != null) ||
                   (m_ResolutionSetting != null && obj.ResolutionSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // ResolutionSetting.Equals compares the Value strings ordinally, so values
                        // that differ only in case fail.
                        if ((m_ResolutionSetting != null && obj.ResolutionSetting != null) && (!obj.ResolutionSetting.Equals(m_ResolutionSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_ColorSetting == null && obj.ColorSetting != null) ||
                   (m_ColorSetting != null && obj.ColorSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_ColorSetting != null && obj.ColorSetting != null) && (!obj.ColorSetting.Equals(m_ColorSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_ScanSizeSetting == null && obj.ScanSizeSetting != null) ||
                   (m_ScanSizeSetting != null && obj.ScanSizeSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // ScanSizeSetting.Equals checks Value, FixedFormSize, CustomSize and
                        // PhotoSize in that order.
                        if ((m_ScanSizeSetting != null && obj.ScanSizeSetting != null) && (!obj.ScanSizeSetting.Equals(m_ScanSizeSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_DirectionSetting == null && obj.DirectionSetting != null) ||
                   (m_DirectionSetting != null && obj.DirectionSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_DirectionSetting != null && obj.DirectionSetting != null) && (!obj.DirectionSetting.Equals(m_DirectionSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    // Duplex sits in the middle of the order. If it differs, no later option is
                    // compared, so the result cannot depend on them.
                    if ((m_Duplex == null && obj.Duplex != null) ||
                   (m_Duplex != null && obj.Duplex == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_Duplex != null && obj.Duplex != null) && (!obj.Duplex.Equals(m_Duplex)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_BindingPositionSetting == null && obj.BindingPositionSetting != null) ||
                   (m_BindingPositionSetting != null && obj.BindingPositionSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_BindingPositionSetting != null && obj.BindingPositionSetting != null) && (!obj.BindingPositionSetting.Equals(m_BindingPositionSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_OriginalTypeSetting == null && obj.OriginalTypeSetting != null) ||
                   (m_OriginalTypeSetting != null && obj.OriginalTypeSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_OriginalTypeSetting != null && obj.OriginalTypeSetting != null) && (!obj.OriginalTypeSetting.Equals(m_OriginalTypeSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_BackgroundRemovalSetting == null && obj.BackgroundRemovalSetting != null) ||
                   (m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting != null) && (!obj.BackgroundRemovalSetting.Equals(m_BackgroundRemovalSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_DensitySetting == null && obj.DensitySetting != null) ||
                   (m_DensitySetting != null && obj.DensitySetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_DensitySetting != null && obj.DensitySetting != null) && (!obj.DensitySetting.Equals(m_DensitySetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_Sharpness == null && obj.Sharpness != null) ||
                   (m_Sharpness != null && obj.Sharpness == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // Sharpness.Equals compares its single Value, with two nulls counting as
                        // equal.
                        if ((m_Sharpness != null && obj.Sharpness != null) && (!obj.Sharpness.Equals(m_Sharpness)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_OriginalsSetting == null && obj.OriginalsSetting != null) ||
                   (m_OriginalsSetting != null && obj.OriginalsSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_OriginalsSetting != null && obj.OriginalsSetting != null) && (!obj.OriginalsSetting.Equals(m_OriginalsSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_Despeckle == null && obj.Despeckle != null) ||
                   (m_Despeckle != null && obj.Despeckle == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_Despeckle != null && obj.Despeckle != null) && (!obj.Despeckle.Equals(m_Despeckle)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_BlankPageRemoval == null && obj.BlankPageRemoval != null) ||
                   (m_BlankPageRemoval != null && obj.BlankPageRemoval == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_BlankPageRemoval != null && obj.BlankPageRemoval != null) && (!obj.BlankPageRemoval.Equals(m_BlankPageRemoval)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_BookOriginal == null && obj.BookOriginal != null) ||
                   (m_BookOriginal != null && obj.BookOriginal == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_BookOriginal != null && obj.BookOriginal != null) && (!obj.BookOriginal.Equals(m_BookOriginal)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_SeparateScan == null && obj.SeparateScan != null) ||
                   (m_SeparateScan != null && obj.SeparateScan == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // SeparateScan.Equals compares its single Value in the same way.
                        if ((m_SeparateScan != null && obj.SeparateScan != null) && (!obj.SeparateScan.Equals(m_SeparateScan)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    // DeleteBlankPageSetting is the last of the seventeen checks.
                    if ((m_DeleteBlankPageSetting == null && obj.DeleteBlankPageSetting != null) ||
                   (m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting != null) && (!obj.DeleteBlankPageSetting.Equals(m_DeleteBlankPageSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }
                    // Reached only when all seventeen options matched. Example: for two
                    // ScanSettings with only Duplex set, the result is whatever the Duplex
                    // objects' Equals reports, since every other option is null on both sides.
                    equal = true;
                }
                return equal;
            }
            /// <summary>
            /// FileTypeSettingを取得、設定します。
            /// </summary>
            public FileTypeSetting FileTypeSetting
            {
                get { return m_FileTypeSetting; }
                // The setter stores the reference as given, so one option object may be shared by
                // several ScanSettings, and a change to it affects all of them. Use Clone when an
                // independent copy is needed.
                set { m_FileTypeSetting = value; }
            }
            /// <summary>
            /// ResolutionSettingを取得、設定します。
            /// </summary>
            public ResolutionSetting ResolutionSetting
            {
                get { return m_ResolutionSetting; }
                // Assigning null removes the option. Clone then leaves it null, and Equals expects
                // null on the other side too.
                set { m_ResolutionSetting = value; }
            }
            /// <summary>
            /// ColorSettingを取得、設定します。
            /// </summary>
            public ColorSetting ColorSetting
            {
                get { return m_ColorSetting; }
                set { m_ColorSetting = value; }
            }
            /// <summary>
            /// ScanSizeSettingを取得、設定します。
            /// </summary>
            public ScanSizeSetting ScanSizeSetting
            {
                get { return m_ScanSizeSetting; }
                // A shared ScanSizeSetting also shares its CustomSize, since the setter copies
                // nothing.
                set { m_ScanSizeSetting = value; }
            }
            /// <summary>
            /// DirectionSettingを取得、設定します。
            /// </summary>
            public DirectionSetting DirectionSetting
            {
                get { return m_DirectionSetting; }
                set { m_DirectionSetting = value; }
            }
            /// <summary>
            /// Duplexを取得、設定します。
            /// </summary>
            public Duplex Duplex
            {
                get { return m_Duplex; }
                set { m_Duplex = value; }
            }
            /// <summary>
            /// BindingPositionSettingを取得、設定します。
            /// </summary>
            public BindingPositionSetting BindingPositionSetting
            {
                get { return m_BindingPositionSetting; }
                set { m_BindingPositionSetting = value; }
            }
            /// <summary>
            /// OriginalTypeSettingを取得、設定します。
            /// </summary>
            public OriginalTypeSetting OriginalTypeSetting
            {
                get { return m_OriginalTypeSetting; }
                set { m_OriginalTypeSetting = value; }
            }
            /// <summary>
            /// BackgroundRemovalSettingを取得、設定します。
            /// </summary>
            public BackgroundRemovalSetting BackgroundRemovalSetting
            {
                get { return m_BackgroundRemovalSetting; }
                set { m_BackgroundRemovalSetting = value; }
            }
            /// <summary>
            /// DensitySettingを取得、設定します。
            /// </summary>
            public DensitySetting DensitySetting
            {
                get { return m_DensitySetting; }
                set { m_DensitySetting = value; }
            }
            /// <summary>
            /// Sharpnessを取得、設定します。
            /// </summary>
            public Sharpness Sharpness
            {
                get { return m_Sharpness; }
                // Sharpness is stored by reference like every other option here.
                set { m_Sharpness = value; }
            }
            /// <summary>
            /// OriginalsSettingを取得、設定します。
            /// </summary>
            public OriginalsSetting OriginalsSetting
            {
                get { return m_OriginalsSetting; }
                set { m_OriginalsSetting = value; }
            }
            /// <summary>
            /// Despeckleを取得、設定します。
            /// </summary>
            public Despeckle Despeckle
            {
                get { return m_Despeckle; }
                set { m_Despeckle = value; }
            }
            /// <summary>
            /// BlankPageRemovalを取得、設定します。
            /// </summary>
            public BlankPageRemoval BlankPageRemoval
            {
                get { return m_BlankPageRemoval; }
                set { m_BlankPageRemoval = value; }
            }
            /// <summary>
            /// BookOriginalを取得、設定します。
            /// </summary>
            public BookOriginal BookOriginal
            {
                get { return m_BookOriginal; }
                set { m_BookOriginal = value; }
            }
            /// <summary>
            /// SeparateScanを取得、設定します。
            /// </summary>
            public SeparateScan SeparateScan
            {
                get { return m_SeparateScan; }
                set { m_SeparateScan = value; }
            }
            /// <summary>
            /// DeleteBlankPageSettingを取得、設定します。
            /// </summary>
            public DeleteBlankPageSetting DeleteBlankPageSetting
            {
                get { return m_DeleteBlankPageSetting; }
                // Setting DeleteBlankPageSetting affects only the last Equals check and the last
                // Clone block.
                set { m_DeleteBlankPageSetting = value; }
            }
        }
    }
}
