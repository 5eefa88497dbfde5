/*
 * Sends the request that reads a device's charge (account map) configuration for one application
 * and turns the reply into a ChargeConfigurationSettingInfo. Send validates the application type,
 * fetches a client for the address and calls GetChargeConfigurationSetting with this object.
 * ToReqGetAccountMapConfiguration and Parse move the application ID and number to and from the
 * request message. The two ToGetChargeConfigurationSettingInfo overloads convert between the reply
 * message and the info object. They map each document size by enum member name between
 * PaperSizeType and the device's millimetre or inch longest-edge codes, and copy the print and
 * scan special-address lists.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// GetAccountMapConfigurationの要求情報です。
    /// </summary>
    public class GetChargeConfigurationSettingRequest : SetupAppRequest
    {
        /// <summary>
        /// The application number and ID identify whose configuration is requested; the ID starts
        /// as an empty string rather than null.
        /// </summary>
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private ReqGetAccountMapConfiguration m_BaseObject;

        /// <summary>
        /// 課金設定取得要求クラスの新しいインスタンスを初期化します。
        /// </summary>
        public GetChargeConfigurationSettingRequest()
        {
            m_MessageName = "AppReqExtGetAccountMapConfiguration";
            m_ApplicationID = string.Empty;
        }

        /// <summary>
        /// 指定したアドレスへ課金設定取得要求コマンドを送信し、
        /// 成功した場合は機器から返却された課金設定を返します。
        /// 失敗した場合はNullを返し、詳しいエラー情報はNackErrorにセットされます。
        /// 指定したアドレスが機器ではない場合等は例外が発生します。
        /// </summary>
        /// <param name="address">課金設定取得要求先のIPアドレスorホスト名</param>
        /// <returns>成功時:機器が返却した課金設定情報、失敗時(エラー):null</returns>
        public ChargeConfigurationSettingInfo Send(string address)
        {
            // NACK state from an earlier call is cleared so it cannot be mistaken for this call's
            // result.
            m_NackError = null;
            m_HasNackError = false;
            // Only the Setup application type is accepted, and this check runs before any client is
            // fetched, so a wrong protocol setting fails without touching the network.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Setup)
            {
                throw new InvalidOperationException(
                    "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : "
                    + ClientProtocol.FunctionVersion.ApplicationType);
            }
            var client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);
            try
            {
                // On success the client's ChargeConfigurationSettingInfo is returned as is; a NACK
                // is stored and turned into null, while other exceptions propagate.
                return client.GetChargeConfigurationSetting(this);
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;

                return null;
            }
        }

        #region 下位メッセージクラスへの変換メソッド

        /// <summary>
        /// 要求情報を課金設定取得要求（下位メッセージクラスの ReqGetAccountMapConfiguration）に変換します。
        /// </summary>
        /// <returns>ReqGetAccountMapConfigurationクラスのインスタンス</returns>
        public ReqGetAccountMapConfiguration ToReqGetAccountMapConfiguration()
        {
            var obj = new ReqGetAccountMapConfiguration();
            obj.ApplicationRegistration = new ApplicationRegistration();
            obj.ApplicationRegistration.ID = m_ApplicationID;
            // The number is sent in decimal, e.g. ApplicationNo 12 becomes "12".
            obj.ApplicationRegistration.No = m_ApplicationNo.ToString();
            return obj;
        }

        /// <summary>
        /// 下位メッセージクラスの ReqGetAccountMapConfiguration を取得情報もしくは登録情報に変換します。
        /// </summary>
        /// <param name="source"> 課金設定取得要求情報(GetAccountMapConfiguration => ReqGetAccountMapConfiguration)</param>
        public void Parse(ReqGetAccountMapConfiguration source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // When the registration is present both fields are overwritten: the ID is copied as
            // is, and No is read with int.Parse, so it must be numeric text.
            if (source.ApplicationRegistration != null)
            {
                m_ApplicationID = source.ApplicationRegistration.ID;
                m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
            }
        }

        /// <summary>
        /// ResGetAccountMapConfigurationをChargeConfigurationSettingInfo(課金設定情報)に変換します。
        /// </summary>
        /// <param name="source">課金設定取得要求情報(ResGetAccountMapConfiguration)</param>
        /// <returns>ChargeConfigurationSettingInfoクラスのインスタンス</returns>
        public ChargeConfigurationSettingInfo ToGetChargeConfigurationSettingInfo(ResGetAccountMapConfiguration source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Each optional reply field is copied only when present, so absent ones keep the
            // defaults of a new ChargeConfigurationSettingInfo.
            var obj = new ChargeConfigurationSettingInfo();
            if (source.CurrencyUnit != null)
            {
                obj.CurrencyCode = source.CurrencyUnit;
            }
            if (source.UnitSize != null)
            {
                // UnitSize is cast to PaperSizeUnitType by its integer value; the same string also
                // picks the size enum below.
                obj.PaperSizeUnit = (PaperSizeUnitType) int.Parse(source.UnitSize);
            }

            // Enum.GetNames and Enum.GetValues list PaperSizeType members in the same order, so
            // index i in both arrays refers to the same member; this pairs a name found by string
            // comparison with its numeric value.
            var sizeMmNameMap = Enum.GetNames(typeof (PaperSizeType));
            var sizeMmValueMap = (int[]) Enum.GetValues(typeof (PaperSizeType));

            // The size list is skipped when missing, when its declared ArraySize is the text "0",
            // or when it has no DocumentSize array.
            if (source.DocumentSizeList != null && source.DocumentSizeList.ArraySize != "0"
                && source.DocumentSizeList.DocumentSize != null)
            {
                foreach (var documentsize in source.DocumentSizeList.DocumentSize)
                {
                    var docSize = new DocumentSize();
                    // UnitSize "2" reads each size code as a PaperLongestEdgeInMilliMeter value;
                    // any other or missing UnitSize reads it as PaperLongestEdgeInInch.
                    if (!string.IsNullOrEmpty(source.UnitSize) && source.UnitSize == "2")
                    {
                        // The numeric code becomes a longest-edge enum value whose name is looked
                        // up among the PaperSizeType names, and the PaperSizeType member with that
                        // same name is stored. If no name matches, or the code is not a defined
                        // member (ToString then gives only digits), PaperSize keeps its initial
                        // value.
                        var paperSize = (PaperLongestEdgeInMilliMeter) int.Parse(documentsize.Size);
                        for (var i = 0; i < sizeMmNameMap.Length; i++)
                        {
                            if (sizeMmNameMap[i] == paperSize.ToString())
                            {
                                docSize.PaperSize = (PaperSizeType) sizeMmValueMap[i];
                                break;
                            }
                        }
                    }
                    else
                    {
                        var paperSize = (PaperLongestEdgeInInch) int.Parse(documentsize.Size);
                        for (var i = 0; i < sizeMmNameMap.Length; i++)
                        {
                            if (sizeMmNameMap[i] == paperSize.ToString())
                            {
                                docSize.PaperSize = (PaperSizeType) sizeMmValueMap[i];
                                break;
                            }
                        }
                    }

                    // Every reply entry adds one DocumentSize, matched or not, so the info list
                    // has the same count as the reply array.
                    obj.DocumentSizes.Add(docSize);
                }
            }

            if (source.ScanAccountForm != null)
            {
                obj.ScanChargeType = (ScanChargeType) int.Parse(source.ScanAccountForm);
            }

            // Print and scan special addresses are copied separately by the same rules: a list is
            // read only if present with an ArraySize other than "0", and an entry with no ID keeps
            // the default ID of a new SpecialAddress.
            if (source.Configuration != null)
            {
                if (source.Configuration.PrintConfiguration != null
                    && source.Configuration.PrintConfiguration.SpecialAddressList != null
                    && source.Configuration.PrintConfiguration.SpecialAddressList.ArraySize != "0"
                    && source.Configuration.PrintConfiguration.SpecialAddressList.SpecialAddress != null)
                {
                    // Each Address string is copied as is, including null.
                    foreach (var specialAddress in source.Configuration.PrintConfiguration.SpecialAddressList.SpecialAddress)
                    {
                        var spAddress = new SpecialAddress();
                        spAddress.Address = specialAddress.Address;
                        if (specialAddress.ID != null)
                        {
                            spAddress.ID = int.Parse(specialAddress.ID);
                        }
                        obj.PrintSpecialAddresses.Add(spAddress);
                    }
                }
                if (source.Configuration.ScanConfiguration != null
                    && source.Configuration.ScanConfiguration.SpecialAddressList != null
                    && source.Configuration.ScanConfiguration.SpecialAddressList.ArraySize != "0"
                    && source.Configuration.ScanConfiguration.SpecialAddressList.SpecialAddress != null)
                {
                    foreach (var specialAddress in source.Configuration.ScanConfiguration.SpecialAddressList.SpecialAddress)
                    {
                        var spAddress = new SpecialAddress();
                        spAddress.Address = specialAddress.Address;
                        if (specialAddress.ID != null)
                        {
                            spAddress.ID = int.Parse(specialAddress.ID);
                        }
                        obj.ScanSpecialAddresses.Add(spAddress);
                    }
                }
            }

            return obj;

        }

        /// <summary>
        /// ChargeConfigurationSettingInfo(課金設定情報)をResGetAccountMapConfigurationに変換します。
        /// </summary>
        /// <param name="source">課金設定情報(ChargeConfigurationSettingInfo)</param>
        /// <returns>ResGetAccountMapConfigurationクラスのインスタンス</returns>
        public ResGetAccountMapConfiguration ToGetChargeConfigurationSettingInfo(ChargeConfigurationSettingInfo source)
        {
            // The reverse conversion builds a reply message from an info object: unit and scan
            // type are sent as integer strings, and each document size is mapped by name into the
            // millimetre or inch enum chosen by PaperSizeUnit.
            ResGetAccountMapConfiguration obj = new ResGetAccountMapConfiguration();
            obj.CurrencyUnit = source.CurrencyCode;
            obj.UnitSize = ((int)source.PaperSizeUnit).ToString();
            obj.ScanAccountForm = ((int)source.ScanChargeType).ToString();
            obj.DocumentSizeList = new IF.Common.DocumentSizeListNS.DocumentSizeList();

            var sizeMmNameMap = Enum.GetNames(typeof(PaperLongestEdgeInMilliMeter));
            var sizeMmValueMap = (int[])Enum.GetValues(typeof(PaperLongestEdgeInMilliMeter));
            var sizeInchNameMap = Enum.GetNames(typeof(PaperLongestEdgeInInch));
            var sizeInchValueMap = (int[])Enum.GetValues(typeof(PaperLongestEdgeInInch));

            var sizeList = new System.Collections.ArrayList();

            foreach (DocumentSize docSize in source.DocumentSizes)
            {
                var documentSize = new IF.Common.DocumentSizeListNS.DocumentSize();
                // Only PaperSizeUnitType.mm selects the millimetre enum; every other unit uses the
                // inch enum.
                if (source.PaperSizeUnit == PaperSizeUnitType.mm)
                {
                    for (var i = 0; i < sizeMmNameMap.Length; i++)
                    {
                        if (sizeMmNameMap[i] == docSize.PaperSize.ToString())
                        {
                            documentSize.Size = sizeMmValueMap[i].ToString();
                            break;
                        }
                    }
                }
                else
                {
                    for (var i = 0; i < sizeInchNameMap.Length; i++)
                    {
                        if (sizeInchNameMap[i] == docSize.PaperSize.ToString())
                        {
                            documentSize.Size = sizeInchValueMap[i].ToString();
                            break;
                        }
                    }
                }

                // The matched code is collected as an integer so the list can be sorted
                // numerically rather than as text.
                sizeList.Add(int.Parse(documentSize.Size));
            }

            if (sizeList != null)
            {
                // Sizes are emitted in ascending numeric order, not in the order of DocumentSizes;
                // for matched codes 30, 4 and 12 the message lists "4", "12", "30", whereas a text
                // sort would give "12", "30", "4".
                sizeList.Sort();
                foreach (int sortedsize in sizeList)
                {
                    IF.Common.DocumentSizeListNS.DocumentSize docSize = new IF.Common.DocumentSizeListNS.DocumentSize();
                    docSize.Size = sortedsize.ToString();
                    obj.DocumentSizeList.Add(docSize);
                }
            }

            // PrintConfiguration and ScanConfiguration objects always exist in the result, but
            // each SpecialAddressList is created only when its first address is added, so an empty
            // source list leaves it null.
            obj.Configuration = new IF.Common.AccountMapConfigurationNS.AccountMapConfiguration();
            obj.Configuration.PrintConfiguration = new IF.Common.AccountMapConfigurationNS.PrintConfiguration();
            foreach (SpecialAddress printspAddress in source.PrintSpecialAddresses)
            {
                var specialAddress = new IF.Common.SpecialAddressListNS.SpecialAddress(); 
                specialAddress.Address = printspAddress.Address;
                // The integer ID is written in decimal, e.g. 3 becomes "3".
                specialAddress.ID = printspAddress.ID.ToString();
                if (obj.Configuration.PrintConfiguration.SpecialAddressList == null)
                {
                    obj.Configuration.PrintConfiguration.SpecialAddressList = new IF.Common.SpecialAddressListNS.SpecialAddressList();
                }
                obj.Configuration.PrintConfiguration.SpecialAddressList.Add(specialAddress);
            }

            obj.Configuration.ScanConfiguration = new IF.Common.AccountMapConfigurationNS.ScanConfiguration();
            foreach (SpecialAddress scanspAddress in source.ScanSpecialAddresses)
            {
                var specialAddress = new IF.Common.SpecialAddressListNS.SpecialAddress();
                specialAddress.Address = scanspAddress.Address;
                specialAddress.ID = scanspAddress.ID.ToString();
                if (obj.Configuration.ScanConfiguration.SpecialAddressList == null)
                {
                    obj.Configuration.ScanConfiguration.SpecialAddressList = new IF.Common.SpecialAddressListNS.SpecialAddressList();
                }
                obj.Configuration.ScanConfiguration.SpecialAddressList.Add(specialAddress);
            }

            return obj;
        }
        #endregion

        #region プロパティアクセサ

        /// <summary>
        /// アプリケーションNoを設定／返却します。
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        /// <summary>
        /// アプリケーションIDを設定／返却します。
        /// </summary>
        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        /// <summary>
        /// 課金設定取得要求の下位クラス（ReqGetAccountMapConfigurationのインスタンス）を設定／返却します。
        /// </summary>
        public ReqGetAccountMapConfiguration BaseObject
        {
            get{ return m_BaseObject; }
            set{ m_BaseObject = value; }
        }

        #endregion

    }
}
