/*
 * Holds one job-status report message as a set of optional child objects: version information,
 * session, application registration, device, user and job details. XML conversion is handed to
 * DataModelsBase, while copying and comparison happen here by walking each child in turn. Clone
 * builds a new instance and fills in only the children that are non-null, each through that
 * child's own Clone, so absent children stay null in the copy. Equals compares five of the six
 * children in a fixed order, leaving FunctionVersion out, and stops at the first mismatch.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS
{
    /// <summary>
    /// Marked as an anonymous XML type, so for XmlSerializer it has no named schema type of its own
    /// and is described inline under the element that contains it.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DevRptExtJobStatus : DataModelsBase
    {
        /// <summary>
        /// FunctionVersion (version information the message carries)
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Plain pass-through with no checks; null is accepted, and Clone then leaves the
            // copy's FunctionVersion null as well.
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }


        /// <summary>
        /// セッション情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session m_Session;


        /// <summary>
        /// アプリケーション登録情報
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;


        /// <summary>
        /// デバイス情報
        /// </summary>
        private DeviceInformation m_DeviceInformation;


        /// <summary>
        /// ユーザー情報
        /// </summary>
        private User m_User;


        /// <summary>
        /// ジョブ情報
        /// </summary>
        private JobInformation m_JobInformation;


        public DevRptExtJobStatus()
        {

            // Every child starts null, and m_FunctionVersion is null by default. Clone and Equals
            // both treat null as absent, so two freshly built instances compare equal and clone to
            // another empty instance.
            this.m_Session = null;

            this.m_ApplicationRegistration = null;

            this.m_DeviceInformation = null;

            this.m_User = null;

            this.m_JobInformation = null;


        }



        /// <summary>
        /// クラスのXmlシリアライズ処理
        /// </summary>
        /// <returns>Xml形式の文字列</returns>
        public string XmlSerialize()
        {
            // Delegates entirely to DataModelsBase, so calling it through this type or through the
            // base type yields the same string.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public DevRptExtJobStatus XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException when the base result is not an DevRptExtJobStatus.
            return (DevRptExtJobStatus)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public DevRptExtJobStatus Clone()
        {
            // Starts from a fresh instance whose children are all null. Each branch below copies a
            // child only when the source has one, because calling Clone on a null child would
            // throw NullReferenceException.
            DevRptExtJobStatus ret = new DevRptExtJobStatus();
            if (m_FunctionVersion != null)
            {
                // FunctionVersion is copied like the other children, even though Equals does not
                // compare it.
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Session != null)
            {
                ret.Session = this.m_Session.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                // DeviceInformation.Clone copies the DeviceID string reference into a new object,
                // and a null ID stays null.
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                // User.Clone copies the ID and Name string references into a new User.
                ret.User = this.m_User.Clone();
            }
            if (m_JobInformation != null)
            {
                // JobInformation.Clone clones its BasicInformation and Configuration only when
                // they are present.
                ret.JobInformation = this.m_JobInformation.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>オブジェクトの比較確認を行います。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(DevRptExtJobStatus obj)
        {
            // A null argument skips all checks and returns false at the end instead of throwing.
            // Each child below goes through the same two tests. If exactly one side is null, the
            // result is a mismatch. If both are non-null, the child's own Equals decides. If both
            // are null, the child counts as a match and the method moves on. Example: both Users
            // null passes, but User IDs "a" and "A" fail, because string comparison is ordinal and
            // case-sensitive.
            if (null != obj)
            {
                // The argument is read through its properties and this instance through its
                // fields; the properties are plain pass-throughs, so both give the same values.
                if ((this.m_Session == null && obj.Session != null)
                    || (this.m_Session != null && obj.Session == null))
                {
                    return false;
                }
                else if (this.m_Session != null
                        && obj.Session != null
                        && (!obj.Session.Equals(this.m_Session)))
                {
                    return false;
                }

                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null
                        && obj.ApplicationRegistration != null
                        && (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)))
                {
                    return false;
                }

                // Because the argument's static type is DeviceInformation, this call binds to the
                // typed DeviceInformation.Equals overload rather than object.Equals.
                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null)
                    || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                else if (this.m_DeviceInformation != null
                        && obj.DeviceInformation != null
                        && (!obj.DeviceInformation.Equals(this.m_DeviceInformation)))
                {
                    return false;
                }

                if ((this.m_User == null && obj.User != null)
                    || (this.m_User != null && obj.User == null))
                {
                    return false;
                }
                else if (this.m_User != null
                        && obj.User != null
                        && (!obj.User.Equals(this.m_User)))
                {
                    return false;
                }

                if ((this.m_JobInformation == null && obj.JobInformation != null)
                    || (this.m_JobInformation != null && obj.JobInformation == null))
                {
                    return false;
                }
                else if (this.m_JobInformation != null
                        && obj.JobInformation != null
                        && (!obj.JobInformation.Equals(this.m_JobInformation)))
                {
                    return false;
                }

                // Reached only when all five compared children match or are both null.
                // FunctionVersion is never examined, so instances that differ only there still
                // return true.
                return true;
            }
            return false;
        }

        /// <summary>
        /// セッション情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>
        /// アプリケーション登録情報
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// デバイス情報
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        /// <summary>
        /// ユーザー情報
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>
        /// ジョブ情報
        /// </summary>
        public JobInformation JobInformation
        {
            get { return m_JobInformation; }
            set { m_JobInformation = value; }
        }
    }
}
