using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using IFCommonAccountMapNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
  /// <summary>
  /// 処理概要　課金設定情報クラス
  /// </summary>
  /// <remarks>
  /// 補足事項　なし
  /// </remarks>
  public class ChargeSettingInfo
  {
    /// <summary>
    /// 処理概要　ChargeSettingInfoクラスのインスタンスを初期化する　　
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public ChargeSettingInfo()
    {
      // Every function setting starts non-null, so Parse can call into them directly; only a null
      // assigned through the setters makes ToAccountMap skip that part.
      m_SpecialUserType = SpecialUserType.PublicOrAdmin;
      m_Copy = new CopyChargeSetting();
      m_Print = new PrintChargeSetting();
      m_Scan = new ScanChargeSetting();
      m_FaxLine1 = new FaxChargeSetting();
      m_FaxLine2 = new FaxChargeSetting();
      m_FaxLine3 = new FaxChargeSetting();
      m_FaxLine4 = new FaxChargeSetting();
    }

    /// <summary>
    /// 処理概要　ChargeSettingInfoクラスをDRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.AccountMap型に変換する。
    /// </summary>
    /// <returns>AccountMap DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.AccountMap</returns>
    /// <remarks>
    /// 補足　なし
    /// </remarks>
    public IFCommonAccountMapNS.AccountMap ToAccountMap()
    {
      IFCommonAccountMapNS.AccountMap accountMap = new IFCommonAccountMapNS.AccountMap();
      if (m_Copy != null)
      {
        accountMap.CopyMap = m_Copy.ToCopyMap();
      }
      if (m_Print != null)
      {
        accountMap.PrintMap = m_Print.ToPrintMap();
      }
      if (m_Scan != null)
      {
        accountMap.ScanMap = m_Scan.ToScanMap();
      }
      // The fax list is created when at least one line is set, so each Add below has a list to
      // use; with all four null the list stays null.
      if(m_FaxLine1 != null || m_FaxLine2 != null || m_FaxLine3 != null || m_FaxLine4 != null)
      {
        accountMap.FaxMapList = new IFCommonAccountMapNS.FaxMapList();
      }
      // Lines are added in order 1 to 4, and a null line is skipped, so a later line moves up to
      // an earlier index in the output.
      if (m_FaxLine1 != null)
      {
        accountMap.FaxMapList.Add(m_FaxLine1.ToFaxMap());
      }
      if (m_FaxLine2 != null)
      {
        accountMap.FaxMapList.Add(m_FaxLine2.ToFaxMap());
      }
      if (m_FaxLine3 != null)
      {
        accountMap.FaxMapList.Add(m_FaxLine3.ToFaxMap());
      }
      if (m_FaxLine4 != null)
      {
        accountMap.FaxMapList.Add(m_FaxLine4.ToFaxMap());
      }
      return accountMap;
    }

    /// <summary>
    /// 処理概要　DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNSクラスをChargeSettingInfo型に変換する。
    /// </summary>
    /// <param name="source">IF.Common.AccountMapNS.AccountMap</param>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    /// <exception cref="SDKLibraryArgumentNullException">
    /// sourceがNothingだった
    ///     SDKLibraryException.DetailErrorCode		SDKLibraryDetailErrorCode.ERROR_ARGUMENT_NULL_OBJECT		引数がNothing
    /// </exception>
    public void Parse(IFCommonAccountMapNS.AccountMap source)
    {
      if (source == null)
      {
        throw new SDKLibraryArgumentNullException("source");
      }

      if (source.CopyMap != null)
      {
        m_Copy.Parse(source.CopyMap);
      }
      if (source.PrintMap != null)
      {
        m_Print.Parse(source.PrintMap);
      }
      if (source.ScanMap != null)
      {
        m_Scan.Parse(source.ScanMap);
      }
      // ArraySize is the element count as text; if it fails to parse, count stays 0 and no fax
      // line is read.
      if (source.FaxMapList != null && source.FaxMapList.ArraySize != null)
      {
        int count;
        int.TryParse(source.FaxMapList.ArraySize, out count);
        // Up to four entries are read by index and any beyond the fourth are ignored; the FaxMap
        // array must hold at least count entries or indexing throws.
        if (count > 0)
        {
          // Parse writes into the existing line objects, so a line set to null through FaxLine1 to
          // FaxLine4 throws here.
          if (source.FaxMapList.FaxMap[0] != null)
          {
            m_FaxLine1.Parse(source.FaxMapList.FaxMap[0]);
          }
        }
        if (count > 1)
        {
          if (source.FaxMapList.FaxMap[1] != null)
          {
            m_FaxLine2.Parse(source.FaxMapList.FaxMap[1]);
          }
        }
        if (count > 2)
        {
          if (source.FaxMapList.FaxMap[2] != null)
          {
            m_FaxLine3.Parse(source.FaxMapList.FaxMap[2]);
          }
        }
        if (count > 3)
        {
          if (source.FaxMapList.FaxMap[3] != null)
          {
            m_FaxLine4.Parse(source.FaxMapList.FaxMap[3]);
          }
        }
      }
    }

    /// <summary>
    /// 処理概要　課金アクセス先属性要素のgetter/setter
    /// </summary>
    /// <value>SpecialUserType 課金アクセス先属性</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public SpecialUserType SpecialUserType
    {
      get
      {
        return m_SpecialUserType;
      }
      set
      {
        m_SpecialUserType = value;
      }
    }

    /// <summary>
    /// 処理概要　コピー機能の課金設定情報を表すプロパティ
    /// </summary>
    /// <value>CopyChargeSetting コピー機能の課金設定情報</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public CopyChargeSetting Copy
    {
      get
      {
        return m_Copy;
      }
      set
      {
        m_Copy = value;
      }
    }

    /// <summary>
    /// 処理概要　プリント機能の課金設定情報を表すプロパティ
    /// </summary>
    /// <value>PrintChargeSetting プリント機能の課金設定情報</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public PrintChargeSetting Print
    {
      get
      {
        return m_Print;
      }
      set
      {
        m_Print = value;
      }
    }

    /// <summary>
    /// 処理概要　スキャン機能の課金設定情報を表すプロパティ
    /// </summary>
    /// <value>ScanChargeSetting スキャン機能の課金設定情報</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public ScanChargeSetting Scan
    {
      get
      {
        return m_Scan;
      }
      set
      {
        m_Scan = value;
      }
    }

    /// <summary>
    /// 処理概要　FAX機能の回線1の課金設定情報を表すプロパティ
    /// </summary>
    /// <value>FaxChargeSetting FAX機能の回線1の課金設定情報</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public FaxChargeSetting FaxLine1
    {
      get
      {
        return m_FaxLine1;
      }
      set
      {
        m_FaxLine1 = value;
      }
    }

    /// <summary>
    /// 処理概要　FAX機能の回線2の課金設定情報を表すプロパティ
    /// </summary>
    /// <value>FaxChargeSetting FAX機能の回線2の課金設定情報</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public FaxChargeSetting FaxLine2
    {
      get
      {
        return m_FaxLine2;
      }
      set
      {
        m_FaxLine2 = value;
      }
    }

    /// <summary>
    /// 処理概要　FAX機能の回線3の課金設定情報を表すプロパティ
    /// </summary>
    /// <value>FaxChargeSetting FAX機能の回線3の課金設定情報</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public FaxChargeSetting FaxLine3
    {
      get
      {
        return m_FaxLine3;
      }
      set
      {
        m_FaxLine3 = value;
      }
    }

    /// <summary>
    /// 処理概要　FAX機能の回線4の課金設定情報を表すプロパティ
    /// </summary>
    /// <value>FaxChargeSetting FAX機能の回線4の課金設定情報</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public FaxChargeSetting FaxLine4
    {
      get
      {
        return m_FaxLine4;
      }
      set
      {
        m_FaxLine4 = value;
      }
    }

    /// <summary>
    /// 処理概要　課金アクセス先属性
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private SpecialUserType m_SpecialUserType;

    /// <summary>
    /// 処理概要　コピー機能の課金設定情報
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private CopyChargeSetting m_Copy;

    /// <summary>
    /// 処理概要　プリント機能の課金設定情報
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private PrintChargeSetting m_Print;

    /// <summary>
    /// 処理概要　スキャン機能の課金設定情報
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private ScanChargeSetting m_Scan;

    /// <summary>
    /// 処理概要　FAX機能の回線1の課金設定情報
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private FaxChargeSetting m_FaxLine1;

    /// <summary>
    /// 処理概要　FAX機能の回線2の課金設定情報
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private FaxChargeSetting m_FaxLine2;

    /// <summary>
    /// 処理概要　FAX機能の回線3の課金設定情報
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private FaxChargeSetting m_FaxLine3;

    /// <summary>
    /// 処理概要　FAX機能の回線4の課金設定情報
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private FaxChargeSetting m_FaxLine4;
  }
}
