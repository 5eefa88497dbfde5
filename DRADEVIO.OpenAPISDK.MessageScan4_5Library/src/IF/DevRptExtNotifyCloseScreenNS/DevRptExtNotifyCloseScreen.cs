/*
 * Holds one close-screen notification message: version information, application registration,
 * device, user and close details, each an optional child object. XML conversion is delegated to
 * DataModelsBase, while Clone and Equals walk the children here. Clone builds a new instance and
 * copies each non-null child through that child's own Clone. Equals compares four of the five
 * children in a fixed order, leaving FunctionVersion out, and returns false at the first mismatch.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS
{
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DevRptExtNotifyCloseScreen : DataModelsBase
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
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }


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
        /// クローズパネル通知情報
        /// </summary>
        private CloseInfo m_CloseInfo;


        public DevRptExtNotifyCloseScreen()
        {

            // m_FunctionVersion is not set here but defaults to null, so every child starts
            // absent. Clone of a new instance therefore yields another empty one, and two new
            // instances compare equal.
            this.m_ApplicationRegistration = null;

            this.m_DeviceInformation = null;

            this.m_User = null;

            this.m_CloseInfo = null;


        }



        /// <summary>
        /// クラスのXmlシリアライズ処理
        /// </summary>
        /// <returns>Xml形式の文字列</returns>
        public string XmlSerialize()
        {
            // Delegates entirely to DataModelsBase, so calling through this type or through the
            // base type produces the same string.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public DevRptExtNotifyCloseScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // a null result passes through the cast as null.
            return (DevRptExtNotifyCloseScreen)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public DevRptExtNotifyCloseScreen Clone()
        {
            // Starts from an all-null instance and fills only the children the source has, because
            // calling Clone on a null child would throw NullReferenceException.
            DevRptExtNotifyCloseScreen ret = new DevRptExtNotifyCloseScreen();
            if (m_FunctionVersion != null)
            {
                // FunctionVersion is copied here, although Equals does not compare it.
                ret.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_ApplicationRegistration != null)
            {
                // This and DeviceInformation resolve to this namespace's classes, whose Clone
                // creates a new object holding the same single string.
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                ret.User = this.m_User.Clone();
            }
            if (m_CloseInfo != null)
            {
                // CloseInfo.Clone copies Reason and, in turn, clones its EventInfo only when one
                // is present.
                ret.CloseInfo = this.m_CloseInfo.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>オブジェクトの比較確認を行います。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(DevRptExtNotifyCloseScreen obj)
        {
            // A null argument returns false rather than throwing. For each child, exactly one null
            // side is a mismatch, two non-null sides defer to the child's Equals, and two nulls
            // pass. Example: both DeviceInformation children with DeviceID "D1" pass, but "D1"
            // against "d1" fails.
            if (null != obj)
            {
                // Because the argument's static type is ApplicationRegistration, the nested call
                // binds to that class's typed Equals overload rather than object.Equals.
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

                if ((this.m_CloseInfo == null && obj.CloseInfo != null)
                    || (this.m_CloseInfo != null && obj.CloseInfo == null))
                {
                    return false;
                }
                else if (this.m_CloseInfo != null
                        && obj.CloseInfo != null
                        && (!obj.CloseInfo.Equals(this.m_CloseInfo)))
                {
                    return false;
                }

                // Reached only when ApplicationRegistration, DeviceInformation, User and CloseInfo
                // all match or are null on both sides. FunctionVersion is never compared.
                return true;
            }
            return false;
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
        /// クローズパネル通知情報
        /// </summary>
        public CloseInfo CloseInfo
        {
            get { return m_CloseInfo; }
            set { m_CloseInfo = value; }
        }
    }
}
