using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResConfirmSetting : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResConfirmSetting()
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
        public ResConfirmSetting XmlDeserialize(string s)
        {
            return (ResConfirmSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResConfirmSetting Clone()
        {
            // Deep copy of Result; a null Result stays null on the copy.
            ResConfirmSetting t = new ResConfirmSetting();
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
        public bool Equals(ResConfirmSetting obj)
        {

            // Equal exactly when Result matches: both null, or equal through Result.Equals. A null
            // argument is never equal.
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
