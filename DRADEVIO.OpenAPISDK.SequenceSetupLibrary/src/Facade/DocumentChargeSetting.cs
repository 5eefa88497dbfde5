using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using IFCommonDocumentAccountListNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using IFCommonColorTypeAccountNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS;
using IFCommonMediaInfoListNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoListNS;
using IFCommonMediaInfoNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MediaInfoNS;
using MediaInfoCollection = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS.MediaInfoCollection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
  /// <summary>
  /// 処理概要　文書種別別の課金設定クラス
  /// </summary>
  /// <remarks>
  /// 補足事項　なし
  /// </remarks>
  public class DocumentChargeSetting
  {
    /// <summary>
    /// 処理概要　DocumentChargeSettingクラスのインスタンスを初期化する　　
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public DocumentChargeSetting()
    {
      m_ID = string.Empty;
      m_MediaInfos = new MediaInfoCollection();
      m_Color = new ColorChargeSetting();
    }

    /// <summary>
    /// 処理概要　DocumentChargeSettingクラスをDRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount型に変換する。
    /// </summary>
    /// <returns>DocumentAccount DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccount</returns>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public IFCommonDocumentAccountListNS.DocumentAccount ToDocumentAccount()
    {
      IFCommonDocumentAccountListNS.DocumentAccount documentAccount = new IFCommonDocumentAccountListNS.DocumentAccount();
      documentAccount.ID = m_ID;
      // The media list is always written, even when empty, unlike the optional lists in
      // CopyChargeSetting.
      documentAccount.MediaInfoList = new IFCommonMediaInfoListNS.MediaInfoList();
      foreach (PaperType paper in m_MediaInfos)
      {
        documentAccount.MediaInfoList.Add(MediaInfoCollection.ToMediaInfo((IF.AccountMapSettingNS.PaperType)paper));
      }
      if (m_Color != null)
      {
        // The fresh object is replaced at once by the converted one; only the converted value is
        // kept.
        documentAccount.ColorTypeAccount = new IFCommonColorTypeAccountNS.ColorTypeAccount();
        documentAccount.ColorTypeAccount = m_Color.ToColorTypeAccount();
      }
      return documentAccount;
    }

    /// <summary>
    /// 処理概要　DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS.DocumentAccountオブジェクトをDocumentChargeSettingオブジェクト型に変換する。
    /// </summary>
    /// <param name="source">IF.Common.DocumentAccountListNS.DocumentAccountオブジェクト</param>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    /// <exception cref="SDKLibraryArgumentNullException">
    /// sourceがNothingだった
    /// 	SDKLibraryException.DetailErrorCode		SDKLibraryDetailErrorCode.ERROR_ARGUMENT_NULL_OBJECT		引数がNothing
    /// </exception>
    public void Parse(IFCommonDocumentAccountListNS.DocumentAccount source)
    {
      if (source == null)
      {
        throw new SDKLibraryArgumentNullException("source");
      }

      if (source.ID != null)
      {
        m_ID = source.ID;
      }
      // Only the exact text "0" skips the loop; a missing or other ArraySize still iterates
      // MediaInfo, which must then be non-null.
      if (source.MediaInfoList != null
        && source.MediaInfoList.ArraySize != "0")
      {
        foreach (IFCommonMediaInfoNS.MediaInfo mediaInfo in source.MediaInfoList.MediaInfo)
        {
          // Entries are appended, so repeated Parse calls accumulate papers, duplicates included.
          m_MediaInfos.Add(MediaInfoCollection.ToPaperType(mediaInfo));
        }
      }
      if (source.ColorTypeAccount != null)
      {
        m_Color.Parse(source.ColorTypeAccount);
      }
    }

    /// <summary>
    /// 処理概要　文書種別IDを表すプロパティ
    /// </summary>
    /// <value>String 文書種別ID</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public string ID
    {
      get
      {
        return m_ID;
      }
      set
      {
        m_ID = value;
      }
    }

    /// <summary>
    /// 処理概要　用紙のコレクションを表すプロパティ
    /// </summary>
    /// <value>MediaInfoCollection 用紙のコレクション</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public MediaInfoCollection MediaInfos
    {
      get
      {
        return m_MediaInfos;
      }
      set
      {
        m_MediaInfos = value;
      }
    }

    /// <summary>
    /// 処理概要　カラー課金設定を表すプロパティ
    /// </summary>
    /// <value>ColorChargeSetting カラー課金設定</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public ColorChargeSetting Color
    {
      get
      {
        return m_Color;
      }
      set
      {
        m_Color = value;
      }
    }


    /// <summary>
    /// 処理概要　文書種別ID
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private string m_ID;

    /// <summary>
    /// 処理概要　用紙のコレクション
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private MediaInfoCollection m_MediaInfos;

    /// <summary>
    /// 処理概要　カラー課金設定
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private ColorChargeSetting m_Color;
  }
}
