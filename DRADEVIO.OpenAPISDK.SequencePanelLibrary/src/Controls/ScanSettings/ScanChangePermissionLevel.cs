/*
 * Configures the change permission level option: a Default level, the AllowEdit, Visible and
 * GrayOut flags, and a Selectable object listing which levels may be chosen. A new instance
 * defaults to DoNotAllow, is hidden, not editable and not grayed out, and allows every level. Only
 * the Default setter validates, refusing Undefined; the other properties store what they receive.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanChangePermissionLevelControl
    /// </summary>
    public class ScanChangePermissionLevel
    {
        /// <summary>
        /// Default
        /// </summary>
        private ScanChangePermissionLevelType m_Default;
        /// <summary>
        /// Allow edit
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// Visibility
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// GrayOut
        /// </summary>
        private bool m_GrayOut ;
        /// <summary>
        /// ScanChangePermissionLevelSelectable
        /// </summary>
        private ScanChangePermissionLevelSelectable m_Selectable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanChangePermissionLevel()
        {
            // DoNotAllow matches the starting Value of SelectedScanChangePermissionLevel, so a new
            // setting and a new selection agree.
            m_Default = ScanChangePermissionLevelType.DoNotAllow;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            m_Selectable = new ScanChangePermissionLevelSelectable();
        }

        /// <summary>
        /// Default
        /// </summary>
        public ScanChangePermissionLevelType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                if (ScanChangePermissionLevelType.Undefined == value)
                {
                    // The throw comes before the assignment, so a rejected Undefined leaves the
                    // previous default, for example DoNotAllow, in place.
                    throw new ArgumentOutOfRangeException(value.ToString() + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                m_Default = value;
            }
        }

        /// <summary>
        /// Allow edit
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
        /// Visibility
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
        /// Gray out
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
        /// Selectable
        /// </summary>
        public ScanChangePermissionLevelSelectable Selectable
        {
            get
            {
                return m_Selectable;
            }
            // The Selectable object is shared by reference: changes made through it, or through an
            // object assigned here, affect this setting directly. Null is also accepted.
            set
            {
                m_Selectable = value;
            }
        }
    }

}
