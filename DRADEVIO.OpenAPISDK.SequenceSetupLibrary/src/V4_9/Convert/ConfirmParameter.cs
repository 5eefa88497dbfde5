using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	/// <summary>
	/// Confirm
	/// </summary>
	internal class ConfirmParameter
	{
		/// <summary>
		/// Private constructor, so the class is only used through its static conversion methods.
		/// </summary>
		private ConfirmParameter()
		{
		}

		/// <summary>
		/// Response Message SDKI/F convert method 
		/// </summary>
		/// <param name="input">Response message</param>
		/// <returns>SDKI/F Response message</returns>
		public static IF.ResConfirmNS.ResConfirm ToResSdkIF( MessageSetup5_2Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
		{
			// Each row pairs a response message field with the SDK field it fills; only Result and
			// Item are carried over.
			String[,] hensyusaki = {	 {"AppResExtConfirm.Result","ResConfirm.Result"}
                                       , {"AppResExtConfirm.Item","ResConfirm.Item"}};

			// A new SDK object is built on every call, so the caller never shares it with the
			// message.
			IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();

			//direct copy proc
			new CopyValue().CopyTo( false, hensyusaki, input, output);
			
			return output;
		}

        /// <summary>
        /// Request message convert method
        /// </summary>
        /// <param name="input">Input parameter prior to conversion</param>
        /// <returns>Request message after conversion</returns>
        public static MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage( IF.ReqConfirmNS.ReqConfirm input)
		{
			// Each row maps a request message field to the ReqConfirm value it is filled from.
			String[,] hensyusaki = {	 {"AppReqExtConfirm.Session","ReqConfirm.Session"}
                                       , {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"}
                                       , {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
            };

			// A new message is built on every call rather than reusing one passed in by the
			// caller.
			MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

			//direct copy proc
			new CopyValue().CopyTo( true, hensyusaki, input, output);

			return output;
		}
    }
}
