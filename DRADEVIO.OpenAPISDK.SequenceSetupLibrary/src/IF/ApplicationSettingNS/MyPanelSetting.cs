/*
 * Holds two panel permission flags, panel editing and program-memory shortcut registration, both
 * false after construction.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class MyPanelSetting
    {
        private bool m_AllowPanelEdit;
        private bool m_AllowProgramMemoryShortCut;

        public MyPanelSetting()
        {
            // Assigns false explicitly, which equals the bool default.
            m_AllowPanelEdit = false;
            m_AllowProgramMemoryShortCut = false;
        }

        /// <summary>
        /// マイパネルの編集を許可する場合にtrue。許可しない場合にfalse
        /// </summary>
        public bool AllowPanelEdit
        {
            get { return m_AllowPanelEdit; }
            set { m_AllowPanelEdit = value; }
        }

        /// <summary>
        /// プログラムメモリのショートカット登録を許可する場合にtrue。許可しない場合にfalse
        /// </summary>
        public bool AllowProgramMemoryShortCut
        {
            get { return m_AllowProgramMemoryShortCut; }
            set { m_AllowProgramMemoryShortCut = value; }
        }
    }
}
