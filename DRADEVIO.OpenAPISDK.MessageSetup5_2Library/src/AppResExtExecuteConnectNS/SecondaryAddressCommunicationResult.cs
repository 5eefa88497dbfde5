/*
 * Holds a single optional CommunicationConfirmationResultInfo from the Common namespace and
 * supports copying and comparing it. Its members have the same shape as
 * PrimaryAddressCommunicationResult in the same namespace. Two instances are equal when neither
 * has the info or when the info objects report equal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS
{
    // childelement : CommunicationConfirmationResultInfo
    public class SecondaryAddressCommunicationResult
    {
        private MessageSetup5_2Library.IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

        public SecondaryAddressCommunicationResult()
        {
            // A new instance holds no info.
            m_CommunicationConfirmationResultInfo = null;
        }

        public SecondaryAddressCommunicationResult Clone()
        {
            SecondaryAddressCommunicationResult ret = new SecondaryAddressCommunicationResult();
            // Only a present info is cloned; an absent one leaves the copy's field null.
            if(this.m_CommunicationConfirmationResultInfo != null)
                ret.CommunicationConfirmationResultInfo = this.m_CommunicationConfirmationResultInfo.Clone();
            return ret;
        }

        /// <summary>
        /// A null argument fails at once. Otherwise a one-sided missing info fails, two missing
        /// infos pass, and two present ones defer to the info's Equals.
        /// </summary>
        public Boolean Equals(SecondaryAddressCommunicationResult obj)
        {
            if(obj != null)
            {
                if(this.m_CommunicationConfirmationResultInfo == null && obj.CommunicationConfirmationResultInfo != null)
                    return false;
                if(this.m_CommunicationConfirmationResultInfo != null && obj.CommunicationConfirmationResultInfo == null)
                    return false;
                if(this.m_CommunicationConfirmationResultInfo != null && obj.CommunicationConfirmationResultInfo != null)
                    if(!obj.CommunicationConfirmationResultInfo.Equals(this.m_CommunicationConfirmationResultInfo))
                        return false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// The setter keeps the caller's object rather than a copy.
        /// </summary>
        public MessageSetup5_2Library.IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
        {
            get { return m_CommunicationConfirmationResultInfo; }
            set { m_CommunicationConfirmationResultInfo = value; }
        }



    }
}
