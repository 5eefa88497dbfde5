/*
 * Codes for operation panel hard keys, where Start through Universal run 1 to 26 without gaps and
 * five registration keys take 100 to 104, leaving 27 to 99 unnamed.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 操作パネルハードキー属性
    /// </summary>
    public enum PanelHardKeyType
    {
        Start = 1,

        Stop = 2,

        /// <summary>
        /// Digit keys are offset by three, so NumericKeypadN equals N + 3: NumericKeypad0 is 3 and
        /// NumericKeypad9 is 12.
        /// </summary>
        NumericKeypad0 = 3,

        NumericKeypad1 = 4,

        NumericKeypad2 = 5,

        NumericKeypad3 = 6,

        NumericKeypad4 = 7,

        NumericKeypad5 = 8,

        NumericKeypad6 = 9,

        NumericKeypad7 = 10,

        NumericKeypad8 = 11,

        NumericKeypad9 = 12,

        NumericKeypadHash = 13,

        NumericKeypadAsterisk = 14,

        NumericKeypadC = 15,

        Reset = 16,

        Program = 17,

        SettingOrCounterMenu = 18,

        ID = 19,

        PowerSaving = 20,

        Guide = 21,

        Zoom = 22,

        Preview = 23,

        Interrupt = 24,

        VoiceGuide = 25,

        /// <summary>ユニバーサルデザインキー</summary>
        Universal = 26,

        RegistrationKey1 = 100,

        RegistrationKey2 = 101,

        RegistrationKey3 = 102,

        RegistrationKey4 = 103,

        RegistrationKey5 = 104,
    }
}
