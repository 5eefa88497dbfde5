//##############################################################################################
// SetupLibrary_ConnectionPatternInfo.cs
//----------------------------------------------------------------------------------------------


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Holds which server addresses a connection test should cover, as five on/off flags: the
    /// application server's primary and secondary address, the job status notification server's
    /// primary address, and the web contents server's primary and secondary address.
    /// ToConnectionPattern turns the flags into the request-side ConnectionPattern, and Parse reads
    /// such a pattern back into the flags, so the two methods mirror each other.
    /// ExecuteConnectRequest creates one instance and exposes it so callers can switch single tests
    /// off.
    /// </summary>
    public class ConnectionPatternInfo
    {
        private bool m_ApplicationServerPrimaryAddress;
        private bool m_ApplicationServerSecondaryAddress;
        private bool m_JobStatusNotificationServerPrimaryAddress;
        private bool m_WebContentsServerPrimaryAddress;
        private bool m_WebContentsServerSecondaryAddress;
        
        /// <summary>
        /// Every flag starts true, so a request built without touching this object asks for all
        /// five tests.
        /// </summary>
        public ConnectionPatternInfo()
        {
            m_ApplicationServerPrimaryAddress = true;
            m_ApplicationServerSecondaryAddress = true;
            m_JobStatusNotificationServerPrimaryAddress = true;
            m_WebContentsServerPrimaryAddress = true;
            m_WebContentsServerSecondaryAddress = true;
        }

        /// <summary>
        /// Always builds all three server sections and sets all five flags, so no flag is ever left
        /// out of the request. Each bool goes through OAPConvert.OFFON. For example, setting
        /// ApplicationServerSecondaryAddress to false yields a pattern whose
        /// ApplicationServerTesting.SecondaryAddress holds OFFON(false), while the other four hold
        /// OFFON(true).
        /// </summary>
        public IF.ReqExecuteConnectNS.ConnectionPattern ToConnectionPattern()
        {
            IF.ReqExecuteConnectNS.ConnectionPattern baseClass = new IF.ReqExecuteConnectNS.ConnectionPattern();

            baseClass.ApplicationServerTesting = new IF.ReqExecuteConnectNS.ApplicationServerTesting();
            baseClass.ApplicationServerTesting.PrimaryAddress = OAPConvert.OFFON(this.m_ApplicationServerPrimaryAddress);
            baseClass.ApplicationServerTesting.SecondaryAddress = OAPConvert.OFFON(this.m_ApplicationServerSecondaryAddress);
            baseClass.JobStatusNotificationServerTesting = new IF.ReqExecuteConnectNS.JobStatusNotificationServerTesting();
            baseClass.JobStatusNotificationServerTesting.PrimaryAddress = OAPConvert.OFFON(this.m_JobStatusNotificationServerPrimaryAddress);
            baseClass.WebContentsServerTesting = new IF.ReqExecuteConnectNS.WebContentsServerTesting();
            baseClass.WebContentsServerTesting.PrimaryAddress = OAPConvert.OFFON(this.m_WebContentsServerPrimaryAddress);
            baseClass.WebContentsServerTesting.SecondaryAddress = OAPConvert.OFFON(this.m_WebContentsServerSecondaryAddress);

            return baseClass;
        }

        /// <summary>
        /// Merges rather than replaces. Only flags whose section and address value are both present
        /// in source are overwritten, and every other flag keeps its current value, which is true
        /// on a fresh object.
        /// </summary>
        public void Parse(IF.ReqExecuteConnectNS.ConnectionPattern source)
        {
            if (null == source)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            if (null != source.ApplicationServerTesting)
            {
                if (null != source.ApplicationServerTesting.PrimaryAddress)
                {
                    this.m_ApplicationServerPrimaryAddress = OAPConvert.OFFON(source.ApplicationServerTesting.PrimaryAddress);
                }
                if (null != source.ApplicationServerTesting.SecondaryAddress)
                {
                    this.m_ApplicationServerSecondaryAddress = OAPConvert.OFFON(source.ApplicationServerTesting.SecondaryAddress);
                }
            }

            // The job status notification server has only a primary address, so one combined check
            // covers both the section and its value.
            if ((null != source.JobStatusNotificationServerTesting) &&
                (null != source.JobStatusNotificationServerTesting.PrimaryAddress))
            {
                this.m_JobStatusNotificationServerPrimaryAddress = OAPConvert.OFFON(source.JobStatusNotificationServerTesting.PrimaryAddress);
            }

            // Each address is checked on its own, so a section that carries only PrimaryAddress
            // updates that flag and leaves the secondary flag unchanged.
            if (null != source.WebContentsServerTesting)
            {
                if (null != source.WebContentsServerTesting.PrimaryAddress)
                {
                    this.m_WebContentsServerPrimaryAddress = OAPConvert.OFFON(source.WebContentsServerTesting.PrimaryAddress);
                }
                if (null != source.WebContentsServerTesting.SecondaryAddress)
                {
                    this.m_WebContentsServerSecondaryAddress = OAPConvert.OFFON(source.WebContentsServerTesting.SecondaryAddress);
                }
            }
        }

        public bool ApplicationServerPrimaryAddress
        {
            get { return this.m_ApplicationServerPrimaryAddress; }
            set { this.m_ApplicationServerPrimaryAddress = value; }
        }

        public bool ApplicationServerSecondaryAddress
        {
            get { return this.m_ApplicationServerSecondaryAddress; }
            set { this.m_ApplicationServerSecondaryAddress = value; }
        }

        public bool JobStatusNotificationServerPrimaryAddress
        {
            get { return this.m_JobStatusNotificationServerPrimaryAddress; }
            set { this.m_JobStatusNotificationServerPrimaryAddress = value; }
        }

        public bool WebContentsServerPrimaryAddress
        {
            get { return this.m_WebContentsServerPrimaryAddress; }
            set { this.m_WebContentsServerPrimaryAddress = value; }
        }

        public bool WebContentsServerSecondaryAddress
        {
            get { return this.m_WebContentsServerSecondaryAddress; }
            set { this.m_WebContentsServerSecondaryAddress = value; }
        }
    }
}
