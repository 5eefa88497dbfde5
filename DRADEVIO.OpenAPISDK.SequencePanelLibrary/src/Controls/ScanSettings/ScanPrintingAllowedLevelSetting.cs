using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The inforamtion of "PrintingAllowedLevelSetting" as the 3rd level item (root item of tree of settings) 
    /// on Scan Pdf Settings screen of SequencePanelLayout.
    /// </summary>
    public class ScanPrintingAllowedLevelSetting
    {
        /// <summary>
        /// Indiciates the default value of this setting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPrintingAllowedLevelType m_Default;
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
        /// Instance of "ScanPrintingAllowedLevelSelectable" class.
        /// </summary>
        private ScanPrintingAllowedLevelSelectable m_Selectable;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanPrintingAllowedLevelSetting()
        {
            // The default starts at ALLOW, which the selectable flags object created below also
            // marks as selectable.
            m_Default = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPrintingAllowedLevelType.Allow;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            m_Selectable = new ScanPrintingAllowedLevelSelectable();
        }

        /// <summary>
        /// Gets or sets "Default" as the default value of this setting on SequencePanelLayout.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The value you tried to set 'value' has an undefined enum value.
        /// Undefined enum value can be gotten by getter as the return value of this setting item during the case that an MFPs' API version is more advanced than this SDK has.
        /// </exception>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPrintingAllowedLevelType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // Only UNDEF throws; the getter may still return UNDEF if the field gets it
                // another way.
                if (value == OpenAPISDK.CommonLibrary.Facade.ScanPrintingAllowedLevelType.Undefined)
                {
                    // The exception is raised before the field is written, so a refused value
                    // leaves the earlier default in place.
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                else
                {
                    m_Default = value;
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
        /// Gets or sets "Selectable" which contains items that this setting can accept.
        /// </summary>
        public ScanPrintingAllowedLevelSelectable Selectable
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
