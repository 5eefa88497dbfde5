/*
 * Models a setting-confirmation request made of a function version, session information,
 * application registration information and a confirmation result string. XML goes through the
 * inherited DataModelsBase routines. Clone and Equals walk the four members in the same order,
 * delegating to each member's own Clone and Equals and handling the result string directly. A null
 * member counts as absent, so two requests are equal only when each member is null on both sides
 * or equal on both.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    /// Setting confirmation request message
    /// </summary>
    public class AppReqExtConfirm : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        ///　version information
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        ///　session information
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session m_Session;
        /// <summary>
        ///　application registration information
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        ///　confirmation result of setting
        /// </summary>
        private string m_Item;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtConfirm()
        {
            // The three object members start null; m_Item is not set here and keeps the default
            // null of a string field.
            this.m_FunctionVersion = null;
            this.m_Session = null;
            this.m_ApplicationRegistration = null;
        }

        /// <summary>
        /// XML serialization.
        /// </summary>
        /// <returns>serialization result</returns>
        public string XmlSerialize()
        {
            // Returns the inherited serializer's result unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XML Deserialization.
        /// </summary>
        /// <param name="s">string to deserialize</param>
        /// <returns>deserialization result</returns>
        public AppReqExtConfirm XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and a null result passes through as null.
            return (AppReqExtConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>Setting confirmation request message</returns>
        public AppReqExtConfirm Clone()
        {
            // The new instance starts with null members, so only members that are present need
            // copying.
            AppReqExtConfirm tmpappreqextconfirm = new AppReqExtConfirm();
            if (this.m_FunctionVersion != null)
            {
                // Present members get their own Clone instead of a shared reference, so replacing
                // a member on the copy leaves this object untouched.
                tmpappreqextconfirm.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Session != null)
            {
                tmpappreqextconfirm.Session = this.m_Session.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                tmpappreqextconfirm.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            // The result string is copied by reference, which is enough because strings are
            // immutable; null copies as null.
            tmpappreqextconfirm.Item = this.m_Item;
            return tmpappreqextconfirm;
        }

        /// <summary>
        /// Comparison
        /// </summary>
        /// <param name="obj">target Setting confirmation request message</param>
        /// <returns>Equal:true, not equal:false</returns>
        public bool Equals(AppReqExtConfirm obj)
        {
            // The cast to object makes this a reference test, so a null argument falls through to
            // return false.
            if ((object)obj != null)
            {
                // Members are checked in the order version, session, registration, then Item, and
                // the first member that is null on one side only, or unequal, returns false.
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null)
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                if (this.m_Session == null && obj.Session != null)
                {
                    return false;
                }
                else if (this.m_Session != null && obj.Session == null)
                {
                    return false;
                }
                else if (this.m_Session != null && obj.Session != null)
                {
                    if (!obj.Session.Equals(this.m_Session))
                    {
                        return false;
                    }
                }
                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                // Item is compared with String.Equals, which is ordinal and case-sensitive; for
                // example, "OK" against "ok" returns false.
                if (this.m_Item == null && obj.Item != null)
                {
                    return false;
                }
                else if (this.m_Item != null && obj.Item == null)
                {
                    return false;
                }
                else if (this.m_Item != null && obj.Item != null)
                {
                    if (!obj.Item.Equals(this.m_Item))
                    {
                        return false;
                    }
                }
                // Reached only when all four members matched.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Version
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// session
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS.Session Session
        {
            get
            {
                return this.m_Session;
            }
            set
            {
                // Stores the given reference with no copy, so later changes the caller makes to
                // that session object show up in this message.
                this.m_Session = value;
            }
        }
        /// <summary>
        /// Application registration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// Item
        /// </summary>
        public string Item
        {
            get { return this.m_Item; }
            // Any string, including null, is accepted without checks.
            set { this.m_Item = value; }
        }
    }
}
