/*
 * Holds data for one directory entry on a panel as strings: an ID, a name, an icon number and the
 * next screen's ID. It does not derive from ControlAbstract and has no CreateControl of its own.
 * Its IconNo is a string, unlike the int IconNo on ControlAbstract.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    using DRADEVIO.BestDataModels;

    /// <summary>
    /// ディレクトリコントロール表示用データを格納するクラス
    /// </summary>
#pragma warning disable CS1591
    public class DirectoryControl
    {
        private string m_ID;
        private string m_Name;
        private string m_IconNo;
        private string m_NextScreenID;


        public string ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }

        public string Name
        {
            set
            {
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }

        public string IconNo
        {
            set
            {
                m_IconNo = value;
            }
            get
            {
                return m_IconNo;
            }
        }

        public string NextScreenID
        {
            set
            {
                m_NextScreenID = value;
            }
            get
            {
                return m_NextScreenID;
            }
        }

        /// <summary>
        /// Sets nothing, so all four strings start null.
        /// </summary>
        public DirectoryControl()
        {
        }
    }
#pragma warning restore CS1591
}
