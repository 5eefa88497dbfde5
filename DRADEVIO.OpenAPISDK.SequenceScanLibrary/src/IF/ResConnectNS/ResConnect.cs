/*
 * Models a connect response that holds a Result, a Session and a Hashtable of session information.
 * Result and Session are serialized through DataModelsBase. The Hashtable is marked XmlIgnore,
 * which tells XmlSerializer to skip it. Clone deep-copies Result and Session through their Clone
 * methods but passes the Hashtable reference along, so a clone and its source share one table.
 * Equals checks the three fields in order. The table test falls to Hashtable's inherited
 * Object.Equals, which compares references.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConnectNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResConnect : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResConnect()
        {
            // m_SessionInfoData is not set here, so it starts as null.
            m_Result    = null;
            m_Session   = null;
        }

        /// <summary>
        /// Result.
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// Session.
        /// </summary>
        private Session m_Session;
        /// <summary>
        /// セッション情報データ
        /// </summary>
        private Hashtable m_SessionInfoData;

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
        public ResConnect XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns another type.
            return (ResConnect)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResConnect Clone()
        {
            ResConnect t = new ResConnect();
            if (m_Result != null)
            {
                t.Result = m_Result.Clone();
            }
            if (m_Session != null)
            {
                // Session.Clone gives the clone its own Session object.
                t.Session = m_Session.Clone();
            }
            // The same Hashtable instance is assigned, so adding or removing an entry through
            // either object changes what the other sees.
            t.SessionInfoData = m_SessionInfoData;

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ResConnect obj)
        {

            if (obj != null)
            {

                // Result is checked first, and a mismatch there returns before Session or the
                // table are looked at.
                if ((m_Result == null && obj.Result != null)
                    || (m_Result != null && obj.Result == null))
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                if ((m_Session == null && obj.Session != null)
                    || (m_Session != null && obj.Session == null))
                {
                    return false;
                }
                if (m_Session != null && obj.Session != null)
                {
                    if (!obj.Session.Equals(m_Session))
                    {
                        return false;
                    }
                }

                // A table present on only one side is a mismatch.
                if ((m_SessionInfoData == null && obj.SessionInfoData != null)
                    || (m_SessionInfoData != null && obj.SessionInfoData == null))
                {
                    return false;
                }
                if (m_SessionInfoData != null && obj.SessionInfoData != null)
                {
                    // Hashtable does not override Equals, so two separate tables with identical
                    // entries compare unequal. Only the same instance matches, as it does after
                    // Clone.
                    if (!obj.SessionInfoData.Equals(m_SessionInfoData))
                    {
                        return false;
                    }
                }

                return true;
            }
            // A null argument never matches.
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
        /// Session.
        /// </summary>
        public Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>
        /// セッション情報データ
        /// </summary>
        [XmlIgnore]
        public Hashtable SessionInfoData
        {
            get { return m_SessionInfoData; }
            set { m_SessionInfoData = value; }
        }
    }
}
