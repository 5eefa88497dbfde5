/*
 * Holds the data of XML messages for a scan sequence interface: a status record, three reports
 * (close-screen, job status, disconnect) and four response messages, each built from small tag
 * classes holding strings or further tags. The message classes derive from DataModelsBase and
 * forward XmlSerialize and XmlDeserialize to it, casting the parsed result back to their own type.
 * Every class has a Clone that builds a new instance and copies each non-null child through that
 * child's own Clone. Every class also has a typed Equals that compares fields in declared order,
 * counts two nulls as a match and stops at the first difference. XmlDeserialize is an instance
 * method whose parsed object comes back as the return value, so callers must use what it returns.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

/// <summary>
/// 管理情報
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// STATUSINFO

    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class StatusInfo : DataModelsBase
    {

        /// <summary>
        /// 全体ステータス
        /// </summary>
        private string m_TotalStatus;


        /// <summary>
        /// エラー情報リスト
        /// </summary>
        private ErrorInfoList m_ErrorInfoList;


        /// <summary>
        /// m_TotalStatus keeps its default of null and m_ErrorInfoList is set to null, so a new
        /// StatusInfo has neither a status nor an error list until the properties are assigned;
        /// Clone and Equals both accept either field being null.
        /// </summary>
        public StatusInfo()
        {

            this.m_ErrorInfoList = null;


        }



        /// <summary>
        /// クラスのXmlシリアライズ処理
        /// </summary>
        /// <returns>Xml形式の文字列</returns>
        public string XmlSerialize()
        {
            // Returns the base class's string unchanged; the wrapper adds no handling of its own.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public StatusInfo XmlDeserialize(string s)
        {
            // The explicit cast throws InvalidCastException if the base call returns an object of
            // another type, and a null result passes through as null. The parsed object is the
            // return value, so the instance this is called on is only a way to reach the method.
            return (StatusInfo)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public StatusInfo Clone()
        {
            // The copy starts from a new instance, so a null error list in the source stays null
            // in the copy, because the constructor leaves it null.
            StatusInfo ret = new StatusInfo();
            // Sharing the string reference is enough to make the copy independent, because .NET
            // strings cannot be changed in place.
            ret.TotalStatus = this.m_TotalStatus;
            if (m_ErrorInfoList != null)
            {
                // The copy gets its own list from ErrorInfoList.Clone, so how deep this copy goes
                // depends on that method.
                ret.ErrorInfoList = this.m_ErrorInfoList.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>オブジェクトの比較確認を行います。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(StatusInfo obj)
        {
            // Fields are checked in the order TotalStatus, then ErrorInfoList. This overload is
            // typed to StatusInfo, so it is chosen only when the argument's static type is
            // StatusInfo; a call through an object-typed reference goes to object.Equals instead.
            if (null != obj)
            {
                // A field that is null on exactly one side makes the objects unequal. For example,
                // status "A" here and null there returns false, while null on both sides falls
                // through as a match.
                if ((this.m_TotalStatus == null && obj.TotalStatus != null)
                    || (this.m_TotalStatus != null && obj.TotalStatus == null))
                {
                    return false;
                }
                else if (this.m_TotalStatus != null
                        && obj.TotalStatus != null
                        && (!obj.TotalStatus.Equals(this.m_TotalStatus)))
                {
                    // Both statuses are present, and string.Equals compares them ordinally and
                    // case-sensitively, so "a" against "A" returns false here.
                    return false;
                }

                // The error lists go through the same null test. When both exist,
                // ErrorInfoList.Equals decides, called on the argument's list with this list as
                // the parameter.
                if ((this.m_ErrorInfoList == null && obj.ErrorInfoList != null)
                    || (this.m_ErrorInfoList != null && obj.ErrorInfoList == null))
                {
                    return false;
                }
                else if (this.m_ErrorInfoList != null
                        && obj.ErrorInfoList != null
                        && (!obj.ErrorInfoList.Equals(this.m_ErrorInfoList)))
                {
                    return false;
                }

                // Reached only when both fields matched, with both-null counted as a match, so two
                // freshly constructed StatusInfo objects compare equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// No validation: any string, null included, is stored as given, and Clone and Equals read
        /// the backing field directly.
        /// </summary>
        public string TotalStatus
        {
            get { return m_TotalStatus; }
            set { m_TotalStatus = value; }
        }


        /// <summary>
        /// The getter returns the stored list itself, so changes made through it show up in this
        /// instance and in anything else holding that reference; Clone gives an independent copy.
        /// </summary>
        public ErrorInfoList ErrorInfoList
        {
            get { return m_ErrorInfoList; }
            set { m_ErrorInfoList = value; }
        }


    }

}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptNotifyCloseScreenNS
{
    /// <summary>
    /// アプリケーション登録情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ApplicationRegistration
    {

        /// <summary>
        /// ノード番号
        /// </summary>
        private string m_Node;

        /// <summary>
        /// Node is the only field and starts null, so Clone and Equals each come down to one
        /// string.
        /// </summary>
        public ApplicationRegistration()
        {
        }


        /// <summary>
        /// <para>ApplicationRegistrationクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public ApplicationRegistration Clone()
        {
            // Copying the Node reference yields an independent copy, since the string itself is
            // immutable.
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.Node = this.m_Node;

            return ret;
        }

        /// <summary>
        /// <para>ApplicationRegistrationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                // A difference in nullness alone decides the result: Node "1" against a null Node
                // returns false without any string comparison.
                if ((this.m_Node == null && obj.Node != null)
                    || (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (this.m_Node != null
                        && obj.Node != null
                        && (!obj.Node.Equals(this.m_Node)))
                {
                    // Both Nodes are present and compared as text, ordinally, so "01" and "1"
                    // count as different nodes here.
                    return false;
                }

                // Reached when both Nodes are null, or both hold equal strings.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ノード番号
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }




    /// <summary>
    /// クローズパネル通知情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CloseInfo
    {

        /// <summary>
        /// クローズ要因
        /// </summary>
        private string m_Reason;


        /// <summary>
        /// イベントに関する情報
        /// </summary>
        private EventInfo m_EventInfo;


        /// <summary>
        /// Reason keeps its default of null and EventInfo is set to null, so a new CloseInfo has no
        /// event details until EventInfo is assigned.
        /// </summary>
        public CloseInfo()
        {

            this.m_EventInfo = null;


        }


        /// <summary>
        /// CloseInfoクラスのオブジェクトをクローンします。
        /// </summary>
        public CloseInfo Clone()
        {
            // The copy's EventInfo is replaced only when this instance has one; otherwise it keeps
            // the null the constructor set.
            CloseInfo ret = new CloseInfo();
            ret.Reason = this.m_Reason;
            if (m_EventInfo != null)
            {
                // EventInfo.Clone in turn clones its Screen and Source, so the copied tree shares
                // no tag objects with the source, only immutable strings.
                ret.EventInfo = this.m_EventInfo.Clone();
            }

            return ret;
        }

        /// <summary>
        /// CloseInfoクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// 引数指定が無い場合には、falseを返します。
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(CloseInfo obj)
        {
            // Reason is compared before EventInfo, and the first difference returns false without
            // looking at the remaining field.
            if (obj != null)
            {
                if ((this.m_Reason == null && obj.Reason != null)
                    || (this.m_Reason != null && obj.Reason == null))
                {
                    return false;
                }
                else if (this.m_Reason != null
                        && obj.Reason != null
                        && (!obj.Reason.Equals(this.m_Reason)))
                {
                    return false;
                }

                // When both sides have an event, the nested Equals checks Screen and then Source,
                // and each of those checks its ID. A difference at any depth therefore makes this
                // CloseInfo unequal.
                if ((this.m_EventInfo == null && obj.EventInfo != null)
                    || (this.m_EventInfo != null && obj.EventInfo == null))
                {
                    return false;
                }
                else if (this.m_EventInfo != null
                        && obj.EventInfo != null
                        && (!obj.EventInfo.Equals(this.m_EventInfo)))
                {
                    return false;
                }

                // Example: two CloseInfo objects with Reason "x" and a Screen ID of "s1" reach
                // this line; change one Screen ID to "s2" and the nested event check above returns
                // false first.
                return true;
            }
            return false;
        }

        /// <summary>
        /// クローズ要因
        /// </summary>
        public string Reason
        {
            get { return m_Reason; }
            set { m_Reason = value; }
        }

        /// <summary>
        /// イベントに関する情報
        /// </summary>
        public EventInfo EventInfo
        {
            // Assigning stores the reference, so one EventInfo object can be held by several
            // CloseInfo instances, and a change made through one is seen by all of them.
            get { return m_EventInfo; }
            set { m_EventInfo = value; }
        }
    }


    /// <summary>
    /// デバイス情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DeviceInformation
    {

        /// <summary>
        /// デバイスのID
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// DeviceID starts null, so two new instances compare equal until one of them gets an ID.
        /// </summary>
        public DeviceInformation()
        {
        }


        /// <summary>
        /// DeviceInformationクラスのオブジェクトをクローンします。
        /// </summary>
        public DeviceInformation Clone()
        {
            // Copying the single string reference gives a complete, independent copy.
            DeviceInformation ret = new DeviceInformation();
            ret.DeviceID = this.m_DeviceID;

            return ret;
        }

        /// <summary>
        /// DeviceInformationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(DeviceInformation obj)
        {
            // Same rule as the other tag classes: a difference in nullness returns false, then the
            // two IDs are compared as ordinal strings.
            if (obj != null)
            {
                if ((this.m_DeviceID == null && obj.DeviceID != null)
                    || (this.m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if (this.m_DeviceID != null
                        && obj.DeviceID != null
                        && (!obj.DeviceID.Equals(this.m_DeviceID)))
                {
                    // Example: DeviceID "dev1" against "DEV1" returns false here, because the
                    // comparison does not ignore case.
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// デバイスのID
        /// </summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }


    /// <summary>
    /// イベントに関する情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class EventInfo
    {

        /// <summary>
        /// パネルの情報
        /// </summary>
        private Screen m_Screen;


        /// <summary>
        /// 設定ファイル（features）の情報
        /// </summary>
        private Source m_Source;


        /// <summary>
        /// Screen and Source are both set to null and may each be absent on its own; Clone and
        /// Equals test them separately.
        /// </summary>
        public EventInfo()
        {

            this.m_Screen = null;

            this.m_Source = null;


        }


        /// <summary>
        /// EventInfoクラスのオブジェクトをクローンします。
        /// </summary>
        public EventInfo Clone()
        {
            // Each child is cloned independently: an EventInfo with a Screen but no Source gives a
            // copy with a new Screen and a null Source.
            EventInfo ret = new EventInfo();
            if (m_Screen != null)
            {
                ret.Screen = this.m_Screen.Clone();
            }
            if (m_Source != null)
            {
                ret.Source = this.m_Source.Clone();
            }

            return ret;
        }

        /// <summary>
        /// EventInfoクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(EventInfo obj)
        {
            if (obj != null)
            {
                // Screen is checked first, so if the screens already differ, Source is never
                // examined.
                if ((this.m_Screen == null && obj.Screen != null)
                    || (this.m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                else if (this.m_Screen != null
                        && obj.Screen != null
                        && (!obj.Screen.Equals(this.m_Screen)))
                {
                    return false;
                }

                // Source is reached only after Screen matched, which includes the case where both
                // Screens are null.
                if ((this.m_Source == null && obj.Source != null)
                    || (this.m_Source != null && obj.Source == null))
                {
                    return false;
                }
                else if (this.m_Source != null
                        && obj.Source != null
                        && (!obj.Source.Equals(this.m_Source)))
                {
                    return false;
                }

                // Example: Screen ID "a" on both sides and Source null on both reaches true;
                // giving only one side a Source returns false at the nullness test above.
                return true;
            }
            return false;
        }

        /// <summary>
        /// パネルの情報
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        /// <summary>
        /// 設定ファイル（features）の情報
        /// </summary>
        public Source Source
        {
            get { return m_Source; }
            set { m_Source = value; }
        }
    }


    /// <summary>
    /// クローズパネル通知を抽象化したクラスです。

    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RptNotifyCloseScreen : DataModelsBase
    {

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


        /// <summary>
        /// All four child tags start null and hold nothing until the caller assigns them. Clone and
        /// Equals accept any of them being null.
        /// </summary>
        public RptNotifyCloseScreen()
        {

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
            // Hands back the base class's string as it is.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public RptNotifyCloseScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base yields another type. Use the
            // returned message, not the instance the method was called on.
            return (RptNotifyCloseScreen)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public RptNotifyCloseScreen Clone()
        {
            // Each of the four children is cloned only when present, so nulls in the source stay
            // null in the copy through the constructor's defaults.
            RptNotifyCloseScreen ret = new RptNotifyCloseScreen();
            if (m_ApplicationRegistration != null)
            {
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                // User resolves to this namespace's User class, whose Clone copies both ID and
                // Name.
                ret.User = this.m_User.Clone();
            }
            if (m_CloseInfo != null)
            {
                // CloseInfo.Clone reaches down through EventInfo to Screen and Source, so the
                // whole close-screen tree is rebuilt from new objects.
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
        public bool Equals(RptNotifyCloseScreen obj)
        {
            // Children are compared in the order ApplicationRegistration, DeviceInformation, User,
            // CloseInfo. The first pair that is unequal, or null on only one side, returns false.
            if (null != obj)
            {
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

                // The CloseInfo check goes deepest: it compares Reason and then the nested
                // EventInfo with its Screen and Source.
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

                // Example: two messages that differ only in User.Name, "a" against "b", pass the
                // first two checks and fail at the User check above, so CloseInfo is never
                // examined.
                return true;
            }
            return false;
        }

        /// <summary>
        /// アプリケーション登録情報
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // The property types resolve to the classes declared in this namespace, so an
            // ApplicationRegistration from another message namespace cannot be assigned here, even
            // though it has the same shape.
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

    /// <summary>
    /// パネル情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Screen
    {

        /// <summary>
        /// パネルのID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// ID starts null, and the screen is identified by this one string.
        /// </summary>
        public Screen()
        {
        }


        /// <summary>
        /// <para>Screenクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public Screen Clone()
        {
            Screen ret = new Screen();
            // Since the only field is an immutable string, copying its reference gives an
            // independent Screen.
            ret.ID = this.m_ID;

            return ret;
        }

        /// <summary>
        /// <para>Screenクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(Screen obj)
        {
            // A null ID on both sides counts as a match; a null on one side only, or two different
            // strings, does not.
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null)
                    || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null
                        && obj.ID != null
                        && (!obj.ID.Equals(this.m_ID)))
                {
                    // Example: ID "p1" against "p1 " with a trailing space returns false, because
                    // no trimming or normalization is done.
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// パネルのID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }


    /// <summary>
    /// 設定ファイル（features）情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Source
    {

        /// <summary>
        /// 設定ファイル（featuresのでなくアプリケーションが独自で管理しているものでも可）
        /// </summary>
        private string m_ID;

        /// <summary>
        /// ID starts null.
        /// </summary>
        public Source()
        {
        }


        /// <summary>
        /// <para>Sourceクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public Source Clone()
        {
            // Source has the same single-field shape as Screen but is a separate type, so neither
            // class's Equals accepts an instance of the other.
            Source ret = new Source();
            ret.ID = this.m_ID;

            return ret;
        }

        /// <summary>
        /// <para>Sourceクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(Source obj)
        {
            // The two IDs are compared by nullness first and then as ordinal strings.
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null)
                    || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null
                        && obj.ID != null
                        && (!obj.ID.Equals(this.m_ID)))
                {
                    // Both IDs are present and differ ordinally, for example "f" and "F", so this
                    // returns false.
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// 設定ファイル（featuresのでなくアプリケーションが独自で管理しているものでも可）
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }


    /// <summary>
    /// ユーザー情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class User
    {

        /// <summary>
        /// ユーザーのID
        /// </summary>
        private string m_ID;


        /// <summary>
        /// ユーザーの名前
        /// </summary>
        private string m_Name;

        /// <summary>
        /// ID and Name both start null.
        /// </summary>
        public User()
        {
        }


        /// <summary>
        /// <para>Userクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public User Clone()
        {
            // Both string references are copied, which gives an independent copy because strings
            // are immutable.
            User ret = new User();
            ret.ID = this.m_ID;
            ret.Name = this.m_Name;

            return ret;
        }

        /// <summary>
        /// <para>Userクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(User obj)
        {
            // ID is compared before Name, and a User matches only when both fields match under the
            // null-equals-null rule.
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null)
                    || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null
                        && obj.ID != null
                        && (!obj.ID.Equals(this.m_ID)))
                {
                    return false;
                }

                // Name is reached only when the IDs matched. Example: ID "u1" on both sides, with
                // Name null on one and "n" on the other, returns false at this nullness check.
                if ((this.m_Name == null && obj.Name != null)
                    || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (this.m_Name != null
                        && obj.Name != null
                        && (!obj.Name.Equals(this.m_Name)))
                {
                    return false;
                }

                // Both ID and Name are equal strings, or null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ユーザーのID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// ユーザーの名前
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }

}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS
{

    /// <summary>
    /// アプリケーション登録情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ApplicationRegistration
    {

        /// <summary>
        /// ノード番号
        /// </summary>
        private string m_Node;

        /// <summary>
        /// This is a separate type from the ApplicationRegistration in the close-screen namespace,
        /// even though they look the same; there is no conversion between them.
        /// </summary>
        public ApplicationRegistration()
        {
        }


        /// <summary>
        /// <para>ApplicationRegistrationクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public ApplicationRegistration Clone()
        {
            // The single Node string is copied by reference, which is enough for an independent
            // copy.
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.Node = this.m_Node;

            return ret;
        }

        /// <summary>
        /// <para>ApplicationRegistrationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A difference in nullness of Node returns false; otherwise the two values are
            // compared ordinally.
            if (obj != null)
            {
                if ((this.m_Node == null && obj.Node != null)
                    || (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (this.m_Node != null
                        && obj.Node != null
                        && (!obj.Node.Equals(this.m_Node)))
                {
                    // Example: Node "2" against "02" lands here and returns false.
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// ノード番号
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }


    /// <summary>
    /// ジョブ基本情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class BasicInformation
    {

        /// <summary>
        /// ジョブのID番号
        /// </summary>
        private string m_JobID;

        /// <summary>
        /// JobID starts null and is held as text rather than as a number.
        /// </summary>
        public BasicInformation()
        {
        }


        /// <summary>
        /// BasicInformationクラスのオブジェクトをクローンします。
        /// </summary>
        public BasicInformation Clone()
        {
            // Copying the one immutable string gives a full copy.
            BasicInformation ret = new BasicInformation();
            ret.JobID = this.m_JobID;

            return ret;
        }

        /// <summary>
        /// BasicInformationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// 引数指定が無い場合には、falseを返します。
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(BasicInformation obj)
        {
            // JobID goes through the null test and then ordinal string equality.
            if (obj != null)
            {
                if ((this.m_JobID == null && obj.JobID != null)
                    || (this.m_JobID != null && obj.JobID == null))
                {
                    return false;
                }
                else if (this.m_JobID != null
                        && obj.JobID != null
                        && (!obj.JobID.Equals(this.m_JobID)))
                {
                    // Example: JobID "7" against "07" returns false, because the values are
                    // compared as text, not as numbers.
                    return false;
                }

                return true;
            }
            return false;
        }


        /// <summary>
        /// ジョブのID番号
        /// </summary>
        public string JobID
        {
            get { return m_JobID; }
            set { m_JobID = value; }
        }
    }


    /// <summary>
    /// 設定情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Configuration
    {

        /// <summary>
        /// ステータス
        /// </summary>
        private string m_Status;


        /// <summary>
        /// スキャン処理状態
        /// </summary>
        private string m_ScanEvent;


        /// <summary>
        /// 結果情報
        /// </summary>
        private string m_ResultInformation;


        /// <summary>
        /// 停止情報
        /// </summary>
        private string m_StoppedState;

        /// <summary>
        /// All four state strings start null, and each can be set on its own.
        /// </summary>
        public Configuration()
        {
        }


        /// <summary>
        /// <para>Configurationクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public Configuration Clone()
        {
            // Four string references are copied, and the copy is fully independent because none of
            // them can change in place.
            Configuration ret = new Configuration();
            ret.Status = this.m_Status;
            ret.ScanEvent = this.m_ScanEvent;
            ret.ResultInformation = this.m_ResultInformation;
            ret.StoppedState = this.m_StoppedState;

            return ret;
        }

        /// <summary>
        /// <para>Configurationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(Configuration obj)
        {
            // Fields are compared in the order Status, ScanEvent, ResultInformation, StoppedState,
            // returning false at the first difference.
            if (obj != null)
            {
                if ((this.m_Status == null && obj.Status != null)
                    || (this.m_Status != null && obj.Status == null))
                {
                    return false;
                }
                else if (this.m_Status != null
                        && obj.Status != null
                        && (!obj.Status.Equals(this.m_Status)))
                {
                    return false;
                }

                // ScanEvent is reached only if Status matched, and two null Status values count as
                // a match.
                if ((this.m_ScanEvent == null && obj.ScanEvent != null)
                    || (this.m_ScanEvent != null && obj.ScanEvent == null))
                {
                    return false;
                }
                else if (this.m_ScanEvent != null
                        && obj.ScanEvent != null
                        && (!obj.ScanEvent.Equals(this.m_ScanEvent)))
                {
                    return false;
                }

                // ResultInformation follows the same null-then-ordinal test, so different
                // capitalization alone makes it unequal.
                if ((this.m_ResultInformation == null && obj.ResultInformation != null)
                    || (this.m_ResultInformation != null && obj.ResultInformation == null))
                {
                    return false;
                }
                else if (this.m_ResultInformation != null
                        && obj.ResultInformation != null
                        && (!obj.ResultInformation.Equals(this.m_ResultInformation)))
                {
                    return false;
                }

                // Example: with Status, ScanEvent and ResultInformation equal, StoppedState null
                // on one side and set on the other returns false at this nullness check.
                if ((this.m_StoppedState == null && obj.StoppedState != null)
                    || (this.m_StoppedState != null && obj.StoppedState == null))
                {
                    return false;
                }
                else if (this.m_StoppedState != null
                        && obj.StoppedState != null
                        && (!obj.StoppedState.Equals(this.m_StoppedState)))
                {
                    return false;
                }

                // All four strings matched, each either equal or null on both sides.
                return true;
            }
            return false;
        }


        /// <summary>
        /// ステータス
        /// </summary>
        public string Status
        {
            // The setter accepts any string or null, and the content is not checked.
            get { return m_Status; }
            set { m_Status = value; }
        }


        /// <summary>
        /// スキャン処理状態
        /// </summary>
        public string ScanEvent
        {
            get { return m_ScanEvent; }
            set { m_ScanEvent = value; }
        }


        /// <summary>
        /// 結果情報
        /// </summary>
        public string ResultInformation
        {
            get { return m_ResultInformation; }
            set { m_ResultInformation = value; }
        }


        /// <summary>
        /// 停止情報
        /// </summary>
        public string StoppedState
        {
            get { return m_StoppedState; }
            set { m_StoppedState = value; }
        }
    }


    /// <summary>
    /// デバイス情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DeviceInformation
    {

        /// <summary>
        /// デバイスのID
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// Same shape as the DeviceInformation used in the close-screen report, but a distinct type
        /// in this namespace.
        /// </summary>
        public DeviceInformation()
        {
        }


        /// <summary>
        /// DeviceInformationクラスのオブジェクトをクローンします。
        /// </summary>
        public DeviceInformation Clone()
        {
            // Copying the DeviceID reference gives an independent object.
            DeviceInformation ret = new DeviceInformation();
            ret.DeviceID = this.m_DeviceID;

            return ret;
        }

        /// <summary>
        /// DeviceInformationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(DeviceInformation obj)
        {
            // The IDs are compared by nullness first and then as ordinal strings, so case matters.
            if (obj != null)
            {
                if ((this.m_DeviceID == null && obj.DeviceID != null)
                    || (this.m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if (this.m_DeviceID != null
                        && obj.DeviceID != null
                        && (!obj.DeviceID.Equals(this.m_DeviceID)))
                {
                    // Both IDs are present and different, for example "d1" and "d2", so this
                    // returns false.
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// デバイスのID
        /// </summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }


    /// <summary>
    /// ジョブ情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class JobInformation
    {

        /// <summary>
        /// ジョブ基本情報
        /// </summary>
        private BasicInformation m_BasicInformation;


        /// <summary>
        /// 設定情報
        /// </summary>
        private Configuration m_Configuration;


        /// <summary>
        /// BasicInformation and Configuration both start null.
        /// </summary>
        public JobInformation()
        {

            this.m_BasicInformation = null;

            this.m_Configuration = null;


        }


        /// <summary>
        /// JobInformationクラスのオブジェクトをクローンします。
        /// </summary>
        public JobInformation Clone()
        {
            // Each child that is present is cloned through its own Clone, which copies its
            // strings; absent children stay null.
            JobInformation ret = new JobInformation();
            if (m_BasicInformation != null)
            {
                ret.BasicInformation = this.m_BasicInformation.Clone();
            }
            if (m_Configuration != null)
            {
                ret.Configuration = this.m_Configuration.Clone();
            }

            return ret;
        }

        /// <summary>
        /// JobInformationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// 引数指定が無い場合には、falseを返します。
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(JobInformation obj)
        {
            // BasicInformation is compared before Configuration, so a JobID mismatch returns
            // before any configuration string is looked at.
            if (obj != null)
            {
                if ((this.m_BasicInformation == null && obj.BasicInformation != null)
                    || (this.m_BasicInformation != null && obj.BasicInformation == null))
                {
                    return false;
                }
                else if (this.m_BasicInformation != null
                        && obj.BasicInformation != null
                        && (!obj.BasicInformation.Equals(this.m_BasicInformation)))
                {
                    return false;
                }

                // Configuration.Equals compares its four strings, so a change in any one of them
                // makes the job information unequal.
                if ((this.m_Configuration == null && obj.Configuration != null)
                    || (this.m_Configuration != null && obj.Configuration == null))
                {
                    return false;
                }
                else if (this.m_Configuration != null
                        && obj.Configuration != null
                        && (!obj.Configuration.Equals(this.m_Configuration)))
                {
                    return false;
                }

                // Both the job ID and all configuration strings matched, or the corresponding
                // parts were null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ジョブ基本情報
        /// </summary>
        public BasicInformation BasicInformation
        {
            get { return m_BasicInformation; }
            set { m_BasicInformation = value; }
        }

        /// <summary>
        /// 設定情報
        /// </summary>
        public Configuration Configuration
        {
            get { return m_Configuration; }
            set { m_Configuration = value; }
        }
    }


    /// <summary>
    /// ジョブステータス通知を抽象化したクラスです。

    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RptJobStatus : DataModelsBase
    {

        /// <summary>
        /// セッション情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session m_Session;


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


        /// <summary>
        /// All five parts start null. Session comes from the shared Common namespace, while the
        /// other four are this namespace's classes.
        /// </summary>
        public RptJobStatus()
        {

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
            // Returns the base class's string unchanged.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public RptJobStatus XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns some other type, and a null
            // result stays null.
            return (RptJobStatus)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public RptJobStatus Clone()
        {
            // Each of the five children is cloned only if it is present; Session uses its own
            // Clone from the Common namespace.
            RptJobStatus ret = new RptJobStatus();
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
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                ret.User = this.m_User.Clone();
            }
            if (m_JobInformation != null)
            {
                // JobInformation.Clone rebuilds BasicInformation and Configuration, so the copy
                // reaches its status strings through new objects.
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
        public bool Equals(RptJobStatus obj)
        {
            // Parts are compared in the order Session, ApplicationRegistration, DeviceInformation,
            // User, JobInformation. The first mismatch returns false, and later parts are not
            // examined.
            if (null != obj)
            {
                // Session equality is decided by Session.Equals, called on the argument's Session
                // with this one's as the parameter.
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

                // Job details come last; this descends into BasicInformation.JobID and the four
                // Configuration strings.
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

                // Example: two reports equal in every part except Configuration.Status, "a"
                // against "b", pass the first four checks and return false inside the
                // JobInformation comparison.
                return true;
            }
            return false;
        }

        /// <summary>
        /// セッション情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session Session
        {
            // This is the same fully qualified Session type that RptDisconnect uses. Assigning
            // stores the reference, so one Session object placed in both messages is shared by
            // them.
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


    /// <summary>
    /// ユーザー情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class User
    {

        /// <summary>
        /// ユーザーのID
        /// </summary>
        private string m_ID;


        /// <summary>
        /// ユーザーの名前
        /// </summary>
        private string m_Name;

        /// <summary>
        /// ID and Name start null; this User is distinct from the close-screen namespace's User.
        /// </summary>
        public User()
        {
        }


        /// <summary>
        /// <para>Userクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public User Clone()
        {
            // Both strings are copied by reference, which is safe to share because they are
            // immutable.
            User ret = new User();
            ret.ID = this.m_ID;
            ret.Name = this.m_Name;

            return ret;
        }

        /// <summary>
        /// <para>Userクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(User obj)
        {
            // ID is checked first and Name second, each with the null-equals-null rule.
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null)
                    || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null
                        && obj.ID != null
                        && (!obj.ID.Equals(this.m_ID)))
                {
                    return false;
                }

                // Name is reached only when the IDs matched. Example: Names "Ab" and "ab" fail the
                // ordinal check below.
                if ((this.m_Name == null && obj.Name != null)
                    || (this.m_Name != null && obj.Name == null))
                {
                    return false;
                }
                else if (this.m_Name != null
                        && obj.Name != null
                        && (!obj.Name.Equals(this.m_Name)))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// ユーザーのID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// ユーザーの名前
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }

}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptDisconnectNS
{

    /// <summary>
    /// アプリケーション登録情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ApplicationRegistration
    {

        /// <summary>
        /// ノード番号
        /// </summary>
        private string m_Node;

        /// <summary>
        /// Node starts null, and this ApplicationRegistration belongs only to the disconnect
        /// report.
        /// </summary>
        public ApplicationRegistration()
        {
        }


        /// <summary>
        /// <para>ApplicationRegistrationクラスのオブジェクトをクローンします。</para>
        /// </summary>
        public ApplicationRegistration Clone()
        {
            // The one Node string is copied by reference.
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.Node = this.m_Node;

            return ret;
        }

        /// <summary>
        /// <para>ApplicationRegistrationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Node equality uses the null test and then an ordinal comparison.
            if (obj != null)
            {
                if ((this.m_Node == null && obj.Node != null)
                    || (this.m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else if (this.m_Node != null
                        && obj.Node != null
                        && (!obj.Node.Equals(this.m_Node)))
                {
                    // Both Nodes are present and different, for example "3" and "4", so this
                    // returns false.
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// ノード番号
        /// </summary>
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }


    /// <summary>
    /// デバイス情報タグを抽象化したクラスです。
    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DeviceInformation
    {

        /// <summary>
        /// デバイスのID
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// DeviceID starts null.
        /// </summary>
        public DeviceInformation()
        {
        }


        /// <summary>
        /// DeviceInformationクラスのオブジェクトをクローンします。
        /// </summary>
        public DeviceInformation Clone()
        {
            // The copy holds the same immutable ID string.
            DeviceInformation ret = new DeviceInformation();
            ret.DeviceID = this.m_DeviceID;

            return ret;
        }

        /// <summary>
        /// DeviceInformationクラスのオブジェクトが指定オブジェクトと
        /// 一致するかどうかを比較して、等価の場合trueを返します。
        /// 引数指定が無い場合には、falseを返します。
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(DeviceInformation obj)
        {
            // DeviceID is compared by nullness and then by ordinal string equality.
            if (obj != null)
            {
                if ((this.m_DeviceID == null && obj.DeviceID != null)
                    || (this.m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                else if (this.m_DeviceID != null
                        && obj.DeviceID != null
                        && (!obj.DeviceID.Equals(this.m_DeviceID)))
                {
                    // Example: "devA" against "deva" returns false, since case is significant.
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// デバイスのID
        /// </summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }


    /// <summary>
    /// ジョブ強制終了通知を抽象化したクラスです。

    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class RptDisconnect : DataModelsBase
    {

        /// <summary>
        /// アプリケーション登録情報
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;


        /// <summary>
        /// デバイス情報
        /// </summary>
        private DeviceInformation m_DeviceInformation;


        /// <summary>
        /// セッション情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session m_Session;


        /// <summary>
        /// The three parts start null, each to be assigned separately.
        /// </summary>
        public RptDisconnect()
        {

            this.m_ApplicationRegistration = null;

            this.m_DeviceInformation = null;

            this.m_Session = null;


        }



        /// <summary>
        /// クラスのXmlシリアライズ処理
        /// </summary>
        /// <returns>Xml形式の文字列</returns>
        public string XmlSerialize()
        {
            // Returns the base class's string without any change.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public RptDisconnect XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base yields a different type; the
            // returned object is the parsed message.
            return (RptDisconnect)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public RptDisconnect Clone()
        {
            // ApplicationRegistration, DeviceInformation and Session are each cloned only when
            // present, and nulls carry over as nulls.
            RptDisconnect ret = new RptDisconnect();
            if (m_ApplicationRegistration != null)
            {
                ret.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                ret.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (m_Session != null)
            {
                ret.Session = this.m_Session.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>オブジェクトの比較確認を行います。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(RptDisconnect obj)
        {
            // The order here is ApplicationRegistration, DeviceInformation, then Session, whereas
            // RptJobStatus compares Session first. The order only changes which check returns
            // false first, not whether the result is true or false.
            if (null != obj)
            {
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

                // Session is compared last, through Session.Equals, once both are known to be
                // present.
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

                // Example: two reports with equal Node and DeviceID, where one has a Session and
                // the other has none, return false at the Session nullness check above.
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
        /// セッション情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SessionNS.Session Session
        {
            // Assigning stores the reference, so a Session shared with another message is not
            // copied.
            get { return m_Session; }
            set { m_Session = value; }
        }
    }

}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResStartStopPollingNS
{

    /// <summary>
    /// ポーリング開始／停止実行応答を抽象化したクラスです。

    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ResStartStopPolling : DataModelsBase
    {

        /// <summary>
        /// 機能バージョン情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;


        /// <summary>
        /// 実行結果情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result m_Result;


        /// <summary>
        /// FunctionVersion and Result both start null.
        /// </summary>
        public ResStartStopPolling()
        {

            this.m_FunctionVersion = null;

            this.m_Result = null;


        }



        /// <summary>
        /// クラスのXmlシリアライズ処理
        /// </summary>
        /// <returns>Xml形式の文字列</returns>
        public string XmlSerialize()
        {
            // Returns the string produced by the base class.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public ResStartStopPolling XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns a different type, and a
            // null result stays null.
            return (ResStartStopPolling)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public ResStartStopPolling Clone()
        {
            // Both children are cloned through their own Clone methods from the Common namespace,
            // and only when non-null.
            ResStartStopPolling ret = new ResStartStopPolling();
            if (m_FunctionVersion != null)
            {
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                ret.Result = this.m_Result.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>オブジェクトの比較確認を行います。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(ResStartStopPolling obj)
        {
            // FunctionVersion is compared before Result, and for each a null on both sides counts
            // as equal.
            if (null != obj)
            {
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null)
                    || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null
                        && obj.FunctionVersion != null
                        && (!obj.FunctionVersion.Equals(this.m_FunctionVersion)))
                {
                    return false;
                }

                // Result is reached only after the FunctionVersion values matched or were both
                // null.
                if ((this.m_Result == null && obj.Result != null)
                    || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null
                        && obj.Result != null
                        && (!obj.Result.Equals(this.m_Result)))
                {
                    return false;
                }

                // Example: two responses with no FunctionVersion and equal Results reach true
                // here; one missing Result returns false above.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 機能バージョン情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// 実行結果情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }

}
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResStartJobNS
{

    /// <summary>
    /// スキャン開始通知応答を抽象化したクラスです。

    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ResStartJob : DataModelsBase
    {

        /// <summary>
        /// 実行結果情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result m_Result;


        /// <summary>
        /// The only child is a Result, and it starts null.
        /// </summary>
        public ResStartJob()
        {

            this.m_Result = null;


        }



        /// <summary>
        /// クラスのXmlシリアライズ処理
        /// </summary>
        /// <returns>Xml形式の文字列</returns>
        public string XmlSerialize()
        {
            // Returns the base class's string directly.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public ResStartJob XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException on another type; use the returned object.
            return (ResStartJob)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public ResStartJob Clone()
        {
            // A Result in the source is copied through Result.Clone, and a missing one stays null.
            ResStartJob ret = new ResStartJob();
            if (m_Result != null)
            {
                ret.Result = this.m_Result.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>オブジェクトの比較確認を行います。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(ResStartJob obj)
        {
            // With a single field, the result depends only on the Result comparison below.
            if (null != obj)
            {
                if ((this.m_Result == null && obj.Result != null)
                    || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null
                        && obj.Result != null
                        && (!obj.Result.Equals(this.m_Result)))
                {
                    return false;
                }

                // Two responses with no Result compare equal here; one with a Result and one
                // without returns false above.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 実行結果情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }

}
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResSetJobReceiptStateNS
{

    /// <summary>
    /// スキャン停止応答を抽象化したクラスです。

    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ResSetJobReceiptState : DataModelsBase
    {

        /// <summary>
        /// 実行結果情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result m_Result;


        /// <summary>
        /// The Result child starts null.
        /// </summary>
        public ResSetJobReceiptState()
        {

            this.m_Result = null;


        }



        /// <summary>
        /// クラスのXmlシリアライズ処理
        /// </summary>
        /// <returns>Xml形式の文字列</returns>
        public string XmlSerialize()
        {
            // Returns the string from the base class's serialization.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public ResSetJobReceiptState XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base yields another type, and a null
            // result stays null.
            return (ResSetJobReceiptState)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public ResSetJobReceiptState Clone()
        {
            ResSetJobReceiptState ret = new ResSetJobReceiptState();
            // The copy gets its own Result from Result.Clone only when this one has a Result.
            if (m_Result != null)
            {
                ret.Result = this.m_Result.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>オブジェクトの比較確認を行います。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(ResSetJobReceiptState obj)
        {
            // Equality depends only on Result: both null counts as a match, one null does not, and
            // otherwise Result.Equals decides.
            if (null != obj)
            {
                if ((this.m_Result == null && obj.Result != null)
                    || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null
                        && obj.Result != null
                        && (!obj.Result.Equals(this.m_Result)))
                {
                    return false;
                }

                // Both Results were absent, or Result.Equals reported them equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 実行結果情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }

}
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS
{

    /// <summary>
    /// パネルデータ通知実行応答を抽象化したクラスです。

    /// </summary>

    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ResNotifyScreenData : DataModelsBase
    {

        /// <summary>
        /// 実行結果情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result m_Result;


        /// <summary>
        /// The only field, Result, starts null.
        /// </summary>
        public ResNotifyScreenData()
        {

            this.m_Result = null;


        }



        /// <summary>
        /// クラスのXmlシリアライズ処理
        /// </summary>
        /// <returns>Xml形式の文字列</returns>
        public string XmlSerialize()
        {
            // Returns the base class's string as is.
            return base.XmlSerialize();
        }



        /// <summary>
        /// クラスのXmlデシリアライズ処理
        /// </summary>
        /// <param name="s">Xml文字列</param>
        /// <returns>デシリアライズしたオブジェクト</returns>
        public ResNotifyScreenData XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException on a mismatched type; the parsed message is the
            // return value.
            return (ResNotifyScreenData)base.XmlDeserialize(s);
        }



        /// <summary>
        /// <para>オブジェクトをクローンします。</para>
        /// </summary>
        public ResNotifyScreenData Clone()
        {
            ResNotifyScreenData ret = new ResNotifyScreenData();
            // Result is cloned only when present, leaving the copy's Result null otherwise.
            if (m_Result != null)
            {
                ret.Result = this.m_Result.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>オブジェクトの比較確認を行います。
        /// 引数指定が無い場合には、falseを返します。</para>
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        /// <returns>true:比較一致 false:比較不一致</returns>
        public bool Equals(ResNotifyScreenData obj)
        {
            // The comparison covers only Result, using the same null test and then Result.Equals
            // on the argument's Result.
            if (null != obj)
            {
                if ((this.m_Result == null && obj.Result != null)
                    || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null
                        && obj.Result != null
                        && (!obj.Result.Equals(this.m_Result)))
                {
                    return false;
                }

                return true;
            }
            // Also reached when the argument is null, so comparing with a null reference gives
            // false even for an empty response.
            return false;
        }

        /// <summary>
        /// 実行結果情報
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }

}
