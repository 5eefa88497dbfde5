/*
 * Holds one application's account map: its number, ID, special user type, copy, print and scan
 * settings, and four fax line settings. It converts that map to and from the request and response
 * types. ToReqSetAccountMap turns numbers into strings and adds a copy, print, scan or fax setting
 * only when its Enable flag is set. Parse reads a ResGetAccountMap into the existing sub-settings,
 * or replaces them. Both methods dereference every sub-setting, so these must stay non-null. The
 * constructor creates each sub-setting for that reason.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds the account map setting of an application.
    /// </summary>
    public class AccountMapSetting
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountMapSetting" /> class.
        /// </summary>
        public AccountMapSetting(int applicationNo, string applicationID, SpecialUserType specialUserType)
        {
            // Every sub-setting starts as a new default instance, so neither method needs null
            // checks. A fresh CopyMapSetting or FaxMapSetting starts disabled, and a disabled
            // setting is left out of the request.
            this.m_ApplicatoinNo = applicationNo;
            this.m_ApplicationID = applicationID;
            this.m_SpecialUserType = specialUserType;
            this.m_CopyMap = new CopyMapSetting();
            this.m_PrintMap = new PrintMapSetting();
            this.m_ScanMap = new ScanMapSetting();
            // Each of the four fax lines has its own instance. Parse fills them from positions 0
            // to 3 of the response's fax map list.
            this.m_FaxLine1Map = new FaxMapSetting();
            this.m_FaxLine2Map = new FaxMapSetting();
            this.m_FaxLine3Map = new FaxMapSetting();
            this.m_FaxLine4Map = new FaxMapSetting();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountMapSetting" /> class.
        /// </summary>
        public AccountMapSetting()
            : this(0, string.Empty, SpecialUserType.PublicOrAdmin)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create <see cref="ReqSetAccountMap" /> instance.
        /// </summary>
        /// <returns><see cref="ReqSetAccountMap" /> instance.</returns>
        public ReqSetAccountMap ToReqSetAccountMap()
        {
            ReqSetAccountMap reqSetAccountMap = new ReqSetAccountMap();
            reqSetAccountMap.ApplicationRegistration = new ReqSetAccountMapNS.ApplicationRegistration();
            // The number is written with ToString(). The ID is passed through unchanged. Parse
            // never reads either one back.
            reqSetAccountMap.ApplicationRegistration.No = this.m_ApplicatoinNo.ToString();
            reqSetAccountMap.ApplicationRegistration.ID = this.m_ApplicationID;
            // The request carries the enum's underlying integer as a string. Parse turns it back
            // with int.Parse and a cast.
            reqSetAccountMap.SpecialUserType = ((int)this.m_SpecialUserType).ToString();
            // The AccountMap object is always created. Its copy, print and scan members stay null
            // unless the matching setting is enabled.
            reqSetAccountMap.AccountMap = new Common.AccountMapNS.AccountMap();
            if (this.m_CopyMap.Enable == true)
            {
                reqSetAccountMap.AccountMap.CopyMap = this.m_CopyMap.ToCopyMap();
            }
            if (this.m_PrintMap.Enable == true)
            {
                reqSetAccountMap.AccountMap.PrintMap = this.m_PrintMap.ToPrintMap();
            }
            if (this.m_ScanMap.Enable == true)
            {
                reqSetAccountMap.AccountMap.ScanMap = this.m_ScanMap.ToScanMap();
            }
            reqSetAccountMap.AccountMap.FaxMapList = new FaxMapList();
            if (this.m_FaxLine1Map.Enable == true)
            {
                reqSetAccountMap.AccountMap.FaxMapList.Add(this.m_FaxLine1Map.ToFaxMap());
            }
            if (this.m_FaxLine2Map.Enable == true)
            {
                reqSetAccountMap.AccountMap.FaxMapList.Add(this.m_FaxLine2Map.ToFaxMap());
            }
            if (this.m_FaxLine3Map.Enable == true)
            {
                reqSetAccountMap.AccountMap.FaxMapList.Add(this.m_FaxLine3Map.ToFaxMap());
            }
            if (this.m_FaxLine4Map.Enable == true)
            {
                reqSetAccountMap.AccountMap.FaxMapList.Add(this.m_FaxLine4Map.ToFaxMap());
            }
            return reqSetAccountMap;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="ResGetAccountMap" />.
        /// </summary>
        /// <param name="source">The <see cref="ResGetAccountMap" />.</param>
        public void Parse(ResGetAccountMap source)
        {
            // A null response throws SDKLibraryArgumentNullException before any field is changed.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // SpecialUserType
            if (source.SpecialUserType != null)
            {
                // int.Parse throws on text that is not an integer. The cast accepts any integer,
                // whether or not the enum names it. When the field is absent, the current user
                // type is kept.
                this.m_SpecialUserType = (SpecialUserType)int.Parse(source.SpecialUserType);
            }
            // AccountMap
            if (source.AccountMap != null)
            {
                // CopyMap
                if (source.AccountMap.CopyMap != null)
                {
                    // The response is parsed into the existing instance. CopyMapSetting.Parse
                    // appends to its lists and can set Enable, so the result merges with what this
                    // instance already held.
                    this.m_CopyMap.Parse(source.AccountMap.CopyMap);
                }
                else
                {
                    // A copy map missing from the response is replaced by a new, disabled setting.
                    // A later ToReqSetAccountMap then leaves it out.
                    this.m_CopyMap = new CopyMapSetting();
                }
                // PrintMap
                if (source.AccountMap.PrintMap != null)
                {
                    this.m_PrintMap.Parse(source.AccountMap.PrintMap);
                }
                else
                {
                    this.m_PrintMap = new PrintMapSetting();
                }
                // ScanMap
                if (source.AccountMap.ScanMap != null)
                {
                    this.m_ScanMap.Parse(source.AccountMap.ScanMap);
                }
                else
                {
                    this.m_ScanMap = new ScanMapSetting();
                }
                // FaxMapList
                if (source.AccountMap.FaxMapList != null && source.AccountMap.FaxMapList.ArraySize != "0")
                {
                    this.m_FaxLine1Map.Parse(source.AccountMap.FaxMapList.FaxMap[0]);
                    if (source.AccountMap.FaxMapList.ArraySize != "1")
                    {
                        this.m_FaxLine2Map.Parse(source.AccountMap.FaxMapList.FaxMap[1]);
                        if (source.AccountMap.FaxMapList.ArraySize != "2")
                        {
                            this.m_FaxLine3Map.Parse(source.AccountMap.FaxMapList.FaxMap[2]);
                            if (source.AccountMap.FaxMapList.ArraySize != "3")
                            {
                                this.m_FaxLine4Map.Parse(source.AccountMap.FaxMapList.FaxMap[3]);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the App No.
        /// </summary>
        public int ApplicationNo
        {
            get { return this.m_ApplicatoinNo; }
            set { this.m_ApplicatoinNo = value; }
        }
        /// <summary>
        /// Gets or sets the App ID.
        /// </summary>
        public string ApplicationID
        {
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }
        /// <summary>
        /// Gets or sets the SpecialUserType.
        /// </summary>
        public SpecialUserType SpecialUserType
        {
            get { return this.m_SpecialUserType; }
            set { this.m_SpecialUserType = value; }
        }
        /// <summary>
        /// Gets or sets the CopyMap.
        /// </summary>
        public CopyMapSetting CopyMap
        {
            // The setter replaces the whole sub-setting. A null value here makes both
            // ToReqSetAccountMap and Parse throw when they dereference it.
            get { return this.m_CopyMap; }
            set { this.m_CopyMap = value; }
        }
        /// <summary>
        /// Gets or sets the PrintMap.
        /// </summary>
        public PrintMapSetting PrintMap
        {
            get { return this.m_PrintMap; }
            set { this.m_PrintMap = value; }
        }
        /// <summary>
        /// Gets or sets the ScanMap.
        /// </summary>
        public ScanMapSetting ScanMap
        {
            get { return this.m_ScanMap; }
            set { this.m_ScanMap = value; }
        }
        /// <summary>
        /// Gets or sets the Fax Line1 Credits.
        /// </summary>
        public FaxMapSetting FaxLine1Map
        {
            get { return this.m_FaxLine1Map; }
            set { this.m_FaxLine1Map = value; }
        }
        /// <summary>
        /// Gets or sets the Fax Line2 Credits.
        /// </summary>
        public FaxMapSetting FaxLine2Map
        {
            get { return this.m_FaxLine2Map; }
            set { this.m_FaxLine2Map = value; }
        }
        /// <summary>
        /// Gets or sets the Fax Line3 Credits.
        /// </summary>
        public FaxMapSetting FaxLine3Map
        {
            get { return this.m_FaxLine3Map; }
            set { this.m_FaxLine3Map = value; }
        }
        /// <summary>
        /// Gets or sets the Fax Line4 Credits.
        /// </summary>
        public FaxMapSetting FaxLine4Map
        {
            get { return this.m_FaxLine4Map; }
            set { this.m_FaxLine4Map = value; }
        }
        #endregion

        #region Fields
        /// <summary>
        /// This holds the application number sent in the request. Parse leaves it and the ID
        /// unchanged.
        /// </summary>
        private int m_ApplicatoinNo;
        private string m_ApplicationID;
        private SpecialUserType m_SpecialUserType;
        private CopyMapSetting m_CopyMap;
        private PrintMapSetting m_PrintMap;
        private ScanMapSetting m_ScanMap;
        private FaxMapSetting m_FaxLine1Map;
        private FaxMapSetting m_FaxLine2Map;
        private FaxMapSetting m_FaxLine3Map;
        private FaxMapSetting m_FaxLine4Map;
        #endregion
    }
}
