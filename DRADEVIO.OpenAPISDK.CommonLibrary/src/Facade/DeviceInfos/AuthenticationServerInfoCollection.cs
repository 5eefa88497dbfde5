/*
 * Stores AuthenticationServerInfo entries in a typed wrapper over CollectionBase; items keep
 * insertion order and are reached by list position, not by their own Index value.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class AuthenticationServerInfoCollection : System.Collections.CollectionBase
    {
        #region コンストラクタ
        /// <summary>
        /// AuthenticationServerInfoCollectionのインスタンスを初期化します。
        /// </summary>
        public AuthenticationServerInfoCollection()
        {

        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// 指定したインデックスのAuthenticationServerInfoを取得します。
        /// </summary>
        /// <param name="index">要素を取得するAuthenticationServerInfoのインデックス。</param>
        /// <returns>取得したAuthenticationServerInfo。</returns>
        public AuthenticationServerInfo this[int index]
        {
            get
            {
                // The argument is a list position. Element 0 need not have Index 0, since nothing
                // here orders or renumbers entries by that property.
                return ((AuthenticationServerInfo)List[index]);
            }
        }
        #endregion

        #region 外部メソッド
        /// <summary>
        /// コレクションにAuthenticationServerInfoを追加します。
        /// </summary>
        /// <param name="value">追加するAuthenticationServerInfo。</param>
        /// <returns>要素が格納されるインデックスです。</returns>
        public int Add(AuthenticationServerInfo value)
        {
            return (List.Add(value));
        }

        /// <summary>
        /// 指定したAuthenticationServerInfoをコレクションから削除します。
        /// </summary>
        /// <param name="info">削除するAuthenticationServerInfo。</param>
        public void Remove(AuthenticationServerInfo info)
        {
            // AuthenticationServerInfo has no Equals override, so only the exact instance added
            // earlier is matched and removed.
            List.Remove(info);
        }
        #endregion
    }
}
