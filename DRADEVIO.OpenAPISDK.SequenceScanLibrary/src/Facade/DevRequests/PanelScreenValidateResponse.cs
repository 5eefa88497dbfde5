using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
    /// <summary>
    /// A facade class of a dev service response used by ExtNotifyScreenDataTransaction.
    /// </summary>
	public class PanelScreenValidateResponse : ScanDevResponse
	{
        private ResNotifyScreenData m_BaseObject;

        /// <summary>
        /// A constructor of this class.
        /// </summary>
		public PanelScreenValidateResponse():base()
		{
            // The message name is spelled "DevResq", unlike the "DevRes" names of the other
            // responses.
            m_MessageName = "DevResqExtNotifyScreenData";
		}

        /// <summary>
        /// Converts this object into an IF class object.
        /// </summary>
        /// <returns>The IF class object corresponding to this facade class object.</returns>
        public ResNotifyScreenData ToResNotifyScreenData()
        {
            ResNotifyScreenData result = new ResNotifyScreenData();

            // Only the result travels in this response; no screen data is sent back.
            result.Result = ToResult();
            
            return result;
        }

        /// <summary>
        /// Converts an IF class object to this class object.
        /// </summary>
        /// <param name="source">The IF class object to be converted.</param>
        public void Parse(ResNotifyScreenData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Only a reference is kept, so later changes to the source object show through
            // BaseObject.
            m_BaseObject = source;

            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        /// <summary>
        /// Obtains the original ResNotifyScreenData object.
        /// </summary>
        public ResNotifyScreenData BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            set
            {
                m_BaseObject = value;
            }
        }
	}
}
