/*
 * Converts copy charge settings between the facade objects and the interface-layer CopyMap, in
 * both directions. ToCopyMap builds a new CopyMap from the two collections and the finishing
 * setting, and hands each element to its own To... method. Parse walks a CopyMap and feeds each
 * entry into the same members through the element classes' Parse methods. The constructor creates
 * all three members, and Parse relies on them, since it adds to and parses into the existing
 * objects rather than replacing them.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using IFCommonAccountMapNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using IFCommonDocumentAccountListNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using IFCommonGeneralDocumentAccountListNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
  /// <summary>
  /// 処理概要　コピー課金設定クラス
  /// </summary>
  /// <remarks>
  /// 補足事項　なし
  /// </remarks>
  public class CopyChargeSetting 
  {
    /// <summary>
    /// 処理概要　CopyChargeSettingクラスのインスタンスを初期化する　　
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public CopyChargeSetting()
    {
      // The collections start empty, not null, so Parse can add to them straight away and
      // ToCopyMap can test Count directly.
      m_Documents = new DocumentChargeSettingCollection();
      m_GeneralDocuments = new GeneralDocumentChargeSettingCollection();
      m_FinishUp = new FinishUpChargeSetting();
    }

    /// <summary>
    /// 処理概要　CopyChargeSettingクラスから、DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.CopyMap型に変換する。　　
    /// </summary>
    /// <returns>CopyMap DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.CopyMap</returns>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public IFCommonAccountMapNS.CopyMap ToCopyMap()
    {
      IFCommonAccountMapNS.CopyMap copyMap = new IFCommonAccountMapNS.CopyMap();

      // An empty collection produces no DocumentAccountList at all. A CopyMap built from a fresh
      // instance therefore leaves this list null rather than holding zero entries, and the
      // general-document list below behaves the same way.
      if (m_Documents != null && m_Documents.Count > 0)
      {
        copyMap.DocumentAccountList = new IFCommonDocumentAccountListNS.DocumentAccountList();
        foreach (DocumentChargeSetting documents in m_Documents)
        {
          copyMap.DocumentAccountList.Add(documents.ToDocumentAccount());
        }        
      }
    
      if (m_GeneralDocuments != null && m_GeneralDocuments.Count > 0)
      {
        copyMap.GeneralDocumentAccountList = new IFCommonGeneralDocumentAccountListNS.GeneralDocumentAccountList();
        foreach (GeneralDocumentChargeSetting generalDocument in m_GeneralDocuments)
        {
          copyMap.GeneralDocumentAccountList.Add(generalDocument.ToGeneralDocumentAccount());
        }
      }

      // The constructor always creates m_FinishUp, so FinishUpAccount is filled unless the
      // FinishUp property was set to null.
      if (m_FinishUp != null)
      {
        copyMap.FinishUpAccount = m_FinishUp.ToFinishUpAccount();
      }

      return copyMap;
    }

    /// <summary>
    /// 処理概要　DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.CopyMap型をCopyChargeSettingクラスに変換する。
    /// </summary>
    /// <param name="source">IF.Common.AccountMapNS.CopyMap</param>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    /// <exception cref="SDKLibraryArgumentNullException">
    /// sourceがNothingだった
    /// 	SDKLibraryException.DetailErrorCode		SDKLibraryDetailErrorCode.ERROR_ARGUMENT_NULL_OBJECT		引数がNothing
    /// </exception>
    public void Parse(IFCommonAccountMapNS.CopyMap source)
    {
      if (source == null)
      {
        throw new SDKLibraryArgumentNullException("source");
      }

      if (source.DocumentAccountList != null
       && source.DocumentAccountList.DocumentAccount != null)
      {
        // Entries are appended, not replaced. Parsing a list of three into an instance that
        // already holds two documents from an earlier Parse leaves five in m_Documents. A null
        // element in the source array reaches DocumentChargeSetting.Parse, which throws
        // SDKLibraryArgumentNullException.
        foreach (IFCommonDocumentAccountListNS.DocumentAccount documentAccount in source.DocumentAccountList.DocumentAccount)
        {
          DocumentChargeSetting info = new DocumentChargeSetting();
          info.Parse(documentAccount);
          m_Documents.Add(info);
        }
      }
      if (source.GeneralDocumentAccountList != null
       && source.GeneralDocumentAccountList.GeneralDocumentAccount != null)
      {
        // General documents follow the same rule: each element gets a new
        // GeneralDocumentChargeSetting, which is appended after any entries already present.
        foreach (IFCommonGeneralDocumentAccountListNS.GeneralDocumentAccount generalDocumentAccount in source.GeneralDocumentAccountList.GeneralDocumentAccount)
        {
          GeneralDocumentChargeSetting info = new GeneralDocumentChargeSetting();
          info.Parse(generalDocumentAccount);
          m_GeneralDocuments.Add(info);
        }
      }
      if (source.FinishUpAccount != null)
      {
        // The finishing setting is parsed into the existing m_FinishUp object instead of a new
        // one, so a caller already holding the FinishUp reference sees the parsed values.
        m_FinishUp.Parse(source.FinishUpAccount);
      }
    }

    /// <summary>
    /// 処理概要　文書種別別の課金設定を表すプロパティ
    /// </summary>
    /// <value>DocumentChargeSettingCollection 文書種別別の課金設定</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public DocumentChargeSettingCollection Documents
    {
      get
      {
        return m_Documents;
      }
      set
      {
        // The setter stores the caller's collection itself, so later changes to that collection
        // show up in ToCopyMap. Parse needs this collection to be non-null because it adds to it.
        m_Documents = value;
      }
    }

    /// <summary>
    /// 処理概要　一般文書の用紙処理別の課金設定を表すプロパティ
    /// </summary>
    /// <value>GeneralDocumentChargeSettingCollection 一般文書の用紙処理別の課金設定</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public GeneralDocumentChargeSettingCollection GeneralDocuments
    {
      get
      {
        return m_GeneralDocuments;
      }
      set
      {
        m_GeneralDocuments = value;
      }
    }

   /// <summary>
    /// 処理概要　どのような用紙でも仕上げがあった場合の課金設定を表すプロパティ
    /// </summary>
    /// <value>FinishUpChargeSetting どのような用紙でも仕上げがあった場合の課金設定</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public FinishUpChargeSetting FinishUp
    {
      get
      {
        return m_FinishUp;
      }
      set
      {
        m_FinishUp = value;
      }
    }

    /// <summary>
    /// 処理概要　文書種別別の課金設定　
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private DocumentChargeSettingCollection m_Documents;

    /// <summary>
    /// 処理概要　一般文書の用紙処理別の課金設定
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private GeneralDocumentChargeSettingCollection m_GeneralDocuments;

    /// <summary>
    /// 処理概要　どのような用紙でも仕上げがあった場合の課金設定
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private FinishUpChargeSetting m_FinishUp;
  }
}
