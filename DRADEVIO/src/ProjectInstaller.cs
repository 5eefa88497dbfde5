/*
 * Registers the service with the install tools: InitializeComponent builds one process installer
 * and one service installer and adds both to Installers, and Dispose releases the designer
 * container before the base installer.
 */
using System.Configuration.Install;
using System.ComponentModel;
using System.Resources;
using System.ServiceProcess;

namespace DRADEVIO
{
    /// <summary>
    /// RunInstaller(true) lets the install tools find this class. It registers the service under
    /// LocalSystem with the name FtpService.SERVICE_NAME ("DradeVioFTP").
    /// </summary>
    [RunInstaller(true)]
    public class	ProjectInstaller : Installer
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sets the account the service process runs under; under LocalSystem the user name and
        /// password are left null.
        /// </summary>
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        /// <summary>
        /// Takes its name from FtpService.SERVICE_NAME, the same constant FtpService assigns to
        /// ServiceName, so the installed and running names agree.
        /// </summary>
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;

        public ProjectInstaller()
        {
            // この呼び出しはデザイナで必要です。
            InitializeComponent();
        }

        /// <summary> 
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
            {
                    components.Dispose();
                }
            }
            // Base disposal runs on both paths, whether disposing is true or false.
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;
            this.serviceInstaller1.ServiceName = FtpService.SERVICE_NAME;
            Installers.AddRange(new System.Configuration.Install.Installer[] {this.serviceProcessInstaller1,
                                                                                     this.serviceInstaller1});
        }
        #endregion
    }
}
