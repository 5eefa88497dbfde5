/*
 * Text-entry panel control that holds a display type, a keyboard type, minimum and maximum numbers
 * and an initial value. Its CreateControl extends the base Control with an SDK StringControl that
 * carries all of these as strings.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
    using DRADEVIO.BestDataModels;

    /// <summary>
    /// 文字入力コントロール表示用データを格納するクラス
    /// </summary>
#pragma warning disable CS1591

    public class StringControl : ControlAbstract
    {
        public override EnumControlType GetControlType()
        {
            return EnumControlType.String;
        }

        private EnumDisplayType m_DisplayType;

        private EnumKeyBoardType m_KeyBoardType;

        /// <summary>
        /// Both bounds default to 0 and are sent as text. Nothing here checks Min against Max or
        /// checks Value against either bound.
        /// </summary>
        private int m_Max;

        private int m_Min;

        private string m_Value;

        /// <summary>
        /// Unlike the sibling controls, there is no finalizer or Dispose override, so Dispose is
        /// the empty one inherited from ControlAbstract.
        /// </summary>
        public StringControl()
        {
        }

        /// <summary>
        /// スキン種類コントロールの表示形態
        /// </summary>
        public EnumDisplayType DisplayType
        {
            get { return m_DisplayType; }
            set { m_DisplayType = value; }
        }

        /// <summary>
        /// 文字入力タイプ
        /// 半角英数入力
        /// Numパット入力
        /// </summary>
        public EnumKeyBoardType KeyBoardType
        {
            get { return m_KeyBoardType; }
            set { m_KeyBoardType = value; }
        }

        /// <summary>
        /// 入力に許す最大の数
        /// </summary>
        public int Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }

        /// <summary>
        /// 入力に許す最小の数
        /// </summary>
        public int Min
        {
            get { return m_Min; }
            set { m_Min = value; }
        }

        /// <summary>
        /// 入力ボックスの初期値
        /// </summary>
        public string Value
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
            // Fills the base fields first, then the string part. Value is passed as is, even when
            // null, and the enums go out as integers. A Min of 0 with a Max of 20 becomes "0" and
            // "20". CheckValue stays out, as it does in the base.
            Control control = base.CreateControl();
            control.StringControl = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.StringControl();
            control.StringControl.Value = Value;
            control.StringControl.DisplayType
                = ((int)DisplayType).ToString();
            control.StringControl.KeyBoardType
                = ((int)KeyBoardType).ToString();
            control.StringControl.Min = Min.ToString();
            control.StringControl.Max = Max.ToString();
            return control;
        }
        
    }

#pragma warning restore CS1591
}
