/*
 * Holds a date and time as separate strings for year, month, day, hour and minute, plus a
 * time-zone object that starts null. Nothing is parsed or range-checked, so "13" is kept as a
 * month as readily as "12". DateAndTimeControl.CreateControl copies the five strings to the SDK
 * value and leaves the time zone behind.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    /// <summary>
    /// 日時のデータを格納するクラス
    /// </summary>
#pragma warning disable CS1591
    public class OpenAPIDate
    {
        private string m_Year;
        private string m_Month;
        private string m_Day;
        private string m_Hour;
        private string m_Minute;
        private OpenAPITimeZone m_tmZone;

        public OpenAPIDate()
        {
        }

        ~OpenAPIDate()
        {
        }

        public virtual void Dispose()
        {
        }

        public string Year
        {
            get { return m_Year; }
            set { m_Year = value; }
        }

        public string Month
        {
            get { return m_Month; }
            set { m_Month = value; }
        }

        public string Day
        {
            get { return m_Day; }
            set { m_Day = value; }
        }

        public string Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        public string Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }

        public OpenAPITimeZone TimeZone
        {
            get { return m_tmZone; }
            set { m_tmZone = value; }
        }
    }
#pragma warning restore CS1591
}
