/*
 * Holds five optional text fields that describe an authentication device: product, manufacturer,
 * serial number, firmware version and card type. Clone and a field-by-field Equals work on them.
 * Each property reads and writes its backing field with no checks, so any field may be null or
 * empty. Clone copies the five string references, and because strings cannot change in place, the
 * copy shares no mutable state with its source. Equals treats two nulls as matching and a null
 * against a value as different, so a fresh clone compares equal to its source.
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
    /// Authentication Device
    /// </summary>
    public class AuthenticationDevice
    {
        /// <summary>
        /// The constructor sets none of these, so all five start null, and Equals counts null as a
        /// value of its own rather than as a wildcard.
        /// </summary>
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNum;
        private string m_FwVersion;
        private string m_CardType;
        /// <summary>
        /// Default constructor
        /// </summary>
        public AuthenticationDevice()
        {
        }

        /// <summary>
        /// Generates a duplicate of this instance/
        /// </summary>
        /// <returns />
        public AuthenticationDevice Clone()
        {
            AuthenticationDevice cloneObj = new AuthenticationDevice();
            cloneObj.Product = m_Product;
            cloneObj.Manufacturer = m_Manufacturer;
            cloneObj.SerialNum = m_SerialNum;
            cloneObj.FwVersion = m_FwVersion;
            cloneObj.CardType = m_CardType;
            return cloneObj;
        }

        /// <summary>
        /// Evaluates whether defined values of a specified object are equivalent to defined values of this instance.
        /// </summary>
        /// <param name="obj">The object to be evaluated</param>
        /// <returns>true if obj defines each member attribute with the same value as this instance.</returns>
        public bool Equals(AuthenticationDevice obj)
        {
            // A null argument is never equal. Each field is checked in two steps, and the first
            // field that differs returns false at once.
            if (obj != null) {
                // True exactly when one side is null and the other is not. Both null gives true ==
                // false and passes, while null here with "X" there gives true == true and returns
                // false.
                if ((m_Product == null) == (obj.Product != null)) {
                    return false;
                }
                // Only both-null or both-set pairs reach this test. string.Equals compares
                // ordinally and is case-sensitive, so "ABC" and "abc" differ, while "" against
                // null was already rejected above.
                if (((m_Product != null) 
                            && ((obj.Product != null) 
                            && (obj.Product.Equals(m_Product) == false)))) {
                    return false;
                }
                if ((m_Manufacturer == null) == (obj.Manufacturer != null)) {
                    return false;
                }
                if (((m_Manufacturer != null) 
                            && ((obj.Manufacturer != null) 
                            && (obj.Manufacturer.Equals(m_Manufacturer) == false)))) {
                    return false;
                }
                if ((m_SerialNum == null) == (obj.SerialNum != null)) {
                    return false;
                }
                if (((m_SerialNum != null) 
                            && ((obj.SerialNum != null) 
                            && (obj.SerialNum.Equals(m_SerialNum) == false)))) {
                    return false;
                }
                if ((m_FwVersion == null) == (obj.FwVersion != null)) {
                    return false;
                }
                if (((m_FwVersion != null) 
                            && ((obj.FwVersion != null) 
                            && (obj.FwVersion.Equals(m_FwVersion) == false)))) {
                    return false;
                }
                // CardType is checked last with the same two steps. A new field needs both steps
                // here and a matching line in Clone, or clones and comparisons drift apart.
                if ((m_CardType == null) == (obj.CardType != null)) {
                    return false;
                }
                if (((m_CardType != null) 
                            && ((obj.CardType != null) 
                            && (obj.CardType.Equals(m_CardType) == false)))) {
                    return false;
                }
                // Reached only when every pair is null on both sides or holds the same characters.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Device name
        /// </summary>
        public string Product {
            get {
                return m_Product;
            }
            set {
                // Stored as given, without trimming or validation, so Equals later compares
                // exactly what the caller set.
                m_Product = value;
            }
        }

        /// <summary>
        /// Manufacturer name
        /// </summary>
        public string Manufacturer {
            get {
                return m_Manufacturer;
            }
            set {
                m_Manufacturer = value;
            }
        }

        /// <summary>
        /// Serial number
        /// </summary>
        public string SerialNum {
            get {
                return m_SerialNum;
            }
            set {
                m_SerialNum = value;
            }
        }

        /// <summary>
        /// Firmware version
        /// </summary>
        public string FwVersion {
            get {
                return m_FwVersion;
            }
            set {
                m_FwVersion = value;
            }
        }

        /// <summary>
        /// Authentication device type
        /// </summary>
        public string CardType {
            get {
                return m_CardType;
            }
            set {
                m_CardType = value;
            }
        }
    }
}
