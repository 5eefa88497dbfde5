/*
 * Turns a ReqReboot request into an AppReqExtReboot message. The private constructor leaves the
 * class usable only through its static ToReqMessage, which copies ApplicationRegistration through
 * a one-row CopyValue table.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
	class RebootParameter
	{
		/// <summary>
		/// Constructor
		/// </summary>
		private RebootParameter()
		{           
        }

		/// <summary>
		/// Convert from ReqReboot to AppReqExtReboot.
		/// </summary>
		/// <param name="input">Input param</param>
		/// <returns>converted AppReqExtReboot object</returns>
		public static AppReqExtReboot ToReqMessage(ReqReboot input)
		{
			// The left column names the AppReqExtReboot member and the right column the ReqReboot
			// member. The array is built anew on each call.
			string[,] table = new string[,] {
				{"AppReqExtReboot.ApplicationRegistration",					"ReqReboot.ApplicationRegistration"}
			};

			AppReqExtReboot output = new AppReqExtReboot();
			CopyValue cp = new CopyValue();
			cp.CopyTo(true, table, input, output);
			return output;
		}     
	}
}
