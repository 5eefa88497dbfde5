/*
 * Converts a box-based start-job request to and from the ReqStartJob transfer object by layering
 * box and document IDs on top of the general conversion in StartJobRequest. ToReqStartJob takes
 * the result of the base conversion, marks it with job type "3" and attaches the two IDs as
 * decimal strings; Parse reads those strings back into integers.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.BoxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class StartJobWithBoxRequest : StartJobRequest
    {
        /// <summary>
        /// Box number, kept as an int and turned into a string only when ToReqStartJob runs.
        /// </summary>
        private int m_BoxID;

        private int m_DocumentID;

        /// <summary>
        /// Constructor of StartJobWithBoxRequest
        /// </summary>
        public StartJobWithBoxRequest() 
        {
        }

        /// <summary>
        /// Convert to the instance of ReqStartJob
        /// </summary>
        /// <returns>ReqStartJob</returns>
        public override ReqStartJob ToReqStartJob()
        {
            // The base result is built first so that the box-specific values set below overwrite
            // anything it filled in.
            ReqStartJob retVal = base.ToReqStartJob();
            retVal.StartJobType = "3";

            // A new BoxSetting replaces whatever the base conversion left in that property.
            retVal.BoxSetting = new IF.Common.BoxSettingNS.BoxSetting();

            // int.ToString gives the decimal form, for example 12 becomes "12", which Parse turns
            // back into 12.
            retVal.BoxSetting.BoxID = m_BoxID.ToString();

            retVal.BoxSetting.DocID = m_DocumentID.ToString();

            return retVal;
        }

        /// <summary>
        /// Parse input ReqStartJob and set the result to the self instance.
        /// </summary>
        /// <param name="source">ReqStartJob</param>
        public override void Parse(ReqStartJob source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // When BoxSetting is null, both IDs keep their previous values; this method reads only
            // the box fields and does not call base.Parse.
            if (source.BoxSetting != null)
            {
                // Int32.Parse throws on a null, non-numeric or out-of-range string, and the
                // exception leaves this call partway through.
                m_BoxID = Int32.Parse(source.BoxSetting.BoxID);

                m_DocumentID = Int32.Parse(source.BoxSetting.DocID);
            }
        }

        public int BoxID
        {
            get
            {
                return m_BoxID;
            }
            set
            {
                m_BoxID = value;
            }
        }

        public int DocumentID
        {
            get
            {
                return m_DocumentID;
            }
            set
            {
                m_DocumentID = value;
            }
        }
    }
}
