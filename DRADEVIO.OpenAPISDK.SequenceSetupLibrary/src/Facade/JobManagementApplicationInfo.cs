/*
 * Holds the settings of a job-management application, namely a log server, a near-full
 * notification flag and an application proxy, and converts them to and from the DetailSetting
 * message layout. ToDetailSetting() builds the outgoing structure from the fields.
 * ToDetailSetting(source) and ToLicenseInfo(source) fill the fields from a reply, as
 * GetApplicationRequest does for a JobManagement reply. The constructor creates all three setting
 * objects, so a fresh instance can be converted in either direction.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using ServerSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS.ServerSetting;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Application setting for Job setting server.
    /// </summary>
    public class JobManagementApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationSettingInfo
    {
        /// <summary>
        /// Filled in place by Parse when a reply is read, and turned into the primary setting when
        /// a message is built.
        /// </summary>
        private ServerSetting m_Server;
        private bool m_NotifyNearFullInfo;
        private ApplicationProxySetting m_ApplicationProxy;
        public JobManagementApplicationInfo()
        {
            // Marks the instance as JobManagement before any reply data arrives.
            // GetApplicationRequest later writes the parsed type over it.
            this.FunctionVersion.ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.JobManagement;
            this.m_Server = new ServerSetting();
            this.m_NotifyNearFullInfo = false;
            this.m_ApplicationProxy = new ApplicationProxySetting();
        }
        /// <summary>
        /// Reads nothing from the stream, so this type gets its values through ToDetailSetting and
        /// ToLicenseInfo.
        /// </summary>
        protected override void Deserialize(System.IO.Stream stream)
        {
        }
        /// <summary>
        /// Builds a new DetailSetting each call. It holds only the job log part and, when a proxy
        /// object is present, the application proxy part.
        /// </summary>
        public virtual DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            //DetailSetting
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();
            //JobLog
            ret.JobLog = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.JobLog();
            ret.JobLog.OpenAPIProtocolSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.OpenAPIProtocolSetting();
            // Only the primary server is written. ToDetailSetting(source) likewise reads only
            // PrimarySetting back.
            ret.JobLog.OpenAPIProtocolSetting.PrimarySetting = this.m_Server.ToPrimarySetting();
            //Noear  full notification report setting 
            ret.JobLog.NearFullSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.NearFullSetting();
            // The flag is converted by OAPConvert.OFFON, the same helper used in the other
            // direction, so an unchanged instance writes its default of false.
            ret.JobLog.NearFullSetting.Enable = OAPConvert.OFFON(this.m_NotifyNearFullInfo);
            //Application Proxy
            if (this.m_ApplicationProxy != null)
            {
                // When ApplicationProxy has been set to null, the proxy part is left out of the
                // message instead of failing.
                ret.ApplicationProxySetting = this.m_ApplicationProxy.ToApplicationProxySetting();
            }
            return ret;
        }

        /// <summary>
        /// Convert from LicenseInfo class instance.
        /// </summary>
        /// <param name="source"></param>
        public void ToLicenseInfo(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            //No library license
            if (source == null)
            {
                // With no license in the reply, the license is marked disabled and its other
                // fields keep whatever they held before.
                this.LicenseInfo.Enabled = false;
                return;
            }
            //Enabled
            this.LicenseInfo.Enabled = true;
            // *ApplicationCode
            if (source.ApplicationCode != null)
            {
                // Each code is copied only when present in the reply, so a missing code leaves the
                // earlier value in place.
                this.LicenseInfo.ApplicationCode = source.ApplicationCode;
            }
            // *IndexCode
            if (source.IndexCode != null)
            {
                this.LicenseInfo.IndexCode = source.IndexCode;
            }
            // *RegionCode
            if (source.RegionCode != null)
            {
                this.LicenseInfo.RegionCode = source.RegionCode;
            }
            //VendorCode
            if (source.VendorCode != null)
            {
                this.LicenseInfo.VendorCode = source.VendorCode;
            }

            //ExpirationDate
            System.DateTime dt;
            // The date must be exactly eight date digits, a literal T, six time digits and a
            // literal Z. Because the Z is a quoted literal, no time-zone conversion takes place. A
            // missing or malformed date leaves ExpirationDate unchanged.
            if ((source.ExpireDate != null) && System.DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out dt))
            {
                this.LicenseInfo.ExpirationDate = dt;
            }
        }

        /// <summary>
        /// Convert from DetailSetting class instance.
        /// </summary>
        /// <param name="source">DetailSetting class instance.</param>
        public virtual void ToDetailSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting source)
        {
            // A null source returns early and leaves every field unchanged.
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
                return;
            }
            //JobLog
            if (source.JobLog != null)
            {
                // The server is parsed only when both the protocol setting and its PrimarySetting
                // exist. Otherwise the current server values stay.
                if ((source.JobLog.OpenAPIProtocolSetting != null) && (source.JobLog.OpenAPIProtocolSetting.PrimarySetting != null))
                {
                    //Server
                    this.m_Server.Parse(source.JobLog.OpenAPIProtocolSetting.PrimarySetting);
                }
                // A missing Enable value keeps the current flag instead of resetting it to false.
                if ( (source.JobLog.NearFullSetting != null) && (source.JobLog.NearFullSetting.Enable != null))
                {
                    //NearFullSetting
                    this.m_NotifyNearFullInfo = OAPConvert.OFFON(source.JobLog.NearFullSetting.Enable);
                }
            }
            //ApplicationProxySetting
            if (source.ApplicationProxySetting != null)
            {
                //ApplicationProxy
                this.m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);
            }
        }
        /// <summary>
        /// Server setting.
        /// </summary>
        public ServerSetting ServerSetting
        {
            get
            {
                // Returns the live object, so changes made through it appear in the next
                // ToDetailSetting() call.
                return this.m_Server;
            }
            set
            {
                this.m_Server = value;
            }
        }
        /// <summary>
        /// Notify  near-full information to save server. True/False.
        /// </summary>
        public bool NotifyNearFullInfo
        {
            get
            {
                return this.m_NotifyNearFullInfo;
            }
            set
            {
                // Read by ToDetailSetting() and overwritten when a reply carries a NearFullSetting
                // Enable value.
                this.m_NotifyNearFullInfo = value;
            }
        }

        /// <summary>
        /// Application Proxy setting.
        /// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            get
            {
                // May be replaced, even with null, which ToDetailSetting() handles by leaving the
                // proxy part out.
                return this.m_ApplicationProxy;
            }
            set
            {
                this.m_ApplicationProxy = value; 
            }
        }
    }
}
