/*
 * Holds one application group's settings (an on/off flag, a group number, a group name and two
 * lists of application entries) and converts them to and from the interface-layer
 * ApplicationGroupingSetting message type. The parameterless ToApplicationGroupingSetting builds a
 * new message object from the current fields. The overload taking a source merges a received
 * message into this instance instead of replacing it. SetApplicationButtonNameRequest calls both
 * directions, while GetApplicationButtonNameRequest fills instances through the public properties.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Application grouping setting<br />
    /// アプリケーショングループ設定です。
    /// </summary>
    public class ApplicationGroupingSetting
    {
        /// <summary>
        /// <see cref="Enable" />
        /// </summary>
        bool m_Enable;

        /// <summary>
        /// <see cref="GroupNo" />
        /// </summary>
        string m_GroupNo;

        /// <summary>
        /// <see cref="GroupName" />
        /// </summary>
        string m_GroupName;

        /// <summary>
        /// <see cref="ApplicationInfos" />
        /// </summary>
        ApplicationInfoCollection m_ApplicationRegistrationInfos;

        /// <summary>
        /// <see cref="SpecialApplicationInfos" />
        /// </summary>
        SpecialApplicationInfoCollection m_SpecialApplicationInfos;

        /// <summary>
        /// Constructor of ApplicationGroupingSetting object<br />
        /// ApplicationGroupingSettingオブジェクトを初期化する
        /// </summary>
        public ApplicationGroupingSetting()
        {
            // The defaults give a disabled group with an empty number and name; the merging
            // overload keeps these defaults for any field the message leaves empty.
            m_Enable = false;

            m_GroupNo = string.Empty;

            m_GroupName = string.Empty;

            // Both collections start empty rather than null, because the merging overload appends
            // to them with Add and needs an existing collection.
            m_ApplicationRegistrationInfos = new ApplicationInfoCollection() ;

            m_SpecialApplicationInfos = new SpecialApplicationInfoCollection();
        }

        /// <summary>
        /// Cast the type <see cref="ApplicationGroupingSetting" /> to the type <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting" />.<br />
        /// <see cref="ApplicationGroupingSetting" />クラス型を<see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting" />クラス型にキャストします。
        /// </summary>
        /// <returns><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting" />キャストしたインスタンス</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting ToApplicationGroupingSetting()
        {
            // Builds a new message object on each call and copies the scalar fields as they stand,
            // with no empty check, so an empty GroupNo is sent as an empty string.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting ret =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting();
            // The bool goes through OAPConvert.OFFON, the same helper the merging overload uses to
            // turn the message's string back into a bool.
            ret.Enable = OAPConvert.OFFON(m_Enable);
            ret.GroupName = m_GroupName;
            ret.GroupNo = m_GroupNo;

            // A list object is created only when there is at least one entry; for a null or empty
            // collection the message's ApplicationRegistrationList is left as the message
            // constructor set it.
            if (m_ApplicationRegistrationInfos != null && m_ApplicationRegistrationInfos.Count > 0)
            {
                ret.ApplicationRegistrationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistrationList();
                foreach (ApplicationInfo item in m_ApplicationRegistrationInfos)
                {
                    ret.ApplicationRegistrationList.Add(item.ToApplicationRegistration());
                }
            }

            if (m_SpecialApplicationInfos != null && m_SpecialApplicationInfos.Count > 0)
            {
                ret.GeneralApplicationRegistrationList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.GeneralApplicationRegistrationList();
                // The foreach casts each element of the special collection to ApplicationInfo, so
                // every element must be of that type or the cast throws InvalidCastException.
                foreach (ApplicationInfo item in m_SpecialApplicationInfos)
                {
                    // Special entries go to the message's GeneralApplicationRegistrationList, not
                    // to ApplicationRegistrationList.
                    ret.GeneralApplicationRegistrationList.Add(item.ToApplicationRegistration());
                }
            }
            return ret;
        }

        /// <summary>
        /// Cast the type <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting" /> to the type <see cref="ApplicationGroupingSetting" />.<br />
        /// <see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting" />クラス型を<see cref="ApplicationGroupingSetting" />クラス型にキャストします。
        /// </summary>
        /// <param name="source"><see cref="DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting" />キャストするインスタンス</param>
        public void ToApplicationGroupingSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting source)
        {
            // Merges rather than replaces: fields absent from the message keep their current
            // values, and list entries are appended to what is already held.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException( nameof( source ) );
            }

            // Null or empty strings are skipped, so a default instance merged with a message whose
            // Enable is empty stays false.
            if (!string.IsNullOrEmpty(source.Enable))
            {
                m_Enable = OAPConvert.OFFON(source.Enable);
            }

            if (!string.IsNullOrEmpty(source.GroupNo))
            {
                m_GroupNo = source.GroupNo;
            }

            if (!string.IsNullOrEmpty(source.GroupName))
            {
                m_GroupName = source.GroupName;
            }
            // Each list is read only when both the wrapper and its inner array are non-null; a
            // missing list adds nothing.
            if(source.ApplicationRegistrationList != null && source.ApplicationRegistrationList.ApplicationRegistration != null)
            {
                foreach(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration item in source.ApplicationRegistrationList.ApplicationRegistration)
                {
                    // Entries are appended without clearing, so merging the same message twice
                    // yields each registration twice. The collection must be non-null here, which
                    // holds unless the ApplicationInfos setter was given null.
                    ApplicationInfo ap = new ApplicationInfo();
                    // ApplicationInfo.Parse converts the whole registration entry, whereas
                    // GetApplicationButtonNameRequest copies only No.
                    ap.Parse(item);
                    m_ApplicationRegistrationInfos.Add(ap);
                }
            }

            if (source.GeneralApplicationRegistrationList != null && source.GeneralApplicationRegistrationList.ApplicationRegistration != null)
            {
                foreach (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS.ApplicationRegistration item in source.GeneralApplicationRegistrationList.ApplicationRegistration)
                {
                    // Same per-entry parse as above, but the result goes into the special
                    // collection, mirroring how ToApplicationGroupingSetting writes that
                    // collection to GeneralApplicationRegistrationList.
                    ApplicationInfo ap = new ApplicationInfo();
                    ap.Parse(item);
                    m_SpecialApplicationInfos.Add(ap);
                }
            }
        }

        /// <summary>
        /// The Enable<br />
        /// Enable
        /// </summary>
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// The GroupNo<br />
        /// GroupNo
        /// </summary>
        public string GroupNo
        {
            get
            {
                return m_GroupNo;
            }
            set
            {
                m_GroupNo = value;
            }
        }

        /// <summary>
        /// The GroupName<br />
        /// GroupName
        /// </summary>
        public string GroupName
        {
            get
            {
                return m_GroupName;
            }
            set
            {
                m_GroupName = value;
            }
        }

        /// <summary>
        /// The Applications<br />
        /// Applications
        /// </summary>
        public ApplicationInfoCollection ApplicationInfos
        {
            get
            {
                return m_ApplicationRegistrationInfos;
            }
            // The setter accepts null; the message-building method then skips this list, but the
            // merging overload calls Add on it.
            set
            {
                m_ApplicationRegistrationInfos = value;
            }
        }

        /// <summary>
        ///  The SpecialApplications<br />
        /// SpecialApplications
        /// </summary>
        public SpecialApplicationInfoCollection SpecialApplicationInfos
        {
            get
            {
                return m_SpecialApplicationInfos;
            }
            // Same null rule as ApplicationInfos: a null value is skipped when building a message
            // but used directly by Add when merging.
            set
            {
                m_SpecialApplicationInfos = value;
            }
        }
    }
}
