/*
 * Turns the SDK-side DeviceCommunicationSetting into the message-layer class of the same name.
 * ToMessage first runs CopyValue.CopyTo over the three table rows. Then, when a send setting is
 * supplied, it writes the SSL protocol type, certificate pinning and proxy fields by hand into the
 * sub-objects already present on the output. The class holds its table as an instance field, so
 * callers create an instance before converting.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CertPinningNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertPinningNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Convert parameter class
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {

		/// <summary>
        /// Parameter conversion table
        /// </summary>
        private string[,] ParameterTable = 
		{
			{"DeviceCommunicationSetting.SendSetting",				"DeviceCommunicationSetting.SendSetting"},
			{"DeviceCommunicationSetting.FunctionVersionSetting",	"DeviceCommunicationSetting.FunctionVersionSetting"},
			{"DeviceCommunicationSetting.DeviceLoginSetting",		"DeviceCommunicationSetting.DeviceLoginSetting"},
        };

        /// <summary>
        /// Artifact parameter conversion(for SDK I/F)
        /// </summary>
        /// <param name="input">SDK I/F parameter</param>
        /// <returns>Artifact(Message)Corresponding parameters</returns>
        public DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //Generation of return value
            DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            //Base Information copy
            CopyValue cv = new CopyValue();
            // Must run first: the manual assignments below write into output.SendSetting and its
            // children, which this method never creates, so they have to be non-null once this
            // call returns.
            cv.CopyTo(true, ParameterTable, input, output);

			//SendSetting conversion
			if(input.SendSetting != null)
			{
				// A local alias for the same object, not a copy, so each assignment through it
				// changes output directly.
				DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SendSetting output_SendSetting = output.SendSetting;
				// The cast converts between two distinct enum types by underlying numeric value,
				// not by member name, so both enums must keep matching numbers for each protocol.
				output_SendSetting.SslProtocolType = (MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;

                // When CertPinning or ProxySetting is null on the input, the matching output
                // sub-object is left as CopyTo and its constructor left it.
                if (input.SendSetting.CertPinning != null)
                {
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CertPinningNS.CertPinning out_CertPinning = output_SendSetting.CertPinning;
                    out_CertPinning.UseCertPinning = input.SendSetting.CertPinning.UseCertPinning;
                    out_CertPinning.EmailUseCertPinning = input.SendSetting.CertPinning.EmailUseCertPinning;
                    out_CertPinning.LdapUseCertPinning = input.SendSetting.CertPinning.LdapUseCertPinning;
                    out_CertPinning.CertRootCA = input.SendSetting.CertPinning.CertRootCA;
                }
                if (input.SendSetting.ProxySetting != null)
                {
                    DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS.ProxySetting out_ProxySetting = output_SendSetting.ProxySetting;
                    out_ProxySetting.UseSetting = input.SendSetting.ProxySetting.UseSetting;
                    out_ProxySetting.UseAuthentication = input.SendSetting.ProxySetting.UseAuthentication;
                    out_ProxySetting.IpAddress = input.SendSetting.ProxySetting.IpAddress;
                    out_ProxySetting.PortNumber = input.SendSetting.ProxySetting.PortNumber;
                    out_ProxySetting.UserName = input.SendSetting.ProxySetting.UserName;
                    out_ProxySetting.Password = input.SendSetting.ProxySetting.Password;
                }
			}

			return output;
        }
    }
}
