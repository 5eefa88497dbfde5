/*
 * Holds one application entry from a device's application list: its name, number, function
 * version, general-browser job flags and panel-shortcut flag. The parameterised constructor turns
 * the list's text version fields into numbers. ToApplicationRegistration and Parse carry only the
 * number to and from the ApplicationRegistration wire type, so a round trip keeps No and nothing
 * else. For example, No 7 is sent as "7" and read back as 7.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using System;
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;

    public class ApplicationInfo
    {
        private String m_Name;
        private int m_No;
        private FunctionVersion m_FunctionVersion;
        private bool m_AllowedPanelShortcut;
        private GeneralBrowserInfo m_GeneralBrowserInfo;

        /// <summary>
        /// Gives every reference field a usable object so callers can set FunctionVersion or
        /// GeneralBrowserInfo members without null checks, while m_No keeps the language default of
        /// 0.
        /// </summary>
        public ApplicationInfo()
        {
            m_Name = String.Empty;
            m_FunctionVersion = new FunctionVersion();
            m_AllowedPanelShortcut = false;
            m_GeneralBrowserInfo = new GeneralBrowserInfo();
        }

        /// <summary>
        /// One entry of a device's application list; the function version comes as the list's
        /// text fields (application type number, major, minor, special).
        /// </summary>
        public ApplicationInfo(String name, int no, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, GeneralBrowserInfo generalBrowserInfo, bool allowedPanelShortcut)
            : this()
        {
            m_Name = name;
            m_No = no;
            // A null version keeps the default FunctionVersion from this(). Otherwise each text
            // part goes through int.Parse, so a null or non-numeric ApplicationType, Major or
            // Minor throws. The type number is cast to ApplicationType without a range check.
            if (functionVersion != null)
            {
                m_FunctionVersion.ApplicationType = (ApplicationType)int.Parse(functionVersion.ApplicationType);
                m_FunctionVersion.Major = int.Parse(functionVersion.Major);
                m_FunctionVersion.Minor = int.Parse(functionVersion.Minor);
                m_FunctionVersion.Special = functionVersion.Special;
            }
            // Replaces the default object made by this(), so passing null leaves
            // GeneralBrowserInfo null.
            m_GeneralBrowserInfo = generalBrowserInfo;
            m_AllowedPanelShortcut = allowedPanelShortcut;
        }

        public ApplicationRegistration ToApplicationRegistration()
        {
            return new ApplicationRegistration() { No = m_No.ToString() };
        }

        public void Parse(ApplicationRegistration source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // An empty or null No keeps the current number instead of resetting it, and a
            // non-numeric No makes int.Parse throw.
            if (String.IsNullOrEmpty(source.No) == false)
            {
                m_No = int.Parse(source.No);
            }
        }

        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public int No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        public GeneralBrowserInfo GeneralBrowserInfo
        {
            get { return m_GeneralBrowserInfo; }
            set { m_GeneralBrowserInfo = value; }
        }

        public bool AllowedPanelShortcut
        {
            get { return m_AllowedPanelShortcut; }
            set { m_AllowedPanelShortcut = value; }
        }
    }
}
