/*
 * Groups a device's configuration details into three parts: a list of version entries, a
 * controller setting and a list of font types. MFPConfigurationInformationInfo ties them together.
 * Its parameterless constructor builds one empty or default instance of each part, while the
 * three-argument constructor and the setters store the given references unchecked, so any part may
 * be null afterwards. The version list is built on CollectionBase, so it rejects null entries and
 * throws when asked to remove an absent one. The font list is a generic List that accepts
 * duplicates and silently ignores absent removals.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ApplicationControllerInformationInfo
    {
        private FierySettingType m_FierySetting;

        public ApplicationControllerInformationInfo()
        {
            // A new controller information object reports FierySettingType.Valid until the setter
            // changes it.
            m_FierySetting = FierySettingType.Valid;
        }

        public FierySettingType FierySetting
        {
            get { return m_FierySetting; }
            set { m_FierySetting = value; }
        }
    }
   
    public class ApplicationEnhancedFontInformationInfo
    {
        /// <summary>
        /// Each instance starts with its own empty list; the setter can swap in another list, and
        /// if it is given null, Add and Remove then fail with NullReferenceException.
        /// </summary>
        private System.Collections.Generic.List<FontType> m_FontTypeList;
        public ApplicationEnhancedFontInformationInfo()
        {
            m_FontTypeList = new System.Collections.Generic.List<FontType>();
        }
        public void Add(FontType value)
        {
            m_FontTypeList.Add(value);
        }
        public void Remove(FontType info)
        {
            m_FontTypeList.Remove(info);
        }
        public System.Collections.Generic.List<FontType> FontTypeList { get { return m_FontTypeList; } set { m_FontTypeList = value; } }
    }

    public class ApplicationVersionInformationInfo
    {
        private string m_VersionInfo;
        private VersionInformationType m_VersionType;
        /// <summary>
        /// Both values are fixed at construction; the version text is stored as given, including
        /// null.
        /// </summary>
        public ApplicationVersionInformationInfo(string VersionInfo, VersionInformationType VersionType)
        {
            m_VersionInfo = VersionInfo;
            m_VersionType = VersionType;
        }
        public string VersionInfo
        {
            get { return m_VersionInfo; }
        }

        public VersionInformationType VersionType
        {
            get { return m_VersionType; }
        }
    }

    /// <summary>
    /// Add returns the position the entry was placed at, for example 0 for the first and 1 for the
    /// second; entries can be read by position but not replaced through the indexer.
    /// </summary>
    public class ApplicationVersionInformationInfoCollection :
        System.Collections.CollectionBase
    {
        public ApplicationVersionInformationInfoCollection()
        {
        }
        public int Add(ApplicationVersionInformationInfo value)
        {
            return List.Add(value);
        }
        public void Remove(ApplicationVersionInformationInfo info)
        {
            List.Remove(info);
        }
        public ApplicationVersionInformationInfo this[int index]
        {
            get { return (ApplicationVersionInformationInfo)List[index]; }
        }
    }

    public class MFPConfigurationInformationInfo
    {
        private ApplicationVersionInformationInfoCollection m_ApplicationVersionInformation;
        private ApplicationControllerInformationInfo m_ApplicationControllerInformation;
        private ApplicationEnhancedFontInformationInfo m_ApplicationEnhancedFontInformation;

        public MFPConfigurationInformationInfo()
        {
            m_ApplicationVersionInformation =
                new ApplicationVersionInformationInfoCollection();
            m_ApplicationControllerInformation =
                new ApplicationControllerInformationInfo();
            m_ApplicationEnhancedFontInformation =
                new ApplicationEnhancedFontInformationInfo();
        }

        /// <summary>
        /// Keeps the three references exactly as passed, so they stay shared with the caller and
        /// may be null.
        /// </summary>
        public MFPConfigurationInformationInfo(ApplicationVersionInformationInfoCollection versioninformation,
            ApplicationControllerInformationInfo controllerinformation,
            ApplicationEnhancedFontInformationInfo enhancedfontinformation)
        {
            m_ApplicationVersionInformation = versioninformation;
            m_ApplicationControllerInformation = controllerinformation;
            m_ApplicationEnhancedFontInformation = enhancedfontinformation;
        }

        public ApplicationVersionInformationInfoCollection
            ApplicationVersionInformation
        {
            get { return m_ApplicationVersionInformation; }
            set { m_ApplicationVersionInformation = value; }
        }

        public ApplicationControllerInformationInfo
            ApplicationControllerInformation
        {
            get { return m_ApplicationControllerInformation; }
            set { m_ApplicationControllerInformation = value; }
        }

        public ApplicationEnhancedFontInformationInfo
            ApplicationEnhancedFontInformation
        {
            get { return m_ApplicationEnhancedFontInformation; }
            set { m_ApplicationEnhancedFontInformation = value; }
        }
    }
}
