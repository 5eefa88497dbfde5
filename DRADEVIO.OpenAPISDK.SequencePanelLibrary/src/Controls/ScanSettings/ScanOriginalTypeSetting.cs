using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// The information of "OriginalTypeSetting" as the 3rd level item (root item of tree of settings) 
    /// on Scan Pdf Settings screen of SequencePanelLayout.
    /// </summary>
    public class ScanOriginalTypeSetting
    {
        /// <summary>
        /// Indiciates the default value of this setting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanOriginalType m_Default;
        /// <summary>
        /// "PhotoType" of this setting.
        /// </summary>
        private DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPhotoType m_PhotoType;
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
        /// Instance of "ScanOriginalTypeSelectable" class.
        /// </summary>
        private ScanOriginalTypeSelectable m_OriginalTypeSelectable;
        /// <summary>
        /// Instance of "ScanPhotoTypeSelectable" class.
        /// </summary>
        private ScanPhotoTypeSelectable m_PhotoTypeSelectable;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ScanOriginalTypeSetting()
        {
            // The original type starts as TEXT and the photo type as PhotoPaper; each has its own
            // selectable object.
            m_Default = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanOriginalType.Text;
            m_PhotoType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPhotoType.PhotoPaper;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            m_OriginalTypeSelectable = new ScanOriginalTypeSelectable();
            m_PhotoTypeSelectable = new ScanPhotoTypeSelectable();
        }

        /// <summary>
        /// Gets or sets "Default" as the default value of this setting on SequencePanelLayout.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The value you tried to set 'value' has an undefined enum value.
        /// Undefined enum value can be gotten by getter as the return value of this setting item during the case that an MFPs' API version is more advanced than this SDK has.
        /// </exception>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanOriginalType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // UNDEF throws and leaves the earlier default in place; the original type
                // selectable flags are not touched.
                if (value == OpenAPISDK.CommonLibrary.Facade.ScanOriginalType.Undefined)
                {
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                } 
                else
                {
                    m_Default = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets "PhotoType" as the default value of this setting on SequencePanelLayout.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The value you tried to set 'value' has an undefined enum value.
        /// Undefined enum value can be gotten by getter as the return value of this setting item during the case that an MFPs' API version is more advanced than this SDK has.
        /// </exception>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPhotoType PhotoType
        {
            get
            {
                return m_PhotoType;
            }
            set
            {
                // The photo type has its own UNDEF check, separate from the original type's check
                // above.
                if (value == OpenAPISDK.CommonLibrary.Facade.ScanPhotoType.Undefined)
                {
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                else
                {
                    m_PhotoType = value;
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
        /// Gets or sets "OriginalTypeSelectable" which contains items that this setting can accept.
        /// </summary>
        public ScanOriginalTypeSelectable OriginalTypeSelectable
        {
            get
            {
                return m_OriginalTypeSelectable;
            }
            set
            {
                m_OriginalTypeSelectable = value;
            }
        }
        /// <summary>
        /// Gets or sets "PhotoTypeSelectable" which contains items that this setting can accept.
        /// </summary>
        public ScanPhotoTypeSelectable PhotoTypeSelectable
        {
            get
            {
                return m_PhotoTypeSelectable;
            }
            set
            {
                m_PhotoTypeSelectable = value;
            }
        }
    }
}
