using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The setting control infomation of "ColorType" 
    /// on Scan Pdf Settings screen of SequencePanelLayout.
    /// </summary>
    public class ScanColorSetting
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
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType m_Default;
        /// <summary>
        /// Instance of "ScanColorSelectable" class.
        /// </summary>
        private ScanColorSelectable m_Selectable;
        /// <summary>
        /// "true" if this setting should be grayout.
        /// </summary>
        private bool m_GrayOut;


        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanColorSetting()
        {
            // The item starts hidden and not editable, with FULLCOLOR as the default.
            m_AllowEdit = false;
            m_Visible = false;
            m_Default = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType.FullColor;
            // The selectable object is created before any Default setter call can run, so the
            // switch there always has an object to write to unless Selectable has been set to
            // null.
            m_Selectable = new ScanColorSelectable();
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
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // Setting a default also marks that colour as selectable, so the default is always
                // one the panel offers; flags for other colours are left as they were.
                switch (value)
                {   // Unsupporting getter exterface
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType.Undefined:
                        // UNDEF throws before m_Default is written, so the old default is kept.
                        throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                    // Selscting
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType.FullColor:
                        m_Selectable.FullColor = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType.Black:
                        m_Selectable.Black = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType.BiColor:
                        m_Selectable.BiColor = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType.GrayScale:
                        m_Selectable.GrayScale = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType.MonoColor:
                        m_Selectable.MonoColor = true;
                        break;
                    case DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType.AutoColor:
                        m_Selectable.AutoColor = true;
                        break;
                }
                // A value that matches no case, such as one outside the named members, is stored
                // without touching any selectable flag.
                m_Default = value;
            }
        }
        /// <summary>
        /// Gets or sets "Selectable" which contains items that this setting can accept.
        /// </summary>
        public ScanColorSelectable Selectable
        {
            get
            {
                return m_Selectable;
            }
            // Replacing the selectable object drops any flags the Default setter turned on in the
            // old one; set Default again afterwards if the default must stay selectable.
            set
            {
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
