/*
 * Sends a charge (account map) configuration for one application to a device and converts the
 * request to and from the ReqSetAccountMapConfiguration message. Send checks the Setup application
 * type, gets a client for the address, passes it the protocol and calls
 * SetChargeConfigurationSetting with this object and the admin password, turning a NACK into
 * false. ToReqSetAccountMapConfiguration writes the application number and ID, the held
 * ChargeConfigurationSettingInfo's scalar fields, its account map configuration and a sorted
 * document-size list. Parse reads those back into the same fields.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// SetAccountMapConfigurationの要求情報です。
    /// </summary>
    public class SetChargeConfigurationSettingRequest : SetupAppRequest
    {
        private int m_ApplicationNo;
        private string m_ApplicationID;
        /// <summary>
        /// Created empty by the constructor; both conversion methods read and write this object,
        /// and the property setter can replace it.
        /// </summary>
        private ChargeConfigurationSettingInfo m_ChargeConfigurationSetting;
        private ReqSetAccountMapConfiguration m_BaseObject;

        /// <summary>
        /// 課金設定登録要求クラスの新しいインスタンスを初期化します。
        /// </summary>
        public SetChargeConfigurationSettingRequest()
        {
            m_MessageName = "AppReqExtSetAccountMapConfiguration";
            m_ApplicationID = string.Empty;
            m_ChargeConfigurationSetting = new ChargeConfigurationSettingInfo();
        }

        /// <summary>
        /// 指定したアドレスへ課金設定登録要求コマンドを送信し、
        /// 成功した場合は TRUE を返します。
        /// 失敗した場合は詳しいエラー情報はNackErrorにセットされます。
        /// 指定したアドレスが機器ではない場合等は例外が発生します。
        /// </summary>
        /// <param name="address">課金設定登録要求先のIPアドレスorホスト名</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <returns>成功時:TRUE、失敗時(エラー):FALSE</returns>
        public bool Send(string address, string adminPassword)
        {
            m_NackError = null;
            m_HasNackError = false;
            // The application type check comes before the client lookup, so a wrong setting throws
            // InvalidOperationException before any client is obtained.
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
                // Success is any return without exception; only a NACK is converted to false and
                // recorded, and other exceptions reach the caller.
                client.SetChargeConfigurationSetting(this, adminPassword);
                return true;
            }
            catch (DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                return false;
            }
        }

        #region 下位メッセージクラスへの変換メソッド

        /// <summary>
        /// 要求情報を課金設定登録要求（下位メッセージクラスの ReqSetAccountMapConfiguration）に変換します。
        /// </summary>
        /// <returns>ReqSetAccountMapConfigurationクラスのインスタンス</returns>
        public ReqSetAccountMapConfiguration ToReqSetAccountMapConfiguration()
        {
            var obj = new ReqSetAccountMapConfiguration();
            obj.ApplicationRegistration = new ApplicationRegistration();
            // For example ApplicationNo 4 is sent as "4"; the ID is copied as is.
            obj.ApplicationRegistration.No = m_ApplicationNo.ToString();
            obj.ApplicationRegistration.ID = m_ApplicationID;
            if (m_ChargeConfigurationSetting != null)
            {
                obj.CurrencyUnit = m_ChargeConfigurationSetting.CurrencyCode;
                // Enum fields are written as their integer values in decimal.
                obj.ScanAccountForm = ((int)m_ChargeConfigurationSetting.ScanChargeType).ToString();
                obj.UnitSize = ((int)m_ChargeConfigurationSetting.PaperSizeUnit).ToString();                
            }
            // The print and scan special-address part comes from
            // ChargeConfigurationSettingInfo.ToAccountMapConfiguration, and Parse hands it back
            // through the overload that takes a configuration.
            obj.Configuration = m_ChargeConfigurationSetting.ToAccountMapConfiguration();
            obj.DocumentSizeList = new IF.Common.DocumentSizeListNS.DocumentSizeList();

            var sizeMmNameMap = Enum.GetNames(typeof(PaperLongestEdgeInMilliMeter));
            var sizeMmValueMap = (int[])Enum.GetValues(typeof(PaperLongestEdgeInMilliMeter));
            var sizeInchNameMap = Enum.GetNames(typeof(PaperLongestEdgeInInch));
            var sizeInchValueMap = (int[])Enum.GetValues(typeof(PaperLongestEdgeInInch));

            var sizeList = new System.Collections.ArrayList();

            // Each PaperSizeType is matched by name in the millimetre enum when PaperSizeUnit is
            // mm, otherwise in the inch enum, and the matched member's integer value becomes the
            // size code.
            foreach (DocumentSize docSize in m_ChargeConfigurationSetting.DocumentSizes)
            {
                var documentSize = new IF.Common.DocumentSizeListNS.DocumentSize();
                if (m_ChargeConfigurationSetting.PaperSizeUnit == PaperSizeUnitType.mm)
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

                sizeList.Add(int.Parse(documentSize.Size));
            }

            if (sizeList != null)
            {
                // Codes go out in ascending numeric order regardless of list order; DocumentSizes
                // holding codes 25 and 9 yields "9" then "25".
                sizeList.Sort();
                foreach (int sortedsize in sizeList)
                {
                    IF.Common.DocumentSizeListNS.DocumentSize docSize = new IF.Common.DocumentSizeListNS.DocumentSize();
                    docSize.Size = sortedsize.ToString();
                    obj.DocumentSizeList.Add(docSize);
                }
            }
            return obj;
        }

        /// <summary>
        /// 下位メッセージクラスの ReqSetAccountMapConfiguration を取得情報もしくは登録情報に変換します。
        /// </summary>
        /// <param name="source"> 課金設定登録要求情報(SetAccountMapConfiguration => ReqSetAccountMapConfiguration)</param>
        public void Parse(ReqSetAccountMapConfiguration source)
        {
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Each field is copied only when present, so missing parts keep their current values;
            // the ID is taken even when null as long as the registration exists.
            if (source.ApplicationRegistration != null)
            {
                if (source.ApplicationRegistration.No != null)
                {
                    // No is parsed only when present, so a registration without a number keeps the
                    // current ApplicationNo.
                    m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
                m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (source.CurrencyUnit != null)
            {
                m_ChargeConfigurationSetting.CurrencyCode = source.CurrencyUnit;
            }
            if (source.ScanAccountForm != null)
            {
                m_ChargeConfigurationSetting.ScanChargeType = (ScanChargeType)int.Parse(source.ScanAccountForm);
            }
            if (source.UnitSize != null)
            {
                m_ChargeConfigurationSetting.PaperSizeUnit = (PaperSizeUnitType)int.Parse(source.UnitSize);
            }
            if (source.Configuration != null)
            {
                // The account map part is handed back to the info object, mirroring
                // ToAccountMapConfiguration.
                m_ChargeConfigurationSetting.ToAccountMapConfiguration(source.Configuration);
            }

            // GetNames and GetValues list PaperSizeType members in the same order, so index i
            // pairs a name with its value.
            var sizeMmNameMap = Enum.GetNames(typeof(PaperSizeType));
            var sizeMmValueMap = (int[])Enum.GetValues(typeof(PaperSizeType));

            // Unlike the get request's reply conversion, ArraySize is not checked here; only a
            // missing list or array skips the sizes.
            if (source.DocumentSizeList != null && source.DocumentSizeList.DocumentSize != null)
            {
                foreach (var documentsize in source.DocumentSizeList.DocumentSize)
                {
                    var docSize = new DocumentSize();
                    // UnitSize "2" reads each code as a PaperLongestEdgeInMilliMeter value and
                    // anything else as PaperLongestEdgeInInch. The member's name is then looked up
                    // among the PaperSizeType names, and with no match PaperSize keeps the initial
                    // value of a new DocumentSize.
                    if (!string.IsNullOrEmpty(source.UnitSize) && source.UnitSize == "2")
                    {
                        var paperSize = (PaperLongestEdgeInMilliMeter)int.Parse(documentsize.Size);
                        for (var i = 0; i < sizeMmNameMap.Length; i++)
                        {
                            
                            if (sizeMmNameMap[i] == paperSize.ToString())
                            {
                                docSize.PaperSize = (PaperSizeType)sizeMmValueMap[i];
                                break;
                            }
                        }
                    }
                    else
                    {
                        var paperSize = (PaperLongestEdgeInInch)int.Parse(documentsize.Size);
                        for (var i = 0; i < sizeMmNameMap.Length; i++)
                        {
                            if (sizeMmNameMap[i] == paperSize.ToString())
                            {
                                docSize.PaperSize = (PaperSizeType)sizeMmValueMap[i];
                                break;
                            }
                        }
                    }
                    // Entries are appended to whatever DocumentSizes already holds, so parsing
                    // into a request that has sizes adds to them instead of replacing them.
                    m_ChargeConfigurationSetting.DocumentSizes.Add(docSize);
                }
            }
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
        /// 課金設定情報を設定／返却します。
        /// </summary>
        public ChargeConfigurationSettingInfo ChargeConfigurationSetting
        {
            get { return m_ChargeConfigurationSetting; }
            set { m_ChargeConfigurationSetting = value; }
        }

        /// <summary>
        /// 課金設定登録要求の下位クラス（ReqSetAccountMapConfigurationのインスタンス）を設定／返却します。
        /// </summary>
        public ReqSetAccountMapConfiguration BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }

        #endregion

    }
}
