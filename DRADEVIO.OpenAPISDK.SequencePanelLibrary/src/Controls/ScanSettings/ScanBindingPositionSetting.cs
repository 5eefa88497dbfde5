/*
 * Configures the binding position option: a Default position, the AllowEdit, Visible and GrayOut
 * flags, and a Selectable object listing which positions may be chosen. The constructor starts
 * with Left as the default, the option hidden, not editable and not grayed out, and every position
 * selectable. Only the Default setter validates, refusing Undefined; every other property stores
 * its value as given.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanBindingPositionSettingControl
    /// </summary>
    public class ScanBindingPositionSetting
    {
        /// <summary>
        /// Default
        /// </summary>
        private ScanBindingPositionType m_Default;
        /// <summary>
        /// AllowEdit
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// Visibility
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// GrayOut
        /// </summary>
        private bool m_GrayOut;
        /// <summary>
        /// ScanBindingPositionSelectable
        /// </summary>
        private ScanBindingPositionSelectable m_Selectable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBindingPositionSetting()
        {
            // Left is written straight to the field, bypassing the setter's check, which it would
            // pass anyway.
            m_Default = ScanBindingPositionType.Left;
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            // A fresh Selectable is created for each setting, so two settings share flags only if
            // a caller assigns the same object to both.
            m_Selectable = new ScanBindingPositionSelectable();
        }

        /// <summary>
        /// Default
        /// </summary>
        public ScanBindingPositionType Default
        {
            get
            {
                return m_Default;
            }
            set
            {
                // Only can set "AUTO", "LEFT", "TOP".
                if (ScanBindingPositionType.Undefined == value)
                {
                    // The throw happens before the assignment, so the old default is kept; for
                    // example, setting Undefined while Default holds Left throws
                    // ArgumentOutOfRangeException and leaves Left in place.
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
        /// ScanBindingPositionSelectable
        /// </summary>
        public ScanBindingPositionSelectable Selectable
        {
            get
            {
                return m_Selectable;
            }
            // Null is accepted here, and readers of Selectable then get null.
            set
            {
                m_Selectable = value;
            }
        }
    }
}
