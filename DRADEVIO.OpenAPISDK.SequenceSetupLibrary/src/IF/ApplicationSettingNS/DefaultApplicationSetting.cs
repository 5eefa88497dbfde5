namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class DefaultApplicationSetting
    {
        private bool m_AllowPanelEdit;

        public DefaultApplicationSetting()
        {
            // Editing the default application on the panel starts disabled.
            m_AllowPanelEdit = false;
        }

        /// <summary>
        /// デフォルトアプリケーションの変更を許可する場合にtrue。許可しない場合にfalse
        /// </summary>
        public bool AllowPanelEdit
        {
            get { return m_AllowPanelEdit; }
            set { m_AllowPanelEdit = value; }
        }
    }
}
