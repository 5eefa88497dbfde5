using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The inforamtion of "PdfViewMode".
    /// </summary>
    public class ScanPdfViewMode
    {
        /// <summary>
        /// Indicates if this setting accepts "Default" setting value.
        /// </summary>
        private bool m_Default;
        /// <summary>
        /// Indiciates the default value of this setting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPdfViewModeType m_PdfViewMode;
        /// <summary>
        /// "true" if this setting can be edited.
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// "true" if this setting should be visible.
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// "true" if this setting should be grayout.
        /// </summary>
        private bool m_GrayOut;
        /// <summary>
        /// Instance of "ScanPdfViewModeSelectable" class.
        /// </summary>
        private ScanPdfViewModeSelectable m_Selectable;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanPdfViewMode()
        {
            // Default starts true and the view mode starts at PdfOrA_1a; a panel that never sets these
            // gets both.
            m_Default = true;
            m_PdfViewMode = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPdfViewModeType.PdfOrA_1a;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            // The selectable flags object is created here; its own constructor marks every choice
            // as selectable.
            m_Selectable = new ScanPdfViewModeSelectable();
        }

        /// <summary>
        /// Gets or sets "Default" judgement if it accepts "Default" setting value.
        /// </summary>
        public bool Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                m_Default = value;
            }
        }
        /// <summary>
        /// Gets or sets "PdfViewMode" as the default value of this setting on SequencePanelLayout.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The value you tried to set 'value' has an undefined enum value.
        /// Undefined enum value can be gotten by getter as the return value of this setting item during the case that an MFPs' API version is more advanced than this SDK has.
        /// </exception>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPdfViewModeType PdfViewMode
        {
            get
            {
                return m_PdfViewMode;
            }
            // Only UNDEF is refused, and the getter can still return it when the field was filled
            // some other way; any other value, even one outside the named members, is stored.
            set
            {
                // UNDEF otherwise does not throw exception.
                if (value == OpenAPISDK.CommonLibrary.Facade.ScanPdfViewModeType.Undefined)
                {
                    // The message is built from value.ToString(), so it names the enum member, for
                    // example "UNDEF cannot be set...".
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                else
                {
                    m_PdfViewMode = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets "AllowEdit" of this setting.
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
        /// Gets or sets "Visible" of this setting.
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
        /// Gets or sets "GrayOut" of this setting.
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
        /// Gets or sets "Selectable" of this setting.
        /// </summary>
        public ScanPdfViewModeSelectable Selectable
        {
            get
            {
                return m_Selectable;
            }
            set
            {
                m_Selectable = value;
            }
        }
    }
}
