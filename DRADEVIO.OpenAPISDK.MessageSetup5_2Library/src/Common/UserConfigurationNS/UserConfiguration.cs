/*
 * Models a user configuration made of two optional parts, default application settings and panel
 * settings, each a small set of string flags. UserConfiguration holds at most one of each; its
 * Clone copies each present part with that part's own Clone, and its Equals compares the parts
 * with their typed Equals, so both operations run from the outer object down to the strings. A
 * part that is null stays null in a copy and equals only another null part.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.UserConfigurationNS
{
    /// <summary>
    /// Enable is held as text rather than a bool, so "true" and "True" are different values.
    /// </summary>
    public class DefaultApplication
    {
        /// <summary>
        /// Both fields start null; ChangeDefaultApplication is likewise text and is never parsed
        /// here.
        /// </summary>
        private String m_Enable;
        private String m_ChangeDefaultApplication;

        public DefaultApplication()
        {
        }


        /// <summary>
        /// A flat copy is enough because both fields are strings.
        /// </summary>
        public DefaultApplication Clone()
        {
            DefaultApplication res = new DefaultApplication();
            res.Enable = this.m_Enable;
            res.ChangeDefaultApplication = this.m_ChangeDefaultApplication;

            return res;
        }

        /// <summary>
        /// Ordinal comparison of both strings; null matches only null.
        /// </summary>
        public bool Equals(DefaultApplication obj)
        {
            // An overload of Equals, not an override, so this comparison runs only when the caller
            // holds a reference typed as DefaultApplication.
            if (null != obj)
            {
                // Exactly one side null means a difference; when both are null the field counts as
                // equal and the next field is checked.
                if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (this.m_Enable != null && null != obj.Enable)
                {
                    // Example: Enable "true" here and "True" in the argument fails this ordinal
                    // check and returns false.
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }

                if (this.m_ChangeDefaultApplication == null && obj.ChangeDefaultApplication != null || this.m_ChangeDefaultApplication != null && obj.ChangeDefaultApplication == null)
                {
                    return false;
                }
                else if (this.m_ChangeDefaultApplication != null && null != obj.ChangeDefaultApplication)
                {
                    if (!obj.ChangeDefaultApplication.Equals(this.m_ChangeDefaultApplication))
                    {
                        return false;
                    }
                }
                // Reached only when both strings are equal or both null.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Stored as given, so any text, empty or null, is accepted.
        /// </summary>
        public String Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        public String ChangeDefaultApplication
        {
            get { return this.m_ChangeDefaultApplication; }
            set { this.m_ChangeDefaultApplication = value; }
        }
    }
    /// <summary>
    /// Panel settings, with every flag held as text.
    /// </summary>
    public class MyPanel
    {
        /// <summary>
        /// All three start null; this class never reads any of them as a flag.
        /// </summary>
        private String m_Enable;
        private String m_ChangeMyPanel;
        private String m_EntryProgramMemoryShortCut;

        public MyPanel()
        {
        }


        /// <summary>
        /// Copies all three strings; none of them is parsed here.
        /// </summary>
        public MyPanel Clone()
        {
            MyPanel res = new MyPanel();
            res.Enable = this.m_Enable;
            res.ChangeMyPanel = this.m_ChangeMyPanel;
            res.EntryProgramMemoryShortCut = this.m_EntryProgramMemoryShortCut;

            return res;
        }

        /// <summary>
        /// All three strings must match exactly, case included; null matches only null.
        /// </summary>
        public bool Equals(MyPanel obj)
        {
            // A null argument returns false before any field is read.
            if (null != obj)
            {
                if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (this.m_Enable != null && null != obj.Enable)
                {
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                if (this.m_ChangeMyPanel == null && obj.ChangeMyPanel != null || this.m_ChangeMyPanel != null && obj.ChangeMyPanel == null)
                {
                    return false;
                }
                else if (this.m_ChangeMyPanel != null && null != obj.ChangeMyPanel)
                {
                    if (!obj.ChangeMyPanel.Equals(this.m_ChangeMyPanel))
                    {
                        return false;
                    }
                }
                // EntryProgramMemoryShortCut is checked last; the first field that differs ends
                // the comparison.
                if (this.m_EntryProgramMemoryShortCut == null && obj.EntryProgramMemoryShortCut != null || this.m_EntryProgramMemoryShortCut != null && obj.EntryProgramMemoryShortCut == null)
                {
                    return false;
                }
                else if (this.m_EntryProgramMemoryShortCut != null && null != obj.EntryProgramMemoryShortCut)
                {
                    if (!obj.EntryProgramMemoryShortCut.Equals(this.m_EntryProgramMemoryShortCut))
                    {
                        return false;
                    }
                }
                // Reached only when all three fields matched or were null on both sides.
                return true;
            }
            return false;
        }
        public String Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        public String ChangeMyPanel
        {
            get { return this.m_ChangeMyPanel; }
            set { this.m_ChangeMyPanel = value; }
        }
        public String EntryProgramMemoryShortCut
        {
            get { return this.m_EntryProgramMemoryShortCut; }
            set { this.m_EntryProgramMemoryShortCut = value; }
        }
    }

    /// <summary>
    /// Groups the default application settings and panel settings; either part may be null.
    /// </summary>
    public class UserConfiguration
    {
        /// <summary>
        /// The setters store the reference passed in, not a copy, so a part given to this object is
        /// still shared with whoever passed it in.
        /// </summary>
        private DefaultApplication m_DefaultApplication;
        private MyPanel m_MyPanel;

        public UserConfiguration()
        {
            // Setting the parts to null matches the default values; a new object has neither part
            // until one is assigned.
            this.m_DefaultApplication = null;
            this.m_MyPanel = null;
        }


        /// <summary>
        /// Deep copy: each part that is set is cloned, and a null part stays null.
        /// </summary>
        public UserConfiguration Clone()
        {
            UserConfiguration res = new UserConfiguration();
            // Each set part goes through its own Clone, which copies its strings into a new
            // object, so the copy shares no part object with the original.
            if (null != m_DefaultApplication)
            {
                res.DefaultApplication = this.m_DefaultApplication.Clone();
            }
            if (null != this.m_MyPanel)
            {
                res.MyPanel = this.m_MyPanel.Clone();
            }

            return res;
        }

        /// <summary>
        /// Each part must be null on both sides or equal by its own Equals.
        /// </summary>
        public bool Equals(UserConfiguration obj)
        {
            if (null != obj)
            {
                // Exactly one part null means unequal; both null counts as equal and moves on to
                // MyPanel.
                if (this.m_DefaultApplication == null && obj.DefaultApplication != null || this.m_DefaultApplication != null && obj.DefaultApplication == null)
                {
                    return false;
                }
                else if (this.m_DefaultApplication != null && null != obj.DefaultApplication)
                {
                    // The static type here is DefaultApplication, so the typed overload runs and
                    // compares the two strings rather than the references.
                    if (!obj.DefaultApplication.Equals(this.m_DefaultApplication))
                    {
                        return false;
                    }
                }

                if (this.m_MyPanel == null && obj.MyPanel != null || this.m_MyPanel != null && obj.MyPanel == null)
                {
                    return false;
                }
                else if (this.m_MyPanel != null && null != obj.MyPanel)
                {
                    // The same holds for MyPanel: its three strings are compared ordinally.
                    if (!obj.MyPanel.Equals(this.m_MyPanel))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Assigning null removes the part; Clone and Equals both accept that.
        /// </summary>
        public DefaultApplication DefaultApplication
        {
            get { return this.m_DefaultApplication; }
            set { this.m_DefaultApplication = value; }
        }
        public MyPanel MyPanel
        {
            get { return this.m_MyPanel; }
            set { this.m_MyPanel = value; }
        }
    }
}
