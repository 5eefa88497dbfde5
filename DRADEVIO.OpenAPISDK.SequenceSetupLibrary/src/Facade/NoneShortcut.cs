namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// None shortcut
    /// </summary>
    public class NoneShortcut : ShortcutInfo
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="NoneShortcut"/> class.
        /// </summary>
        public NoneShortcut() : base(ShortcutType.None)
        {
        }
    }
}
