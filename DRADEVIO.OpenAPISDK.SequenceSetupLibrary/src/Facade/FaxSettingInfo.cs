using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of Fax settings.
    /// </summary>
    public class FaxSettingInfo : DeviceSettingInfo
    {
        #pragma warning disable CS1591

        #region field
        /// <summary>
        /// Setting of Fax polling sending box.
        /// </summary>
        private Boolean m_EnablePollingSendBox;

        /// <summary>
        /// Setting of Fax bulletin board box.
        /// </summary>
        private Boolean m_EnableBulletinBoardBox;
        #endregion
        #region constructor
        /// <summary>
        /// Constructor of FaxSetting class.
        /// </summary>
        public FaxSettingInfo()
        {
            // Both boxes start disabled, so a new request turns them off unless the caller sets
            // them.
            m_EnablePollingSendBox = false;
            m_EnableBulletinBoardBox = false;
        }
        /// <summary>
        /// Constructor of FaxSetting class with DeviceSettingInfo property.
        /// </summary>
        /// <param name="enablePollingSendBox">The setting of Fax polling sending box</param>
        /// <param name="enableBulletinBoardBox">The setting of Fax bulletin board box</param>
        public FaxSettingInfo(Boolean enablePollingSendBox, Boolean enableBulletinBoardBox)
        {
            this.m_EnablePollingSendBox = enablePollingSendBox;
            this.m_EnableBulletinBoardBox = enableBulletinBoardBox;
        }
        #endregion

        #region public method
        /// <summary>
        /// Converts FaxSettingInfo to FaxSetting
        /// </summary>
        public FaxSetting ToFaxSetting()
        {
            FaxSetting obj = new FaxSetting();
            // Both flags are always written, so a request built from this object always carries
            // both box settings.
            obj.PollingSendBox = OAPConvert.OFFON(m_EnablePollingSendBox);
            obj.BulletinBoardBox = OAPConvert.OFFON(m_EnableBulletinBoardBox);
            return obj;
        }
        /// <summary>
        /// Converts FaxSetting to FaxSettingInfo
        /// </summary>
        /// <param name="source">FaxSetting object.</param>
        public void ToFaxSetting(FaxSetting source)
        {
            // This overload reads a FaxSetting into this object despite its name, and rejects
            // null.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // An absent element leaves the current value unchanged, so a partial reply keeps
            // earlier or default values.
            if (source.PollingSendBox != null)
            {
                m_EnablePollingSendBox = OAPConvert.OFFON(source.PollingSendBox);
            }

            if (source.BulletinBoardBox != null)
            {
                m_EnableBulletinBoardBox = OAPConvert.OFFON(source.BulletinBoardBox);
            }
        }
        #endregion

        #region public property
        /// <summary>
        /// Property of fax-polling-sending-box setting.
        /// </summary>
        public Boolean EnablePollingSendBox
        {
            get { return this.m_EnablePollingSendBox; }
            set { this.m_EnablePollingSendBox = value; }
        }

        /// <summary>
        /// Property of fax-bulletin-board-box setting.
        /// </summary>
        public Boolean EnableBulletinBoardBox
        {
            get { return this.m_EnableBulletinBoardBox; }
            set { this.m_EnableBulletinBoardBox = value; }
        }
        #endregion
        #pragma warning restore CS1591
    }
}
