/*
 * Models an authentication response that carries a Result, a User with an ID and a Name, and two
 * strings, RequestInfo and GUID. XML conversion is handed to DataModelsBase, and XmlDeserialize
 * casts the base result back to ResAuthenticate. Clone gives a deep copy: it copies the nested
 * Result and User through their own Clone methods and assigns the strings. Equals walks the four
 * fields in a fixed order and stops at the first mismatch. A field matches when it is null on both
 * sides or when its nested Equals returns true. User repeats this null-aware pattern for its own
 * two strings.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResAuthenticate : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResAuthenticate()
        {
            // Only Result and User are reset here. RequestInfo and GUID start at the default for
            // reference types, null, so all four fields of a new instance are null.
            m_Result    = null;
            m_User      = null;
        }

        /// <summary>
        /// Result.
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// User.
        /// </summary>
        private User m_User;
        /// <summary>
        /// RequestInfo.
        /// </summary>
        private String m_RequestInfo;
        /// <summary>
        /// GUID.
        /// </summary>
        private String m_GUID;

        /// <summary>
        /// serialize to xml.
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize from xml.
        /// </summary>
        /// <param name="s">xml</param>
        /// <returns></returns>
        public ResAuthenticate XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result passes through as null.
            return (ResAuthenticate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResAuthenticate Clone()
        {
            // The copy starts with all fields null, so a null Result or User in the source stays
            // null in the clone without any extra code.
            ResAuthenticate t = new ResAuthenticate();
            if (m_Result != null)
            {
                // Cloning the nested object instead of assigning it keeps later edits to the
                // clone's Result from reaching the original.
                t.Result = m_Result.Clone();
            }
            if (m_User != null)
            {
                t.User = m_User.Clone();
            }
            // Strings are immutable, so sharing the reference is enough for these two fields.
            t.RequestInfo = m_RequestInfo;
            t.GUID = m_GUID;

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ResAuthenticate obj)
        {

            if (obj != null)
            {

                // Each field uses the same two-step test. A null on exactly one side returns
                // false, and the nested Equals is called only when both sides are set, so it is
                // never called on null.
                if ((m_Result == null && obj.Result != null)
                    || (m_Result != null && obj.Result == null))
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null)
                {
                    // Calls Equals on the argument's Result with this instance's Result as the
                    // parameter, so the outcome depends on Result's own Equals.
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                if ((m_User == null && obj.User != null)
                    || (m_User != null && obj.User == null))
                {
                    return false;
                }
                if (m_User != null && obj.User != null)
                {
                    if (!obj.User.Equals(m_User))
                    {
                        return false;
                    }
                }

                if ((m_RequestInfo == null && obj.RequestInfo != null)
                    || (m_RequestInfo != null && obj.RequestInfo == null))
                {
                    return false;
                }
                if (m_RequestInfo != null && obj.RequestInfo != null)
                {
                    if (!obj.RequestInfo.Equals(m_RequestInfo))
                    {
                        return false;
                    }
                }

                if ((m_GUID == null && obj.GUID != null)
                    || (m_GUID != null && obj.GUID == null))
                {
                    return false;
                }
                if (m_GUID != null && obj.GUID != null)
                {
                    // The string comparison is ordinal and case-sensitive, so two GUIDs that
                    // differ only in letter case are unequal.
                    if (!obj.GUID.Equals(m_GUID))
                    {
                        return false;
                    }
                }

                return true;
            }
            // A null argument is unequal even when every field of this instance is null.
            return false;
        }

        /// <summary>
        /// Result.
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set{ m_Result = value; }
        }

        /// <summary>
        /// User.
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>
        /// RequestInfo.
        /// </summary>
        public String RequestInfo
        {
            get { return m_RequestInfo; }
            set { m_RequestInfo = value; }
        }

        /// <summary>
        /// GUID.
        /// </summary>
        public String GUID
        {
            get { return m_GUID; }
            set { m_GUID = value; }
        }
    }

    /// <summary>
    /// 取得データクラス
    /// </summary>
    public class User
    {
        /// <summary>
        /// id
        /// </summary>
        private String m_ID;
        /// <summary>
        /// name
        /// </summary>
        private String m_Name;

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public User Clone()
        {
            // Strings are immutable, so assigning ID and Name is enough to make an independent
            // copy.
            User t = new User();
            t.ID = m_ID;
            t.Name = m_Name;

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                // Null on both sides counts as equal. For example, two User objects with ID "u1"
                // and a null Name match, while a null Name against a Name of "" does not.
                if ((m_ID == null && obj.ID != null)
                    || (m_ID != null && obj.ID == null))
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(m_ID))
                    {
                        return false;
                    }
                }

                if ((m_Name == null && obj.Name != null)
                    || (m_Name != null && obj.Name == null))
                {
                    return false;
                }
                if (m_Name != null && obj.Name != null)
                {
                    if (!obj.Name.Equals(m_Name))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// ID
        /// </summary>
        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Name
        /// </summary>
        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
