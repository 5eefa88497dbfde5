/*
 * Describes one custom-setting button as plain get/set properties: its identity, an
 * EnumCustomSettingType kind, the label shown and the ID of the screen it links to. The
 * constructor, finalizer and Dispose do nothing. Every string therefore starts null, and Type
 * starts at the enum's zero value.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
#pragma warning disable CS1591

    public class CustomSetting
    {
        private string m_ID;
        private EnumCustomSettingType m_Type;
        private string m_Name;
        private string m_NextScreenID;

        public CustomSetting()
        {
        }

        ~CustomSetting()
        {
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        /// <summary>
        /// 展開方向
        /// </summary>
        public EnumCustomSettingType Type
        {
            set { m_Type = value; }
            get { return m_Type; }
        }

        /// <summary>
        /// ボタン名称
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }

        /// <summary>
        /// リンク先 画面ID
        /// </summary>
        public string NextScreenID
        {
            set { m_NextScreenID = value; }
            get { return m_NextScreenID; }
        }
    }

#pragma warning restore CS1591
}
