/*
 * Describes a status check of the job type that also names an application number. ToReqConfirm
 * takes the base message, which holds the confirm type, and adds the number as decimal text; Parse
 * reads the number back.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests
{
    public class ConfirmJobStatusRequest : ConfirmStatusRequest
    {
        #region fields

        private int m_ApplicationNo;

        #endregion

        #region constructors

        public ConfirmJobStatusRequest()
            : base(ConfirmType.Job)
        {
        }

        #endregion

        #region methods

        #region public methods

        public override ReqConfirm ToReqConfirm()
        {
            ReqConfirm result = base.ToReqConfirm();
            // The number is written even when it was never set, so a new request sends "0".
            result.ApplicationRegistration = new IF.ReqConfirmNS.ApplicationRegistration();
            result.ApplicationRegistration.No = m_ApplicationNo.ToString();
            return result;
        }

        public override void Parse(ReqConfirm source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Without a registration block the stored number stays as it was; int.Parse throws
            // FormatException for non-numeric text.
            if (source.ApplicationRegistration != null)
            {
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
            }
        }

        #endregion

        #endregion

        #region Properties

        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        #endregion
    }
}
