using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS
{
    /// @addtogroup SequenceScan
    /// @{

    /// <summary>
    /// Indicates the application information must be stored in the device.
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Both values are kept as strings exactly as given; nothing here checks their format or
        /// length.
        /// </summary>
        private string m_No;
        private string m_ID;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration cloneObj = new ApplicationRegistration();

            cloneObj.No = m_No;
            cloneObj.ID = m_ID;
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Null is unequal; otherwise No and ID must both match, with two nulls counting as
            // equal.
            if (obj != null)
            {
                if ((m_No == null && obj.No != null) || (m_No != null && obj.No == null))
                {
                    return false;
                }
                if (m_No != null)
                {
                    if (!obj.No.Equals(m_No))
                    {
                        return false;
                    }
                }
                if ((m_ID == null && obj.ID != null) || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null)
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the application user registration No..
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        /// <summary>
        /// Gets or sets the IDetermined by the application in application server.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

    }


    /// <summary>
    /// This class provides APIs for destroying screen in a device.
    /// </summary>
    public class ReqCloseApplication : DataModelsBase
    {
        /// <summary>
        /// Both parts start null and may stay null; Clone and Equals both handle that state.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session m_Session;
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ReqCloseApplication()
        {
            m_Session = null;
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Serialize this class.
        /// </summary>
        /// <returns>The serialized data of the class as a xml string.</returns>
        public string XmlSerialize()
        {
            // Serialization is done entirely by DataModelsBase; this wrapper only exposes it under
            // this type.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Generate the class information with a serial string data.
        /// </summary>
        /// <param name="s">
        /// One value as a string of the class data for the XML serialized value.
        /// </param>
        /// <returns>
        /// Return a value of the ReqCloseApplication created by <c>s</c> parameter value.
        /// </returns>
        public new ReqCloseApplication XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base deserializer returns another type;
            // the hiding with new means a caller holding a DataModelsBase reference gets the base
            // method, not this one.
            return (ReqCloseApplication)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Perform copy processing of this instance.
        /// </summary>
        /// <returns>Copy the instance information.</returns>
        public ReqCloseApplication Clone()
        {
            // The copy is deep: each non-null part gets its own Clone, so changing the copy leaves
            // this instance alone. A null part stays null in the copy.
            ReqCloseApplication cloneObj = new ReqCloseApplication();

            if (m_Session != null)
            {
                cloneObj.Session = m_Session.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                cloneObj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            return cloneObj;
        }

        /// <summary>
        /// Compare this instance to another instance and return whether they are equal.
        /// </summary>
        /// <param name="obj">
        /// The class you want to compare.
        /// </param>
        /// <returns>
        /// <c>true</c> for the same as the <c>obj</c> information,<br />
        /// <c>false</c> for different from the <c>obj</c> information.
        /// </returns>
        public bool Equals(ReqCloseApplication obj)
        {
            // Parts are compared by their own Equals, so equality means equal contents, not the
            // same references.
            if (obj != null)
            {
                if ((m_Session == null && obj.Session != null) || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                if (m_Session != null)
                {
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if (m_ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Specify the session to be recorded in the request header of the HTTP protocol.<br />
        /// Although there are Session if according to the system, need not necessarily operate.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>
        /// Gets or sets the application information must be stored in the device.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }


    }

    /// @}

}
