using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// Parameter class of ExtConfirm event
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// Correspondence table of parameters of Request (SequenceScanLibrary → MessageScan2.0Library)
        /// </summary>
        private String[,] m_ReqParameterTable = new String[,] {
            //SequanceScanLib Property                        //MessageScanLib Property
            {"AppReqExtConfirm.Session",                        "ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration",        "ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item",                           "ReqConfirmNS.Item"}
            };

        /// <summary>
        /// Correspondence table of parameters of Response (MessageScan2.0Library → SequenceScanLibrary)
        /// </summary>
        private String[,] m_ResParameterTable = new String[,] {
            //MessageScanLib Property                  //SequanceScanLib Property
            {"AppResExtConfirm.Result",                    "ResConfirm.Result"},
            {"AppResExtConfirm.Item",                      "ResConfirm.Item"}
            };

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// The parameter of the Request which converts setting-contents-authentication event parameter(ReqConfirm) from SequenceScanLibrary to setting-contents event parameter(AppReqExtConfirm) of MessageScan2.0Library 
        /// </summary>
        /// <param name="input">Parameter of ExtConfirm event of SequenceScanLibrary</param>
        /// <returns>Parameter of ExtConfirm event of MessageScan2.0Library</returns>
        public DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Builds the MessageScan2.0 confirm request from the SequenceScanLib one by copying
            // the properties paired in m_ReqParameterTable.
            AppReqExtConfirm result = new AppReqExtConfirm();

            // converts using the CopyValue function. 
            new CopyValue().CopyTo(true, m_ReqParameterTable, input, result);

            // Returns the newly built object, so the input is not modified by this method.
            return result;
        }

        /// <summary>
        /// The parameter of the Response which converts setting-contents-authentication event parameter(AppResExtConfirm) from MessageScan2.0Library to setting-contents-authentication event parameter(ResConfirm) of SequenceScanLibrary 
        /// </summary>
        /// <param name="input">Parameter of ExtConfirm event of MessageScanLibrary</param>
        /// <returns>Parameter of ExtConfirm event of SequenceScanLibrary</returns>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Builds the SequenceScanLib confirm response using the pairs in m_ResParameterTable.
            // The direction flag passed to CopyTo is false here and true in ToReqMessage.
            ResConfirm result = new ResConfirm();

            // converts using the CopyValue function. 
            new CopyValue().CopyTo(false, m_ResParameterTable, input, result);
            
            return result;
        }
    }
}
