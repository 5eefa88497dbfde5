using System;
using System.Collections.Generic;
using System.Linq;

using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Parameter for DeleteApplication()
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Constructor of DeleteApplicationParameter class
        /// </summary>
        private DeleteApplicationParameter()
        {
        }

        /// <summary>
        /// <para>Convert from Request message class to input parameter class of DeleteApplication()</para>
        /// </summary>
        /// <param name="input">The Request message class</param>
        /// <returns>The input parameter class object of DeleteApplication()</returns>
        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        {
            // Each row pairs a field path on the device message type (left) with the matching
            // field path on the kit's request type (right). Only the listed fields are copied, so
            // a field added to either type stays unset here until a row is added for it.
            String[,] filter = new String[,] {
            { "AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration" },
            };
            // A fresh output object is built on every call, so the caller's request is never
            // written into.
            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // The first argument is true in every request conversion in these files and false in
            // every response conversion.
            copyValue.CopyTo(true, filter, input, output);
            return output;
        }

        /// <summary>
        /// <para>Convert from returned output class of DeleteApplication() to Response message class</para>
        /// </summary>
        /// <param name="input">The output class object of DeleteApplication()</param>
        /// <returns>The Response message class</returns>
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        {
            // Only ApplicationRegistration is carried back to the caller. Any other field on the
            // device reply keeps its default in the returned object.
            String[,] filter = new String[,] {
            { "AppResExtDeleteApplication.ApplicationRegistration","ResDeleteApplication.ApplicationRegistration" },
            };
            ResDeleteApplication output = new ResDeleteApplication();
            CopyValue copyValue = new CopyValue();
            // This is the response-direction call, so the flag is false.
            copyValue.CopyTo(false, filter, input, output);
            return output;
        }
    }
}
