using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using IFCommonColorTypeAccountNS = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
  /// <summary>
  /// 処理概要　カラー課金設定クラス
  /// </summary>
  /// <remarks>
  /// 補足事項　なし
  /// </remarks>
  public class ColorChargeSetting
  {
    /// <summary>
    /// 処理概要　ColorChargeSettingクラスのインスタンスを初期化する　　
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public ColorChargeSetting()
    {
      // All four sides start non-null because ToColorTypeAccount and Parse use them without null
      // checks; setting one to null through its property makes those calls throw.
      m_FullColor = new PrintSideChargeSetting();
      m_Black = new PrintSideChargeSetting();
      m_MonoColor = new PrintSideChargeSetting();
      m_NoImage = new PrintSideChargeSetting();
    }

    /// <summary>
    /// 処理概要　ColorChargeSettingオブジェクトをDRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount型に変換する。
    /// </summary>
    /// <returns>ColorTypeAccount DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount</returns>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public IFCommonColorTypeAccountNS.ColorTypeAccount ToColorTypeAccount()
    {
      IFCommonColorTypeAccountNS.ColorTypeAccount colorTypeAccount = new IFCommonColorTypeAccountNS.ColorTypeAccount();
      // Every color kind is always written, even when never parsed, so the output always carries
      // all four entries.
      colorTypeAccount.FullColor = m_FullColor.ToPrintSideAccount();
      colorTypeAccount.MonoColor = m_MonoColor.ToPrintSideAccount();
      colorTypeAccount.Black = m_Black.ToPrintSideAccount();
      colorTypeAccount.NoImage = m_NoImage.ToPrintSideAccount();
      return colorTypeAccount;
    }

    /// <summary>
    /// 処理概要　DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccountオブジェクトをColorChargeSettingオブジェクト型に変換する。
    /// </summary>
    /// <param name="source">IF.Common.ColorTypeAccountNS.ColorTypeAccountオブジェクト</param>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    /// <exception cref="SDKLibraryArgumentNullException">
    /// sourceがNothingだった
    /// 	SDKLibraryException.DetailErrorCode		SDKLibraryDetailErrorCode.ERROR_ARGUMENT_NULL_OBJECT		引数がNothing
    /// </exception>
    public void Parse(IFCommonColorTypeAccountNS.ColorTypeAccount source)
    {
      if (source == null)
      {
        throw new SDKLibraryArgumentNullException("source");
      }

      // A null source entry leaves the matching setting unchanged; present entries are merged into
      // the existing object rather than replacing it.
      if (source.FullColor != null)
      {
        m_FullColor.Parse(source.FullColor);
      }
      if (source.MonoColor != null)
      {
        m_MonoColor.Parse(source.MonoColor);
      }
      if (source.Black != null)
      {
        m_Black.Parse(source.Black);
      }
      if (source.NoImage != null)
      {
        m_NoImage.Parse(source.NoImage);
      }
    }

    /// <summary>
    /// フルカラーの課金設定
    /// </summary>
    /// <value>PrintSideChargeSetting フルカラーの課金設定</value>
    public PrintSideChargeSetting FullColor
    {
      get
      {
        return m_FullColor;
      }
      set
      {
        m_FullColor = value;
      }
    }

    /// <summary>
    /// モノカラーの課金設定
    /// </summary>
    /// <value>PrintSideChargeSetting モノカラーの課金設定</value>
    public PrintSideChargeSetting Black
    {
      get
      {
        return m_Black;
      }
      set
      {
        m_Black = value;
      }
    }

    /// <summary>
    /// 2色の課金設定
    /// </summary>
    /// <value>PrintSideChargeSetting 2色の課金設定</value>
    public PrintSideChargeSetting MonoColor
    {
      get
      {
        return m_MonoColor;
      }
      set
      {
        m_MonoColor = value;
      }
    }

    /// <summary>
    /// 白紙の課金設定
    /// </summary>
    /// <value>PrintSideChargeSetting 白紙の課金設定</value>
    public PrintSideChargeSetting NoImage
    {
      get
      {
        return m_NoImage;
      }
      set
      {
        m_NoImage = value;
      }
    }

    /// <summary>
    /// 処理概要　フルカラーの課金設定。　　
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private PrintSideChargeSetting m_FullColor;

    /// <summary>
    /// 処理概要　モノカラーの課金設定
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private PrintSideChargeSetting m_Black;

    /// <summary>
    /// 処理概要　2色の課金設定
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private PrintSideChargeSetting m_MonoColor;

    /// <summary>
    /// 処理概要　白紙の課金設定
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    private PrintSideChargeSetting m_NoImage;
  }
}
