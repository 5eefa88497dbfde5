/*
 * Maps confirm traffic both ways with the shared CopyValue helper: a device confirm response
 * becomes the SDK ResConfirm, and an SDK ReqConfirm becomes the device confirm request. Each
 * method builds a fresh output and uses a two-column name table to choose which members are
 * copied.
 */
using System;
using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_13.Convert
{
    /// <summary>
    /// 　Convert ConfirmParameter class
    /// </summary>
    class ConfirmParameter
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        private ConfirmParameter()
        {
        }
        #endregion

        #region to SDK TRANSFERRING
        /// <summary>
        /// Convert to SDK TRANSFERRING
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm
            ToResSdkIF(MessageSetup5_2Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The message name is still in the first column and the SDK name in the second, even
            // though here the message is the source. CopyTo gets false in this direction and true
            // in ToReqMessage below.
            string[,] parameterNames =
            { 
                  {"AppResExtConfirm.Result", "ResConfirm.Result"} 
                , {"AppResExtConfirm.Item", "ResConfirm.Item"} 
            };
            // A new object is returned on every call, so nothing is shared between calls.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm output = 
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS.ResConfirm();

            CopyValue cv = new CopyValue();
            cv.CopyTo(false, parameterNames, input, output);

            return output;
        }
        #endregion

        #region to SDK Device
        /// <summary>
        /// Convert to SDK Device
        /// </summary>
        public static MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm
            ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // The layout is the same as above, message name first, and is paired with true at
            // CopyTo, the value used when the message is the target.
            string[,] parameterNames =
            { 
                 {"AppReqExtConfirm.Session", "ReqConfirm.Session"} 
               , {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"} 
               , {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"} 
            };
            MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = 
                new MessageSetup5_2Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, parameterNames, input, output);

            return output;
        }
        #endregion
    }
}
