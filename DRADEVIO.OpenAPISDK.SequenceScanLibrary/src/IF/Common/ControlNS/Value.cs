/*
 * Represents a date and time value as separate year, month, day, hour and minute strings plus an
 * optional TimeZone2 object, with a deep copy and an equality test. Clone copies the five strings
 * directly and clones the time zone when present. Equals compares the fields from year down to
 * minute, then the time zone, and returns false at the first difference. A field that is null on
 * both sides counts as equal. Because the parts are text, equality is textual, not calendar-based.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Date and time value of a date and time control.
    /// </summary>
    public class Value
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private string m_Year;
        /// <summary>
        /// Each part is kept as text. Nothing here parses it or checks its range, so a month such
        /// as "13" is stored as given.
        /// </summary>
        private string m_Month;
        private string m_Day;
        private string m_Hour;
        private string m_Minute;
        /// <summary>
        /// The only nested object. It may be null, and Clone and Equals both check it first.
        /// </summary>
        private TimeZone2 m_TimeZone2;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public Value()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public Value Clone()
        {
            // The new instance starts with all fields null, so missing parts stay missing in the
            // copy.
            Value copied = new Value();
            copied.Year = m_Year;
            copied.Month = m_Month;
            copied.Day = m_Day;
            copied.Hour = m_Hour;
            copied.Minute = m_Minute;
            if (m_TimeZone2 != null)
            {
                // Cloned so that edits to the copy's time zone leave the source's untouched.
                copied.TimeZone2 = m_TimeZone2.Clone();
            }
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(Value obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // Null on exactly one side returns false. Null on both sides counts as a match and
                // moves on to Month.
                if ((m_Year == null && obj.Year != null) || (m_Year != null && obj.Year == null))
                {
                    return false;
                }
                else if (m_Year != null && obj.Year != null)
                {
                    if (!obj.Year.Equals(m_Year))
                    {
                        return false;
                    }
                }
                if ((m_Month == null && obj.Month != null) || (m_Month != null && obj.Month == null))
                {
                    return false;
                }
                else if (m_Month != null && obj.Month != null)
                {
                    // The comparison is ordinal on text, so month "3" and month "03" are unequal
                    // although they name the same month.
                    if (!obj.Month.Equals(m_Month))
                    {
                        return false;
                    }
                }
                if ((m_Day == null && obj.Day != null) || (m_Day != null && obj.Day == null))
                {
                    return false;
                }
                else if (m_Day != null && obj.Day != null)
                {
                    if (!obj.Day.Equals(m_Day))
                    {
                        return false;
                    }
                }
                if ((m_Hour == null && obj.Hour != null) || (m_Hour != null && obj.Hour == null))
                {
                    return false;
                }
                else if (m_Hour != null && obj.Hour != null)
                {
                    // With leading zeros, hour "09" against "9" gives false in the same way.
                    if (!obj.Hour.Equals(m_Hour))
                    {
                        return false;
                    }
                }
                if ((m_Minute == null && obj.Minute != null) || (m_Minute != null && obj.Minute == null))
                {
                    return false;
                }
                else if (m_Minute != null && obj.Minute != null)
                {
                    // Minute is the last string part; reaching it means year through hour already
                    // matched.
                    if (!obj.Minute.Equals(m_Minute))
                    {
                        return false;
                    }
                }
                if ((m_TimeZone2 == null && obj.TimeZone2 != null) || (m_TimeZone2 != null && obj.TimeZone2 == null))
                {
                    return false;
                }
                else if (m_TimeZone2 != null && obj.TimeZone2 != null)
                {
                    // Delegated to TimeZone2.Equals, called on the argument's object, so that
                    // method decides what counts as the same zone.
                    if (!obj.TimeZone2.Equals(m_TimeZone2))
                    {
                        return false;
                    }
                }
                // True only when all five parts and the time zone matched or were null on both
                // sides.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Year
        /// </summary>
        public string Year
        {
            get { return m_Year; }
            set { m_Year = value; }
        }

        /// <summary>
        /// Month
        /// </summary>
        public string Month
        {
            get { return m_Month; }
            set { m_Month = value; }
        }

        /// <summary>
        /// Day
        /// </summary>
        public string Day
        {
            get { return m_Day; }
            set { m_Day = value; }
        }

        /// <summary>
        /// Hour
        /// </summary>
        public string Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        /// <summary>
        /// Minute
        /// </summary>
        public string Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }

        /// <summary>
        /// TimeZone2
        /// </summary>
        public TimeZone2 TimeZone2
        {
            get { return m_TimeZone2; }
            set { m_TimeZone2 = value; }
        }
    }
}
