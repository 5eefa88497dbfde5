/*
 * Holds the job-notify and authentication choices of a scan-browser function and converts them to
 * and from the ScanTypeDFunction record. ToScanTypeDFunction writes the authentication type as a
 * number in string form and adds the notify server only while notification is enabled. Parse reads
 * the same fields back. ScanBrowserApplicationSetting calls these two methods from its own Parse
 * and ToDetailSetting.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Class for Scan Browser Function setting
    /// </summary>
    public class ScanBrowserFunctionSetting
    {
        #region Members

        private bool m_EnableJobNotify;
        private ServerSetting m_JobNotifyServer;
        /// <summary>
        /// Stored as an enum member and written out as the decimal string of its underlying
        /// integer.
        /// </summary>
        private ApplicationAuthenticationType m_AuthenticationType;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public ScanBrowserFunctionSetting()
        {
            m_EnableJobNotify = false;
            // Kept even while notification is disabled, so a server read earlier is still there if
            // notification is enabled later.
            m_JobNotifyServer = new ServerSetting();
            m_AuthenticationType = ApplicationAuthenticationType.None;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Convert to ScanTypeDFunction class.
        /// </summary>
        public ScanTypeDFunction ToScanTypeDFunction()
        {
            ScanTypeDFunction f = new ScanTypeDFunction();
            // Writes the enum's numeric value, and Parse casts the number back. The record's codes
            // therefore depend on the numeric values of the enum members.
            f.AuthenticationType = ((int)m_AuthenticationType).ToString();
            f.JobNotifySetting = new JobNotifySetting();
            f.JobNotifySetting.Entry = OAPConvert.ONOFF(m_EnableJobNotify);
            // When notification is off, OpenAPIProtocolSetting stays null and the notify server is
            // not written.
            if (m_EnableJobNotify)
            {
                f.JobNotifySetting.OpenAPIProtocolSetting = new OpenAPIProtocolSetting();
                f.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting = m_JobNotifyServer.ToPrimarySetting();
                // The timeout is cleared in the written record whatever the server object holds.
                f.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting.TimeOut = null;
            }
            return f;
        }

        /// <summary>
        /// Convert ScanTypeDFunction class to ScanBrowserFunctionSetting object.
        /// </summary>
        /// <param name="source"></param>
        public void Parse(ScanTypeDFunction source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            if (this.AuthenticationType == ApplicationAuthenticationType.Custom)
            {
                new SDKLibraryArgumentException("Custom type is not used. ", "source.AuthenticationType");
            }

            // int.Parse throws on a null or non-numeric string. Any integer is cast, including one
            // that is not a defined member of the enum.
            this.AuthenticationType = (ApplicationAuthenticationType)int.Parse(source.AuthenticationType);

            // Without a JobNotifySetting, both the enable flag and the server keep their current
            // values.
            if (source.JobNotifySetting != null)
            {
                // This ONOFF overload turns the Entry string into the enable flag.
                m_EnableJobNotify = OAPConvert.ONOFF(source.JobNotifySetting.Entry);
                if (source.JobNotifySetting.OpenAPIProtocolSetting != null)
                {
                    if (source.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting != null)
                    {
                        // Loads into the existing server object instead of replacing it.
                        m_JobNotifyServer.Parse(source.JobNotifySetting.OpenAPIProtocolSetting.PrimarySetting);
                    }
                }
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// EnableJobNotify
        /// </summary>
        public bool EnableJobNotify
        {
            get { return m_EnableJobNotify; }
            set { m_EnableJobNotify = value; }
        }

        /// <summary>
        /// AuthenticationType
        /// </summary>
        public ApplicationAuthenticationType AuthenticationType
        {
            get { return m_AuthenticationType; }
            set { m_AuthenticationType = value; }
        }

        /// <summary>
        /// JobNotifyServer
        /// </summary>
        public ServerSetting JobNotifyServer
        {
            get { return m_JobNotifyServer; }
            set { m_JobNotifyServer = value; }
        }

        #endregion
    }
}
