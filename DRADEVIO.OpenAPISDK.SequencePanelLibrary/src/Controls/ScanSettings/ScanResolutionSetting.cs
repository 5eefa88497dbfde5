using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The information of "ScanResolution" as the 2nd level items(root items of tree of settings) 
    /// on Scan Pdf Settings screen of SequencePanelLayout.
    /// </summary>
    public class ScanResolutionSetting
    {
        /// <summary>
        /// "true" if this setting can be edited.
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// "true" if this setting should be visible.
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// Indiciates the default value of this setting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType m_Default;
        /// <summary>
        /// Instance of "ScanResolutionSelectable" class.
        /// </summary>
        private ScanResolutionSelectable m_Selectable;
        /// <summary>
        /// "true" if this setting should be grayout.
        /// </summary>
        private bool m_GrayOut;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanResolutionSetting()
        {
            m_AllowEdit = false;
            m_Visible = false;
            // The default resolution is DPI_200x100, but its selectable flag stays false until
            // Default is set through the property.
            m_Default = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType.Dpi200x100;
            // The selectable object is created before any Default setter call, so the switch there
            // always has an object to write to unless Selectable is set to null.
            m_Selectable = new ScanResolutionSelectable();
            m_GrayOut = false;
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
        /// Gets or sets "Default" as the default value of this setting on SequencePanelLayout.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The value you tried to set 'value' has an undefined enum value.
        /// Undefined enum value can be gotten by getter as the return value of this setting item during the case that an MFPs' API version is more advanced than this SDK has.
        /// </exception>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // Setting a default also marks that resolution as selectable; flags for other
                // resolutions are left as they were.
                switch (value)
                {
                    // Unsupporting
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType.Undefined:
                        // UNDEF throws before the field is written, so the earlier default is
                        // kept.
                        throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                    // Selecting
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType.Dpi200x100:
                        m_Selectable.Dpi200x100 = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType.Dpi200x200:
                        m_Selectable.Dpi200x200 = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType.Dpi300x300:
                        m_Selectable.Dpi300x300 = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType.Dpi400x400:
                        m_Selectable.Dpi400x400 = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType.Dpi600x600:
                        m_Selectable.Dpi600x600 = true;
                        break;
                }
                // A value with no case is stored without setting any selectable flag.
                m_Default = value;
            }
        }
        /// <summary>
        /// Gets or sets "Selectable" which contains items that this setting can accept.
        /// </summary>
        public ScanResolutionSelectable Selectable
        {
            get
            {
                return m_Selectable;
            }
            set
            {
                // A new selectable object replaces any flag the Default setter turned on in the
                // old one.
                m_Selectable = value;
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
    }
}
