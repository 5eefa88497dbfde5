using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS
{
    /// <summary>
    /// Device information request message
    /// </summary>
    public class AppReqExtGetDeviceInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        ///　version information
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtGetDeviceInfo()
        {
            this.m_FunctionVersion = null;
        }

        /// <summary>
        /// XML serialization.
        /// </summary>
        /// <returns>serialization result</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML Deserialization.
        /// </summary>
        /// <param name="s">string to deserialize</param>
        /// <returns>deserialization result</returns>
        public AppReqExtGetDeviceInfo XmlDeserialize(string s)
        {
            return (AppReqExtGetDeviceInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>Device information request message</returns>
        public AppReqExtGetDeviceInfo Clone()
        {
            AppReqExtGetDeviceInfo tmp = new AppReqExtGetDeviceInfo();
            if (this.m_FunctionVersion != null)
            {
                tmp.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// version information
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }
    }
}
