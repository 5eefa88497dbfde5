/*
 * Holds a pair of string keys, Key1 and Key2, which the constructor sets together; as a value
 * type, each copy of a pair is independent.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    internal struct KeyPair
    {
        #region フィールド
        /// <summary>
        /// 入力ファイルのキー
        /// </summary>
        public string Key1;
        /// <summary>
        /// 出力ファイルのキー
        /// </summary>
        public string Key2;
        #endregion

        #region メソッド
        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
        #endregion

    }
}
