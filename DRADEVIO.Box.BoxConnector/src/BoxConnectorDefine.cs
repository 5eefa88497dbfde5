using System;

namespace DRADEVIO.Box.BoxConnector
{
    /// <summary>
    /// ボックスコネクターデリゲート
    /// </summary>
    /// <param name="pollingBox">ポーリング対象のボックス番号</param>
    public delegate void EndGetFileEventHandler(int pollingBox);
    /// <summary>
    /// ボックス取得処理デリゲート
    /// </summary>
    /// <param name="pErrorCode">ポーリングのエラーコード 値が入ってくるので、Box側で処理を行う</param>
    /// <param name="SaveFilePath">テンポラリファイルのパス。Box側でポーリング対象ボックスの保存先フォルダ指定の場合、Box側で無視する</param>
    /// <param name="bFileDelete">テンポラリファイルを削除するか 0:削除しない 1:削除する</param>
    public delegate void GetFileEventHandler(ref long pErrorCode, ref string SaveFilePath, ref short bFileDelete);
    /// <summary>
    /// ボックスコネクター認証取得処理デリゲート
    /// </summary>
    /// <param name="byteArray">認証情報を格納した配列。</param>
    public delegate void FinGetMidAuthInfoEventHandler(Object byteArray);
    /// <summary>
    /// ボックスコネクター外部認証取得処理デリゲート
    /// </summary>
    /// <param name="byteArray">外部認証情報を格納した配列。</param>
    public delegate void FinGetExAuthInfoEventHandler(Object byteArray);
    /// <summary>
    /// ファイル取得サイズ通知デリゲート
    /// </summary>
    /// <param name="iSize">取得ファイルの取得済みサイズ</param>
    /// <param name="bNext">false：cancel fileNext：true</param>
    /// <param name="sFileName">取得ファイル名</param>
    /// <param name="iMaxSize">取得ファイルの最大サイズ</param>
    public delegate bool GetFileSizeEventHandler(long iSize, ref bool bNext, string sFileName, long iMaxSize);
    /// <summary>
    /// エラー通知を一時保存する
    /// </summary>
    /// <param name="errFileName">エラーが発生したファイルの名前</param>
    public delegate void ErrorEventHandler(string errFileName, string emsg);

}
