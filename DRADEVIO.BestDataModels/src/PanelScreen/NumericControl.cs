/*
 * Numeric-entry panel control that holds display and keyboard types plus a long value bounded by
 * Max and Min. It relies on the inherited CreateControl, so only the common fields and the Numeric
 * type reach the SDK Control. The range and value held here are not added by this class.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
    using DRADEVIO.BestDataModels;

    /// <summary>
    /// 数値入力コントロール表示用データを保持するクラス
    /// </summary>
#pragma warning disable CS1591
    public class NumericControl : ControlAbstract
    {
        public override EnumControlType GetControlType()
        {
            return EnumControlType.Numeric;
        }


        private EnumDisplayType m_DisplayType;

        private EnumKeyBoardType m_InputType;

        /// <summary>
        /// Long fields initialised to the int range, -2147483648 to 2147483647. By default the
        /// bounds span every int value, and being long they can also be set wider.
        /// </summary>
        private long m_Max = int.MaxValue;

        private long m_Min = int.MinValue;

        /// <summary>
        /// Not checked against Min or Max; a value outside the range is stored as given.
        /// </summary>
        private long m_Value;

        public NumericControl()
        {
        }

        ~NumericControl()
        {
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// 表示形態
        /// 横表示か縦表示かを指定
        /// </summary>
        public EnumDisplayType DisplayType
        {
            get { return m_DisplayType; }
            set { m_DisplayType = value; }
        }

        /// <summary>
        /// 入力形態
        /// 半角英数入力
        /// Numパット入力
        /// </summary>
        public EnumKeyBoardType InputType
        {
            get { return m_InputType; }
            set { m_InputType = value; }
        }

        /// <summary>
        /// 入力に許す上限の数値
        /// -インスタンス生成時 デフォルトで32ビット符号付き整数（int型）の最大値が入っている
        /// </summary>
        public long Max
        {
            set { m_Max = value; }
            get { return m_Max; }
        }

        /// <summary>
        /// 入力に許す下限の数値
        /// -インスタンス生成時 デフォルトで32ビット符号付き整数（int型）の最小値が入っている
        /// </summary>
        public long Min
        {
            set { m_Min = value; }
            get { return m_Min; }
        }

        /// <summary>
        /// 数値入力の初期値
        /// </summary>
        public long Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }


#pragma warning restore CS1591
}
