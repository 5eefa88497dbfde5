using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of the dev response to DevReqExtGetApplicationConfiguration.
    /// </summary>
    public class ImageTransferSettingResponse : ScanDevResponse
    {
        private ImageTransferSetting m_ImageTransferSetting;
        private IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
        public ImageTransferSettingResponse() : base()
        {
            m_MessageName = "DevResExtGetApplicationConfiguration";

            // FTP is the transfer a new response sends, as for StartJobRequest.
            m_ImageTransferSetting = new FtpImageTransferSetting();
        }

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration ToResGetApplicationConfiguration()
        {
            IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration result = new IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration();

            result.Result = ToResult();
            // The transfer setting is sent only on success.
            if (Result == true && m_ImageTransferSetting != null)
            {
                result.ImageTransferProtocolSetting = m_ImageTransferSetting.ToImageTransferProtocolSetting();
            }

            return result;
        }

        /// <summary>
        /// Obtains or sets where and how the device sends the scanned image.
        /// </summary>
        public ImageTransferSetting ImageTransferSetting
        {
            get
            {
                return m_ImageTransferSetting;
            }
            set
            {
                m_ImageTransferSetting = value;
            }
        }

        /// <summary>
        /// Obtains or sets the original ResGetApplicationConfiguration object. When it is set, the server sends it as it is
        /// instead of converting this object.
        /// </summary>
        public IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            set
            {
                m_BaseObject = value;
            }
        }
    }
}
