/*
 * Date-and-time panel control that adds a default type, a display type and an OpenAPIDate value to
 * the common control data. Its CreateControl extends the base Control with an SDK
 * DateAndTimeControl that carries those values as strings.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;

    /// <summary>
    /// 日時コントロール表示用データを格納するクラス
    /// </summary>
#pragma warning disable CS1591
    public class DateAndTimeControl : ControlAbstract
    {
        public override EnumControlType GetControlType()
        {
            return EnumControlType.DateTime;
        }

        private int m_DefaultType = 1;  //  1:0値 2:日,時の現在値
        /// <summary>
        /// Starts as Invisible, so the control is sent with that display type unless a caller
        /// changes it.
        /// </summary>
        private EnumDisplayType m_DisplayType = EnumDisplayType.Invisible;
        /// <summary>
        /// No initialiser, so Value is null until assigned. CreateControl reads its fields, so
        /// Value must be set before building.
        /// </summary>
        private OpenAPIDate m_Value;

        public DateAndTimeControl()
        {
        }

        ~DateAndTimeControl()
        {
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// デフォルトの種別を設定する
        /// </summary>
        public int DefaultType
        {
            get { return m_DefaultType; }
            set { m_DefaultType = value; }
        }

        /// <summary>
        /// 日時表示の種別を設定する
        /// </summary>
        public EnumDisplayType DisplayType
        {
            get { return m_DisplayType; }
            set { m_DisplayType = value; }
        }

        /// <summary>
        /// 値
        /// </summary>
        public OpenAPIDate Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }


        /// <summary>
        /// コントロールクラスを作る
        /// </summary>
        /// <returns></returns>
        public override Control CreateControl()
        {
            // Starts from the common fields, then adds the date-time part. Year through Minute are
            // copied as the same strings, and the TimeZone held in Value is not copied.
            // DisplayType goes out as its integer, and a DefaultType of 1 becomes "1".
            Control control = base.CreateControl();
            control.DateAndTimeControl = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DateAndTimeControl();
            control.DateAndTimeControl.Value = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Value();
            control.DateAndTimeControl.Value.Year = this.Value.Year;
            control.DateAndTimeControl.Value.Month = this.Value.Month;
            control.DateAndTimeControl.Value.Day = this.Value.Day;
            control.DateAndTimeControl.Value.Hour = this.Value.Hour;
            control.DateAndTimeControl.Value.Minute = this.Value.Minute;
            control.DateAndTimeControl.DisplayType = ((int)DisplayType).ToString();
            control.DateAndTimeControl.DefaultType = DefaultType.ToString();
            return control;
        }
    }
#pragma warning restore CS1591
}
