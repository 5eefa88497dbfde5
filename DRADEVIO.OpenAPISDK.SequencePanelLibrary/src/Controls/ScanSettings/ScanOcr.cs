/*
 * Holds the OCR part of a scan-settings description. Four booleans control how the OCR item is
 * shown and edited. The class also keeps the default language, the output method and the
 * rotation-correction switch, plus two nested objects that list which language and output-method
 * choices are offered. The constructor fills every field, so a new instance has non-null nested
 * objects. The two enum setters refuse the Undefined member by throwing
 * ArgumentOutOfRangeException; the constructor writes the fields directly, so that check applies
 * only to property writes. The class is marked Serializable, so its private fields, nested objects
 * included, belong to its serialized form.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings
{
    /// <summary>
    /// ScanOcr Class
    /// スキャン設定/ OCR
    /// </summary>
    [Serializable()]
    public class ScanOcr
    {
        private bool m_Enable;
        private bool m_AllowEdit;
        private bool m_Visible;
        private bool m_GrayOut;
        private ScanLanguageSelectionType m_LanguageSelection;
        private bool m_AdjustRotation;
        private ScanOcrOutputMethodType m_OutputMethod;
        private ScanOcrLanguageSelectable m_LanguageSelectable;
        private ScanOcrOutputMethodSelectable m_OutputMethodSelectable;

        /// <summary>
        /// ScanOcr Constructor
        /// </summary>
        public ScanOcr()
        {
            // Enable starts true while AllowEdit, Visible and GrayOut start false, so a new
            // instance is enabled and the three display flags stay off until a caller sets them.
            this.m_Enable = true;
            this.m_AllowEdit = false;
            this.m_Visible = false;
            this.m_GrayOut = false;
            // English is the starting language. Nothing in this class checks it against
            // LanguageSelectable, so the default can be a language whose flag there is false.
            this.m_LanguageSelection = ScanLanguageSelectionType.English;
            this.m_AdjustRotation = true;
            this.m_OutputMethod = ScanOcrOutputMethodType.TextPriority;
            // Each ScanOcr creates its own two selectable objects, whose flags all start true. The
            // setters below store the caller's reference as given, with no copy and no null check.
            this.m_LanguageSelectable = new ScanOcrLanguageSelectable();
            this.m_OutputMethodSelectable = new ScanOcrOutputMethodSelectable();
        }

        /// <summary>
        /// 「OCR(URL指定パス)」メニューの表示有無を取得または設定します
        /// </summary>
        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// OCR 設定項目の編集可否を取得または設定します
        /// </summary>
        public bool AllowEdit
        {
            get { return m_AllowEdit; }
            set { m_AllowEdit = value; }
        }

        /// <summary>
        /// OCR サマリーの「サブ項目」の選択肢の表示有無を取得または設定します
        /// </summary>
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }

        /// <summary>
        /// OCR 切り替えボタンの活性状態を取得または設定します
        /// </summary>
        public bool GrayOut
        {
            get { return m_GrayOut; }
            set { m_GrayOut = value; }
        }

        /// <summary>
        /// 設定値:文書言語選択を取得または設定します
        /// </summary>
        public ScanLanguageSelectionType LanguageSelection
        {
            get { return m_LanguageSelection; }
            set 
            {
                // Undefined is rejected only here, before the assignment, so the field keeps its
                // previous value. The message starts with the value's ToString, for example
                // "Undefined cannot be set. Undefined enum property can be used in getters during
                // the use of higher version MFPs."
                if (value == ScanLanguageSelectionType.Undefined){
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. " + "Undefined enum property can be used " + "in getters during the use of higher version MFPs.");
                }
            
                m_LanguageSelection = value;
            }
        }

        /// <summary>
        /// 傾きの自動補正を取得または設定します。
        /// </summary>
        public bool AdjustRotation
        {
            get { return m_AdjustRotation; }
            set { m_AdjustRotation = value; }
        }

        /// <summary>
        /// 設定値:OCR出力方法を取得または設定します
        /// </summary>
        public ScanOcrOutputMethodType OutputMethod
        {
            get { return m_OutputMethod; }
            set
            {
                // Same guard as LanguageSelection: writing Undefined throws before the assignment,
                // so OutputMethod keeps its old value, which is TextPriority on a fresh object.
                if (value == ScanOcrOutputMethodType.Undefined){
                    throw new System.ArgumentOutOfRangeException(value.ToString() + " cannot be set. " + "Undefined enum property can be used " +  "in getters during the use of higher version MFPs.");
                }
            
                m_OutputMethod = value;
            }
        }

        /// <summary>
        /// 「文書言語選択」にて表示リストに表示される項目の選択状態を取得または設定します
        /// </summary>
        public ScanOcrLanguageSelectable LanguageSelectable
        {
            get { return m_LanguageSelectable; }
            set { m_LanguageSelectable = value; }
        }

        /// <summary>
        /// 「OCR出力方法」にて表示リストに表示される項目の選択状態を取得または設定します
        /// </summary>
        public ScanOcrOutputMethodSelectable OutputMethodSelectable
        {
            get { return m_OutputMethodSelectable; }
            set { m_OutputMethodSelectable = value; }
        }
    }
}
