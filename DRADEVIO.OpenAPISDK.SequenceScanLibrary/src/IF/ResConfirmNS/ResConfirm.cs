/*
 * Models a confirm response made of a Result and an Item string. Serialization goes through
 * DataModelsBase, and XmlDeserialize casts the base result to ResConfirm. Clone copies Result
 * through its own Clone and assigns Item. Equals compares Result and then Item, and treats a field
 * as matching only when both sides are null or both are set and equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResConfirm : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResConfirm()
        {
            // Item is not set here, but it starts as null by default.
            m_Result    = null;
        }

        /// <summary>
        /// Result.
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// Item.
        /// </summary>
        private String m_Item;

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
        public ResConfirm XmlDeserialize(string s)
        {
            // Throws InvalidCastException if the base hands back another type. A null result stays
            // null.
            return (ResConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResConfirm Clone()
        {
            // The new instance begins with null fields, so a null Result in the source leaves the
            // clone's Result null.
            ResConfirm t = new ResConfirm();
            if (m_Result != null)
            {
                t.Result = m_Result.Clone();
            }
            t.Item = m_Item;

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ResConfirm obj)
        {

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

                // Checked only after Result has matched. A null Item on one side alone returns
                // false.
                if ((m_Item == null && obj.Item != null)
                    || (m_Item != null && obj.Item == null))
                {
                    return false;
                }
                if (m_Item != null && obj.Item != null)
                {
                    // String.Equals is ordinal and case-sensitive, so "A" and "a" do not match.
                    if (!obj.Item.Equals(m_Item))
                    {
                        return false;
                    }
                }

                return true;
            }
            // Reached only when the argument is null.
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
        /// Item.
        /// </summary>
        public String Item
        {
            get { return m_Item; }
            set { m_Item = value; }
        }
    }
}
