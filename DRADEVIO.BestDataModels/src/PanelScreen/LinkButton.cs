/*
 * Describes a link button as plain properties with no validation: ID, label, an Entry setting, the
 * ID of the screen it leads to, and a flag for dynamic switching. The constructor sets nothing, so
 * strings start null and the flag starts false.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
#pragma warning disable CS1591

    public class LinkButton
    {
        /// <summary>
        /// Values start at 1. An unassigned Entry field holds 0, which matches neither Invisible
        /// nor Visible, so assign Entry explicitly before relying on it.
        /// </summary>
        public enum EnumEntry
        {
            Invisible = 1,
            Visible = 2,
        }

        private string m_ID;
        private string m_Name;
        private EnumEntry m_Entry;
        private string m_NextScreenID;
        private bool m_IsDynamicLinkButton;

        public LinkButton()
        {
        }

        ~LinkButton()
        {
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// リンクボタンID
        /// </summary>
        public string ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        /// <summary>
        /// リンクボタン名
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }

        /// <summary>
        /// リンクボタンのリンク先
        /// </summary>
        public EnumEntry Entry
        {
            set { m_Entry = value; }
            get { return m_Entry; }
        }

        /// <summary>
        /// リンク先 画面ID
        /// </summary>
        public string NextScreenID
        {
            set { m_NextScreenID = value; }
            get { return m_NextScreenID; }
        }

        /// <summary>
        /// リンクボタン動的切り替えを行うかどうか
        /// </summary>
        public bool IsDynamicLinkButton
        {
            set { m_IsDynamicLinkButton = value; }
            get { return m_IsDynamicLinkButton; }
        }
    }

#pragma warning restore CS1591
}
