/*
 * Holds an application's authentication-function choices as boolean flags plus detail objects. It
 * maps them onto three string-valued interface objects: AuthenticationFunction,
 * CounterManagementSetting and the detail-namespace CounterLimitSetting. Each To method builds one
 * of these and each Parse overload reads one back; the counter-management and counter-limit
 * objects come out null when their features are off, and their Parse overloads accept null.
 * Counter limit and credit limit exclude each other, because setting either property to true
 * clears the other and both Parse paths use those setters. When Parse(CounterLimitSetting) runs
 * with a non-null source after Parse(AuthenticationFunction), its limit type decides which limit
 * flag ends up true.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// Each Use flag gates a detail object. The constructor creates every detail object, and they
    /// keep their values while the flag is off, so turning a flag back on brings back the earlier
    /// details.
    /// </summary>
    public class AuthFunctionSetting
    {
        private bool m_IsDisplayConfirmationScreen;
        private bool m_UseAuthentication;
        private bool m_UseFunctionLimit;
        private bool m_UseCounterNotify;
        private CounterNotifySetting m_CounterNotify;
        private bool m_UseCounterLimit;
        private CounterLimitSetting m_CounterLimit;
        private bool m_UseCreditLimit;
        private CreditLimitSetting m_CreditLimit;
        private bool m_UseDefaultApplication;
        private DefaultApplicationSetting m_DefaultApplication;
        private bool m_UseMyPanel;
        private MyPanelSetting m_MyPanel;
        private bool m_UseNetworkDeviceAuthentication;


        public AuthFunctionSetting()
        {
            this.m_IsDisplayConfirmationScreen = false;
            this.m_UseAuthentication = false;
            this.m_UseFunctionLimit = false;
            this.m_UseCounterNotify = false;
            this.m_CounterNotify = new CounterNotifySetting();
            this.m_UseCounterLimit = false;
            this.m_CounterLimit = new CounterLimitSetting();
            this.m_UseCreditLimit = false;
            this.m_CreditLimit = new CreditLimitSetting();
            this.m_UseDefaultApplication = false;
            this.m_DefaultApplication = new DefaultApplicationSetting();
            this.m_UseMyPanel = false;
            this.m_MyPanel = new MyPanelSetting();
            this.m_UseNetworkDeviceAuthentication = false;
        }

        /// <summary>
        /// DownloadType is fixed at "2" whatever the flags are. CounterLimit is written as "2" only
        /// when either limit kind is on and is otherwise left as the new object holds it. The two
        /// limit kinds therefore share one flag here, and only ToCounterLimitSetting's LimitType
        /// tells them apart.
        /// </summary>
        public AuthenticationFunction ToAuthenticationFunction()
        {
            AuthenticationFunction wFunction = new AuthenticationFunction();
            wFunction.DownloadType = "2";
            wFunction.ConfirmationScreen = OAPConvert.OFFON(this.IsDisplayConfirmationScreen);
            wFunction.Authentication = OAPConvert.OFFON(this.UseAuthentication);
            wFunction.FunctionLimit = OAPConvert.OFFON(this.UseFunctionLimit);
            wFunction.CounterManagement = OAPConvert.OFFON(this.UseCounterNotify);
            if (this.UseCounterLimit || this.UseCreditLimit)
            {
                wFunction.CounterLimit = "2";
            }
            // UserConfiguration is created only if one of its two parts is in use, and each part
            // only if its own flag is set. Inside those branches Enable is always written from a
            // true flag, so a disabled part shows up as an absent object rather than as off.
            if ((this.m_UseDefaultApplication) || (this.m_UseMyPanel))
            {
                wFunction.UserConfiguration = new UserConfiguration();
                if (this.m_UseDefaultApplication)
                {
                    wFunction.UserConfiguration.DefaultApplication = new DefaultApplication();
                    wFunction.UserConfiguration.DefaultApplication.Enable = OAPConvert.OFFON(this.m_UseDefaultApplication);
                    wFunction.UserConfiguration.DefaultApplication.ChangeDefaultApplication = OAPConvert.OFFON(this.m_DefaultApplication.AllowPanelEdit);
                }
                if (this.m_UseMyPanel)
                {
                    wFunction.UserConfiguration.MyPanel = new MyPanel();
                    wFunction.UserConfiguration.MyPanel.Enable = OAPConvert.OFFON(this.m_UseMyPanel);
                    wFunction.UserConfiguration.MyPanel.ChangeMyPanel = OAPConvert.OFFON(this.m_MyPanel.AllowPanelEdit);
                    wFunction.UserConfiguration.MyPanel.EntryProgramMemoryShortCut = OAPConvert.OFFON(this.m_MyPanel.AllowProgramMemoryShortCut);
                }
            }
            wFunction.NetworkDeviceAuthentication = OAPConvert.OFFON(this.m_UseNetworkDeviceAuthentication);

            return wFunction;
        }

        /// <summary>
        /// Returns null when counter notification is off, and also when its timing is UserLogout
        /// without the credit limit, so callers must treat null as nothing to send. With the credit
        /// limit on, NotifyTiming is forced to "2" and the stored timing is ignored. Otherwise it
        /// is the enum's integer: a timing whose enum value is 3 becomes "3".
        /// </summary>
        public CounterManagementSetting ToCounterManagementSetting()
        {
            if (this.m_UseCounterNotify == false)
            {
                return null;
            }
            if ((this.m_CounterNotify.NotifyTiming == CounterNotifyTimingType.UserLogout) && (m_UseCreditLimit == false))
            {
                return null;
            }

            CounterManagementSetting wSetting = new CounterManagementSetting();
            if (this.m_UseCreditLimit)
            {
                wSetting.NotifyTiming = "2";
            }
            else
            {
                wSetting.NotifyTiming = ((int)this.m_CounterNotify.NotifyTiming).ToString();
            }
            return wSetting;
        }

        /// <summary>
        /// Returns null when neither limit is on. The setters keep the two flags from both being
        /// true, so only one of the branches below runs; LimitType "1" marks the counter limit and
        /// "2" the credit limit.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CounterLimitSetting ToCounterLimitSetting()
        {
            if ((this.m_UseCounterLimit == false) && (m_UseCreditLimit == false))
            {
                return null;
            }

            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CounterLimitSetting wSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CounterLimitSetting();
            if (this.m_UseCounterLimit)
            {
                wSetting.LimitType = "1";
                wSetting.JobDelete = new JobDelete();
                wSetting.JobDelete.DeleteType = ((int)this.m_CounterLimit.JobDelete.JobDelete).ToString();
                // DeleteTime is sent only for SpecifyTime. For other delete types it stays unset
                // and ExpireTime is ignored.
                if (this.m_CounterLimit.JobDelete.JobDelete == JobDeleteType.SpecifyTime)
                {
                    wSetting.JobDelete.DeleteTime = this.m_CounterLimit.JobDelete.ExpireTime.ToString();
                }
                // The counter limit always sends its balance type, even though no DisplayBalance
                // flag is written for it.
                wSetting.DisplayBalanceType = ((int)this.m_CounterLimit.DisplayBalanceType).ToString();
            }
            if (this.m_UseCreditLimit)
            {
                wSetting.LimitType = "2";
                wSetting.JobDelete = new JobDelete();
                wSetting.JobDelete.DeleteType = ((int)this.m_CreditLimit.JobDelete.JobDelete).ToString();
                if (this.m_CreditLimit.JobDelete.JobDelete == JobDeleteType.SpecifyTime)
                {
                    wSetting.JobDelete.DeleteTime = this.m_CreditLimit.JobDelete.ExpireTime.ToString();
                }
                wSetting.OffHookQuickSendType = OAPConvert.OFFON(this.m_CreditLimit.EnableOffHookQuickSendType);
                wSetting.DisplayBalance = OAPConvert.OFFON(this.m_CreditLimit.IsDisplayBalance);
                // Unlike the counter limit branch, this branch writes the balance type only when
                // the balance is shown.
                if (this.m_CreditLimit.IsDisplayBalance)
                {
                    wSetting.DisplayBalanceType = ((int)this.m_CreditLimit.DisplayBalanceType).ToString();
                }
                // The fax notify timing is a fixed "1" for every credit limit, and Parse does not
                // read it back.
                wSetting.AccountMapNotifyTiming = new AccountMapNotifyTiming();
                wSetting.AccountMapNotifyTiming.FaxAccountMapNotifyTiming = "1";
            }

            return wSetting;
        }

        /// <summary>
        /// Throws SDKLibraryArgumentNullException on a null source. The same OAPConvert.OFFON
        /// helper that writes these flags in ToAuthenticationFunction reads them back here.
        /// </summary>
        public void Parse(AuthenticationFunction source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            this.IsDisplayConfirmationScreen = OAPConvert.OFFON(source.ConfirmationScreen);
            this.UseAuthentication = OAPConvert.OFFON(source.Authentication);
            this.UseFunctionLimit = OAPConvert.OFFON(source.FunctionLimit);
            this.UseCounterNotify = OAPConvert.OFFON(source.CounterManagement);
            // This assignment goes through the UseCounterLimit setter, so a true value also clears
            // UseCreditLimit and a false value leaves the credit flag as it was. The credit flag
            // itself is set only by Parse(CounterLimitSetting).
            this.UseCounterLimit = OAPConvert.OFFON(source.CounterLimit);
            // A missing UserConfiguration, or a missing part of it, turns that part off and
            // replaces its details with fresh defaults. This matches how ToAuthenticationFunction
            // leaves disabled parts out.
            if (source.UserConfiguration != null)
            {
                if (source.UserConfiguration.DefaultApplication != null)
                {
                    // When the part is present, its existing detail object is updated in place
                    // rather than replaced.
                    m_UseDefaultApplication = OAPConvert.OFFON(source.UserConfiguration.DefaultApplication.Enable);
                    m_DefaultApplication.AllowPanelEdit = OAPConvert.OFFON(source.UserConfiguration.DefaultApplication.ChangeDefaultApplication);
                }
                else
                {
                    m_UseDefaultApplication = false;
                    m_DefaultApplication = new DefaultApplicationSetting();
                }

                if (source.UserConfiguration.MyPanel != null)
                {
                    this.m_UseMyPanel = OAPConvert.OFFON(source.UserConfiguration.MyPanel.Enable);
                    m_MyPanel.AllowPanelEdit = OAPConvert.OFFON(source.UserConfiguration.MyPanel.ChangeMyPanel);
                    m_MyPanel.AllowProgramMemoryShortCut = OAPConvert.OFFON(source.UserConfiguration.MyPanel.EntryProgramMemoryShortCut);
                }
                else
                {
                    m_UseMyPanel = false;
                    m_MyPanel = new MyPanelSetting();
                }

            }
            else
            {
                m_UseDefaultApplication = false;
                m_DefaultApplication = new DefaultApplicationSetting();
                this.m_UseMyPanel = false;
                m_MyPanel = new MyPanelSetting();
            }
            m_UseNetworkDeviceAuthentication = OAPConvert.OFFON(source.NetworkDeviceAuthentication);
        }

        /// <summary>
        /// A null source resets CounterNotify to a new default object, and a present source with no
        /// NotifyTiming falls back to UserLogout. UseCounterNotify is not touched here; it comes
        /// from Parse(AuthenticationFunction). int.Parse throws on a non-numeric timing, and the
        /// cast does not check the value against the enum.
        /// </summary>
        public void Parse(CounterManagementSetting source)
        {
            if (source != null)
            {
                if (source.NotifyTiming != null)
                {
                    this.m_CounterNotify.NotifyTiming = (CounterNotifyTimingType)(int.Parse(source.NotifyTiming));
                }
                else
                {
                    m_CounterNotify.NotifyTiming = CounterNotifyTimingType.UserLogout;
                }

            }
            else
            {
                m_CounterNotify = new CounterNotifySetting();
            }
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.CounterLimitSetting source)
        {
            if (source != null)
            {
                // LimitType "2" selects the credit limit, and any other value, including null,
                // selects the counter limit; this matches the "1" and "2" written by
                // ToCounterLimitSetting. The setter used turns the other flag off.
                if (source.LimitType == "2")
                {
                    this.UseCreditLimit = true;
                    // Each optional field is copied only when present, so absent fields keep the
                    // values already in CreditLimit.
                    if (source.DisplayBalance != null)
                    {
                        m_CreditLimit.IsDisplayBalance = OAPConvert.OFFON(source.DisplayBalance);
                    }
                    if (source.DisplayBalanceType != null)
                    {
                        m_CreditLimit.DisplayBalanceType = (DisplayBalanceType)(int.Parse(source.DisplayBalanceType));
                    }
                    if (source.OffHookQuickSendType != null)
                    {
                        m_CreditLimit.EnableOffHookQuickSendType = OAPConvert.OFFON(source.OffHookQuickSendType);
                    }


                    // A missing JobDelete resets the credit limit's delete settings to defaults. A
                    // present one with missing members keeps their old values.
                    if (source.JobDelete != null)
                    {
                        if (source.JobDelete.DeleteType != null)
                        {
                            // DeleteType is only read when it is present.
                            m_CreditLimit.JobDelete.JobDelete = (JobDeleteType)(int.Parse(source.JobDelete.DeleteType));
                        }

                        if (source.JobDelete.DeleteTime != null)
                        {
                            m_CreditLimit.JobDelete.ExpireTime = int.Parse(source.JobDelete.DeleteTime);
                        }

                    }
                    else
                    {
                        m_CreditLimit.JobDelete = new JobDeleteSetting();
                    }
                }
                else
                {
                    // The counter limit reads only the balance type and job delete, because
                    // ToCounterLimitSetting never writes OffHookQuickSendType or DisplayBalance
                    // for this limit kind.
                    this.UseCounterLimit = true;
                    if (source.DisplayBalanceType != null)
                    {
                        m_CounterLimit.DisplayBalanceType = (DisplayBalanceType)(int.Parse(source.DisplayBalanceType));
                    }

                    if (source.JobDelete != null)
                    {
                        if (source.JobDelete.DeleteType != null)
                        {
                            m_CounterLimit.JobDelete.JobDelete = (JobDeleteType)(int.Parse(source.JobDelete.DeleteType));
                        }

                        if (source.JobDelete.DeleteTime != null)
                        {
                            m_CounterLimit.JobDelete.ExpireTime = int.Parse(source.JobDelete.DeleteTime);
                        }

                    }
                    else
                    {
                        m_CounterLimit.JobDelete = new JobDeleteSetting();
                    }
                }
            }
            else
            {
                // A null source resets only the counter limit details; both flags and CreditLimit
                // keep their values.
                m_CounterLimit = new CounterLimitSetting();
            }
        }

        public bool IsDisplayConfirmationScreen
        {
            get { return this.m_IsDisplayConfirmationScreen; }
            set { this.m_IsDisplayConfirmationScreen = value; }
        }

        public bool UseAuthentication
        {
            get { return this.m_UseAuthentication; }
            set { this.m_UseAuthentication = value; }
        }

        public bool UseFunctionLimit
        {
            get { return this.m_UseFunctionLimit; }
            set { this.m_UseFunctionLimit = value; }
        }

        public bool UseCounterNotify
        {
            get { return this.m_UseCounterNotify; }
            set { this.m_UseCounterNotify = value; }
        }

        public CounterNotifySetting CounterNotify
        {
            get { return this.m_CounterNotify; }
            set { this.m_CounterNotify = value; }
        }

        /// <summary>
        /// Setting true clears UseCreditLimit, while setting false leaves it alone, so both flags
        /// can be false but never both true.
        /// </summary>
        public bool UseCounterLimit
        {
            get { return this.m_UseCounterLimit; }
            set
            {
                this.m_UseCounterLimit = value;
                if (value == true)
                {
                    m_UseCreditLimit = false;
                }
            }
        }

        public CounterLimitSetting CounterLimit
        {
            get { return this.m_CounterLimit; }
            set { this.m_CounterLimit = value; }
        }

        /// <summary>
        /// Mirrors UseCounterLimit: true clears the counter limit flag.
        /// </summary>
        public bool UseCreditLimit
        {
            get { return this.m_UseCreditLimit; }
            set
            {
                this.m_UseCreditLimit = value;
                if (value == true)
                {
                    m_UseCounterLimit = false;
                }
            }
        }

        public CreditLimitSetting CreditLimit
        {
            get { return this.m_CreditLimit; }
            set { this.m_CreditLimit = value; }
        }

        public bool UseDefaultApplication
        {
            get { return this.m_UseDefaultApplication; }
            set { this.m_UseDefaultApplication = value; }
        }

        public DefaultApplicationSetting DefaultApplication
        {
            get { return this.m_DefaultApplication; }
            set { this.m_DefaultApplication = value; }
        }

        public bool UseMyPanel
        {
            get { return this.m_UseMyPanel; }
            set { this.m_UseMyPanel = value; }
        }

        public MyPanelSetting MyPanel
        {
            get { return this.m_MyPanel; }
            set { this.m_MyPanel = value; }
        }

        public bool UseNetworkDeviceAuthentication
        {
            get { return this.m_UseNetworkDeviceAuthentication; }
            set { this.m_UseNetworkDeviceAuthentication = value; }
        }

        /// <summary>
        /// Reads and writes the same field as DefaultApplication, so the two properties always show
        /// the same object.
        /// </summary>
        public DefaultApplicationSetting DefaultApplicatin 
        {
            get { return this.m_DefaultApplication; }
            set { this.m_DefaultApplication = value; }
        }
    }
}
