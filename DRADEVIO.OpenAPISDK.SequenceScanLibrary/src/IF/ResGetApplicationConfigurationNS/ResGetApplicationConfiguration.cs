/*
 * Models a response that returns an application's configuration as a Result plus an
 * ImageTransferProtocolSetting. XML serialization is handed to DataModelsBase, and XmlDeserialize
 * casts its output back to this type. Clone deep-copies both members through their own Clone
 * methods and leaves a member null when the source's is null. Equals compares Result and then the
 * setting. Null on both sides counts as a match, and null on one side counts as a mismatch.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS
{
    /// <summary>
    /// OpenAPI response data model.
    /// </summary>
    public class ResGetApplicationConfiguration : DataModelsBase
    {
        /// <summary>
        /// OpenAPI response data model.
        /// </summary>
        public ResGetApplicationConfiguration()
        {
            // Both members start null, so an instance with nothing assigned equals another such
            // instance.
            m_Result        = null;
            m_ImageTransferProtocolSetting = null;
        }

        /// <summary>
        /// Result.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// ImageTransferProtocolSetting.
        /// </summary>
        private ImageTransferProtocolSetting m_ImageTransferProtocolSetting;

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
        public ResGetApplicationConfiguration XmlDeserialize(string s)
        {
            // If the base returns a different type, this cast throws InvalidCastException.
            return (ResGetApplicationConfiguration)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>clone</returns>
        public ResGetApplicationConfiguration Clone()
        {
            // The fresh instance already holds nulls, so only members that are set need copying.
            ResGetApplicationConfiguration t = new ResGetApplicationConfiguration();
            if (m_Result != null)
            {
                t.Result = m_Result.Clone();
            }
            // The null test is needed because calling Clone on a null setting would throw
            // NullReferenceException.
            if (m_ImageTransferProtocolSetting != null)
            {
                t.ImageTransferProtocolSetting = m_ImageTransferProtocolSetting.Clone();
            }

            return t;
        }

        /// <summary>
        /// Compare with other instance.
        /// </summary>
        /// <param name="obj">instance</param>
        /// <returns>result</returns>
        public bool Equals(ResGetApplicationConfiguration obj)
        {

            if (obj != null)
            {
                // A Result present on only one side ends the comparison with false.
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

                if ((m_ImageTransferProtocolSetting == null && obj.ImageTransferProtocolSetting != null)
                    || (m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting == null))
                {
                    return false;
                }
                // Reached only when both settings are non-null, so Equals is never called on null.
                // The result depends on ImageTransferProtocolSetting's own Equals.
                if (m_ImageTransferProtocolSetting != null && obj.ImageTransferProtocolSetting != null)
                {
                    if (!obj.ImageTransferProtocolSetting.Equals(m_ImageTransferProtocolSetting))
                    {
                        return false;
                    }
                }

                // Every check has passed here, including the case where both members are null on
                // each side.
                return true;
            }
            // A null argument is always unequal.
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
        /// ImageTransferProtocolSetting.
        /// </summary>
        public ImageTransferProtocolSetting ImageTransferProtocolSetting
        {
            get { return m_ImageTransferProtocolSetting; }
            set{ m_ImageTransferProtocolSetting = value; }
        }

    }
}
