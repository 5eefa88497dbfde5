/*
 * Models a screen-switching request as four optional parts: a function version, an application
 * registration, a target screen and optional message information, plus the Screen and
 * OptionalMessageInfo part types. The top-level class reaches XML through the inherited
 * DataModelsBase routines, while its Clone and Equals walk the four parts in a fixed order and
 * delegate to each part's own Clone and Equals. Screen and OptionalMessageInfo each hold two
 * strings and compare them null-aware and ordinally, so two requests are equal only when every
 * part is null in both or equal in both.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Screen switching request message
    /// </summary>
    public class AppReqExtChangeScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        ///　version information
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        ///　application registration information
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        ///　class of switch the screen
        /// </summary>
        private Screen m_Screen;
        /// <summary>
        ///　optional message information
        /// </summary>
        private OptionalMessageInfo m_OptionalMessageInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtChangeScreen()
        {
            // All four parts start null, and Clone and Equals treat a null part as absent rather
            // than as an error.
            this.m_FunctionVersion = null;
            this.m_ApplicationRegistration = null;
            this.m_Screen = null;
            this.m_OptionalMessageInfo = null;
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
        public AppReqExtChangeScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and a null result passes through as null.
            return (AppReqExtChangeScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>AppReqExtChangeScreen</returns>
        public AppReqExtChangeScreen Clone()
        {
            // The copy starts with all parts null, so a part that is null here stays null in the
            // copy without an explicit assignment.
            AppReqExtChangeScreen tmpappreqextchangescreen = new AppReqExtChangeScreen();
            if (this.m_FunctionVersion != null)
            {
                // Each present part is replaced by its own Clone rather than shared; for Screen,
                // OptionalMessageInfo and ApplicationRegistration that is a new object holding the
                // same two strings, so edits to the copy's parts do not reach this object.
                tmpappreqextchangescreen.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                tmpappreqextchangescreen.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_Screen != null)
            {
                tmpappreqextchangescreen.Screen = this.m_Screen.Clone();
            }
            if (this.m_OptionalMessageInfo != null)
            {
                tmpappreqextchangescreen.OptionalMessageInfo = this.m_OptionalMessageInfo.Clone();
            }
            return tmpappreqextchangescreen;
        }

        /// <summary>
        /// Comparison
        /// </summary>
        /// <param name="obj">target AppReqExtChangeScreen</param>
        /// <returns>Equal:true, not equal:false</returns>
        public bool Equals(AppReqExtChangeScreen obj)
        {
            // The cast to object makes this a reference test, so a null argument falls through to
            // return false.
            if ((object)obj != null)
            {
                // Parts are checked in the order version, registration, screen, message info, and
                // the first mismatch returns false; a part null on one side only is a mismatch,
                // while null on both sides is a match.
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
                    // Calls the argument's part Equals with this object's part, so the comparison
                    // runs from the argument's side.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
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
                if (this.m_Screen == null && obj.Screen != null)
                {
                    return false;
                }
                else if (this.m_Screen != null && obj.Screen == null)
                {
                    return false;
                }
                else if (this.m_Screen != null && obj.Screen != null)
                {
                    if (!obj.Screen.Equals(this.m_Screen))
                    {
                        return false;
                    }
                }
                if (this.m_OptionalMessageInfo == null && obj.OptionalMessageInfo != null)
                {
                    return false;
                }
                else if (this.m_OptionalMessageInfo != null && obj.OptionalMessageInfo == null)
                {
                    return false;
                }
                else if (this.m_OptionalMessageInfo != null && obj.OptionalMessageInfo != null)
                {
                    if (!obj.OptionalMessageInfo.Equals(this.m_OptionalMessageInfo))
                    {
                        return false;
                    }
                }
                // Reached only when all four parts matched.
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
                // Stores the given reference with no copy, so later changes the caller makes to
                // that object show up in this message.
                this.m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// application registration information
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }
        /// <summary>
        /// class of switch the screen
        /// </summary>
        public Screen Screen
        {
            get { return this.m_Screen; }
            set { this.m_Screen = value; }
        }
        /// <summary>
        /// optional message information
        /// </summary>
        public OptionalMessageInfo OptionalMessageInfo { get => this.m_OptionalMessageInfo; set => this.m_OptionalMessageInfo = value; }
    }

    /// <summary>
    /// OptionalMessageInfo
    /// </summary>
    public class OptionalMessageInfo
    {
        /// <summary>
        /// option message type
        /// </summary>
        private string m_Type;
        /// <summary>
        /// message id
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Constructor
        /// </summary>
        public OptionalMessageInfo()
        {
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>OptionalMessageInfo</returns>
        public OptionalMessageInfo Clone()
        {
            // Both fields are strings, so copying the references yields an independent copy.
            return new OptionalMessageInfo() { Type = this.m_Type, ID = this.m_ID };
        }

        /// <summary>
        /// Comparison
        /// </summary>
        /// <param name="obj">target OptionalMessageInfo</param>
        /// <returns>Equal:true, not equal:false</returns>
        public bool Equals(OptionalMessageInfo obj)
        {
            // A null argument returns false; otherwise Type and then ID are compared null-aware
            // with ordinal, case-sensitive string equality.
            if (obj != null)
            {
                if (this.m_Type == null && obj.Type != null)
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
                if (this.m_ID == null && obj.ID != null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                // Both Type and ID matched, or were null on both sides.
                return true;
            }
            return false;
        }

        /// <summary>
        /// option message type
        /// </summary>
        public string Type { get => this.m_Type; set => this.m_Type = value; }
        /// <summary>
        /// message id
        /// </summary>
        public string ID { get { return this.m_ID; } set { this.m_ID = value; } }
    }

    /// <summary>
    /// Screen
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// screen id
        /// </summary>
        private string m_ID;
        /// <summary>
        /// screen type
        /// </summary>
        private string m_Type;

        /// <summary>
        /// Constructor
        /// </summary>
        public Screen()
        {
        }

        /// <summary>
        /// clone
        /// </summary>
        /// <returns>screen</returns>
        public Screen Clone()
        {
            // For example, a screen with ID "S1" and Type null clones to a new Screen with ID "S1"
            // and Type null; sharing the strings is harmless because strings are immutable.
            return new Screen() { ID = this.m_ID, Type = this.m_Type };
        }

        /// <summary>
        /// Comparison
        /// </summary>
        /// <param name="obj">target screen</param>
        /// <returns>Equal:true, not equal:false</returns>
        public bool Equals(Screen obj)
        {
            // ID is checked before Type; for example, ID "S1" with Type null against ID "S1" with
            // Type "T" passes the ID step and fails at the Type step.
            if (obj != null)
            {
                if (this.m_ID == null && obj.ID != null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    // String.Equals here is ordinal and case-sensitive, so "s1" and "S1" count as
                    // different screens.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                if (this.m_Type == null && obj.Type != null)
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type == null)
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type != null)
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// screen id
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            // No validation is done: null or any string is stored as given.
            set { this.m_ID = value; }
        }
        /// <summary>
        /// screen type
        /// </summary>
        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }
    }
}
