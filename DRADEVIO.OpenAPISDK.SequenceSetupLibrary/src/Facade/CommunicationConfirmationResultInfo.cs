using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using IFCommonCommunicationConfirmationResultInfoNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CommunicationConfirmationResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
  /// <summary>
  /// 処理概要　通信確認結果情報クラス
  /// </summary>
  /// <remarks>
  /// 補足事項　なし
  /// </remarks>
  public class CommunicationConfirmationResultInfo
  {
    /// <summary>
    /// 処理概要　通信確認結果情報クラスのインスタンスを初期化します。	
    /// </summary>
    /// <remarks>　　
    /// 補足事項　なし
    /// </remarks>
    public CommunicationConfirmationResultInfo()
    {
      // Defaults give a usable object before Parse runs; Parse leaves any field untouched whose
      // source value is null, so these defaults survive partial messages.
      m_FinalConnectionServerType = FinalConnectionServerType.Undefined;
      m_FinalConnectionServerResult = FinalConnectionServerResult.Undefined;
      m_ErrorCode = string.Empty;
      m_ErrorDescription = string.Empty;
    }

    /// <summary>
    /// 処理概要　IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfoクラスへ変換する
    /// </summary>
    /// <returns>CommunicationConfirmationResultInfo IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo</returns>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public IFCommonCommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo ToCommunicationConfirmationResultInfo()
    {
      IFCommonCommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo result = new IFCommonCommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo();
      // Enums go out as their integer text, e.g. a member with value 2 becomes "2"; Parse reads
      // the same form back.
      result.FinalConnectionServerType = ((int)m_FinalConnectionServerType).ToString();
      result.FinalConnectionServerResult = ((int)m_FinalConnectionServerResult).ToString();
      result.ErrorCode = m_ErrorCode;
      result.ErrorDescription = m_ErrorDescription;
      return result;
    }

    /// <summary>
    /// 処理概要　値をクラス内変数に設定する
    /// </summary>
    /// <param name="source">IF.Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo</param>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    /// <exception cref="DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException">
    /// sourceがNothingだった
    /// 	SDKLibraryException.DetailErrorCode		SDKLibraryDetailErrorCode.ERROR_ARGUMENT_NULL_OBJECT		引数がNothing
    /// </exception>
    public void Parse(IFCommonCommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo source)
    {
      if (source == null)
      {
        throw new SDKLibraryArgumentNullException("source");
      }
      // A null field means absent and keeps the current value, while a present but unreadable one
      // resets to Undefined.
      if (source.FinalConnectionServerType != null)
      {
        int typeValue;
        if (int.TryParse(source.FinalConnectionServerType, out typeValue))
        {
          // Enum.IsDefined guards against casting an out-of-range number into the enum, so e.g.
          // "99" with no matching member becomes Undefined rather than an invalid enum value.
          if (!Enum.IsDefined(typeof(FinalConnectionServerType), typeValue))
          {
            m_FinalConnectionServerType = FinalConnectionServerType.Undefined;
          }
          else
          {
            m_FinalConnectionServerType = (FinalConnectionServerType)typeValue;
          }
        }
        else
        {
          m_FinalConnectionServerType = FinalConnectionServerType.Undefined;
        }
      }

      if (source.FinalConnectionServerResult != null)
      {
        int typeValue;
        // Same rules as the server type: null keeps the value, non-numeric or undefined numbers
        // become Undefined.
        if (int.TryParse(source.FinalConnectionServerResult, out typeValue))
        {
          if (!Enum.IsDefined(typeof(FinalConnectionServerResult), typeValue))
          {
            m_FinalConnectionServerResult = FinalConnectionServerResult.Undefined;
          }
          else
          {
            m_FinalConnectionServerResult = (FinalConnectionServerResult)typeValue;
          }
        }
        else
        {
          m_FinalConnectionServerResult = FinalConnectionServerResult.Undefined;
        }
      }

      // Null error strings are skipped so the fields keep string.Empty or an earlier value instead
      // of becoming null.
      if (source.ErrorCode != null)
      {
        m_ErrorCode = source.ErrorCode;
      }
      if (source.ErrorDescription != null)
      {
        m_ErrorDescription = source.ErrorDescription;
      }
    }

   /// <summary>
    /// 処理概要　最終到達サーバー種別のgetter/setter
    /// </summary>
    /// <value>FinalConnectionServerType FinalConnectionServerType列挙値</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public FinalConnectionServerType FinalConnectionServerType
    {
      get
      {
        return m_FinalConnectionServerType;
      }
      set
      {
        m_FinalConnectionServerType = value;
      }
    }

    /// <summary>
    /// 処理概要　最終到達サーバー種別応答状態のgetter/setter
    /// </summary>
    /// <value>FinalConnectionServerResult FinalConnectionServerResult列挙値</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public FinalConnectionServerResult FinalConnectionServerResult
    {
      get
      {
        return m_FinalConnectionServerResult;
      }
      set
      {
        m_FinalConnectionServerResult = value;
      }
    }

    /// <summary>
    /// 処理概要　errorInfo要素のgetter/setter.ErrorCode要素
    /// </summary>
    /// <value>ErrorCode String</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public string ErrorCode
    {
      get
      {
        return m_ErrorCode;
      }
      set
      {
        m_ErrorCode = value;
      }
    }

    /// <summary>
    /// 処理概要　errorInfo要素のgetter/setter.Description要素
    /// </summary>
    /// <value>ErrorDescription String</value>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public string ErrorDescription
    {
      get
      {
        return m_ErrorDescription;
      }
      set
      {
        m_ErrorDescription = value;
      }
    }

    /// <summary>
    /// 処理概要　最終到達サーバー種別
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private FinalConnectionServerType m_FinalConnectionServerType;

    /// <summary>
    /// 処理概要　最終到達サーバー種別応答状態
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private FinalConnectionServerResult m_FinalConnectionServerResult;

    /// <summary>
    /// 処理概要　エラーコード
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private string m_ErrorCode;

    /// <summary>
    /// 処理概要　エラー内容
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private string m_ErrorDescription;
  }
}
