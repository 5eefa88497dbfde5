/*
 * Converts between the SDK confirm request and response types and the V4_10 confirm messages. Each
 * method fills a two-column path table and hands it, together with a new output object, to a fresh
 * CopyValue, whose CopyTo walks the paths by reflection.
 */
using IFStub = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using IFResStub = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using ExtStub = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtConfirmNS;
using ExtResStub = DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// Static converters between the SDK confirm request/response and the 4.10 confirm messages;
    /// the private constructor prevents instances.
    /// </summary>
    internal class ConfirmParameter
    {
        private ConfirmParameter() { }

        public static IFResStub.ResConfirm ToResSdkIF(ExtResStub.AppResExtConfirm input)
        {
            string[,] property = new string[,]{
                {"AppResExtConfirm.Result"        ,"ResConfirm.Result"     },
                {"AppResExtConfirm.Item"          ,"ResConfirm.Item"  }
            };

            IFResStub.ResConfirm output = new IFResStub.ResConfirm();
            // False selects the response direction, from device message to SDK type, the opposite
            // of ToReqMessage.
            new CopyValue().CopyTo(false, property, input, output);
            return output;
        }

        public static ExtStub.AppReqExtConfirm ToReqMessage(IFStub.ReqConfirm input)
        {
            // Each row puts the message path first and the SDK path second, and true makes CopyTo
            // read column 1 and write column 0. Source roots are never looked up, so the third row
            // still reads input.Item although its root differs.
            string[,] property = new string[,]{
                {"AppReqExtConfirm.Session"                 ,"ReqConfirm.Session"                    }
                ,{"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"   }
                ,{"AppReqExtConfirm.Item"                  ,"ReqConfirmNS.Item"}};

            ExtStub.AppReqExtConfirm output = new ExtStub.AppReqExtConfirm();
            new CopyValue().CopyTo(true, property, input, output);
            return output;
        }
    }

}
