/*
 * Turns a sequence-scan-library DeviceCommunicationSetting into the message-library type of the
 * same name. CopyTo copies the three sub-settings named in the matrix, and then the SSL protocol
 * type of each sub-setting that is present is set by an explicit cast between the two libraries'
 * SslProtocolType types.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{


    /// <summary>
    /// Converts parameters from the sequence scan library usable by the Message library.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
		static string[,] conversionMessage = 
			{
				{ @"DeviceCommunicationSetting.SendSetting", @"DeviceCommunicationSetting.SendSetting" },
				{ @"DeviceCommunicationSetting.ReceiveSetting", @"DeviceCommunicationSetting.ReceiveSetting" },
				{ @"DeviceCommunicationSetting.FunctionVersionSetting", @"DeviceCommunicationSetting.FunctionVersionSetting" }
			};


        /// <summary>
        /// Convert the DeviceCommunicationSetting
        /// </summary>
        /// <param name="input">The source DeviceCommunicationSetting</param>
        /// <returns>The converted DeviceCommunicationSetting</returns>
        public static DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            CopyValue copyMethod = new CopyValue();

            //Copy the input data into the output
            copyMethod.CopyTo(true, conversionMessage, input, output);

            // This runs after CopyTo so the copy cannot overwrite the cast value. It relies on
            // CopyTo having filled output.SendSetting whenever input.SendSetting is set, or else
            // the next line throws.
            if (input.SendSetting != null)
            {
                // The enum cast maps by underlying number, not by member name.
                output.SendSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
		}
    }
}
