/*
 * Holds AuthenticationDeviceInfo objects in a typed wrapper over CollectionBase, whose inner List
 * keeps them in insertion order; the indexer, Add and Remove cast to or pass through to that list.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class AuthenticationDeviceInfoCollection : System.Collections.CollectionBase
    {
        #region コンストラクタ
        /// <summary>
        /// AuthenticationDeviceInfoCollectionのインスタンスを初期化します。
        /// </summary>
        public AuthenticationDeviceInfoCollection()
        {
        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// 指定したインデックスのAuthenticationDeviceInfoを取得します。
        /// </summary>
        /// <param name="index">要素を取得するAuthenticationDeviceInfoのインデックス。</param>
        /// <returns>取得したAuthenticationDeviceInfo。</returns>
        public AuthenticationDeviceInfo this[int index]
        {
            get
            {
                // Lookup is by position; an index outside 0..Count-1 throws
                // ArgumentOutOfRangeException.
                return ((AuthenticationDeviceInfo)List[index]);
            }
        }
        #endregion

        #region 外部メソッド
        /// <summary>
        /// コレクションにAuthenticationDeviceInfoを追加します。
        /// </summary>
        /// <param name="value">追加するAuthenticationDeviceInfo。</param>
        /// <returns>要素が格納されるインデックスです。</returns>
        public int Add(AuthenticationDeviceInfo value)
        {
            return (List.Add(value));
        }

        /// <summary>
        /// 指定したAuthenticationDeviceInfoをコレクションから削除します。
        /// </summary>
        /// <param name="info">AuthenticationDeviceInfo。</param>
        public void Remove(AuthenticationDeviceInfo info)
        {
            // AuthenticationDeviceInfo does not override Equals, so this removes the very object
            // that was added, not another one whose fields happen to match.
            List.Remove(info);
        }
        #endregion
    }
}
