/*
 * Converts confirm messages in both directions: each method creates a new target object and has
 * CopyValue.CopyTo fill it from a two-column table that pairs target member paths with source
 * member paths.
 */
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V5_5.Convert
{
    class ConfirmParameter
	{
		#region コンストラクタ
		/// <summary>
		/// Private, so the conversions are reached only through the static methods.
		/// </summary>
		private ConfirmParameter()
		{
		}
		#endregion

		#region 公開メソッド

		/// <summary>
		/// AppResExtConfirmをResConfirmにコピー
		/// </summary>
		/// <param name="input">入力</param>
		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			string[,] customMapping =
			{
                {"AppResExtConfirm.Result"      ,"ResConfirm.Result"        },
                {"AppResExtConfirm.Item"        ,"ResConfirm.Item"        },
			};

			ResConfirm output = new ResConfirm();

			CopyValue copy = new CopyValue();
			// Passes false here, where ToReqMessage passes true; the other arguments are the
			// mapping table, the source and the target.
			copy.CopyTo(false, customMapping, input, output);

			return output;
		}

        /// <summary>
        /// ReqConfirmからAppReqExtConfirmにコピー
        /// </summary>
        /// <param name="input">入力</param>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            string[,] customMapping =
            {
                {"AppReqExtConfirm.Session","ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirmNS.Item"},
            };
            // A fresh message is built on every call, so no state is shared between conversions.
            AppReqExtConfirm output = new AppReqExtConfirm();
            CopyValue copy = new CopyValue();

            copy.CopyTo(true, customMapping, input, output);
            return output;
        }



		#endregion
	}
}
