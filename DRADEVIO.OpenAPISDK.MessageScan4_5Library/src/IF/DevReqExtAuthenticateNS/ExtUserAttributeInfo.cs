/*
 * Carries six optional text attributes of a user: employee ID, user name, division, company, mail
 * address and phone number. The properties store values as given, so any of them may be null,
 * empty or badly formed, and nothing checks the mail address or phone number. Clone copies all six
 * string references into a new instance. Equals walks the same six fields in the same order, so a
 * clone compares equal to its source until one side is reassigned.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CustomValueNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// Equals here is an overload, not an override, so object.Equals, hash-based collections and ==
    /// still compare these instances by reference.
    /// </summary>
    public class ExtUserAttributeInfo
    {
        /// <summary>
        /// The constructor sets none of these, so a new instance is all null and equals only
        /// another all-null instance.
        /// </summary>
        private string m_EmployeeId;
        private string m_UserName;
        private string m_DivisionName;
        private string m_CompanyName;
        private string m_MailAddress;
        private string m_PhoneNumber;
        /// <summary>
        /// Default constructor
        /// </summary>
        public ExtUserAttributeInfo()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public ExtUserAttributeInfo Clone()
        {
            ExtUserAttributeInfo cloneObj = new ExtUserAttributeInfo();
            cloneObj.EmployeeId = m_EmployeeId;
            cloneObj.UserName = m_UserName;
            cloneObj.DivisionName = m_DivisionName;
            cloneObj.CompanyName = m_CompanyName;
            cloneObj.MailAddress = m_MailAddress;
            cloneObj.PhoneNumber = m_PhoneNumber;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(ExtUserAttributeInfo obj)
        {
            // A null argument never matches. For each field, the first test rejects a null on only
            // one side and the second compares two non-null strings, and the first mismatch ends
            // the walk.
            if (obj != null) {
                // Both null passes (true == false), EmployeeId null here with "E1" there fails
                // (true == true), and "E1" here with null there fails (false == false).
                if ((m_EmployeeId == null) == (obj.EmployeeId != null)) {
                    return false;
                }
                // Ordinal, case-sensitive comparison with no trimming: "Sales" and "sales" differ,
                // and so do "Sales" and "Sales ".
                if (((m_EmployeeId != null) 
                            && ((obj.EmployeeId != null) 
                            && (obj.EmployeeId.Equals(m_EmployeeId) == false)))) {
                    return false;
                }
                if ((m_UserName == null) == (obj.UserName != null)) {
                    return false;
                }
                if (((m_UserName != null) 
                            && ((obj.UserName != null) 
                            && (obj.UserName.Equals(m_UserName) == false)))) {
                    return false;
                }
                if ((m_DivisionName == null) == (obj.DivisionName != null)) {
                    return false;
                }
                if (((m_DivisionName != null) 
                            && ((obj.DivisionName != null) 
                            && (obj.DivisionName.Equals(m_DivisionName) == false)))) {
                    return false;
                }
                if ((m_CompanyName == null) == (obj.CompanyName != null)) {
                    return false;
                }
                if (((m_CompanyName != null) 
                            && ((obj.CompanyName != null) 
                            && (obj.CompanyName.Equals(m_CompanyName) == false)))) {
                    return false;
                }
                // The mail address is compared as raw text too, so a difference in letter case
                // anywhere in it makes the instances unequal.
                if ((m_MailAddress == null) == (obj.MailAddress != null)) {
                    return false;
                }
                if (((m_MailAddress != null) 
                            && ((obj.MailAddress != null) 
                            && (obj.MailAddress.Equals(m_MailAddress) == false)))) {
                    return false;
                }
                if ((m_PhoneNumber == null) == (obj.PhoneNumber != null)) {
                    return false;
                }
                // PhoneNumber is the last field checked. Adding an attribute means adding both
                // steps here and a line in Clone.
                if (((m_PhoneNumber != null) 
                            && ((obj.PhoneNumber != null) 
                            && (obj.PhoneNumber.Equals(m_PhoneNumber) == false)))) {
                    return false;
                }
                // Reached only when all six fields match under the null-or-identical-text rule.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Employee ID
        /// </summary>
        public string EmployeeId {
            get {
                return m_EmployeeId;
            }
            set {
                // Assigned without a copy or checks; because strings are immutable, later
                // reassigning the caller's variable leaves this value unchanged.
                m_EmployeeId = value;
            }
        }

        /// <summary>
        /// User Name
        /// </summary>
        public string UserName {
            get {
                return m_UserName;
            }
            set {
                m_UserName = value;
            }
        }

        /// <summary>
        /// Division Name
        /// </summary>
        public string DivisionName {
            get {
                return m_DivisionName;
            }
            set {
                m_DivisionName = value;
            }
        }

        /// <summary>
        /// Company Name
        /// </summary>
        public string CompanyName {
            get {
                return m_CompanyName;
            }
            set {
                m_CompanyName = value;
            }
        }

        /// <summary>
        /// Email Address
        /// </summary>
        public string MailAddress {
            get {
                return m_MailAddress;
            }
            set {
                m_MailAddress = value;
            }
        }

        /// <summary>
        /// Telephone Number
        /// </summary>
        public string PhoneNumber {
            get {
                return m_PhoneNumber;
            }
            set {
                m_PhoneNumber = value;
            }
        }
    }
}
