/*
 * Holds a time zone as separate hour and minute strings, both null until set and never parsed
 * here. OpenAPIDate keeps one of these in its TimeZone property.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    /// <summary>
    /// 時間帯を格納するクラス
    /// </summary>
#pragma warning disable CS1591
    public class OpenAPITimeZone
    {
        /// <summary>
        /// 時〜時間帯
        /// </summary>
        private string m_Hour;

        /// <summary>
        /// 分〜時間帯
        /// </summary>
        private string m_Minute;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OpenAPITimeZone()
        {
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~OpenAPITimeZone()
        {
        }

        /// <summary>
        /// Empty like the finalizer; it is virtual, so a subclass may add its own cleanup.
        /// </summary>
        public virtual void Dispose()
        {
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
    }
#pragma warning restore CS1591
}
