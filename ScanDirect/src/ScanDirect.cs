/*
 * Declares a data-free end-of-retrieval handler type and a sort key that holds a scanner file's
 * creation time, name and size. CompareTo orders keys by creation time, then by name, so a sorted
 * list runs oldest first; size takes no part in the ordering.
 */
using System;
using System.Windows.Forms;

namespace ScanDirect
{
    /// <summary>
    /// Takes plain EventArgs, so the end notification carries no data.
    /// </summary>
    public delegate void EndGetFileHandler(object sender, System.EventArgs e);

    /// <summary>
    /// ソートキークラス
    /// </summary>
    public class ListSort : System.IComparable
    {
        /// <summary>スキャナ上の作成日時</summary>
        public DateTime _objTempTime;
        /// <summary>ファイル名＋拡張子</summary>
        public string _strFileName;
        /// <summary>ファイルサイズ</summary>
        public Int64 _dwFileSize;

        /// <summary>
        /// スキャナ上の作成日時読み出し
        /// </summary>
        public DateTime objTempTime
        {
            // CompareTo reads times and names through these getters, while the backing fields stay
            // publicly writable.
            get{ return _objTempTime;}
        }
        /// <summary>
        ///ファイル名＋拡張子
        /// </summary>
        public string strFileName
        {
            get{ return _strFileName;}
        }
        /// <summary>
        ///ファイルサイズ
        /// </summary>
        public Int64 dwFileSize
        {
            get{ return _dwFileSize;}
        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="objTempTime">スキャナ上の作成日時</param>
        /// <param name="strFileName">ファイル名＋拡張子</param>
        /// <param name="dwFileSize">ファイルサイズ</param>
        public ListSort(DateTime objTempTime, string strFileName, Int64 dwFileSize)
        {
            this._objTempTime = objTempTime;
            this._strFileName = strFileName;
            this._dwFileSize = dwFileSize;
        }

        /// <summary>
        /// IComparable.CompareTo インターフ 実装
        /// </summary>
        /// <param name="obj">比較対象の別のインスタンス</param>
        public int CompareTo(Object obj)
        {
            //もう一方の方がnullなら、このインスタンスの方が前
            if (obj == null)
            {
                // Any instance sorts after null, as IComparable expects.
                return 1;
            }

            //型が違う場合は、例外を発生させる
            if (this.GetType() != obj.GetType())
            {
                // The type check is exact, so even a subclass of ListSort is rejected.
                throw new ArgumentException("別の型とは比較できません。", "obj");
            }

            //比較する(.NET Framework 1.1以降)
            int dirFlag = 1;
            // Example: this key at 10:00 compared against one at 09:00 gives 1, which places this
            // file later.
            int dirResult = objTempTime.CompareTo(((ListSort)obj).objTempTime);
            if (dirResult != 0)
            {
                //日付の比較で異なる場合は、その結果情報を返す
                return (dirResult * dirFlag);
            }
            //strFileName比較
            dirResult = strFileName.CompareTo(((ListSort)obj).strFileName);
            // Equal time and name give 0 even when the sizes differ.
            return (dirResult * dirFlag);
        }
    }
}
