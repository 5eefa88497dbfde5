/*
 * Holds an event's Type text together with a Screen and a Source object, and copies or compares
 * all three parts together. Clone copies the Type reference and passes Screen and Source to their
 * own Clone methods, so the copy does not hold the original's Screen or Source references. Equals
 * checks Type, then Screen, then Source, and returns at the first difference. Null on both sides
 * counts as a match for each part. Both methods take or return this exact type, so they apply only
 * between EventInfo instances.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.EventInfoNS
{
    /// <summary>
    /// Event that made the device ask for a screen.
    /// </summary>
    public class EventInfo
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Type;
        /// <summary>
        /// May stay null, because the constructor assigns nothing and both Clone and Equals test
        /// for null before using it; an EventInfo without a Screen is therefore a normal state.
        /// </summary>
        private Screen m_Screen;
        /// <summary>
        /// Same null rule as m_Screen: it may be null, and Clone and Equals guard every use of it.
        /// </summary>
        private Source m_Source;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public EventInfo()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public EventInfo Clone()
        {
            // The empty constructor leaves every field null, so a null part of the original stays
            // null in the copy without any extra step.
            EventInfo copied = new EventInfo();
            copied.Type = m_Type;
            if (m_Screen != null)
            {
                // Only reached for a non-null Screen; dropping the null check would throw
                // NullReferenceException when a Screen-less event is cloned.
                copied.Screen = m_Screen.Clone();
            }
            if (m_Source != null)
            {
                copied.Source = m_Source.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(EventInfo obj)
        {
            // This overloads object.Equals rather than overriding it, so == and calls made through
            // an object-typed reference still compare references; a null argument returns false.
            if (obj != null)
            {
                if ((m_Type == null && obj.Type != null) || (m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (m_Type != null && obj.Type != null)
                {
                    // Ordinal, case-sensitive text match: a Type of "Scan" against "scan" returns
                    // false here, and Screen and Source are never examined.
                    if (!obj.Type.Equals(m_Type))
                    {
                        return false;
                    }
                }
                if ((m_Screen == null && obj.Screen != null) || (m_Screen != null && obj.Screen == null))
                {
                    return false;
                }
                else if (m_Screen != null && obj.Screen != null)
                {
                    // Calls Equals on the other instance's Screen, passing this instance's Screen
                    // as the argument; both are known to be non-null at this point.
                    if (!obj.Screen.Equals(m_Screen))
                    {
                        return false;
                    }
                }
                if ((m_Source == null && obj.Source != null) || (m_Source != null && obj.Source == null))
                {
                    return false;
                }
                else if (m_Source != null && obj.Source != null)
                {
                    if (!obj.Source.Equals(m_Source))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Screen
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        /// <summary>
        /// Source
        /// </summary>
        public Source Source
        {
            get { return m_Source; }
            set { m_Source = value; }
        }
    }
}
