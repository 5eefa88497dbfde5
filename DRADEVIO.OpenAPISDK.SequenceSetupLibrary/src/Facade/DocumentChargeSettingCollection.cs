using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
  /// <summary>
  /// 処理概要　文書種別別の課金設定クラスのコレクションクラス
  /// </summary>
  /// <remarks>
  /// 補足事項　なし
  /// </remarks>
  public class DocumentChargeSettingCollection : System.Collections.CollectionBase
  {
    /// <summary>
    /// 処理概要　DocumentChargeSettingCollectionクラスのインスタンスを初期化します。
    /// </summary>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public DocumentChargeSettingCollection()
    {
    }

    /// <summary>
    /// 処理概要　文書種別別の課金設定を追加する　　　
    /// </summary>
    /// <param name="documentAccount">追加する文書種別別の課金設定</param>
    /// <returns>int 追加された文書種別別の課金設定のIndex</returns>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    public int Add(DocumentChargeSetting documentAccount)
    {
      // Returns the zero-based index of the new item; null is accepted, since nothing here checks
      // it.
      return List.Add(documentAccount);
    }

    /// <summary>
    /// 処理概要　指定した番号の、文書種別別の課金設定を取得する
    /// </summary>
    /// <param name="index">取得する位置を表すIndex。０開始</param>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    /// <exception cref="System.ArgumentOutOfRangeException">
    /// 指定位置のInstanceが存在しなかった <br/>
    /// 対象I/Fの仕様がないため発生契機、元例外なし
    /// </exception>
    public DocumentChargeSetting this[int index] 
    { 
      get
      { 
        // The cast succeeds for null entries and items of this type only; an out-of-range index
        // throws ArgumentOutOfRangeException.
        return (DocumentChargeSetting)List[index]; 
      } 
      set
      { 
        List[index] = value; 
      }
    }
  }
}
