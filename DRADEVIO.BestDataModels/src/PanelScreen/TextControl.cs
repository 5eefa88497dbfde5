/*
 * Text panel control whose only addition is a display Value. It inherits CreateControl, so the
 * built SDK Control carries the common fields and the Text type but not Value.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
#pragma warning disable CS1591

    public class TextControl : ControlAbstract
    {
        public override EnumControlType GetControlType()
        {
            return EnumControlType.Text;
        }

        private string m_Value;

        public TextControl()
        {
        }

        ~TextControl()
        {
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// 表示値
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }
    }
#pragma warning restore CS1591
}
