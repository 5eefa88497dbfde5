/*
 * Toggle panel control that adds labels for the false and true states and a boolean initial state.
 * It inherits CreateControl unchanged, so the SDK Control built from it has the common fields and
 * the Toggle type. None of these three values is copied into it.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
    
    /// <summary>
    /// 有効/無効コントロール表示用データを格納するクラス
    /// </summary>
#pragma warning disable CS1591

    public class ToggleControl : ControlAbstract
    {
        public override EnumControlType GetControlType()
        {
            return EnumControlType.Toggle;
        }

        private string m_FalseButtonName;

        private string m_TrueButtonName;

        /// <summary>
        /// Starts false, so an unassigned toggle begins in its false state.
        /// </summary>
        private bool m_Value;

        public ToggleControl()
        {
        }
        ~ToggleControl()
        {
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// false表示名称
        /// </summary>
        public string FalseButtonName
        {
            set { m_FalseButtonName = value; }
            get { return m_FalseButtonName; }
        }

        /// <summary>
        /// true表示名称
        /// </summary>
        public string TrueButtonName
        {
            set { m_TrueButtonName = value; }
            get { return m_TrueButtonName; }
        }

        /// <summary>
        /// 初期状態
        /// </summary>
        public bool Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }

#pragma warning restore CS1591
}
