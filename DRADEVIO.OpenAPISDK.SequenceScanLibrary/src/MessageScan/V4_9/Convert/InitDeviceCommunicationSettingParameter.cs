/*
 * Converts the common interface layer's DeviceCommunicationSetting into the message library's type
 * of the same name. First CopyValue.CopyTo copies the SendSetting, ReceiveSetting and
 * FunctionVersionSetting pairs into a new message-library object. Then the method sets
 * SslProtocolType inside SendSetting and inside ReceiveSetting itself by casting the common-layer
 * value to the message library's SslProtocolType. These assignments must follow the CopyTo call,
 * because they write into the setting objects present on the output after the copy.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// Stateless; only the static ToMessage is provided.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Empty constructor; the converter is static.
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

#region "ToMessage"
        /// <summary>
        /// Convert Common I/F's DeviceCommunicationSetting to Message's DeviceCommunicationSetting
        /// </summary>
        /// <param name="input">Common DeviceCommunicationSetting</param>
        /// <returns>Message DeviceCommunicationSetting</returns>
        static public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Three pairs with identical names on both sides, as both types are called
            // DeviceCommunicationSetting.
            string[,] attrCopyMap = {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" },
            };

            //  Generate common interface layer information
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            //  Copy information
            new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert.CopyValue().CopyTo(true, attrCopyMap, input, output);

            // The input must not be null here, since its properties are read directly. Each branch
            // runs only when the input setting exists. In that case the output's matching setting
            // must also have a value after CopyTo, or the assignment inside throws
            // NullReferenceException.
            if (input.SendSetting != null)
            {
            // Overwrites whatever SslProtocolType the copy left on output.SendSetting with the
            // explicitly cast input value.
            output.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // Same guard for the receive side: with no input ReceiveSetting, nothing is assigned
            // and the output keeps what CopyTo produced.
            if (input.ReceiveSetting != null)
            {
            // Sets the receive side's SslProtocolType with the same cast, again after CopyTo so
            // that this value is the one the output keeps.
            output.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            
            //  Return result
            return output;
        }
#endregion
    }
}
