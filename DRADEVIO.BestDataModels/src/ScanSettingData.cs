/*
 * Base for producing an SDK ScanSetting. The base CreateScanSetting returns null, so callers get
 * null unless a subclass overrides it.
 */
namespace DRADEVIO.BestDataModels
{
    using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ScanSettingNS;
    
    /// <summary>
    /// ScanSettingクラスの格納クラス
    /// </summary>
    public class ScanSettingData
    {
        public ScanSettingData()
		{
        }
		~ScanSettingData()
		{
		}

		public virtual void Dispose()
		{
		}
   

        /// <summary>
        /// ScanSettingオブジェクトを作る
        /// </summary>
        public virtual ScanSetting CreateScanSetting()
        {
            // Callers must handle null here when no override supplies a ScanSetting.
            return null;
        }
    }
}
