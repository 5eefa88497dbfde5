/*
 * Keeps PullApplicationSettingInfo entries in a typed CollectionBase wrapper. Add and Remove work
 * on the underlying list, while the indexer looks entries up by application number rather than by
 * position.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class PullApplicationSettingInfoCollection : System.Collections.CollectionBase
    {
        #region コンストラクタ
        /// <summary>
        /// PullApplicationSettingInfoCollectionのインスタンスを初期化します。
        /// </summary>
        public PullApplicationSettingInfoCollection()
        {

        }
        #endregion

        #region 内部メソッド
        /// <summary>
        /// アプリケーション設定情報を追加します。
        /// </summary>
        /// <param name="applicationSettingInfo">追加するアプリケーション設定情報。</param>
        /// <returns>要素が格納されるインデックスです。</returns>
        public int Add(PullApplicationSettingInfo applicationSettingInfo)
        {
            // No check for an existing entry with the same No, so duplicates can be added.
            return List.Add(applicationSettingInfo);
        }

        /// <summary>
        /// アプリケーション設定情報を削除します。
        /// </summary>
        /// <param name="applicationSettingInfo">削除するアプリケーション設定情報。</param>
        public void Remove(PullApplicationSettingInfo applicationSettingInfo)
        {
            List.Remove(applicationSettingInfo);
        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// 指定された異アプリケーション番号を持つアプリケーション設定を取得します。
        /// </summary>
        /// <param name="applicationNo">保持するアプリケーション設定情報のインスタンスのアプリケーション番号。</param>
        /// <returns>引き出したアプリケーション設定情報。該当のアプリケーションが登録されていない場合は、<c>null</c>を返します。</returns>
        public PullApplicationSettingInfo this[int applicationNo]
        {
            // The argument is an application No, not a list position. For entries numbered 3 and 7
            // added in that order, this[7] returns the second entry and this[1] returns null. The
            // scan returns the first match, so with duplicate numbers the earlier entry wins.
            get
            {
                foreach (PullApplicationSettingInfo applicationSetting in List)
                {
                    if (applicationSetting.No == applicationNo)
                    {
                        return applicationSetting;
                    }
                }

                return null;
            }
        }
        #endregion
    }
}
