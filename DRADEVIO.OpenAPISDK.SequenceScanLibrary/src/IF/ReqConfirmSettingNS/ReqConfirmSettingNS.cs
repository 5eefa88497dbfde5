/*
 * Defines ReqConfirmSetting, a request model combining an application registration, device
 * information, a category node string, a job ticket, a session, a user and a custom value. It also
 * defines the small Session and User holders it refers to. XML conversion is passed straight to
 * the DataModelsBase base class. Clone copies strings by reference and replaces each non-null
 * child with its own Clone, and Equals compares fields in declaration order until the first
 * difference, with two nulls counted equal. Nothing is shared between instances, and no call order
 * is required.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CustomValueNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS
{
    /// <summary>
    /// Top-level request object; it inherits XML handling from DataModelsBase and adds typed access
    /// to each part.
    /// </summary>
    public class ReqConfirmSetting : DataModelsBase
    {
        // メンバー変数
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        /// <summary>
        /// The only plain string among the parts; every other field is an object that may be null.
        /// </summary>
        private string m_CategoryNode;
        private JobTicket m_JobTicket;
        private Session m_Session;
        private User m_User;
        private CustomValue m_CustomValue;
        // コンストラクタ
        public ReqConfirmSetting() 
        {
            // All object parts start null, meaning absent; Clone and Equals both treat null as a
            // valid state.
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_JobTicket = null;
            this.m_Session = null;
            this.m_User = null;
            this.m_CustomValue = null;
        }
        // シリアライズ、デシリアライズ
        public string XmlSerialize()
        {
            // Passes serialization to the base class unchanged, so the output format is whatever
            // DataModelsBase produces.
            return base.XmlSerialize();
        }
        public ReqConfirmSetting XmlDeserialize(string s)
        {
            // An instance method, so a caller needs an existing ReqConfirmSetting to call it. The
            // base result is cast: the cast throws InvalidCastException if that result is some
            // other type, and a null result passes through as null.
            return (ReqConfirmSetting)base.XmlDeserialize(s);
        }
        // クローン
        public ReqConfirmSetting Clone()
        {
            ReqConfirmSetting rtnClass = new ReqConfirmSetting();
            if (this.m_ApplicationRegistration != null)
                rtnClass.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            if (this.m_DeviceInformation != null)
                rtnClass.DeviceInformation = this.m_DeviceInformation.Clone();
            // CategoryNode is a string and is shared by reference; each object part around it is
            // copied through its own Clone only when present.
            rtnClass.CategoryNode = this.m_CategoryNode;
            if (this.m_JobTicket != null)
                rtnClass.JobTicket = this.m_JobTicket.Clone();
            if (this.m_Session != null)
                rtnClass.Session = this.m_Session.Clone();
            if (this.m_User != null)
                rtnClass.User = this.m_User.Clone();
            if (this.m_CustomValue != null)
                rtnClass.CustomValue = this.m_CustomValue.Clone();
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(ReqConfirmSetting obj)
        {
            if (obj != null)
            {
                // Order is ApplicationRegistration, DeviceInformation, CategoryNode, JobTicket,
                // Session, User, CustomValue. The first difference returns false and the remaining
                // parts are not examined.
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                    return false;
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration) == false)
                        return false;
                }
                if ((this.m_DeviceInformation == null && obj.DeviceInformation != null) || (this.m_DeviceInformation != null && obj.DeviceInformation == null))
                    return false;
                else if (this.m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if (obj.DeviceInformation.Equals(this.m_DeviceInformation) == false)
                        return false;
                }
                if ((this.m_CategoryNode == null && obj.CategoryNode != null) || (this.m_CategoryNode != null && obj.CategoryNode == null))
                    return false;
                else if (this.m_CategoryNode != null && obj.CategoryNode != null)
                {
                    if (obj.CategoryNode.Equals(this.m_CategoryNode) == false)
                        return false;
                }
                // JobTicket and CustomValue are compared through their own Equals, so whether two
                // such parts match is decided by those types.
                if ((this.m_JobTicket == null && obj.JobTicket != null) || (this.m_JobTicket != null && obj.JobTicket == null))
                    return false;
                else if (this.m_JobTicket != null && obj.JobTicket != null)
                {
                    if (obj.JobTicket.Equals(this.m_JobTicket) == false)
                        return false;
                }
                if ((this.m_Session == null && obj.Session != null) || (this.m_Session != null && obj.Session == null))
                    return false;
                else if (this.m_Session != null && obj.Session != null)
                {
                    if (obj.Session.Equals(this.m_Session) == false)
                        return false;
                }
                if ((this.m_User == null && obj.User != null) || (this.m_User != null && obj.User == null))
                    return false;
                else if (this.m_User != null && obj.User != null)
                {
                    if (obj.User.Equals(this.m_User) == false)
                        return false;
                }
                if ((this.m_CustomValue == null && obj.CustomValue != null) || (this.m_CustomValue != null && obj.CustomValue == null))
                    return false;
                else if (this.m_CustomValue != null && obj.CustomValue != null)
                {
                    if (obj.CustomValue.Equals(this.m_CustomValue) == false)
                        return false;
                }
                // Reached only when all seven parts matched, with null on both sides counted as a
                // match.
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public ApplicationRegistration ApplicationRegistration
        {
            get 
            {
                return this.m_ApplicationRegistration;
            }
            set 
            {
                this.m_ApplicationRegistration = value;
            }
        }
        public DeviceInformation DeviceInformation
        {
            get 
            {
                return this.m_DeviceInformation;
            }
            set 
            {
                this.m_DeviceInformation = value;
            }
        }
        public string CategoryNode
        {
            get 
            {
                return this.m_CategoryNode;
            }
            set 
            {
                this.m_CategoryNode = value;
            }
        }
        /// <summary>
        /// The setter stores the caller's object, so changes made to it afterwards also show
        /// through this request.
        /// </summary>
        public JobTicket JobTicket
        {
            get 
            {
                return this.m_JobTicket;
            }
            set 
            {
                this.m_JobTicket = value;
            }
        }
        public Session Session
        {
            get 
            {
                return this.m_Session;
            }
            set 
            {
                this.m_Session = value;
            }
        }
        public User User
        {
            get 
            {
                return this.m_User;
            }
            set 
            {
                this.m_User = value;
            }
        }
        public CustomValue CustomValue
        {
            get 
            {
                return this.m_CustomValue;
            }
            set 
            {
                this.m_CustomValue = value;
            }
        }
    }

    /// <summary>
    /// Holds a single session ID string. Clone copies it and Equals matches it ordinally, with two
    /// null IDs counted equal.
    /// </summary>
    public class Session
    {
        // メンバー変数
        private string m_ID;
        // コンストラクタ
        public Session() 
        {
        }
        // クローン
        public Session Clone()
        {
            Session rtnClass = new Session();
            rtnClass.ID = this.m_ID;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(Session obj)
        {
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                    return false;
                else if (this.m_ID != null && obj.ID != null)
                {
                    if (obj.ID.Equals(this.m_ID) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string ID
        {
            get 
            {
                return this.m_ID;
            }
            set 
            {
                this.m_ID = value;
            }
        }
    }

    /// <summary>
    /// Holds an ID and a Name, both strings, compared ID first.
    /// </summary>
    public class User
    {
        // メンバー変数
        private string m_ID;
        private string m_Name;
        // コンストラクタ
        public User() 
        {
        }
        // クローン
        public User Clone()
        {
            // Both fields are strings, so the copy cannot be changed through the source.
            User rtnClass = new User();
            rtnClass.ID = this.m_ID;
            rtnClass.Name = this.m_Name;
            return rtnClass;
        }
        /// <summary>
        /// 等価性の確認
        /// </summary>
        public bool Equals(User obj)
        {
            if (obj != null)
            {
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                    return false;
                else if (this.m_ID != null && obj.ID != null)
                {
                    if (obj.ID.Equals(this.m_ID) == false)
                        return false;
                }
                // Example: the same ID "u1" but Name "x" against null returns false here, because
                // only one side is null.
                if ((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
                    return false;
                else if (this.m_Name != null && obj.Name != null)
                {
                    if (obj.Name.Equals(this.m_Name) == false)
                        return false;
                }
                return true; 
            }
            else
                return false;
        }
        // プロパティ
        public string ID
        {
            get 
            {
                return this.m_ID;
            }
            set 
            {
                this.m_ID = value;
            }
        }
        public string Name
        {
            get 
            {
                return this.m_Name;
            }
            set 
            {
                this.m_Name = value;
            }
        }
    }
}
