#region Using Directives
using System;
using System.Collections.Generic;
#endregion // Using Directives

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    /// <summary>
    /// Class changing the representation of Confirm information.
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Constructor of ConfirmParameter class
        /// </summary>
        public ConfirmParameter()
        {
        }

        #region Protected Field

        #region Request

        /// <summary>
        /// Conversion table of Request message
        /// </summary>
        private string[,] m_ReqParameterTable = 
        {
            {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
        };

        #endregion

        #region Response

        /// <summary>
        /// Conversion table of Response message
        /// </summary>
        private string[,] m_ResParameterTable = 
        {
            {"AppResExtConfirm.Result", "ResConfirm.Result"},
            {"AppResExtConfirm.Item", "ResConfirm.Item"},
        };

        #endregion

        #endregion // Protected Field

        #region Public Method

        /// <summary>
        /// Convert the class of the SDK interface into a message of V2.2.
        /// </summary>
        /// <param name="input">Class of SDK interface</param>
        /// <returns>Message of V2.2</returns>
        public MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Each row of m_ReqParameterTable pairs a V2.2 message path with an SDK interface
            // path; CopyValue walks these pairs to fill output.
            MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, this.m_ReqParameterTable, input, output);
            return output;
        }
        
        /// <summary>
        /// Convert the message of V2.2 into the class of the SDK interface.
        /// </summary>
        /// <param name="input">Message of V2.2</param>
        /// <returns>Class of SDK interface</returns>
        public SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            SequenceScanLibrary.IF.ResConfirmNS.ResConfirm output = new SequenceScanLibrary.IF.ResConfirmNS.ResConfirm();
            // The first argument of CopyTo is false here and true in ToReqMessage, setting the
            // direction the table columns are read.
            new CopyValue().CopyTo(false, this.m_ResParameterTable, input, output);
            return output;
        }
        
        #endregion // Public Method
    }
}
