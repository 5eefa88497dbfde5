/*
 * Keeps a list of PaperType values in a typed CollectionBase wrapper, adding positional get and
 * set, Add, Remove and a linear Contains.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class PaperTypeCollection : System.Collections.CollectionBase
    {
        #region コンストラクタ
        /// <summary>
        /// PaperTypeCollectionのインスタンスを初期化します。
        /// </summary>
        public PaperTypeCollection()
        {

        }
        #endregion

        #region 内部メソッド
        /// <summary>
        /// 用紙タイプ情報を追加します。
        /// </summary>
        /// <param name="type">追加する用紙タイプ情報。</param>
        /// <returns>要素が格納されるインデックスです。</returns>
        public int Add(PaperType type)
        {
            // Returns the position the value was placed at, which equals the Count before the
            // call.
            return List.Add(type);
        }

        /// <summary>
        /// 用紙タイプ情報を削除します。
        /// </summary>
        /// <param name="info">削除する用紙タイプ情報。</param>
        public void Remove(PaperType info)
        {
            List.Remove(info);
        }

        /// <summary>
        /// 特定の用紙タイプ情報がコレクション内にあるかどうかを判別します。
        /// </summary>
        /// <param name="type">用紙タイプ情報</param>
        /// <returns>用紙タイプ情報がコレクション内にあった場合は<c>true</c>、それ以外は<c>false</c>。</returns>
        public bool Contains(PaperType type)
        {
            // Walks the list from the start and stops at the first element equal under PaperType's
            // == operator; an empty collection returns false.
            foreach (PaperType saveType in List)
            {
                if (saveType == type)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// 指定されたインデックスにある用紙タイプ情報を取得または設定します。
        /// </summary>
        /// <param name="index">保持する用紙タイプ情報のインスタンスのインデックス。</param>
        /// <returns>指定したインデックスにある用紙タイプ情報。</returns>
        public PaperType this[int index]
        {
            get
            {
                return (PaperType)List[index];
            }
            set
            {
                // Replaces the element at an existing position. The index must already lie in
                // 0..Count-1, so this cannot append.
                List[index] = value;
            }
        }
        #endregion
    }
}
