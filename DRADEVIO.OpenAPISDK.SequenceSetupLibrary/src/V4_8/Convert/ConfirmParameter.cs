/*
 * Converts the confirm exchange in both directions between the sequence layer and the message
 * layer. ToReqMessage builds a new AppReqExtConfirm from a ReqConfirm, and ToResSdkIF builds a new
 * ResConfirm from an AppResExtConfirm. Both fill a fresh object through CopyValue.CopyTo with a
 * map of output path to input path.
 */
using System;
using System.Collections.Generic;

using MSG = DRADEVIO.OpenAPISDK.MessageSetup5_2Library;
using SQI = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert {
    class ConfirmParameter {
        /// <summary>
        /// The private constructor blocks instances, so the class is used only through its static
        /// methods.
        /// </summary>
        private ConfirmParameter() {
        }

        public static SQI.IF.ResConfirmNS.ResConfirm ToResSdkIF(
            MSG.IF.AppResExtConfirmNS.AppResExtConfirm input
        ) {


            string[,] CopyColumns = new string[,] { 
				{"AppResExtConfirm.Result", "ResConfirm.Result"},
				{"AppResExtConfirm.Item", "ResConfirm.Item"}
			};

            SQI.IF.ResConfirmNS.ResConfirm output = new OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();

            CopyValue copy = new CopyValue();
            // The response direction passes false as the first CopyTo argument, where the request
            // direction passes true.
            copy.CopyTo(false, CopyColumns, input, output);

            return output;

        }
        public static MSG.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(
            SQI.IF.ReqConfirmNS.ReqConfirm input
        ) {


            string[,] CopyColumns = new string[,] { 
				{"AppReqExtConfirm.Session", "ReqConfirm.Session"},
				{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
				{"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
			};

            MSG.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MSG.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, CopyColumns, input, output);

            return output;

        }
    }
}
