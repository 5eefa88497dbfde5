namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Which function versions the receiver accepts.
    /// </summary>
    public enum ReceiveFunctionVersionType
    {
        Single = 0,
        AnyFunctionVersion = 1
    }
}
