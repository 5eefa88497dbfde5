/*
 * Defines one rename unit: an ID, the layout text, type and target codes, fixed strings, a date
 * format code, folder-layer order with layer numbers and their delimiter, a file name delimiter,
 * duplicate handling with start and end numbers, BOX number zero-padding, and CombinationElement
 * entries. The constructor gives every field a value: lists empty, codes 0, the duplicate range 0
 * to 9999, and padding on with length 9. Properties are direct accessors, and the list getters
 * return the live lists, so edits made through them change this unit in place.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataModels.ReName
{
    /// <summary>
    /// リネーム単位リストを定義するクラス
    /// </summary>
    [Serializable]
    public class ReNameList
    {
        /// <summary>ID</summary>
        private string m_Id;

        /// <summary>リネーム配置情報</summary>
        private string m_ReName;

        /// <summary>リネームフォーマット区分</summary>
        private int m_ReNameType;

        /// <summary>リネーム対象区分</summary>
        private int m_ReNameTarget;

        /// <summary>任意文字列</summary>
        private List<string> m_AnyStringList;

        /// <summary>日付フォーマット</summary>
        private int m_DateFormat;

        /// <summary>階層フォルダの順序区分</summary>
        private int m_FolderLayerSortOrder;

        /// <summary>階層フォルダリスト</summary>
        private List<int> m_FolderLayerList;

        /// <summary>階層フォルダレンジャー</summary>
        private int m_FolderLayerDelimiter;

        /// <summary>ファイル名レンジャー</summary>
        private int m_FileNameDelimiter;

        /// <summary>重複区分</summary>
        private int m_DuplicationSetting;

        /// <summary>重複開始番号</summary>
        private int m_DuplicationStartNo;

        /// <summary>重複終了番号</summary>
        private int m_DuplicationEndNo;

        /// <summary>重複レンジャー</summary>
        private int m_DuplicationDelimiter;

        /// <summary>BOX番号を0埋めするか</summary>
        private bool m_BoxNoPaddingEnable;

        /// <summary>BOX番号の0埋めする桁数</summary>
        private int m_BoxNoPaddingLength;

        /// <summary>リネームの複数登録設定リスト</summary>
        private List<CombinationElement> m_FileReNameList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReNameList()
        {
            // ID starts empty, and nothing here keeps IDs unique across the units in a
            // ReNameSetting.
            m_Id = "";
            m_ReName = "";
            m_ReNameType = 0;
            m_ReNameTarget = 0;

            // All three lists are created here, so a fresh unit can be added to without a null
            // check.
            m_AnyStringList = new List<string>();
            m_DateFormat = 0;
            // Delimiter and format fields are stored as int codes, not as characters or strings.
            m_FileNameDelimiter = 0;
            m_DuplicationSetting = 0;
            m_FileReNameList = new List<CombinationElement>();
            m_FolderLayerSortOrder = 0;
            m_FolderLayerList = new List<int>();
            m_FolderLayerDelimiter = 0;
            m_DuplicationStartNo = 0;
            // The duplicate range defaults to 0 through 9999, which spans 10,000 values if both
            // ends count; the setters take any int and do not keep the start below the end.
            m_DuplicationEndNo = 9999;
            m_DuplicationDelimiter = 0;
            // Padding starts enabled with a length of 9; the two values are independent, so the
            // length is kept even when padding is turned off.
            m_BoxNoPaddingEnable = true;
            m_BoxNoPaddingLength = 9;
        }

        /// <summary>
        /// IDプロパティ
        /// </summary>
        public string ID
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        /// <summary>
        /// リネーム配置情報プロパティ
        /// </summary>
        public string ReName
        {
            // ReName is held as a single string, and its layout is not parsed or checked here.
            get
            {
                return m_ReName;
            }
            set
            {
                m_ReName = value;
            }
        }

        /// <summary>
        /// リネームフォーマット区分プロパティ
        /// </summary>
        public int ReNameType
        {
            get
            {
                return m_ReNameType;
            }
            // The type code is stored on its own, and setting it does not reset any other field.
            set
            {
                m_ReNameType = value;
            }
        }

        /// <summary>
        /// リネーム対象区分プロパティ
        /// </summary>
        public int ReNameTarget
        {
            get
            {
                return m_ReNameTarget;
            }
            set
            {
                m_ReNameTarget = value;
            }
        }

        /// <summary>
        /// 任意文字プロパティ
        /// </summary>
        public List<string> AnyStringList
        {
            get
            {
                return m_AnyStringList;
            }
            // Replacing the list drops the constructor's empty list; null is accepted and makes
            // later reads return null.
            set
            {
                m_AnyStringList = value;
            }
        }

        /// <summary>
        /// 日付フォーマットプロパティ
        /// </summary>
        public int DateFormat
        {
            get
            {
                return m_DateFormat;
            }
            set
            {
                m_DateFormat = value;
            }
        }

        /// <summary>
        /// 階層フォルダの順序区分プロパティ
        /// </summary>
        public int FolderLayerSortOrder
        {
            get
            {
                return m_FolderLayerSortOrder;
            }
            set
            {
                m_FolderLayerSortOrder = value;
            }
        }

        /// <summary>
        /// 階層フォルダリストプロパティ
        /// </summary>
        public List<int> FolderLayerList
        {
            // Returns the stored list itself rather than a copy, so adding layer numbers through
            // it alters this unit.
            get
            {
                return m_FolderLayerList;
            }
            set
            {
                m_FolderLayerList = value;
            }
        }

        /// <summary>
        /// 階層フォルダレンジャープロパティ
        /// </summary>
        public int FolderLayerDelimiter
        {
            get
            {
                return m_FolderLayerDelimiter;
            }
            set
            {
                m_FolderLayerDelimiter = value;
            }
        }

        /// <summary>
        /// ファイル名レンジャープロパティ
        /// </summary>
        public int FileNameDelimiter
        {
            get
            {
                return m_FileNameDelimiter;
            }
            set
            {
                m_FileNameDelimiter = value;
            }
        }

        /// <summary>
        /// 重複区分プロパティ
        /// </summary>
        public int DuplicationSetting
        {
            // DuplicationSetting, the start and end numbers, and DuplicationDelimiter are kept as
            // separate fields, and none of them reads another.
            get
            {
                return m_DuplicationSetting;
            }
            set
            {
                m_DuplicationSetting = value;
            }
        }

        /// <summary>
        /// 重複開始番号プロパティ
        /// </summary>
        public int DuplicationStartNo
        {
            get
            {
                return m_DuplicationStartNo;
            }
            // Changing the start does not adjust DuplicationEndNo.
            set
            {
                m_DuplicationStartNo = value;
            }
        }

        /// <summary>
        /// 重複終了番号プロパティ
        /// </summary>
        public int DuplicationEndNo
        {
            get
            {
                return m_DuplicationEndNo;
            }
            set
            {
                m_DuplicationEndNo = value;
            }
        }

        /// <summary>
        /// 重複レンジャープロパティ
        /// </summary>
        public int DuplicationDelimiter
        {
            get
            {
                return m_DuplicationDelimiter;
            }
            set
            {
                m_DuplicationDelimiter = value;
            }
        }

        /// <summary>
        /// BOX番号を0埋めするかプロパティ
        /// </summary>
        public bool BoxNoPaddingEnable
        {
            get
            {
                return m_BoxNoPaddingEnable;
            }
            set
            {
                m_BoxNoPaddingEnable = value;
            }
        }

        /// <summary>
        /// BOX番号の0埋めする桁数プロパティ
        /// </summary>
        public int BoxNoPaddingLength
        {
            get
            {
                return m_BoxNoPaddingLength;
            }
            // Any int is accepted here, including 0 or negatives.
            set
            {
                m_BoxNoPaddingLength = value;
            }
        }

        /// <summary>
        /// リネーム複数登録設定リストプロパティ
        /// </summary>
        public List<CombinationElement> FileReNameList
        {
            // Returns the live CombinationElement list, whose entries keep their own No, SortNo
            // and IsChecked values.
            get
            {
                return m_FileReNameList;
            }
            set
            {
                m_FileReNameList = value;
            }
        }
    }
}
