/*
 * Holds the request sent to close a screen as an XML data model rooted at a ReqCloseScreen
 * element. It groups a session, an application registration, device information, a user, a screen,
 * scan settings and box settings. Every part is an optional reference that starts as null and is
 * set through its property. XmlSerialize and XmlDeserialize pass straight to DataModelsBase. Clone
 * builds a deep copy by asking each non-null part to clone itself, and Equals compares the parts
 * one by one, counting two nulls as a match; nested types such as ScanSetting repeat this pattern
 * one level down.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF
{
    namespace ReqCloseScreenNS
    {
        /// <summary>
        /// CloseScreenのために作成したクラス
        /// </summary>
        [XmlRoot("ReqCloseScreen")]
        public class ReqCloseScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
        {
            /// <summary>
            /// Each field below is optional: null means the part is absent. Both Clone and Equals
            /// test for null before touching a part, so leaving any of them null is allowed.
            /// </summary>
            private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session m_Session;
            private ApplicationRegistration m_ApplicationRegistration;
            private DeviceInformation m_DeviceInformation;
            private User m_User;
            private Screen m_Screen;
            private ScanSetting m_ScanSetting;
            private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.BoxSettingNS.BoxSetting m_BoxSetting;

            /// <summary>
            /// Leaves every part null, so a fresh request has no content until properties are set.
            /// Clone relies on this so that parts absent from the source stay absent in the copy.
            /// </summary>
            public ReqCloseScreen()
            {
                m_Session = null;
                m_ApplicationRegistration = null;
                m_DeviceInformation = null;
                m_User = null;
                m_Screen = null;
                m_ScanSetting = null;
                m_BoxSetting = null;
            }

            /// <summary>
            /// シリアライズ
            /// </summary>
            /// <returns>シリアライズをした文字列</returns>
            public string XmlSerialize()
            {
                // Returns whatever DataModelsBase produces for this instance; this class adds
                // nothing to the output itself.
                return base.XmlSerialize();
            }

            /// <summary>
            /// デシリアライズ
            /// </summary>
            /// <param name="s">デシリアライズしたい文字列</param>
            /// <returns>デシリアライズをした結果クラス</returns>
            public ReqCloseScreen XmlDeserialize(string s)
            {
                // The cast throws InvalidCastException if the base returns an object of another
                // type, and a null result passes through as null. Nothing here copies the result
                // into this instance, so callers must use the returned object.
                return (ReqCloseScreenNS.ReqCloseScreen)base.XmlDeserialize(s);
            }

            /// <summary>
            /// クローン
            /// </summary>
            /// <returns> コピー</returns>
            public ReqCloseScreen Clone()
            {
                // Starts from an all-null request, and only the parts that are non-null here get
                // replaced, so a null part stays null in the copy.
                ReqCloseScreen target = new ReqCloseScreen();
                if (m_Session != null)
                {
                    // Calls the part's own Clone, so the copy does not share the Session object
                    // with this request, as far as Session.Clone copies in depth.
                    target.Session = m_Session.Clone();
                }

                if (m_ApplicationRegistration != null)
                {
                    target.ApplicationRegistration = m_ApplicationRegistration.Clone();
                }

                if (m_DeviceInformation != null)
                {
                    target.DeviceInformation = m_DeviceInformation.Clone();
                }

                if (m_User != null)
                {
                    target.User = m_User.Clone();
                }

                if (m_Screen != null)
                {
                    target.Screen = m_Screen.Clone();
                }

                if (m_ScanSetting != null)
                {
                    target.ScanSetting = m_ScanSetting.Clone();
                }

                if (m_BoxSetting != null)
                {
                    target.BoxSetting = m_BoxSetting.Clone();
                }

                // Example: a request with only User and Screen set yields a copy with new User and
                // Screen objects and the other five parts null.
                return target;
            }

            /// <summary>
            /// 比較処理
            /// </summary>
            /// <param name="obj">比較対象オブジェクト</param>
            /// <returns>比較の結果</returns>
            public bool Equals(ReqCloseScreen obj)
            {
                // Starts false, so a null argument returns false without any checks. This is an
                // overload, not an override of object.Equals, so it is chosen only when the
                // argument's static type is ReqCloseScreen; == and object-typed calls still
                // compare references.
                bool equal = false;
                if (obj != null)
                {
                    // Fails as soon as exactly one side has a Session. When both are null the
                    // check passes and moves on to the next part.
                    if ((m_Session == null && obj.Session != null) ||
                   (m_Session != null && obj.Session == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        // When both are present, the result comes from obj's Session.Equals,
                        // called with this request's Session as the argument. Any difference
                        // returns false at once, so the later parts are not examined.
                        if ((m_Session != null && obj.Session != null) && (!obj.Session.Equals(m_Session)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
                   (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_ApplicationRegistration != null && obj.ApplicationRegistration != null) && (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_DeviceInformation == null && obj.DeviceInformation != null) ||
                   (m_DeviceInformation != null && obj.DeviceInformation == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_DeviceInformation != null && obj.DeviceInformation != null) && (!obj.DeviceInformation.Equals(m_DeviceInformation)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_User == null && obj.User != null) ||
                   (m_User != null && obj.User == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_User != null && obj.User != null) && (!obj.User.Equals(m_User)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_Screen == null && obj.Screen != null) ||
                   (m_Screen != null && obj.Screen == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_Screen != null && obj.Screen != null) && (!obj.Screen.Equals(m_Screen)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    if ((m_ScanSetting == null && obj.ScanSetting != null) ||
                   (m_ScanSetting != null && obj.ScanSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_ScanSetting != null && obj.ScanSetting != null) && (!obj.ScanSetting.Equals(m_ScanSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    // BoxSetting is the last of the seven parts checked.
                    if ((m_BoxSetting == null && obj.BoxSetting != null) ||
                   (m_BoxSetting != null && obj.BoxSetting == null))
                    {
                        equal = false;
                        return equal;
                    }
                    else
                    {
                        if ((m_BoxSetting != null && obj.BoxSetting != null) && (!obj.BoxSetting.Equals(m_BoxSetting)))
                        {
                            equal = false;
                            return equal;
                        }
                    }

                    // Reached only when all seven parts matched, each either null on both sides or
                    // reported equal, in the order Session, ApplicationRegistration,
                    // DeviceInformation, User, Screen, ScanSetting, BoxSetting.
                    equal = true;
                }
                // Example: two requests whose parts are all null return true. If only one of them
                // has a ScanSetting, the ScanSetting check returns false.
                return equal;
            }

            /// <summary>
            /// Sessionを取得、設定します。
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session Session
            {
                get { return m_Session; }
                // Stores the given reference without copying it. The caller and this request share
                // the same Session object until Clone is used.
                set { m_Session = value; }
            }
            /// <summary>
            /// ApplicationRegistrationを取得、設定します。
            /// </summary>
            public ApplicationRegistration ApplicationRegistration
            {
                get { return m_ApplicationRegistration; }
                set { m_ApplicationRegistration = value; }
            }
            /// <summary>
            /// DeviceInformationを取得、設定します。
            /// </summary>
            public DeviceInformation DeviceInformation
            {
                get { return m_DeviceInformation; }
                set { m_DeviceInformation = value; }
            }
            /// <summary>
            /// Userを取得、設定します。
            /// </summary>
            public User User
            {
                get { return m_User; }
                set { m_User = value; }
            }
            /// <summary>
            /// Screenを取得、設定します。
            /// </summary>
            public Screen Screen
            {
                get { return m_Screen; }
                set { m_Screen = value; }
            }
            /// <summary>
            /// ScanSettingを取得、設定します。
            /// </summary>
            public ScanSetting ScanSetting
            {
                get { return m_ScanSetting; }
                // As with the other setters, the ScanSetting object is shared, so later changes
                // made through the caller show up here and in Equals results.
                set { m_ScanSetting = value; }
            }
            /// <summary>
            /// BoxSettingを取得、設定します。
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.BoxSettingNS.BoxSetting BoxSetting
            {
                get { return m_BoxSetting; }
                set { m_BoxSetting = value; }
            }
        }
    }
}
