/*
 * Builds a request for one special user type's charge settings, sends it to a device address
 * through a setup client, and turns the account-map reply into a ChargeSettingInfo. Send checks
 * that the protocol's application type is Setup, gets a client for the address, gives it this
 * request's ClientProtocol and passes the request object itself to the client's
 * GetSpecialUserChargeSetting. ToReqGetAccountMap and Parse convert the request fields to and from
 * the string-based wire object. ToGetSpecialUserChargeConfigurationSettingInfo walks the reply's
 * copy, print, scan and fax sections, parsing each entry into the matching charge-setting objects
 * and appending them to the result.
 */
using System;
using IFCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents a GetSpecialUserChargeSetting request from 1.14.0 MFP application. 
    /// </summary>
    /// <remarks>
    /// Language Property: C#, Visual C++
    /// </remarks>
    public class GetSpecialUserChargeSettingRequest : SetupAppRequest
    {
        /// <summary>
        /// Stays 0 until set through ApplicationNo or read by Parse; ToReqGetAccountMap writes it
        /// as a decimal string.
        /// </summary>
        private int m_ApplicationNo;
        private string m_ApplicationID;
        /// <summary>
        /// Sent on the wire as the enum's integer value, not its name; the constructor starts it at
        /// PublicOrAdmin.
        /// </summary>
        private SpecialUserType m_SpecialUserType;
        /// <summary>
        /// Only read and written through BaseObject; neither conversion method in this class reads
        /// or fills it.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap m_BaseObject;

        #region Constructor

        /// <summary>
        /// Constructor. 
        /// </summary>
        public GetSpecialUserChargeSettingRequest()
        {
            // Message name stored in the field inherited from SetupAppRequest.
            m_MessageName = "AppReqExtGetAccountMap";
            // Starts empty rather than null, so a request built without setting ApplicationID
            // sends an empty ID.
            m_ApplicationID = String.Empty;
            m_SpecialUserType = SpecialUserType.PublicOrAdmin;
        }

        #endregion
        /// <summary>
        /// Send a GetSpecialUserChargeSetting request to specified address.
        /// </summary>
        /// <param name="address">The target address of the request to be sent.</param>
        /// <remarks>
        /// Since this method is synchronous message communication, allow time to send/receive and process message.
        /// Since return ChargeSettingInfo of the object, please refer to how to use a ChargeSettingInfo class.
        /// Language Property: C#, Visual C++
        /// </remarks>
        /// <returns>a ChargeSettingInfo type object, contains the result of this request.</returns>
        public ChargeSettingInfo Send(String address)
        {
            // Clears the nack state first so a nack from an earlier Send cannot be reported for
            // this call.
            m_NackError = null;
            m_HasNackError = false;
            // Rejects the call before any client lookup or network traffic when the protocol is
            // not configured for a Setup application.
            if (ClientProtocol.FunctionVersion.ApplicationType != 
                CommonLibrary.Facade.ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                   "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "+
                   ClientProtocol.FunctionVersion.ApplicationType.ToString());
            }
            SetupClient client = SetupClientManager.GetSetupClient(address);
            // Must come before the request call so the client sends with this request's protocol
            // settings.
            client.SetClientProtocol(ClientProtocol);
            try
            {
                // The client receives this object, so the properties set on the request are what
                // reach the device.
                return client.GetSpecialUserChargeSetting(this);
            }
            catch (CommonLibrary.SDKLibraryNackException nackEx)
            {
                // Only SDKLibraryNackException is caught and recorded; any other exception from
                // the client leaves Send unhandled.
                m_NackError = nackEx;
                m_HasNackError = true;
            }
            // Reached only after a nack, so a null result together with m_HasNackError set means
            // the device refused the request.
            return null;

        }

        /// <summary>
        /// Call this method to convert a ReqGetAccountMap type object.
        /// </summary>
        /// <returns>Return an initialized ReqGetAccountMap object.</returns>
        public IF.ReqGetAccountMapNS.ReqGetAccountMap ToReqGetAccountMap()
        {
            // Builds a new wire object on every call from the current field values.
            IF.ReqGetAccountMapNS.ReqGetAccountMap reqMap = new IF.ReqGetAccountMapNS.ReqGetAccountMap();
            reqMap.ApplicationRegistration = new IF.ReqGetAccountMapNS.ApplicationRegistration();
            reqMap.ApplicationRegistration.ID = m_ApplicationID;
            // An ApplicationNo of 3 becomes "3"; no range check is made, so a negative number is
            // sent as written.
            reqMap.ApplicationRegistration.No = m_ApplicationNo.ToString();
            // The enum is cast to int before formatting, so the wire string is a number such as
            // "0" rather than a member name.
            reqMap.SpecialUserType = ((int)m_SpecialUserType).ToString();
            return reqMap;
        }

        /// <summary>
        /// Call this method to construct a GetSpecialUserChargeSettingRequest type object.
        /// </summary>
        /// <param name="source">The ReqGetAccountMap type object contains the specialuserchargesetting parameter. Null is not allowed.</param>
        public void Parse(IF.ReqGetAccountMapNS.ReqGetAccountMap source)
        {
            // Null input is rejected at once, before any field is touched.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // When ApplicationRegistration is absent, the ID and number keep their current values.
            // A null or non-numeric No makes Int32.Parse throw after m_ApplicationID has already
            // been overwritten.
            if (source.ApplicationRegistration != null)
            {
                m_ApplicationID = source.ApplicationRegistration.ID;
                m_ApplicationNo = Int32.Parse(source.ApplicationRegistration.No);
            }
            if (source.SpecialUserType != null)
            {
                // The cast does not check that the number is a defined SpecialUserType member; any
                // integer string is accepted as it stands.
                m_SpecialUserType = (SpecialUserType)Int32.Parse(source.SpecialUserType);
            }

        }

        /// <summary>
        /// Call this method to convert a ChargeSettingInfo type object.
        /// </summary>
        /// <returns>Return an initialized ChargeSettingInfo object.</returns>
        public ChargeSettingInfo ToGetSpecialUserChargeConfigurationSettingInfo(IF.ResGetAccountMapNS.ResGetAccountMap source)
        {
            // Unlike Parse, this method reads a reply object, not a request, and fills a new
            // result instead of this request's fields.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            ChargeSettingInfo chargeConfigSetInfo = new ChargeSettingInfo();
            if (source.SpecialUserType != null)
            {
                // When the reply has no SpecialUserType, the result keeps whatever value
                // ChargeSettingInfo starts with.
                chargeConfigSetInfo.SpecialUserType = (SpecialUserType)Int32.Parse(source.SpecialUserType);
            }

            #region Copy
            // Each section is guarded on its own, so a missing copy map leaves the copy part of
            // the result untouched while later sections are still read.
            if (source.AccountMap != null && source.AccountMap.CopyMap != null)
            {
                if (source.AccountMap.CopyMap.DocumentAccountList != null && 
                    source.AccountMap.CopyMap.DocumentAccountList.DocumentAccount != null)
                {
                    // Entries are appended in reply order, so the result's index matches the
                    // reply's position for each document.
                    foreach (IF.Common.DocumentAccountListNS.DocumentAccount documentAccount in
                             source.AccountMap.CopyMap.DocumentAccountList.DocumentAccount)
                    {
                        DocumentChargeSetting documentChargeSetting = new DocumentChargeSetting();
                        documentChargeSetting.Parse(documentAccount);
                        chargeConfigSetInfo.Copy.Documents.Add(documentChargeSetting);
                    }
                }
                if (source.AccountMap.CopyMap.GeneralDocumentAccountList != null && 
                    source.AccountMap.CopyMap.GeneralDocumentAccountList.GeneralDocumentAccount!=null)
                {
                    foreach (IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount generalDocumentAccount in
                            source.AccountMap.CopyMap.GeneralDocumentAccountList.GeneralDocumentAccount)
                    {
                        GeneralDocumentChargeSetting generalDocumentChargeSetting = new GeneralDocumentChargeSetting();
                        generalDocumentChargeSetting.Parse(generalDocumentAccount);
                        chargeConfigSetInfo.Copy.GeneralDocuments.Add(generalDocumentChargeSetting);
                    }
                }
                // Parses into the FinishUp object the result already holds rather than replacing
                // it.
                if (source.AccountMap.CopyMap.FinishUpAccount != null)
                {
                    chargeConfigSetInfo.Copy.FinishUp.Parse(source.AccountMap.CopyMap.FinishUpAccount);
                }
            }
            #endregion.

            #region Print
            // Print carries special-address charges in addition to the document, general-document
            // and finish-up parts that copy has.
            if (source.AccountMap != null && source.AccountMap.PrintMap != null)
            {
                if (source.AccountMap.PrintMap.DocumentAccountList != null && 
                    source.AccountMap.PrintMap.DocumentAccountList.DocumentAccount != null)
                {
                    foreach (IF.Common.DocumentAccountListNS.DocumentAccount documentAccount in
                            source.AccountMap.PrintMap.DocumentAccountList.DocumentAccount)
                    {
                        DocumentChargeSetting documentChargeSetting = new DocumentChargeSetting();
                        documentChargeSetting.Parse(documentAccount);
                        chargeConfigSetInfo.Print.Documents.Add(documentChargeSetting);
                    }
                }
                if (source.AccountMap.PrintMap.GeneralDocumentAccountList != null && 
                    source.AccountMap.PrintMap.GeneralDocumentAccountList.GeneralDocumentAccount != null)
                {
                    foreach (IF.Common.GeneralDocumentAccountListNS.GeneralDocumentAccount generalDocumentAccount in
                            source.AccountMap.PrintMap.GeneralDocumentAccountList.GeneralDocumentAccount)
                    {
                        GeneralDocumentChargeSetting generalDocumentChargeSetting = new GeneralDocumentChargeSetting();
                        generalDocumentChargeSetting.Parse(generalDocumentAccount);
                        chargeConfigSetInfo.Print.GeneralDocuments.Add(generalDocumentChargeSetting);
                    }
                }
                if (source.AccountMap.PrintMap.SpecialAddressAccountList != null && 
                    source.AccountMap.PrintMap.SpecialAddressAccountList.SpecialAddressAccount != null)
                {
                    foreach (IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount specialAddressAccount in
                            source.AccountMap.PrintMap.SpecialAddressAccountList.SpecialAddressAccount)
                    {
                        SpecialAddressChargeSetting specialAddressChargeSetting = new SpecialAddressChargeSetting();
                        specialAddressChargeSetting.Parse(specialAddressAccount);
                        chargeConfigSetInfo.Print.SpecialAddresses.Add(specialAddressChargeSetting);
                    }
                }

                if (source.AccountMap.PrintMap.FinishUpAccount != null)
                {
                    chargeConfigSetInfo.Print.FinishUp.Parse(source.AccountMap.PrintMap.FinishUpAccount);
                }
            }
            #endregion.

            #region Scan
            // Scan has only scan-document and special-address lists; there is no general-document
            // or finish-up part to read here.
            if (source.AccountMap != null && source.AccountMap.ScanMap != null)
            {
                if (source.AccountMap.ScanMap.ScanDocumentAccountList != null && 
                    source.AccountMap.ScanMap.ScanDocumentAccountList.ScanDocumentAccount != null)
                {
                    foreach (IF.Common.AccountMapNS.ScanDocumentAccount scanDocumentAccount in
                            source.AccountMap.ScanMap.ScanDocumentAccountList.ScanDocumentAccount)
                    {
                        ScanDocumentChargeSetting scanDocumentChargeSetting = new ScanDocumentChargeSetting();
                        scanDocumentChargeSetting.Parse(scanDocumentAccount);
                        chargeConfigSetInfo.Scan.Documents.Add(scanDocumentChargeSetting);
                    }
                }
                if (source.AccountMap.ScanMap.SpecialAddressAccountList != null && 
                    source.AccountMap.ScanMap.SpecialAddressAccountList.SpecialAddressAccount != null)
                {
                    foreach (IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount specialAddressAccount in
                                source.AccountMap.ScanMap.SpecialAddressAccountList.SpecialAddressAccount)
                    {
                        SpecialAddressChargeSetting specialAddressChargeSetting = new SpecialAddressChargeSetting();
                        specialAddressChargeSetting.Parse(specialAddressAccount);
                        chargeConfigSetInfo.Scan.SpecialAddresses.Add(specialAddressChargeSetting);
                    }
                }
            }
            #endregion.

            #region Fax
            // ArraySize is a string in the reply, so it is parsed first; a null or non-numeric
            // value makes Int32.Parse throw and the whole conversion fails.
            if (source.AccountMap != null && source.AccountMap.FaxMapList != null)
            {
                Int32 arraySize = Int32.Parse(source.AccountMap.FaxMapList.ArraySize);
                // Only the first two fax entries are read: index 0 fills FaxLine1 and index 1
                // fills FaxLine2. With ArraySize 1 only FaxLine1 is filled; entries past the
                // second are ignored.
                if (arraySize > 0 && source.AccountMap.FaxMapList.FaxMap[0] != null)
                {
                    if (source.AccountMap.FaxMapList.FaxMap[0].FaxDocumentAccountList != null &&
                        source.AccountMap.FaxMapList.FaxMap[0].FaxDocumentAccountList.FaxDocumentAccount != null)
                    {
                        foreach (IF.Common.AccountMapNS.FaxDocumentAccount documentAccount in
                                 source.AccountMap.FaxMapList.FaxMap[0].FaxDocumentAccountList.FaxDocumentAccount)
                        {
                            FaxDocumentChargeSetting documentChargeSetting = new FaxDocumentChargeSetting();
                            documentChargeSetting.Parse(documentAccount);
                            chargeConfigSetInfo.FaxLine1.Documents.Add(documentChargeSetting);
                        }
                    }
                    // The connect and communication charges are read once per fax line, whether
                    // or not the line has documents.
                    if (source.AccountMap.FaxMapList.FaxMap[0].ConnectAccount != null)
                    {
                        // Parsed with the invariant culture, so a reply value of "12.5" reads as
                        // twelve and a half even on a machine whose locale uses a comma as the
                        // decimal separator.
                        chargeConfigSetInfo.FaxLine1.Connect = decimal.Parse(
                            source.AccountMap.FaxMapList.FaxMap[0].ConnectAccount, 
                            System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if (source.AccountMap.FaxMapList.FaxMap[0].CommunicationAccount != null)
                    {
                        chargeConfigSetInfo.FaxLine1.Communication = decimal.Parse(
                            source.AccountMap.FaxMapList.FaxMap[0].CommunicationAccount,
                            System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                // Same steps as the first entry, applied to the second entry and FaxLine2.
                if (arraySize > 1 && source.AccountMap.FaxMapList.FaxMap[1] != null)
                {
                    if (source.AccountMap.FaxMapList.FaxMap[1].FaxDocumentAccountList != null &&
                        source.AccountMap.FaxMapList.FaxMap[1].FaxDocumentAccountList.FaxDocumentAccount != null)
                    {
                        foreach (IF.Common.AccountMapNS.FaxDocumentAccount documentAccount in
                                 source.AccountMap.FaxMapList.FaxMap[1].FaxDocumentAccountList.FaxDocumentAccount)
                        {
                            FaxDocumentChargeSetting documentChargeSetting = new FaxDocumentChargeSetting();
                            documentChargeSetting.Parse(documentAccount);
                            chargeConfigSetInfo.FaxLine2.Documents.Add(documentChargeSetting);
                        }
                    }
                    if (source.AccountMap.FaxMapList.FaxMap[1].ConnectAccount != null)
                    {
                        chargeConfigSetInfo.FaxLine2.Connect = decimal.Parse(
                            source.AccountMap.FaxMapList.FaxMap[1].ConnectAccount,
                            System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if (source.AccountMap.FaxMapList.FaxMap[1].CommunicationAccount != null)
                    {
                        chargeConfigSetInfo.FaxLine2.Communication = decimal.Parse(
                            source.AccountMap.FaxMapList.FaxMap[1].CommunicationAccount,
                            System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }
            #endregion.
            // A result is returned even when AccountMap is null; then at most SpecialUserType has
            // been taken from the reply.
            return chargeConfigSetInfo;
        }

        #region Property

        /// <summary>
        /// Specify the application number in above.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public Int32 ApplicationNo
        {
            get
            {
                return this.m_ApplicationNo;
            }
            set
            {
                // No range check here; the value is only formatted when ToReqGetAccountMap runs.
                this.m_ApplicationNo = value;
            }
        }

        /// <summary>
        /// Specify the application ID.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public String ApplicationID
        {
            get
            {
                return this.m_ApplicationID;
            }
            set
            {
                // Null is accepted here and is passed on as the registration ID by
                // ToReqGetAccountMap.
                this.m_ApplicationID = value;
            }
        }

        /// <summary>
        /// Specify the special user type.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public SpecialUserType SpecialUserType
        {
            get
            {
                return this.m_SpecialUserType;
            }
            set
            {
                // Any value, including an integer cast that names no member, is stored and later
                // sent as its number.
                this.m_SpecialUserType = value;
            }
        }

        /// <summary>
        /// Gets or sets the underlying ReqGetAccountMap object.
        /// </summary>
        /// <remarks>
        /// Language Property: C#, Visual C++
        /// </remarks>
        public IF.ReqGetAccountMapNS.ReqGetAccountMap BaseObject
        {
            get
            {
                return this.m_BaseObject;
            }
            set
            {
                // Setting this has no effect on what ToReqGetAccountMap builds or what Send
                // transmits through the code shown.
                this.m_BaseObject = value;
            }
        }

        #endregion.
    }
}
