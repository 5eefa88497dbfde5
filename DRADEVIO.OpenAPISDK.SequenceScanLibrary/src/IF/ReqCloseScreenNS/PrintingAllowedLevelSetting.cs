using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseScreenNS
{
    /// <summary>
    /// Printing Permitted Level
    ///
    /// </summary>
    public class PrintingAllowedLevelSetting
    {
        /// <summary>
        /// Value of printingAllowedLevelSetting.
        /// 
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Default initialize method of printingAllowedLevelSetting
        /// 
        /// </summary>
        public PrintingAllowedLevelSetting()
        {
        }

        /// <summary>
        /// Clone method of printingAllowedLevelSetting
        /// 
        /// </summary>
        public PrintingAllowedLevelSetting Clone()
        {
            // A single string is copied, which leaves no shared mutable state.
            PrintingAllowedLevelSetting ret = new PrintingAllowedLevelSetting();

            ret.Value = m_Value;

            return ret;
        }

        /// <summary>
        /// Equals method of printingAllowedLevelSetting
        /// 
        /// </summary>
        /// <param name="obj">
        /// printingAllowedLevelSetting
        /// 
        /// </param>
        public bool Equals(PrintingAllowedLevelSetting obj)
        {
            // A null argument returns false. Values are compared ordinally, and null matches only
            // null.
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (m_Value != null && obj.Value != null && !obj.Value.Equals(m_Value))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Value of PrintingAllowedLevelSetting
        /// 
        /// </summary>
        public string Value
        {
            set
            {
                m_Value = value;
            }
            get
            {
                return m_Value;
            }
        }
    }
}
