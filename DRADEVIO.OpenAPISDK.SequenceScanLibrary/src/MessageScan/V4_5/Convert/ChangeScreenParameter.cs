using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
	/// <summary>
	/// Class that converts the parameter
	/// </summary>
	internal class ChangeScreenParameter
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		private ChangeScreenParameter()
		{
		}

		/// <summary>
		/// Convert to parameter for Message
		/// </summary>
		/// <param name="input">Convert source object</param>
		/// <returns>Message parameter object</returns>
		public static MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage
		(IF.ReqChangeScreenNS.ReqChangeScreen input)
		{
			// Each row pairs a destination path with a source path. Every row names one top-level
			// member that CopyValue copies from the request into the message.
			string[,] cpInfo = new [,]
				{{"AppReqExtChangeScreen.ApplicationRegistration", 
				 "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen",
				 "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.OptionalMessageInfo",
				 "ReqChangeScreen.OptionalMessageInfo"}
			};

			MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output =
				new MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

			CopyValue copy = new CopyValue();

			// The first argument is passed as true; its meaning is defined by CopyValue. The input
			// is passed as the source and the new output object as the destination.
			copy.CopyTo(
				true,
				cpInfo,
				input as Object,
				output as Object);

			return output;
		}
	}
}
