/*
 * Base class for panel controls that holds the fields common to every control and turns them into
 * an SDK Control through CreateControl. Each subclass names its kind in GetControlType, which the
 * read-only Type property returns. A subclass may override CreateControl to call the base and then
 * attach its own kind-specific sub-object. Enum and numeric fields are sent to the SDK as strings
 * of their integer values.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    using System;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.IconNS;

    /// <summary>
    /// コントロール表示用データを格納するクラス
    /// </summary>
#pragma warning disable CS1591
    public abstract class ControlAbstract
    {
        protected int m_NameID;
        protected string m_CustomName;
        protected string m_Message;
        protected EnumEditType m_EditType;
        protected int m_IconNo;
        protected string m_ID;
        protected EnumMeaningType m_MeaningType;
        protected EnumUsageType m_UsageType;
        protected EnumControlType m_Type;
        protected string m_CheckValue;

        /// <summary>
        /// Supplies the control kind. Type has no setter, so the kind is fixed by the subclass
        /// rather than by data.
        /// </summary>
        public abstract EnumControlType GetControlType();

        public ControlAbstract()
        {
        }

        ~ControlAbstract()
        {
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// コントロールIDを取得する
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// 表示に使う名前ID
        /// </summary>
        public int NameID
        {
            get { return m_NameID; }
            set { m_NameID = value; }
        }

        /// <summary>
        /// 表示に使う名前ID、NameIDが使えない場合に設定される
        /// </summary>
        public string CustomName
        {
            get { return m_CustomName; }
            set { m_CustomName = value; }
        }

        /// <summary>
        /// 表示に使うメッセージ
        /// </summary>
        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /// <summary>
        /// コントロールの意味の指定
        /// </summary>
        public EnumMeaningType MeaningType
        {
            get { return m_MeaningType; }
            set { m_MeaningType = value; }
        }

        /// <summary>
        /// 使用方法
        /// </summary>
        public EnumUsageType UsageType
        {
            get { return m_UsageType; }
            set { m_UsageType = value; }
        }

        /// <summary>
        /// 編集モード
        /// </summary>
        public EnumEditType EditType
        {
            get { return m_EditType; }
            set { m_EditType = value; }
        }

        public EnumControlType Type
        {
            // Calls the abstract GetControlType on every read, so the value always comes from the
            // concrete subclass.
            get { return GetControlType(); }
        }

        public int IconNo
        {
            get { return m_IconNo; }
            set { m_IconNo = value; }
        }

        /// <summary>
        /// Stored for callers but not copied into the Control built by CreateControl.
        /// </summary>
        public string CheckValue
        {
            set
            {
                m_CheckValue = value;
            }
            get
            {
                return m_CheckValue;
            }
        }

        /// <summary>
        /// Controlクラスを作る
        /// </summary>
        /// <returns></returns>
        public virtual Control CreateControl()
        {
            // Writes every enum as its underlying integer in decimal text, so an EditType whose
            // value is 2 becomes "2". NameID goes out as Name, so NameID 15 becomes "15".
            // CustomName, Message and ID pass through unchanged, including null.
            Control control = new Control
            {
                Name = NameID.ToString(),
                CustomName = CustomName,
                Message = Message,
                ID = ID,
                MeaningType = ((int)MeaningType).ToString(),
                UsageType = ((int)UsageType).ToString(),
                EditType = ((int)EditType).ToString(),
                Type = ((int)Type).ToString(),
                Icon = new Icon(),
            };

            // Icon is created in the initializer above so its No can be set here. The default
            // IconNo of 0 goes out as "0".
            control.Icon.No = IconNo.ToString();

            return control;
        }
    }

#pragma warning restore CS1591
}
