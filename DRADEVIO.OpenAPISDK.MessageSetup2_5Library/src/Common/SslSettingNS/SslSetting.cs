/*
 * Wraps a single SSL flag, kept as a string, with value copying and null-aware comparison.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.Common.SslSettingNS
{
    public class SslSetting
    {
        /// <summary>
        /// Kept as text rather than a bool, so "true" and "True" are different values to Equals,
        /// and nothing here parses the flag.
        /// </summary>
        private String m_Enable;

        public SslSetting()
        {
        }


        public SslSetting Clone()
        {
            SslSetting res = new SslSetting();
            res.Enable = this.m_Enable;

            return res;
        }

        /// <summary>
        /// Null on both sides counts as equal, while a null argument returns false.
        /// </summary>
        public bool Equals(SslSetting obj)
        {
            if (null != obj)
            {
                if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (this.m_Enable != null && null != obj.Enable)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        public String Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
