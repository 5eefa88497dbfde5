/*
 * Converts two My Panel permissions between this class and the MyPanel model: changing the panel,
 * and editing program memory shortcut buttons. ToMyPanelSettings builds a new MyPanel and converts
 * each flag with OAPConvert.OFFON. Parse converts them back and changes each flag only when its
 * source field is non-null. A partly filled MyPanel therefore updates only the flags it carries.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
     /// <summary> 
    /// マイパネルの設定を行う
    /// 
    /// 設定項目
    /// _______________________________________
    ///| | 設 定 項 目
    /// |-|-------------------------------------
    /// |○|ユーザーによるマイパネルの変更の許可
    /// |○|プログラムメモリ登録ボタンの編集の許可
    ///  ―――――――――――――――――――――――――――――――
    /// </summary> 
    public class MyPanelSetting
    {
        private Boolean m_AllowUserEdit;
        private Boolean m_AllowProgramMemoryShortcutEdit;
        #region パブリック メソッド

        /// <summary>
        /// 初期値を設定するデフォルトコンストラクタ
        /// </summary>
        public MyPanelSetting()
        {
             // Both permissions start as false, so a fresh instance converts to values that
             // disallow both kinds of editing.
             m_AllowUserEdit = false;
             m_AllowProgramMemoryShortcutEdit = false;
        }

        /// <summary> 
        /// 「マイパネル」の項目を含んだ
        /// MyPanelに変換する
        /// </summary> 
        public MyPanel ToMyPanelSettings()
        {
            //マイパネルで変更可能な値の変換処理
            MyPanel myPanel = new MyPanel();

            // ユーザーによるマイパネルの変更の許可
            myPanel.ChangeMyPanel = OAPConvert.OFFON(this.m_AllowUserEdit);
            //プログラムメモリ登録ボタンの編集の許可
            myPanel.EntryProgramMemoryShortCut = OAPConvert.OFFON(this.m_AllowProgramMemoryShortcutEdit);

            // A new MyPanel is returned on each call. Changing it later does not affect this
            // instance's flags.
            return myPanel;
        }

        /// <summary> 
        /// MyPanelよりMyPanelSettingの項目をセットする
        /// </summary>
        public void Parse(MyPanel source)
        {
            if (source == null)
            {
                // A null source throws before either flag is touched.
                throw new SDKLibraryArgumentNullException("source");
            }

            if (source.ChangeMyPanel != null)
            {
                // ユーザーによるマイパネルの変更の許可 
                m_AllowUserEdit = OAPConvert.OFFON(source.ChangeMyPanel);
            }

            // Checked separately from ChangeMyPanel, so one member can be null while the other is
            // still read.
            if (source.EntryProgramMemoryShortCut != null)
            {
                // プログラムメモリ登録ボタンの編集の許可
                m_AllowProgramMemoryShortcutEdit = OAPConvert.OFFON(source.EntryProgramMemoryShortCut);
            }
        }
        #endregion

        /// <summary>
        /// ユーザーによるマイパネルの
        /// 変更を許可するかを取得／設定する
        /// true; ユーザーによるマイパネルの変更を許可する
        /// false; ユーザーによるマイパネルの変更を許可しない
        /// </summary>
        public Boolean AllowUserEdit
        {
            get { return m_AllowUserEdit; }
            // Read by ToMyPanelSettings as the ChangeMyPanel value.
            set { m_AllowUserEdit = value; }
        }
        /// <summary>
        ///  プログラムメモリ登録ボタンの編集の許可
        /// true:プログラムメモリ登録ボタンの編集を許可する
        /// false:プログラムメモリ登録ボタンの編集を許可しない
        /// </summary>
        public Boolean AllowProgramMemoryShortcutEdit
        {
            get { return m_AllowProgramMemoryShortcutEdit; }
            // Read by ToMyPanelSettings as the EntryProgramMemoryShortCut value.
            set { m_AllowProgramMemoryShortcutEdit = value; }
        }

    }

}
