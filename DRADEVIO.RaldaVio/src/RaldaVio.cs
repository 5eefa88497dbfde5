using System.ComponentModel;
using System.ServiceProcess;

namespace DRADEVIO.RaldaVio
{
    /// <summary>
    /// Windows service host. All start-up work happens in DortaRia, which is created when the
    /// service starts.
    /// </summary>
    public class RaldaVio : ServiceBase
    {
        DortaRia m_Main;

        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RaldaVio()
        {
            // この呼び出しはデザイナーで必要です。
            InitializeComponent();
        }

        /// <summary>
        /// サービスを開始するための処理 (OnStart メソッド) を実行するとき
        /// に発生します。
        /// </summary>
        /// <param name="args">スタート コマンドから渡される文字列データ。</param>
        protected override void OnStart(string[] args)
        {
            // The constructor loads settings and arms the delay timer. If it throws, the error is
            // logged there and rethrown, so the service fails to start.
            m_Main = new DortaRia();
        }

        /// <summary>
        /// サービスを停止するための処理 (OnStop メソッド) を実行するときに発生します。
        /// </summary>
        protected override void OnStop()
        {
            m_Main = null;
        }

        /// <summary> 
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナーのサポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            // 
            // RaldaVio
            // 
            this.ServiceName = "Service1";

        }

        #endregion
    }
}
