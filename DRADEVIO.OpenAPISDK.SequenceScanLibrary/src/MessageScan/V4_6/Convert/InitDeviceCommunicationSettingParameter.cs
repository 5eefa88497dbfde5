/*
 * Converts the SequenceScan DeviceCommunicationSetting into the MessageScan 4.5 type of the same
 * name, aliasing the SequenceScan one as SeqDeviceCommunicationSetting. CopyValue.CopyTo first
 * handles the members named in the table. SslProtocolType is then set by hand on the send and
 * receive settings, converting between the two libraries' SslProtocolType enums. That explicit
 * assignment has to run after the copy, because it writes into the nested objects on result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;
using SeqDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        #region "Event"

        public InitDeviceCommunicationSettingParameter() { }

        #endregion

        #region "Public method"

        /// <summary>
        /// DeviceCommunicationSetting to structure MessageScan converter
        /// </summary>
        ///<returns></returns>
        /// <param name="input">DeviceCommunicationSetting structure</param>
        public static DeviceCommunicationSetting ToMessage(SeqDeviceCommunicationSetting input)
        {
            // SendSetting, ReceiveSetting and FunctionVersionSetting are the members named; the
            // enum fields inside the first two are set separately below.
            string[,] copyMember = {
                                    { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                                    { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                                    { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
                                   };
            DeviceCommunicationSetting result = new DeviceCommunicationSetting();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, copyMember, input, result);

            // Only the nested settings are null-checked; input itself is dereferenced here, so a
            // null input throws at this read if CopyTo has not already failed.
            if (input.SendSetting != null)
            {
                // An explicit cast between two enum types converts by underlying numeric value,
                // not by member name. The two SslProtocolType enums must therefore keep matching
                // numbers: if the SequenceScan value 2 meant a different protocol in the
                // MessageScan enum, that different protocol would be set here. This line also
                // expects result.SendSetting to be non-null whenever input.SendSetting is,
                // otherwise it throws; the same holds for ReceiveSetting below.
                result.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                result.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return result;
        }

        #endregion
    }
}
