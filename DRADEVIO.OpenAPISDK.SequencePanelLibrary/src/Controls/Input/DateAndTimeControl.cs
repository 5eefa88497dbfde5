using System;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input
{
    /// <summary>
    /// The DateAndTimeControl class is the control for inputting the date and time.
    /// </summary>
    /// <example>
    /// <para>An example is shown below.</para>
    /// <code>
    /// // To generate DateAndTimeControl with ID = "00000001", Name = "Control001", Message = "Input value."
    /// // And operates it, and update a session with it, does it as follows.
    /// // * SessionControlState of Session must be "SessionControlState.Init", or "SessionControlState.Update".
    /// DateAndTimeControl dateAndTimeControl = new DateAndTimeControl("00000001", "Control001", "Message");
    /// dateAndTimeControl.DateTimeFormat = DateTimeFormat.DateTime;
    /// dateAndTimeControl.DefaultType = DateTimeDefaultType.CurrentDateTime;
    /// // Session's Controls add an object as much as it generated.
    /// Session.Controls.Add(dateAndTimeControl);
    /// </code>
    ///	</example>
    public class DateAndTimeControl : InputControl
    {
        #region Member

        /// <summary>
        /// The year.
        /// </summary>
        private int m_Year;

        /// <summary>
        /// The month.
        /// </summary>
        private int m_Month;

        /// <summary>
        /// The day.
        /// </summary>
        private int m_Day;

        /// <summary>
        /// The hour.
        /// </summary>
        private int m_Hour;

        /// <summary>
        /// The minute.
        /// </summary>
        private int m_Minute;

        /// <summary>
        /// The UtcOffset structure.
        /// </summary>
        private UtcOffset m_UtcOffset;

        /// <summary>
        /// The DateTime format.
        /// </summary>
        private DateTimeFormat m_DateTimeFormat;

        /// <summary>
        /// The type of the default DateTime value.
        /// </summary>
        private DateTimeDefaultType m_DefaultType;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the DateAndTimeControl class with the default control ID, Name, and message.
        /// </summary>
        public DateAndTimeControl()
            : this("DateAndTime", "DateAndTime", "Input value.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the DateAndTimeControl class with
        /// the specified control ID, Name, and message.
        /// </summary>
        /// <param name="id">The control ID.</param>
        /// <param name="name">The control Name.</param>
        /// <param name="message">The message to user.</param>
        public DateAndTimeControl(string id, string name, string message)
            : base(id, name, message)
        {
            // Year starts at 0 while Month and Day start at 1, so the starting fields do not form
            // a valid DateTime for year 0.
            m_Type = InputControlType.DateAndTime;
            m_UtcOffset = new UtcOffset();
            m_DateTimeFormat = DateTimeFormat.DateTime;
            // The default type is SpecifiedFormat, so the Year to Minute fields are the default
            // unless DefaultType is changed.
            m_DefaultType = DateTimeDefaultType.SpecifiedFormat;
            m_Year = 0;
            m_Month = 1;
            m_Day = 1;
            m_Hour = 0;
            m_Minute = 0;
        }
        #endregion

        #region Property

        /// <summary>
        /// Gets or sets the DateTimeFormat to be passed to the UX.
        /// </summary>
        public DateTimeFormat DateTimeFormat
        {
            get { return m_DateTimeFormat; }
            set { m_DateTimeFormat = value; }
        }

        /// <summary>
        /// Gets or sets the type of the default date and time value.
        /// </summary>
        public DateTimeDefaultType DefaultType
        {
            get { return m_DefaultType; }
            set { m_DefaultType = value; }
        }

        /// <summary>
        /// Gets or sets the year value.
        /// </summary>
        public int Year
        {
            // None of these setters check ranges; month 13 or hour 25 are stored as given.
            get { return m_Year; }
            set { m_Year = value; }
        }

        /// <summary>
        /// Gets or sets the month value.
        /// </summary>
        public int Month
        {
            get { return m_Month; }
            set { m_Month = value; }
        }

        /// <summary>
        /// Gets or sets the day value.
        /// </summary>
        public int Day
        {
            get { return m_Day; }
            set { m_Day = value; }
        }

        /// <summary>
        /// Gets or sets the hour value.
        /// </summary>
        public int Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        /// <summary>
        /// Gets or sets the minute value.
        /// </summary>
        public int Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }

        /// <summary>
        /// Gets or sets the UtcOffset structure.
        /// </summary>
        public UtcOffset UtcOffset
        {
            get
            {
                return m_UtcOffset;
            }
            set
            {
                m_UtcOffset = value;
            }
        }

        #endregion
    }
}
