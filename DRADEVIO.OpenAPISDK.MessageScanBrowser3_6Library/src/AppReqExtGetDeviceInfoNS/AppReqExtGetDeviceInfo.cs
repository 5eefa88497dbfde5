/*
 * Device-information request model whose only data is a FunctionVersion; it converts to and from
 * XML through DataModelsBase and clones by building a new instance.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS
{
    /// <summary>
    /// Request for the device information; it carries only the function version.
    /// </summary>
    public class AppReqExtGetDeviceInfo : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;

        public AppReqExtGetDeviceInfo()
        {
            m_FunctionVersion = null;
        }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppReqExtGetDeviceInfo XmlDeserialize(string s)
        {
            return (AppReqExtGetDeviceInfo)base.XmlDeserialize(s);
        }

        public AppReqExtGetDeviceInfo Clone()
        {
            // Starts from a new instance rather than MemberwiseClone, so only FunctionVersion
            // carries over, as its own clone; a null leaves the constructor's null.
            AppReqExtGetDeviceInfo ret_val = new AppReqExtGetDeviceInfo();
            if (m_FunctionVersion != null)
            {
                ret_val.FunctionVersion = m_FunctionVersion.Clone();
            }
            return ret_val;
        }

        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
    }
}
