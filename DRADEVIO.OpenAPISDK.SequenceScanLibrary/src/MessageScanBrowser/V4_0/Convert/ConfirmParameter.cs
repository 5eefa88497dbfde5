/*
 * Converts confirm messages in both directions. ToReqMessage turns a ReqConfirm into an
 * AppReqExtConfirm, and ToResSdkIF turns an AppResExtConfirm reply into a ResConfirm. Each method
 * builds a local table of paired member paths and passes it, the input and a new output to
 * CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    using System;
    using System.Collections.Generic;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
    using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;

    internal class ConfirmParameter
	{
		public ConfirmParameter() { }

		public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			string[,] NAMESPACE_TABLE = new string[,]
			{
				{"AppReqExtConfirm.Session", "ReqConfirm.Session"},
				{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
				{"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},				
			};

			AppReqExtConfirm output = new AppReqExtConfirm();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(true, NAMESPACE_TABLE, input, output);

			return output;
        }
		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{	
			// The app-side type stays in the first column even though it is now the input, and
			// CopyTo receives false instead of the true used for requests.
			string[,] NAMESPACE_TABLE = new string[,]
			{
				{"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}                
            };

			// CopyTo receives this object, and it is returned after that call with no further
			// changes.
			ResConfirm output = new ResConfirm();
			CopyValue copyValue = new CopyValue();
			copyValue.CopyTo(false, NAMESPACE_TABLE, input, output);
			
			return output;
		}
	}
    /// <summary>
    /// A value type that holds two strings, which the constructor sets in order.
    /// </summary>
    internal struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
