using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Button IDs to be displayed on Free-layout screen.
    /// </summary>
    public class DisplayControl
    {
        /// <summary>
        /// A single optional ID string; null means the element is absent.
        /// </summary>
        String m_ID;

        /// <summary>
        /// Creates an object of DisplayControl.
        /// </summary>
        public DisplayControl()
        {
        }

        /// <summary>
        /// Creates a deep copy of this class object.
        /// </summary>
        /// <returns>Copy of this class object</returns>
        public DisplayControl Clone()
        {
            DisplayControl o = new DisplayControl();

            o.ID = m_ID;

            return o;
        }

        /// <summary>
        /// Checks equivalency between this class object and another same type of object.
        /// </summary>
        /// <param name="obj">Object being compared</param>
        /// <returns>true:if equal, false:if not equal</returns>
        public bool Equals(DisplayControl obj)
        {
            if (null != obj)
            {
                if (null == m_ID && null != obj.ID ||
                    null != m_ID && null == obj.ID)
                {
                    return false;
                }
                if (null != m_ID && null != obj.ID &&
                    !obj.ID.Equals(m_ID))
                {
                    return false;
                }
                return true;
            }
            // A null argument always compares unequal.
            return false;
        }

        /// <summary>
        /// Button ID
        /// Manages button ID to be displayed on Free-layout screen.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
