using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResChangeScreenNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResChangeScreen : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResChangeScreen()
        {
            // Result is the only payload, and it starts null.
            m_Result    = null;
        }

        /// <summary>
        /// Result.
        /// </summary>
        private Result m_Result;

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
        public ResChangeScreen XmlDeserialize(string s)
        {
            return (ResChangeScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResChangeScreen Clone()
        {
            // Deep copy of Result only; a null Result stays null.
            ResChangeScreen t = new ResChangeScreen();
            if (m_Result != null)
            {
                t.Result = m_Result.Clone();
            }

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ResChangeScreen obj)
        {

            // Equal only when Result matches, with two nulls counting as a match. A null argument
            // returns false.
            if (obj != null)
            {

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

                return true;
            }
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
    }
}
