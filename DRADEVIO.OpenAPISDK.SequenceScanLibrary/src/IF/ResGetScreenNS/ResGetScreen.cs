#region Using Directives
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ResultNS;
#endregion


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS
{
    /// <summary>
    /// PreCheckクラスの定義
    /// </summary>
    /// <remarks>
    /// 作　成　日：2019/11/15
    /// 更　新　日：
    /// 更新内容：
    /// </remarks>
    public class PreCheck
    {
        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>Enable</para>
        /// <para>[タグの用途]</para>
        /// <para>使用可否</para>
        /// <para>[設定範囲]</para>
        /// <para>0, 1</para>
        /// <para>[初期値]</para>
        /// <para>0</para>
        /// <para>[備考]</para>
        /// <para>表示可：1、表示不可：0</para>
        /// </summary>
        private string m_Enable;

        /// <summary>
        /// <para>デフォルトコンストラクタ</para>
        /// <para>作　成　日：2019/11/15</para>
        /// <para>更　新　日：</para>
        /// <para>更新内容：</para>
        /// </summary>
        public PreCheck()
        {
        }

        /// <summary>
        /// <para>クラスインスタンスを複製します。</para>
        /// </summary>
        /// <returns>
        /// 複製されたオブジェクト
        /// </returns>
        public PreCheck Clone()
        {
            // The copy shares the Enable string, which is immutable, so no separate copy is
            // needed.
            PreCheck newClass = new PreCheck();
            newClass.Enable = this.m_Enable;
            return newClass;
        }

        /// <summary>
        /// <para>クラスインスタンスの比較を行います。</para>
        /// </summary>
        /// <param name="obj">比較される対象オブジェクト</param>
        /// <returns>
        /// <para>true:　	一致</para>
        /// <para>false:　不一致</para>
        /// </returns>
        public bool Equals(PreCheck obj)
        {
            // A null argument is never equal; two null Enable values count as equal, and a null
            // against a non-null value does not.
            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null)
                {
                    // Comparison is ordinal and case-sensitive, so "1" and " 1" differ; the
                    // declared range 0 or 1 is not checked here.
                    if (!obj.Enable.Equals(this.m_Enable))
                        return false;
                }

                return true;
            }
            return false;
        }

        #region アクセサ

        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>Enable</para>
        /// <para>[データ型]</para>
        /// <para>string</para>
        /// <para>[設定範囲]</para>
        /// <para>0, 1</para>
        /// <para>[初期値]</para>
        /// <para>なし</para>
        /// <para>[NULL可否]</para>
        /// <para>不可</para>
        /// <para>[備考]</para>
        /// <para>表示可：1、表示不可：0</para>
        /// </summary>
        public string Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        #endregion
    }

    /// <summary>
    /// <para>ResGetScreenクラスの定義</para>
    /// <para>作 成 日：2019/11/15</para>
    /// <para>更 新 日：</para>
    /// <para>更新内容：</para>
    /// </summary>
    public class ResGetScreen
        : DataModelsBase
    {
        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>Result</para>
        /// <para>[タグの用途]</para>
        /// <para>処理結果</para>
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>Screen</para>
        /// <para>[タグの用途]</para>
        /// <para>画面情報</para>
        /// </summary>
        private Screen m_Screen;
        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>PreCheck</para>
        /// <para>[タグの用途]</para>
        /// <para>スキャン開始前チェック有無</para>
        /// </summary>
        private PreCheck m_PreCheck;
        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>LoginFromAuthDevice</para>
        /// <para>[タグの用途]</para>
        /// <para>画面ロック中のログイン可能設定</para>
        /// </summary>
        private string m_LoginFromAuthDevice;

        /// <summary>
        /// <para>デフォルトコンストラクタ</para>
        /// <para>作　成　日：2019/11/15</para>
        /// <para>更　新　日：</para>
        /// <para>更新内容：</para>
        /// </summary>
        public ResGetScreen()
        {
            // All three child objects start as null, and Clone and Equals treat null as a valid,
            // distinct state.
            m_Result = null;
            m_Screen = null;
            m_PreCheck = null;
        }
        /// <summary>
        /// <para>XML文字列シリアライズ処理</para>
        /// </summary>
        /// <returns>
        /// シリアライズされたXML文字列
        /// </returns>
        public new string XmlSerialize()
        {
            // This hides the base method with new rather than overriding it, so a caller holding a
            // DataModelsBase reference calls the base version directly.
            return base.XmlSerialize();
        }

        /// <summary>
        /// <para>XML文字列デシリアライズ処理</para>
        /// </summary>
        /// <returns>デシリアライズされたインスタンス</returns>
        public new ResGetScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // a null result passes the cast as null.
            return (ResGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// <para>クラスインスタンスを複製します。</para>
        /// </summary>
        /// <returns>
        /// 複製されたオブジェクト
        /// </returns>
        public ResGetScreen Clone()
        {
            // This is a deep copy: each non-null child is cloned so later edits to the copy never
            // reach the original, while null children stay null.
            ResGetScreen newClass = new ResGetScreen();
            if (m_Result != null)
            {
                newClass.Result = this.m_Result.Clone();
            }
            if (m_Screen != null)
            {
                newClass.Screen = this.m_Screen.Clone();
            }
            if (m_PreCheck != null)
            {
                newClass.PreCheck = this.m_PreCheck.Clone();
            }
            // The string is assigned directly, since strings are immutable and cannot change under
            // either copy.
            newClass.LoginFromAuthDevice = this.m_LoginFromAuthDevice;
            return newClass;
        }

        /// <summary>
        /// <para>クラスインスタンスの比較を行います。</para>
        /// </summary>
        /// <param name="obj">比較される対象オブジェクト</param>
        /// <returns>
        /// <para>true:　	一致</para>
        /// <para>false:　不一致</para>
        /// </returns>
        public bool Equals(ResGetScreen obj)
        {
            // Fields are compared in declaration order and the method returns at the first
            // difference. A null argument always gives false.
            if (obj != null)
            {
                // Exactly one side null means not equal, while both null counts as equal for this
                // field.
                if (this.m_Result == null && obj.Result != null ||
                    this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                        return false;
                }

                if (this.m_Screen == null && obj.Screen != null ||
                    this.m_Screen != null && obj.Screen == null)
                {
                    return false;
                }
                if (this.m_Screen != null && obj.Screen != null)
                {
                    if (!obj.Screen.Equals(this.m_Screen))
                        return false;
                }
                // PreCheck follows the same null rule as Result and Screen, so a missing PreCheck
                // element and a present one never compare equal.
                if (this.m_PreCheck == null && obj.PreCheck != null ||
                    this.m_PreCheck != null && obj.PreCheck == null)
                {
                    return false;
                }
                if (this.m_PreCheck != null && obj.PreCheck != null)
                {
                    if (!obj.PreCheck.Equals(this.m_PreCheck))
                        return false;
                }

                // LoginFromAuthDevice is compared as raw text, so "0" and null differ even if both
                // mean the setting is off.
                if (this.m_LoginFromAuthDevice == null && obj.LoginFromAuthDevice != null ||
                    this.m_LoginFromAuthDevice != null && obj.LoginFromAuthDevice == null)
                {
                    return false;
                }
                if (this.m_LoginFromAuthDevice != null && obj.LoginFromAuthDevice != null)
                {
                    if (!obj.LoginFromAuthDevice.Equals(this.m_LoginFromAuthDevice))
                        return false;
                }

                return true;
            }
            return false;
        }

        #region アクセサ

        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>Result</para>
        /// <para>[データ型]</para>
        /// <para>Result型</para>
        /// <para>[設定範囲]</para>
        /// <para>----</para>
        /// <para>[初期値]</para>
        /// <para>null</para>
        /// <para>[NULL可否]</para>
        /// <para>可</para>
        /// </summary>
        public Result Result
        {
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }

        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>Screen</para>
        /// <para>[データ型]</para>
        /// <para>Screen型</para>
        /// <para>[設定範囲]</para>
        /// <para>----</para>
        /// <para>[初期値]</para>
        /// <para>null</para>
        /// <para>[NULL可否]</para>
        /// <para>可</para>
        /// </summary>
        public Screen Screen
        {
            get { return this.m_Screen; }
            set { this.m_Screen = value; }
        }
        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>PreCheck</para>
        /// <para>[データ型]</para>
        /// <para>PreCheck型</para>
        /// <para>[設定範囲]</para>
        /// <para>----</para>
        /// <para>[初期値]</para>
        /// <para>null</para>
        /// <para>[NULL可否]</para>
        /// <para>可</para>
        /// </summary>
        public PreCheck PreCheck
        {
            get { return this.m_PreCheck; }
            set { this.m_PreCheck = value; }
        }
        /// <summary>
        /// <para>[TAG名]</para>
        /// <para>LoginFromAuthDevice</para>
        /// <para>[データ型]</para>
        /// <para>string型</para>
        /// <para>[設定範囲]</para>
        /// <para>0, 1</para>
        /// <para>[初期値]</para>
        /// <para>null</para>
        /// <para>[NULL可否]</para>
        /// <para>可</para>
        /// </summary>
        public string LoginFromAuthDevice
        {
            get { return this.m_LoginFromAuthDevice; }
            set { this.m_LoginFromAuthDevice = value; }
        }
        #endregion
    }
}
