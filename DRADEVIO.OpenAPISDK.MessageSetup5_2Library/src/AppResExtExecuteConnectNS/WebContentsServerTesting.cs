/*
 * Holds a web server test's primary and secondary address communication results, either of which
 * may be absent. Clone builds a fresh instance and copies each present child through the child's
 * own Clone, so nested objects are not shared. Equals compares the primary and then the secondary
 * child, first by presence and then through the child's own Equals. The properties read and write
 * the fields directly, with no copy.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtExecuteConnectNS
{
    // childelement : PrimaryAddressCommunicationResult
    // childelement : SecondaryAddressCommunicationResult
    public class WebContentsServerTesting
    {
        /// <summary>
        /// Null means the primary result is absent; Clone and Equals both treat null as a valid
        /// state.
        /// </summary>
        private PrimaryAddressCommunicationResult m_PrimaryAddressCommunicationResult;
        private SecondaryAddressCommunicationResult m_SecondaryAddressCommunicationResult;

        public WebContentsServerTesting()
        {
            // Both fields start null, so two freshly built instances are equal under Equals.
            m_PrimaryAddressCommunicationResult = null;
            m_SecondaryAddressCommunicationResult = null;
        }

        /// <summary>
        /// Copies the primary and secondary address results independently. Either one may be null
        /// and stays null in the copy.
        /// </summary>
        public WebContentsServerTesting Clone()
        {
            WebContentsServerTesting ret = new WebContentsServerTesting();
            if(this.m_PrimaryAddressCommunicationResult != null)
                ret.PrimaryAddressCommunicationResult = this.m_PrimaryAddressCommunicationResult.Clone();
            if(this.m_SecondaryAddressCommunicationResult != null)
                ret.SecondaryAddressCommunicationResult = this.m_SecondaryAddressCommunicationResult.Clone();
            return ret;
        }

        /// <summary>
        /// Primary is checked before secondary. A presence mismatch on either address gives false,
        /// so a result with only a primary never equals one with both.
        /// </summary>
        public Boolean Equals(WebContentsServerTesting obj)
        {
            if(obj != null)
            {
                if(this.m_PrimaryAddressCommunicationResult == null && obj.PrimaryAddressCommunicationResult != null)
                    return false;
                if(this.m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult == null)
                    return false;
                if(this.m_PrimaryAddressCommunicationResult != null && obj.PrimaryAddressCommunicationResult != null)
                    if(!obj.PrimaryAddressCommunicationResult.Equals(this.m_PrimaryAddressCommunicationResult))
                        return false;
                if(this.m_SecondaryAddressCommunicationResult == null && obj.SecondaryAddressCommunicationResult != null)
                    return false;
                if(this.m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult == null)
                    return false;
                // The checks above guarantee both sides are non-null here, so
                // SecondaryAddressCommunicationResult.Equals never reaches its null-argument false
                // branch.
                if(this.m_SecondaryAddressCommunicationResult != null && obj.SecondaryAddressCommunicationResult != null)
                    if(!obj.SecondaryAddressCommunicationResult.Equals(this.m_SecondaryAddressCommunicationResult))
                        return false;
                // Reached only when both addresses match in presence and, where present, in value.
                return true;
            }
            // A null argument gives false even when this instance holds no results.
            return false;
        }
        public PrimaryAddressCommunicationResult PrimaryAddressCommunicationResult
        {
            get { return m_PrimaryAddressCommunicationResult; }
            // The reference is stored as given, so later changes to the assigned object show
            // through this instance; Clone gives an independent copy.
            set { m_PrimaryAddressCommunicationResult = value; }
        }
        public SecondaryAddressCommunicationResult SecondaryAddressCommunicationResult
        {
            get { return m_SecondaryAddressCommunicationResult; }
            set { m_SecondaryAddressCommunicationResult = value; }
        }



    }
}
