/*
 * Extends MultiAppRegisterState with the number of the application to delete, fixed at
 * construction and read-only; the MFP info and callback go to the base constructor.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    class DeleteAppState : MultiAppRegisterState
    {
        private int m_ApplicationNo;

        public DeleteAppState(int applicationNo, MfpInfo mfpInfo, AppRequestResultEventHandler callback)
            : base(mfpInfo, callback)
        {
            m_ApplicationNo = applicationNo;
        }

        public int ApplicationNo
        {
            get
            {
                return m_ApplicationNo;
            }
        }
    }
}
