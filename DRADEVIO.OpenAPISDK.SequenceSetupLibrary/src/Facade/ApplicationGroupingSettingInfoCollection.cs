using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The collection of the Panel Setup<br />
    /// パネル設置のコレクションです。
    /// </summary>
    public class ApplicationGroupingSettingInfoCollection : CollectionBase
    {
        /// <summary>
        /// <see cref="ButtonName" />
        /// </summary>
        string m_ButtonName ;

        /// <summary>
        /// <see cref="PanelButtonType" />
        /// </summary>
        PanelButtonType m_PanelButtonType ;

        /// <summary>
        /// Constructor of ApplicationGroupingSettingInfoCollection object<br />
        /// ApplicationGroupingSettingInfoCollectionオブジェクトを初期化する
        /// </summary>
        public ApplicationGroupingSettingInfoCollection()
        {
            // Defaults match GetApplicationButtonNameRequest, so an empty result reads as the
            // application-list-name kind with no name.
            m_ButtonName = string.Empty ;

            // PanelButtonType decides which part of the result is meaningful: ButtonName for
            // ApplicationListName, the listed groups for GroupSetting.
            m_PanelButtonType = PanelButtonType.ApplicationListName ;
        }

        /// <summary>
        /// Added an data in to collection.<br />
        /// データをコレクションに追加する<br />
        /// </summary>
        /// <param name="inpRes">The collection of the Panel Setup.<br />パネル設置のコレクション。</param>
        /// <returns>The added instance index.<br />追加したインスタンスのインデックス</returns>
        public int Add( ApplicationGroupingSetting inpRes )
        {
            return List.Add( inpRes ) ;
        }

        /// <summary>
        /// Get of ApplicationGroupingSetting
        /// <see cref="ApplicationGroupingSetting" />の取得を行います。
        /// </summary>
        public ApplicationGroupingSetting this[ int index ]
        {
            get
            {
                // The indexer is read-only, so items can only be placed through Add.
                return (ApplicationGroupingSetting)List[ index ] ;
            }
        }

        /// <summary>
        /// Panel Button Type<br />
        /// パネルボタン種別
        /// </summary>
        public PanelButtonType PanelButtonType
        {
            get
            {
                return m_PanelButtonType ;
            }

            set
            {
                m_PanelButtonType = value ;
            }
        }

        /// <summary>
        /// Button name of Application Grouping Setting Screen<br />
        /// 設置画面のボタン名
        /// </summary>
        public string ButtonName
        {
            get
            {
                return m_ButtonName ;
            }

            set
            {
                m_ButtonName = value ;
            }
        }
    }
}
