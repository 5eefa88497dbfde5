/*
 * Lets the user list the applications registered on one device and delete one of them. The
 * connection is built from the port, password and SSL choice entered on the form. The IP and MAC
 * addresses come in through the constructor. On load, the IP is shown read-only, the port and
 * password boxes get preset values, and the delete button starts disabled. The list button calls
 * GetAPList and the delete button calls DeleteAPInfo for the selected row, each behind a progress
 * dialog. Both helpers repeat the same setup on a fresh SetupMFPInfo, writing the form values into
 * the shared OpenAPISetting of the InternalDataControlSingleton instance before sending a request,
 * and afterwards the delete button is enabled only while the grid has rows.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.ApSetup.Control;
using DeleteTool.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DeleteTool.Control;

namespace DeleteTool
{
    /// <summary>
    /// AP設定画面
    /// </summary>
    public partial class frmAPSetting : Form
    {
        /// <summary>
        /// Passed together with m_MacAddress to every SetupMFPInfo created in this form, and copied
        /// into the read-only IP box on load.
        /// </summary>
        string m_IPAddress = null;              //IPアドレス
        string m_MacAddress = null;             //MACアドレス

        /// <summary>
        /// コンストラクタ(引数２個の場合)
        /// </summary>
        /// <param name="macAddress"></param>
        /// <param name="ipAddress"></param>
        public frmAPSetting(string ipAddress,string macAddress)
        {
            m_IPAddress = ipAddress;
            m_MacAddress = macAddress;
            InitializeComponent();
        }

        /// <summary>
        /// AP設定画面ロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAPSetting_Load(object sender, EventArgs e)
        {
            bool blnRet = true;

            //初期データ設定
            blnRet = InitDataSetting();

            if (!blnRet)
            {
            }
        }

        /// <summary>
        /// 初期データ設定
        /// </summary>
        /// <returns></returns>
        bool InitDataSetting()
        {
            bool blnRet = true;

            // An exception while filling the controls becomes a false result instead of escaping
            // the Load handler.
            try
            {
                //IPアドレス
                this.txtIPAddress.Text = m_IPAddress;

                ///OpenAPIポート番号(デフォルト50001設定)
                this.txtOpenAPIPort.Text = "50001";

                //管理者パスワード
                this.txtAdminPassword.Text = "12345678";

                // Stays disabled until a list fetch or a deletion leaves at least one row in the
                // grid.
                btnDelete.Enabled = false;
            }
            catch
            {
                blnRet = false;
            }
            return blnRet;
        }

        /// <summary>
        /// アプリケーション削除ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool blnRet = true;
            string strAPName = "";
            int intAPNo = 0;

            // If reading the selected row throws, for example when there is no current row, the
            // catch ends the handler before any dialog is shown or request is sent.
            try
            {
                //削除対象アプリケーションの情報を取得します。
                strAPName = this.lstAPList.Rows[lstAPList.CurrentRow.Index].Cells["APName"].Value.ToString();
                // The APNo cell holds the No value the device returned, converted back to int for
                // the delete request.
                intAPNo = Convert.ToInt32(this.lstAPList.Rows[lstAPList.CurrentRow.Index].Cells["APNo"].Value);

                //「しばらくお待ちください」ダイアログを表示します。
                ProgressDialog dlgProgress = new ProgressDialog();
                dlgProgress.Show(this);
                dlgProgress.Title = "AP情報削除";
                //「XXを削除しています。しばらくお待ちください。」というメッセージに変更します。
                dlgProgress.Message = strAPName + "を削除しています。しばらくお待ちください。";
                dlgProgress.Cancel = false;

                //アプリケーションの削除処理の呼び出し
                blnRet = DeleteAPInfo(intAPNo);

                //「しばらくお待ちください」ダイアログを非表示にします。
                dlgProgress.Close();

                //画面をアクティブにします。
                Activate();

                //アプリケーションの削除処理の呼び出し結果が失敗の場合
                if (!blnRet)
                {
                    //「XXの削除に失敗しました。」メッセージボックスを表示します。
                    MessageBox.Show(strAPName + "の削除に失敗しました。");
                }
                else
                {
                    //「XXを削除しました。」メッセージボックスを表示します。
                    MessageBox.Show(strAPName + "を削除しました。");

                    // The row is dropped locally only on success; the list is not fetched again
                    // from the device.
                    lstAPList.Rows.Remove(lstAPList.CurrentRow);

                }

                //アプリケーション健パネル一覧に項目がある場合
                if (this.lstAPList.Rows.Count > 0)
                {
                    //削除ボタン有効
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    //削除ボタン無効
                    this.btnDelete.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// アプリケーション登録取得ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetList_Click(object sender, EventArgs e)
        {
            bool blnRet = true;

            // As in the delete handler, an exception anywhere here is caught and the handler ends
            // without a message.
            try
            {

                //「しばらくお待ちください」ダイアログを表示
                ProgressDialog dlgProgress = new ProgressDialog();
                dlgProgress.Show(this);
                dlgProgress.Title = "MFP情報取得";
                dlgProgress.Message = "MFPに登録されているアプリケーション情報を取得しています。しばらくお待ちください。";
                dlgProgress.Cancel = false;

                //アプリケーションリストの取得の呼び出し
                blnRet = GetAPList();

                //「しばらくお待ちください」ダイアログを非表示
                dlgProgress.Close();

                //画面をアクティブにします。
                Activate();

                //アプリケーションリストの取得の呼び出し結果が失敗の場合
                if (!blnRet)
                {
                    //アプリケーション登録情報取得に失敗しました」と書かれたメッセージボックスを表示します
                    MessageBox.Show("アプリケーション登録情報取得に失敗しました。");
                }
                else
                {
                    //「アプリケーション登録情報を取得しました。」メッセージボックスを表示します
                    MessageBox.Show("アプリケーション登録情報を取得しました。");

                }

                //アプリケーション健パネル一覧に項目がある場合
                if (this.lstAPList.Rows.Count > 0)
                {
                    //削除ボタン有効
                    this.btnDelete.Enabled = true;
                }
                else
                {
                    //削除ボタン無効
                    this.btnDelete.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 閉じるボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            //画面クローズ
            Close();
        }

        /// <summary>
        /// アプリケーションリスト取得
        /// </summary>
        /// <returns></returns>
        private bool GetAPList()
        {
            bool blnRet = true;
            string strAppVersion = "";
            // Declared outside the loop, so a type code other than 1 to 6 keeps the label of the
            // previous row, or stays empty on the first row.
            string strAPType = "";
            SetupMFPInfo moduleSetup;
            InternalDataControl m_Data;
            StatusInfo objSI = null;

            try
            {
                // Shared instance: the port, password and SSL flag written to its OpenAPISetting
                // below remain there for later calls, including DeleteAPInfo.
                m_Data = InternalDataControlSingleton.GetInstance();
                moduleSetup = new SetupMFPInfo(m_IPAddress, m_MacAddress);

                //Control初期設定を行ます
                DeviceDescription stDevDesc = new DeviceDescription();
                // The device description is fetched first; if that fails, no connection setting or
                // request follows.
                blnRet = moduleSetup.GetDeviceDescription(ref stDevDesc);
                if (!blnRet)
                {
                    return false;
                }

                //OpenAPI接続設定を行ます
                if (this.txtOpenAPIPort.Text != "")
                {
                    // An empty port box leaves whatever port OpenAPISetting already holds; a digit
                    // string too large for int throws OverflowException, which the catch turns
                    // into false.
                    m_Data.OpenAPISetting.Port = Convert.ToInt32(this.txtOpenAPIPort.Text);
                }

                m_Data.OpenAPISetting.UserPassword = this.txtAdminPassword.Text;
                m_Data.OpenAPISetting.IsSsl = this.chkSSLFunction.Checked;

                // The common library setup runs before the communication setup, and only the
                // latter's result decides whether to continue.
                moduleSetup.InitCommonLibrarySetting(m_Data.OpenAPISetting);
                blnRet = moduleSetup.InitDeviceCommunicationSetting(m_Data.OpenAPISetting);
                if (!blnRet)
                {
                    return false;
                }

                //アクセスアプリケーション一覧取得デバイスへのリクエスト
                ResGetApplicationList resGetApplicationList = new ResGetApplicationList();
                objSI = moduleSetup.GetApplicationList(ref resGetApplicationList);

                // TotalStatus values up to 1 count as success; anything higher returns before the
                // grid is cleared, so the rows already shown stay.
                if (Convert.ToInt16(objSI.TotalStatus) > 1)
                {
                    return false;
                }

                // データグリッド初期化
                this.lstAPList.Rows.Clear();

                //アプリケーション登録リスト数分ループ
                for (int i = 0; i < Convert.ToInt32(resGetApplicationList.ApplicationRegistrationList.ArraySize); i++)
                {
                    //AP種別の判定を行います
                    switch (Convert.ToInt16(resGetApplicationList.ApplicationRegistrationList.ApplicationRegistration[i].FunctionVersion.ApplicationType))
                    {
                        // Maps the device's numeric application type to the EnumAPType name shown
                        // in the APタイプ column.
                        case 1://スキャン指定型
                            strAPType = EnumAPType.Scan_Type_D.ToString();
                            break;
                        case 2://スキャン汎用型
                            strAPType = EnumAPType.Scan_Type_S.ToString();
                            break;
                        case 3://プル印刷
                            strAPType = EnumAPType.PullPrint.ToString();
                            break;
                        case 4://ジョブ管理
                            strAPType = EnumAPType.JobManegement.ToString();
                            break;
                        case 5://認証・スキャン送信
                            strAPType = EnumAPType.Authentication.ToString();
                            break;
                        case 6://初期設定・スキャン送信
                            strAPType = EnumAPType.Setup.ToString();
                            break;
                    }

                    // Builds "Major.Minor Special"; for example Major 2, Minor 1 and Special "A"
                    // give "2.1 A".
                    strAppVersion = resGetApplicationList.ApplicationRegistrationList.ApplicationRegistration[i].FunctionVersion.Major + "." +
                                    resGetApplicationList.ApplicationRegistrationList.ApplicationRegistration[i].FunctionVersion.Minor + " " +
                                    resGetApplicationList.ApplicationRegistrationList.ApplicationRegistration[i].FunctionVersion.Special;

                    //データグリッドにアプリケーションリストの取得情報を表示します
                    this.lstAPList.Rows.Add(
                                                resGetApplicationList.ApplicationRegistrationList.ApplicationRegistration[i].No,
                                                resGetApplicationList.ApplicationRegistrationList.ApplicationRegistration[i].Name,
                                                strAPType,
                                                strAppVersion
                                             );
                }
            }
            catch
            {
                // An exception inside the loop leaves the grid holding only the rows added before
                // it.
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// アプリケーション削除処理
        /// </summary>
        /// <param name="APNo">アプリケーションNo</param>
        /// <returns></returns>
        private bool DeleteAPInfo(int APNo)
        {
            bool blnRet = true;
            SetupMFPInfo moduleSetup;

            InternalDataControl m_Data;

            //MFP情報ステータス
            StatusInfo objSI = null;

            try
            {
                // Follows the same order as GetAPList: device description, connection settings
                // from the form, then the request; each early return means no delete is sent.
                m_Data = InternalDataControlSingleton.GetInstance();
                moduleSetup = new SetupMFPInfo(m_IPAddress, m_MacAddress);

                // 画面モジュールの生成
                moduleSetup = new SetupMFPInfo(m_IPAddress, m_MacAddress);

                //Control初期設定を行ます
                DeviceDescription stDevDesc = new DeviceDescription();
                blnRet = moduleSetup.GetDeviceDescription(ref stDevDesc);
                if (!blnRet)
                {
                    return false;
                }

                //OpenAPI接続設定を行ます
                if (this.txtOpenAPIPort.Text != "")
                {
                    m_Data.OpenAPISetting.Port = Convert.ToInt32(this.txtOpenAPIPort.Text);
                }

                m_Data.OpenAPISetting.UserPassword = this.txtAdminPassword.Text;
                m_Data.OpenAPISetting.IsSsl = this.chkSSLFunction.Checked;

                moduleSetup.InitCommonLibrarySetting(m_Data.OpenAPISetting);
                blnRet = moduleSetup.InitDeviceCommunicationSetting(m_Data.OpenAPISetting);
                if (!blnRet)
                {
                    return false;
                }

                //アプリケーション削除デバイスへのリクエスト
                objSI = null;
                // Sends the registration number taken from the grid's APNo column of the current
                // row.
                objSI = moduleSetup.DeleteApplication(APNo);

                // Same rule as the list fetch: a TotalStatus above 1 is failure, so
                // btnDelete_Click keeps the row and shows the failure message.
                if (Convert.ToInt16(objSI.TotalStatus) > 1)
                {
                    return false;
                }
            }
            catch
            {
                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// OpenAPIポート番号入力チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOpenAPIPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数字または、Back space以外の場合は、入力できない
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                // Marking the key handled discards it, so typing 'a' does nothing while '5' or
                // backspace go through; typed text therefore stays digits only for the
                // Convert.ToInt32 in the port setup.
                e.Handled = true;
            }
        }
    }
}
