/*
 * Subclasses the SDK Selection without adding members, so code in PanelScreen can use Selection
 * from this namespace.
 */
namespace DRADEVIO.BestDataModels.PanelScreen
{
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;

    /// <summary>
    /// 選択肢コントロール表示用データを格納するクラス
    /// </summary>
    public class Selection:DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection    {
        public Selection()
        {
        }
    }
}
