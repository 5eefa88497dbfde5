using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// DeleteAuthenticationScreenResourceRequest
    /// </summary>
    public class DeleteAuthenticationScreenResourceRequest : SetupAppRequest
    {
        /// <summary>
        /// Language.
        /// </summary>
        DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PanelLanguage m_PanelLanguage;

        /// <summary>
        /// Request contents(Specimen)
        /// </summary>
        ReqDeleteLanguageData m_BaseObject;

        /// <summary>
        /// Constructor of DeleteAuthenticationScreenResourceRequest object.
        /// </summary>
        public DeleteAuthenticationScreenResourceRequest()
        {
            // Japanese is the default language, so a request sent without setting PanelLanguage
            // deletes the Japanese resources.
            m_PanelLanguage = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PanelLanguage.Japanese;
            m_MessageName = "AppReqExtDeleteLanguageData";
        }

        /// <summary>
        /// Delete strings resource file for authentication screen.
        /// </summary>
        /// <param name="address">
        /// address of device. IP address or Fully Qualified Domain Name is available.
        /// </param>
        /// <param name="adminPassword">
        /// Password of administrator to authenticate setup application service.
        /// </param>
        /// <returns>
        /// when successful, True is returned. when unsuccessful, False is returned.
        /// </returns>
        /// <exception cref="System.InvalidOperationException">
        /// ApplicationType is invalid value in ClientProtocol.FunctionVersion property.
        /// </exception>
        public bool Send(string address, string adminPassword)
        {
            // The error state is cleared first so HasNackError reflects only this call.
            m_NackError = null;
            m_HasNackError = false;

            // Only the Setup application type is accepted; any other type throws before a
            // connection is made.
            if (ClientProtocol.FunctionVersion.ApplicationType != DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.Setup)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                // Success is reported only when the client returns without a refusal; other
                // exceptions propagate.
                client.DeleteAuthenticationScreenResource(this, adminPassword);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException ne)
            {
                m_NackError = ne;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// Convert this object to ReqDeleteLanguageData object.
        /// </summary>
        /// <returns>
        /// Converted object.
        /// </returns>
        public ReqDeleteLanguageData ToReqDeleteLanguageData()
        {
            ReqDeleteLanguageData ret = new ReqDeleteLanguageData()
            {
                SpecifiedLanguage = ((int)m_PanelLanguage).ToString(),
            };
            return ret;
        }

        /// <summary>
        /// Parse object.
        /// </summary>
        /// <param name="source">ReqDeleteLanguageData object.</param>
        /// <exception cref="System.ArgumentNullException">source is null.</exception>
        /// <exception cref="System.ArgumentException">source is invalid value.</exception>
        public void Parse(ReqDeleteLanguageData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // A null SpecifiedLanguage keeps the current language; a non-numeric one throws, and
            // an undefined number is kept without a check.
            if (source.SpecifiedLanguage != null)
            {
                m_PanelLanguage = (CommonLibrary.Facade.PanelLanguage)(int.Parse(source.SpecifiedLanguage));
            }

        }

        /// <summary>
        /// Language of resource file to delete.
        /// </summary>
        public DRADEVIO.OpenAPISDK.CommonLibrary.Facade.PanelLanguage PanelLanguage
        {
            get
            {
                return m_PanelLanguage; 
            }
            set
            { 
                m_PanelLanguage = value; 
            }
        }

        /// <summary>
        /// Property ReqDeleteLanguageData.
        /// </summary>
        public ReqDeleteLanguageData BaseObject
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
