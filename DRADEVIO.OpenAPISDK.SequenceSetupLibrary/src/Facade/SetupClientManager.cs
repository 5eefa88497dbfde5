using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
  /// <summary>
  /// 処理概要　SetupClientインスタンス管理クラス
  /// </summary>
  /// <remarks>
  /// 補足事項　なし
  /// </remarks>
  internal static class SetupClientManager
  {
    /// <summary>
    /// 処理概要　静的クラス初期化ルーチン
    /// </summary>
    /// <remarks>
    /// 補足事項　静的コンストラクタ
    /// </remarks>
    static SetupClientManager()
    {
      // One shared cache per process, keyed by the exact IP string; Dictionary is not
      // synchronized, so the lookup and the insert are serialized by locking on it.
      s_Clients = new Dictionary<string, SetupClient>();
    }

    /// <summary>
    /// 処理概要　SetupClientインスタンスを取得する
    /// </summary>
    /// <param name="ipAddress">IPアドレス</param>
    /// <returns>SetupClient SetupClientインスタンス</returns>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    /// <exception cref="System.ArgumentNullException">
    /// ipAddressがNothingだった
    /// 	元例外	なし
    /// 	発生契機	なし
    /// </exception>
    public static SetupClient GetSetupClient(string ipAddress)
    {
      if (ipAddress == null)
      {
        throw new ArgumentNullException("ipAddress");
      }
      lock (s_Clients)
      {
        if (s_Clients.ContainsKey(ipAddress))
        {
          return s_Clients[ipAddress];
        }
        // Creation and registration are split so Add can throw on a duplicate key; here ContainsKey
        // has already ruled that out under the lock.
        SetupClient client = CreateSetupClient(ipAddress);
        Add(client);
        return client;
      }
    }

    /// <summary>
    /// 処理概要　SetupClientインスタンスを登録する
    /// </summary>
    /// <param name="client">登録するSetupClientインスタンス</param>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    /// <exception cref="System.ArgumentNullException">
    /// clientがNothingだった
    /// 	元例外　なし
    /// </exception>
    internal static void Add(SetupClient client)
    {
      if (client == null)
      {
        throw new ArgumentNullException("client");
      }
      // Dictionary.Add throws ArgumentException if a client with the same IPAddress is already
      // registered, and a null IPAddress throws ArgumentNullException from the dictionary.
      lock (s_Clients)
      {
        s_Clients.Add(client.IPAddress, client);
      }
    }

    /// <summary>
    /// 処理概要　SetupClientインスタンスを作成する
    /// </summary>
    /// <param name="ipAddress">IPアドレス</param>
    /// <returns>SetupClient SetupClientインスタンス</returns>
    /// <remarks>
    /// 補足事項　なし
    /// </remarks>
    /// <exception cref="System.ArgumentNullException">
    /// ipAddressがNothingだった
    /// 	元例外	なし
    /// </exception>
    internal static SetupClient CreateSetupClient(string ipAddress)
    {
      if (ipAddress == null)
      {
        throw new ArgumentNullException("ipAddress");
      }
      return new SetupClient(ipAddress);
    }

    /// <summary>
    /// ホスト名とそのホストに対するSetupClientインスタンスを管理するディクショナリ
    /// </summary>
    private static Dictionary<string, SetupClient> s_Clients;
  }
}
