using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The ScanSearchablePDF class is for the scan default setting for searchable PDF.
    /// </summary>
    public class ScanSearchablePDF
    {
        #region Member

        /// <summary>
        /// The information of ScanSearchablePDF if the panel is enable or disable.
        /// </summary>
        private bool m_Enable = true;

        /// <summary>
        /// The information of ScanSearchablePDF if the panel can edit the value or not.
        /// </summary>
        private bool m_AllowEdit = false;

        /// <summary>
        /// The information of ScanSearchablePDF if the panel setting info is visible or not.
        /// </summary>
        private bool m_Visible = false;

        /// <summary>
        /// The information of ScanSearchablePDF if the panel setting info is grayout or not.
        /// </summary>
        private bool m_GrayOut = false;

        /// <summary>
        /// The language selection of ScanSearchablePDF.
        /// </summary>
        private ScanLanguageSelectionType m_LanguageSelection = ScanLanguageSelectionType.English;

        /// <summary>
        /// The information of ScanSearchablePDF if the rotation is adjusted or not.
        /// </summary>
        private bool m_AdjustRotation = true;

        /// <summary>
        /// The information of ScanSearchablePDF if the document name is extracted automatically or not.
        /// </summary>
        private bool m_DocumentNameAutoExtraction = true;

        /// <summary>
        /// The selectable languages of ScanSearchablePDF.
        /// </summary>
        private ScanSearchablePDFLanguageSelectable m_LanguageSelectable = new ScanSearchablePDFLanguageSelectable();

        #endregion

        #region Property

        /// <summary>
        /// The ScanSearchablePDF property is for the scan default setting Value.
        /// </summary>
        public bool Enable
        {
            // Enable starts true while AllowEdit, Visible and GrayOut start false, so a new object
            // describes a searchable PDF that is on but neither shown nor editable on the panel.
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// The ScanSearchablePDF property is for the scan default setting Edit Status.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                m_AllowEdit = value;
            }
        }

        /// <summary>
        /// The ScanSearchablePDF property is for the scan default setting Visible Status.
        /// </summary>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                m_Visible = value;
            }
        }

        /// <summary>
        /// The ScanSearchablePDF property is for the scan default setting GrayOut Status.
        /// </summary>
        public bool GrayOut
        {
            get
            {
                return m_GrayOut;
            }
            set
            {
                m_GrayOut = value;
            }
        }

        /// <summary>
        /// The LanguageSelection property is for the scan default setting LanguageSelection Status.
        /// </summary>
        public ScanLanguageSelectionType LanguageSelection
        {
            get
            {
                return m_LanguageSelection;
            }
            // Undefined is rejected here, but the getter may still return it when the field is
            // filled from elsewhere; callers reading this value must handle Undefined.
            set
            {
                if (value == ScanLanguageSelectionType.Undefined)
                {
                    // The message is built from value.ToString(), so it always begins with the
                    // enum member name "Undefined".
                    throw new ArgumentOutOfRangeException(value.ToString() +
                        " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                // Only a defined member reaches this line, so English stays the value until a valid
                // one is assigned.
                m_LanguageSelection = value;
            }
        }

        /// <summary>
        /// The AdjustRotation property is for the scan default setting AdjustRotation Status.
        /// </summary>
        public bool AdjustRotation
        {
            get
            {
                return m_AdjustRotation;
            }
            set
            {
                m_AdjustRotation = value;
            }
        }

        /// <summary>
        /// The DocumentNameAutoExtraction property is for the scan default setting DocumentNameAutoExtraction Status.
        /// </summary>
        public bool DocumentNameAutoExtraction
        {
            get
            {
                return m_DocumentNameAutoExtraction;
            }
            set
            {
                m_DocumentNameAutoExtraction = value;
            }
        }

        /// <summary>
        /// The LanguageSelectable property is for the scan default setting LanguageSelectable Status.
        /// </summary>
        public ScanSearchablePDFLanguageSelectable LanguageSelectable
        {
            // The field starts as its own new instance, so a fresh object never returns null here
            // unless null is assigned through the setter.
            get
            {
                return m_LanguageSelectable;
            }
            // The setter stores the reference it is given with no null check; a null assigned here
            // makes later reads of LanguageSelectable return null.
            set
            {
                m_LanguageSelectable = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The Info of ScanSearchablePDFLanguageSelectable.
    /// </summary>
	public class ScanSearchablePDFLanguageSelectable
    {
        #region Member

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Japanese Status.
        /// </summary>
        private bool m_Japanese = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting English Status.
        /// </summary>
        private bool m_English = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting French Status.
        /// </summary>
        private bool m_French = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Italian Status.
        /// </summary>
        private bool m_Italian = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting German Status.
        /// </summary>
        private bool m_German = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Spanish Status.
        /// </summary>
        private bool m_Spanish = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting China_Simplified Status.
        /// </summary>
        private bool m_China_Simplified = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Guangdong_Traditional Status.
        /// </summary>
        private bool m_Guangdong_Traditional = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Korea Status.
        /// </summary>
        private bool m_Korea = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Dutch Status.
        /// </summary>
        private bool m_Dutch = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Danish Status.
        /// </summary>
        private bool m_Danish = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Norway Status.
        /// </summary>
        private bool m_Norway = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Sweden Status.
        /// </summary>
        private bool m_Sweden = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Finland Status.
        /// </summary>
        private bool m_Finland = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Portugal Status.
        /// </summary>
        private bool m_Portugal = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Turkey Status.
        /// </summary>
        private bool m_Turkey = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Greece Status.
        /// </summary>
        private bool m_Greece = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Czech Status.
        /// </summary>
        private bool m_Czech = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Poland Status.
        /// </summary>
        private bool m_Poland = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Hungary Status.
        /// </summary>
        private bool m_Hungary = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Slovak Status.
        /// </summary>
        private bool m_Slovak = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Russia Status.
        /// </summary>
        private bool m_Russia = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Catalan Status.
        /// </summary>
        private bool m_Catalan = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Lithuanian Status.
        /// </summary>
        private bool m_Lithuanian = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Estonian Status.
        /// </summary>
        private bool m_Estonian = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting LatvianOrLettish Status.
        /// </summary>
        private bool m_LatvianOrLettish = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Slovenia Status.
        /// </summary>
        private bool m_Slovenia = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Romania Status.
        /// </summary>
        private bool m_Romania = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Ukraine Status.
        /// </summary>
        private bool m_Ukraine = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Bulgarian Status.
        /// </summary>
        private bool m_Bulgarian = true;

        /// <summary>
        /// The ScanSearchablePDFLanguageSelectable property is for the scan default setting Croatia Status.
        /// </summary>
        private bool m_Croatia = true;

        #endregion

        #region Property

        /// <summary>
        /// The Japanese property is for the scan default setting Japanese Status.
        /// </summary>
        public bool Japanese
        {
            // Every language flag starts true, so all languages are selectable until the caller
            // turns some off; turning all of them off is not prevented here.
            get
            {
                return m_Japanese;
            }
            set
            {
                m_Japanese = value;
            }
        }

        /// <summary>
        /// The English property is for the scan default setting English Status.
        /// </summary>
        public bool English
        {
            get
            {
                return m_English;
            }
            set
            {
                m_English = value;
            }
        }

        /// <summary>
        /// The French property is for the scan default setting French Status.
        /// </summary>
        public bool French
        {
            get
            {
                return m_French;
            }
            set
            {
                m_French = value;
            }
        }

        /// <summary>
        /// The Italian property is for the scan default setting Italian Status.
        /// </summary>
        public bool Italian
        {
            get
            {
                return m_Italian;
            }
            set
            {
                m_Italian = value;
            }
        }

        /// <summary>
        /// The German property is for the scan default setting German Status.
        /// </summary>
        public bool German
        {
            get
            {
                return m_German;
            }
            set
            {
                m_German = value;
            }
        }

        /// <summary>
        /// The Spanish property is for the scan default setting Spanish Status.
        /// </summary>
        public bool Spanish
        {
            get
            {
                return m_Spanish;
            }
            set
            {
                m_Spanish = value;
            }
        }

        /// <summary>
        /// The China_Simplified property is for the scan default setting China_Simplified Status.
        /// </summary>
        public bool China_Simplified
        {
            get
            {
                return m_China_Simplified;
            }
            set
            {
                m_China_Simplified = value;
            }
        }

        /// <summary>
        /// The Guangdong_Traditional property is for the scan default setting Guangdong_Traditional Status.
        /// </summary>
        public bool Guangdong_Traditional
        {
            get
            {
                return m_Guangdong_Traditional;
            }
            set
            {
                m_Guangdong_Traditional = value;
            }
        }

        /// <summary>
        /// The Korea property is for the scan default setting Korea Status.
        /// </summary>
        public bool Korea
        {
            get
            {
                return m_Korea;
            }
            set
            {
                m_Korea = value;
            }
        }

        /// <summary>
        /// The Dutch property is for the scan default setting Dutch Status.
        /// </summary>
        public bool Dutch
        {
            get
            {
                return m_Dutch;
            }
            set
            {
                m_Dutch = value;
            }
        }

        /// <summary>
        /// The Danish property is for the scan default setting Danish Status.
        /// </summary>
        public bool Danish
        {
            get
            {
                return m_Danish;
            }
            set
            {
                m_Danish = value;
            }
        }

        /// <summary>
        /// The Norway property is for the scan default setting Norway Status.
        /// </summary>
        public bool Norway
        {
            get
            {
                return m_Norway;
            }
            set
            {
                m_Norway = value;
            }
        }

        /// <summary>
        /// The Sweden property is for the scan default setting Sweden Status.
        /// </summary>
        public bool Sweden
        {
            get
            {
                return m_Sweden;
            }
            set
            {
                m_Sweden = value;
            }
        }

        /// <summary>
        /// The Finland property is for the scan default setting Finland Status.
        /// </summary>
        public bool Finland
        {
            get
            {
                return m_Finland;
            }
            set
            {
                m_Finland = value;
            }
        }

        /// <summary>
        /// The Portugal property is for the scan default setting Portugal Status.
        /// </summary>
        public bool Portugal
        {
            get
            {
                return m_Portugal;
            }
            set
            {
                m_Portugal = value;
            }
        }

        /// <summary>
        /// The Turkey property is for the scan default setting Turkey Status.
        /// </summary>
        public bool Turkey
        {
            get
            {
                return m_Turkey;
            }
            set
            {
                m_Turkey = value;
            }
        }

        /// <summary>
        /// The Greece property is for the scan default setting Greece Status.
        /// </summary>
        public bool Greece
        {
            get
            {
                return m_Greece;
            }
            set
            {
                m_Greece = value;
            }
        }

        /// <summary>
        /// The Czech property is for the scan default setting Czech Status.
        /// </summary>
        public bool Czech
        {
            get
            {
                return m_Czech;
            }
            set
            {
                m_Czech = value;
            }
        }

        /// <summary>
        /// The Poland property is for the scan default setting Poland Status.
        /// </summary>
        public bool Poland
        {
            get
            {
                return m_Poland;
            }
            set
            {
                m_Poland = value;
            }
        }

        /// <summary>
        /// The Hungary property is for the scan default setting Hungary Status.
        /// </summary>
        public bool Hungary
        {
            get
            {
                return m_Hungary;
            }
            set
            {
                m_Hungary = value;
            }
        }

        /// <summary>
        /// The Slovak property is for the scan default setting Slovak Status.
        /// </summary>
        public bool Slovak
        {
            get
            {
                return m_Slovak;
            }
            set
            {
                m_Slovak = value;
            }
        }

        /// <summary>
        /// The Russia property is for the scan default setting Russia Status.
        /// </summary>
        public bool Russia
        {
            get
            {
                return m_Russia;
            }
            set
            {
                m_Russia = value;
            }
        }

        /// <summary>
        /// The Catalan property is for the scan default setting Catalan Status.
        /// </summary>
        public bool Catalan
        {
            get
            {
                return m_Catalan;
            }
            set
            {
                m_Catalan = value;
            }
        }

        /// <summary>
        /// The Lithuanian property is for the scan default setting Lithuanian Status.
        /// </summary>
        public bool Lithuanian
        {
            get
            {
                return m_Lithuanian;
            }
            set
            {
                m_Lithuanian = value;
            }
        }

        /// <summary>
        /// The Estonian property is for the scan default setting Estonian Status.
        /// </summary>
        public bool Estonian
        {
            get
            {
                return m_Estonian;
            }
            set
            {
                m_Estonian = value;
            }
        }

        /// <summary>
        /// The LatvianOrLettish property is for the scan default setting LatvianOrLettish Status.
        /// </summary>
        public bool LatvianOrLettish
        {
            get
            {
                return m_LatvianOrLettish;
            }
            set
            {
                m_LatvianOrLettish = value;
            }
        }

        /// <summary>
        /// The Slovenia property is for the scan default setting Slovenia Status.
        /// </summary>
        public bool Slovenia
        {
            get
            {
                return m_Slovenia;
            }
            set
            {
                m_Slovenia = value;
            }
        }

        /// <summary>
        /// The Romania property is for the scan default setting Romania Status.
        /// </summary>
        public bool Romania
        {
            get
            {
                return m_Romania;
            }
            set
            {
                m_Romania = value;
            }
        }

        /// <summary>
        /// The Ukraine property is for the scan default setting Ukraine Status.
        /// </summary>
        public bool Ukraine
        {
            get
            {
                return m_Ukraine;
            }
            set
            {
                m_Ukraine = value;
            }
        }

        /// <summary>
        /// The Bulgarian property is for the scan default setting Bulgarian Status.
        /// </summary>
        public bool Bulgarian
        {
            get
            {
                return m_Bulgarian;
            }
            set
            {
                m_Bulgarian = value;
            }
        }

        /// <summary>
        /// The Croatia property is for the scan default setting Croatia Status.
        /// </summary>
        public bool Croatia
        {
            get
            {
                return m_Croatia;
            }
            set
            {
                m_Croatia = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// The SelectedScanSearchablePDFSetting class is for the scan default setting SearchablePDF.
    /// </summary>
    public class SelectedScanSearchablePDFSetting
    {
        #region Member

        /// <summary>
        /// The value of the registered setting in this SelectedScanSearchablePDFSetting object.
        /// </summary>
        private bool m_Value = true;

        /// <summary>
        /// The language selection of the registered setting in this SelectedScanSearchablePDFSetting object.
        /// </summary>
        private ScanLanguageSelectionType m_LanguageSelection = ScanLanguageSelectionType.English;

        /// <summary>
        /// The rotation adjustment of the registered setting in this SelectedScanSearchablePDFSetting object.
        /// </summary>
        private bool m_AdjustRotation = true;

        /// <summary>
        /// The document name auto extraction of the registered setting in this SelectedScanSearchablePDFSetting object.
        /// </summary>
        private bool m_DocumentNameAutoExtraction = true;

        #endregion

        #region Property

        /// <summary>
        /// The Value property is for the search pdf value
        /// </summary>
        public bool Value
        {
            // Value, AdjustRotation and DocumentNameAutoExtraction all start true and
            // LanguageSelection starts at English, the same defaults as the panel-side class.
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// The LanguageSelection property is for the record whether LanguageSelection Status.
        /// </summary>
        public ScanLanguageSelectionType LanguageSelection
        {
            get
            {
                return m_LanguageSelection;
            }
            // Unlike ScanSearchablePDF.LanguageSelection, this setter does not reject Undefined,
            // so this object can hold it.
            set
            {
                m_LanguageSelection = value;
            }
        }

        /// <summary>
        /// The AdjustRotation property is for the setting whether AdjustRotation Status.
        /// </summary>
        public bool AdjustRotation
        {
            get
            {
                return m_AdjustRotation;
            }
            set
            {
                m_AdjustRotation = value;
            }
        }

        /// <summary>
        /// The DocumentNameAutoExtraction property is for the setting whether DocumentNameAutoExtraction Status.
        /// </summary>
        public bool DocumentNameAutoExtraction
        {
            get
            {
                return m_DocumentNameAutoExtraction;
            }
            set
            {
                m_DocumentNameAutoExtraction = value;
            }
        }

        #endregion
    }
}
