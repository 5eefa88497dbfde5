/*
 * Holds one message string in Value. Unlike the ControlAbstract controls, it has no base class and
 * no conversion to an SDK Control.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
#pragma warning disable CS1591

    public class MessageControl
    {
        private string m_Value;

        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        public MessageControl()
        { }
    }

#pragma warning restore CS1591
}
