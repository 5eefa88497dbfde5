/*
 * Records which binding positions are available as three plain stored flags, Auto, Left and Top.
 * None of them is checked against or linked to the others.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Scanningsettingsispecific、綴position(binding)Information
    /// </summary>
    public class ScanBindingPositionSupportable
    {
        /// <summary>
        /// Any mix of the three may be true at once. Setting Auto leaves Left and Top unchanged.
        /// </summary>
        private bool m_Auto;
        private bool m_Left;
        private bool m_Top;

        /// <summary>
        /// Constructor
        /// </summary>
        public ScanBindingPositionSupportable()
        {
            // All three start false, so a new object reads as having no binding position available
            // until a caller sets one.
            m_Auto = false;
            m_Left = false;
            m_Top = false;
        }


        /// <summary>
        /// Supporting auto.
        /// </summary>
        public Boolean Auto
        {
            get { return m_Auto; }
            set { m_Auto = value; }
        }

        /// <summary>
        /// Supporting left.
        /// </summary>
        public Boolean Left
        {
            get { return m_Left; }
            set { m_Left = value; }
        }

        /// <summary>
        /// Supporting top.
        /// </summary>
        public Boolean Top
        {
            get { return m_Top; }
            set { m_Top = value; }
        }
    }
}
