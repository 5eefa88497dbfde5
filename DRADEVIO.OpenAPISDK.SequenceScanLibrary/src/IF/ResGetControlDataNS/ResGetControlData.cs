/*
 * Models a response that carries a Result and the SelectionData for a control. It relies on
 * DataModelsBase for XML text and casts deserialized output back to ResGetControlData. Clone
 * produces a deep copy by calling Clone on each non-null member. Equals compares Result and then
 * SelectionData, and returns false at the first member that is null on one side only or unequal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResGetControlData : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResGetControlData()
        {
            // Both members start null, and the clone and equality code both accept null as a valid
            // state.
            m_Result        = null;
            m_SelectionData = null;
        }

        /// <summary>
        /// Result.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// SelectionData.
        /// </summary>
        private SelectionData m_SelectionData;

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
        public ResGetControlData XmlDeserialize(string s)
        {
            // Throws InvalidCastException when the base result is another type. A null result
            // passes through.
            return (ResGetControlData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResGetControlData Clone()
        {
            ResGetControlData t = new ResGetControlData();
            if (m_Result != null)
            {
                t.Result = m_Result.Clone();
            }
            // The null test avoids a NullReferenceException. Without a source SelectionData, the
            // clone keeps null.
            if (m_SelectionData != null)
            {
                // A nested copy means edits to the clone's SelectionData do not reach the
                // original.
                t.SelectionData = m_SelectionData.Clone();
            }

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ResGetControlData obj)
        {

            if (obj != null)
            {
                // Two null Results count as a match, and the check moves on to SelectionData.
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

                // Reached only once Result has matched.
                if ((m_SelectionData == null && obj.SelectionData != null)
                    || (m_SelectionData != null && obj.SelectionData == null))
                {
                    return false;
                }
                if (m_SelectionData != null && obj.SelectionData != null)
                {
                    // The verdict rests on SelectionData's own Equals, which is called only when
                    // both sides are non-null.
                    if (!obj.SelectionData.Equals(m_SelectionData))
                    {
                        return false;
                    }
                }

                return true;
            }
            // A null argument is never equal.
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
        /// SelectionData.
        /// </summary>
        public SelectionData SelectionData
        {
            get { return m_SelectionData; }
            set{ m_SelectionData = value; }
        }

    }
}
