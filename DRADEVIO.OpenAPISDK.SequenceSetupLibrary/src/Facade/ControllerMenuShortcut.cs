namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Controller Menu shortcut
    /// </summary>
    public class ControllerMenuShortcut : ShortcutInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControllerMenuShortcut"/> class.
        /// </summary>
        public ControllerMenuShortcut() : base(ShortcutType.ControllerMenu)
        {
        }
    }
}
