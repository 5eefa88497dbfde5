/*
 * Holds string data for one printable item on a panel: its identity and icon, the file to print,
 * an attached link button and target screen, and check, limit and priority values. It stands
 * alone, without ControlAbstract or CreateControl. Every value is a string with no parsing, so
 * numeric-looking values must be converted by whoever reads them.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    /// <summary>
    /// 印刷コントロール表示用データを格納するクラス
    /// </summary>
#pragma warning disable CS1591
    public class PrintObjectControl
    {
        private string m_ID;
        private string m_Name;
        private string m_IconNo;
        private string m_FileType;
        private string m_FilePath;
        /// <summary>
        /// Link button data is kept inline as strings rather than as a LinkButton object. The Entry
        /// and dynamic-switch settings of LinkButton therefore have no place here.
        /// </summary>
        private string m_LinkButtonID;
        private string m_LinkButtonName;
        private string m_LinkScreenID;
        private string m_CheckValue;
        /// <summary>
        /// Stored as text. A caller comparing limits numerically must parse it, because empty or
        /// non-numeric text passes through unchanged.
        /// </summary>
        private string m_PrintLimit;
        private string m_Priority;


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

        public string FileType
        {
            set
            {
                m_FileType = value;
            }
            get { return m_FileType; }
        }

        public string FilePath
        {
            set
            {
                m_FilePath = value;
            }
            get { return m_FilePath; }
        }

        public string LinkButtonID
        {
            set
            {
                m_LinkButtonID = value;
            }
            get { return m_LinkButtonID; }
        }

        public string LinkButtonName
        {
            set
            {
                m_LinkButtonName = value;
            }
            get { return m_LinkButtonName; }
        }

        public string LinkScreenID
        {
            set
            {
                m_LinkScreenID = value;
            }
            get { return m_LinkScreenID; }
        }

        public string CheckValue
        {
            set
            {
                m_CheckValue = value;
            }
            get
            {
                return m_CheckValue;
            }
        }

        public string PrintLimit
        {
            set
            {
                m_PrintLimit = value;
            }
            get
            {
                return m_PrintLimit;
            }
        }

        public string Priority
        {
            set
            {
                m_Priority = value;
            }
            get
            {
                return m_Priority;
            }
        }

        /// <summary>
        /// Sets nothing, so all eleven strings start null.
        /// </summary>
        public PrintObjectControl()
        {
        }
    }
#pragma warning restore CS1591
}
