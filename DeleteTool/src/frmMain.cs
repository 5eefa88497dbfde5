/*
 * Main window of a WinForms tool that finds MFP devices on the network and opens an AP settings
 * dialog for one of them. A search click shows a progress dialog and calls Search. Search reads
 * the search settings held by InternalDataControlSingleton and runs SearchDevice once per ping
 * range, or once for UPnP or broadcast. SearchDevice builds a SearchDeviceSetting for the SDK,
 * starts the search and polls until OnEventSearchDevice sets m_FinishFLG on the end event; that
 * handler also appends each found device to the shared m_IpAddress and m_MacAddress lists. The
 * results fill the grid, and the AP button opens frmAPSetting with either the selected row or an
 * address typed into four octet boxes.
 */
using System;
using System.Windows.Forms;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using DRADEVIO.ApSetup.DataModels;
using DeleteTool.Control;

namespace DeleteTool
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// 装置検索SDK
        /// </summary>
        SearchDeviceManager m_SearchDeviceMain;
        /// <summary>
        /// Filled from the singleton at the start of each Search, so every search uses the settings
        /// held there at that moment.
        /// </summary>
        MFPSearchSetting m_MFPSearchSetting = null;
        /// <summary>
        /// SearchDevice clears this before starting the SDK search, and OnEventSearchDevice sets it
        /// when the end event arrives; the polling loop in SearchDevice waits on it.
        /// </summary>
        bool m_FinishFLG = true;

        #region ArrayList ip, mac
        /// <summary>
        /// Result list appended by OnEventSearchDevice. Search clears it before a search, and a
        /// successful SearchDevice hands it out by reference, so Search's ip is this same list
        /// object.
        /// </summary>
        ArrayList m_IpAddress = new ArrayList();
        /// <summary>
        /// Stays index-aligned with m_IpAddress because each non-end event adds one entry to both.
        /// </summary>
        ArrayList m_MacAddress = new ArrayList();
        #endregion
        #region コンストラクタ、デストラクタ
        /// <summary>
        /// カスタムコンストラクタ
        /// </summary>
        public frmMain()
        {
            // One manager is created and subscribed per form and reused by every search.
            m_SearchDeviceMain = new SearchDeviceManager();
            //イベント登録
            m_SearchDeviceMain.EventSearchDevice += new SearchDeviceEventHandler(OnEventSearchDevice);
            InitializeComponent();

        }
        /// <summary>
        /// デストラクタ
        /// </summary>
        ~frmMain()
        {
            //イベント解除
            m_SearchDeviceMain.EventSearchDevice -= new SearchDeviceEventHandler(OnEventSearchDevice);
        }
        #endregion

        /// <summary>
        /// Form Show
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void frmMain_Load(object sender, EventArgs e)
        {
            bool bRet = true;
            // Init prepares the InternalDataControl singleton whose MFPSearchSetting Search reads
            // later, so it has to run before any search.
            bRet = Init();
            if (!bRet)
            {
                return;
            }
        }

        /// <summary>
        /// 初期化処理.
        /// </summary>
        /// <returns>true: 成功、false: 失敗</returns>
        public bool Init()
        {
            bool bRet = true;

            // Search fetches MFPSearchSetting from this same singleton instance.
            InternalDataControl internalDataControl = InternalDataControlSingleton.GetInstance();
            internalDataControl.Initialize();

            //APプロファイル設定ボタンを非活性
            btnAPSetting.Enabled = false;

            // Direct IP entry starts disabled to match the unchecked ckbIPFunction; the checkbox
            // handler toggles these controls as a group.
            lblIPAddress.Enabled = false;
            txtAddress1.Enabled = false;
            txtAddress2.Enabled = false;
            txtAddress3.Enabled = false;
            txtAddress4.Enabled = false;

            return bRet;

        }

        #region 検索設定ボタン、検索ボタン、ボタンClick処理,APプロファイル設定ボタンはボタンClick処理
        /// <summary>
        /// 検索設定画面を表示
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnSearchSetting_Click(object sender, EventArgs e)
        {
            // 検索設定画面を表示
            frmSearchSetting frmSetting = new frmSearchSetting();
            // The dialog result is not acted on here; the next search reads its settings from the
            // singleton again.
            if(frmSetting.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// MFPを検索
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or the search is swallowed, leaving the AP button
            // state as it was.
            try
            {
                // 進捗ダイアログの生成
                ProgressDialog objProgressDialog = new ProgressDialog();
                // 検索中メッセージ表示
                objProgressDialog.Show(this);
                // 進捗ダイアログ[タイトル]
                objProgressDialog.Title = "MFP検索";
                // 進捗ダイアログ[メッセージ]
                objProgressDialog.Message = "MFPを検索中ですしばらくお待ちください。";
                // 進捗ダイアログ[中止ボタン制御ON]
                objProgressDialog.Cancel = true;
                // MFPを検索
                Search(objProgressDialog);
                // 進捗ダイアログの解放
                objProgressDialog.Close();

                // The button follows the grid only; with zero rows it is disabled even if
                // ckbIPFunction is checked.
                if (lstMFPList.Rows.Count > 0)
                {
                    btnAPSetting.Enabled = true;
                }
                else
                {
                    btnAPSetting.Enabled = false;
                }

            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Opens frmAPSetting for one device, taking its address either from the four octet boxes
        /// or from the grid's current row.
        /// </summary>
        private void btnAPSetting_Click(object sender, EventArgs e)
        {
            string strIP = "";
            // Stays empty in direct IP mode, since a typed address comes with no MAC.
            string strMac = "";
            bool bRet;

            if (ckbIPFunction.Checked)
            {
                // On invalid input CheckIPAddress has already marked the fields and shown a
                // message, so this handler only stops.
                bRet = CheckIPAddress();
                if(bRet == false)
                {
                    return;
                }
                else
                {
                    strIP = txtAddress1.Text + "." + txtAddress2.Text + "." + txtAddress3.Text + "." + txtAddress4.Text;
                }
            }
            else
            {
                // IPアドレスを取得
                strIP = lstMFPList.Rows[lstMFPList.CurrentRow.Index].Cells["IPAddress"].Value.ToString();
                // Grid mode relies on the button being enabled only when the grid has rows; both
                // values are read by column name from the current row.
                strMac = lstMFPList.Rows[lstMFPList.CurrentRow.Index].Cells["MacAddress"].Value.ToString();
            }

            // AP設定画面を表示
            frmAPSetting frmSetting = new frmAPSetting(strIP,strMac);
            // The dialog result is not acted on here.
            if (frmSetting.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Search(ArrayList)

        /// <summary>
        /// MFPを検索
        /// </summary>
        /// <param name="objProgressDialog">Progress Dialog</param>
        private void Search(ProgressDialog objProgressDialog)
        {
            // Rows are added only after every search has finished, and a swallowed failure leaves
            // the grid with whatever rows were added before it.
            try
            {
                bool bRet;
                int i;
                // Placeholders for the ref parameters; after a successful SearchDevice call they
                // point at m_IpAddress and m_MacAddress.
                ArrayList ip = new ArrayList();
                ArrayList mac = new ArrayList();
                ArrayList RowIndex1 = new ArrayList();
                ArrayList RowIndex2 = new ArrayList();

                // 検索設定ファイルからPing設定情報を取得
                m_MFPSearchSetting = Control.InternalDataControlSingleton.GetInstance().MFPSearchSetting;

                // The event handler only appends to these shared lists, so without this clear the
                // previous search's devices would reappear in the grid.
                m_IpAddress.Clear();
                m_MacAddress.Clear();
                lstMFPList.Rows.Clear();

                // 装置検索
                if (m_MFPSearchSetting.IsUpnp || m_MFPSearchSetting.IsBroadcastSearch)
                {
                    // startIP and endIP are read only in the ping branch, so one search is enough.
                    bRet = SearchDevice(m_MFPSearchSetting, "", "", ref ip, ref mac, objProgressDialog);
                }
                else
                {
                    // Each ping range runs as its own SDK search. Results accumulate in the shared
                    // lists because they are not cleared between ranges: two ranges finding 3 and
                    // 2 devices give 5 rows.
                    foreach (PingInfo NBPingInfo in m_MFPSearchSetting.PingList)
                    {
                        bRet = SearchDevice(m_MFPSearchSetting, NBPingInfo.StartIP, NBPingInfo.EndIP, ref ip, ref mac, objProgressDialog);
                    }
                }
                // If a ping search has an empty PingList, ip is still the empty local list and the grid stays empty.
                // mac[i] relies on both lists having the same length.
                for (i = 0; ip.Count > i; i++)
                {
                    // Values go in column order, IPAddress then MacAddress, which are the column
                    // names btnAPSetting_Click reads back.
                    lstMFPList.Rows.Add(ip[i].ToString(), mac[i].ToString());
                }
            }
            catch
            {
            }
        }

        #endregion

        #region OnEventSearchDevice
        /// <summary>
        /// 装置検索イベント
        /// </summary>
        /// <param name="sender">SearchDeviceManager</param>
        /// <param name="e">デバイス探索情報</param>
        private void OnEventSearchDevice(object sender, SearchDeviceEventArgs e)
        {
            // Called for each SDK search event; any exception here is swallowed.
            try
            {
                // 検索終し場合
                if (e.EndFlg)
                {
                    // The polling loop in SearchDevice sees this on its next pass and exits.
                    m_FinishFLG = true;

                }
                // 検索中の場合
                else
                {
                    // MFPの情報
                    m_IpAddress.Add(e.SearchDeviceInfo.IPAddress);
                    // One entry per device event in both lists keeps them index-aligned for
                    // Search.
                    m_MacAddress.Add(e.SearchDeviceInfo.MacAddress);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region SearchDevice
        /// <summary>
        /// 装置検索関数
        /// </summary>
        /// <param name="searchSetting">検索設定ファイル情報</param>
        /// <param name="startIP">Ping検索スタートIPアドレス情報</param>
        /// <param name="endIP">Ping検索エンドIPアドレス情報</param>
        /// <param name="ipAddress">見つかったIPアドレス</param>
        /// <param name="macAddress">見つかったMacアドレス</param>
        /// <param name="objProgressDialog">Progress Dialog</param>
        /// <returns>チエック結果</returns>
        public bool SearchDevice(MFPSearchSetting searchSetting, string startIP, string endIP, ref ArrayList ipAddress, ref ArrayList macAddress, ProgressDialog objProgressDialog)
        {
            // 検索終了フラグをクリア
            m_FinishFLG = false;

            // Any exception, including a startIP that IPAddress.Parse rejects, returns false
            // without reassigning the ref lists.
            try
            {
                // 装置検索設定情報
                SearchDeviceSetting searchDeviceSetting = new SearchDeviceSetting();

                // UPnP検索の場合
                if (searchSetting.IsUpnp)
                {
                    // UPnP takes priority: when IsUpnp is set, every SNMP option, broadcast and
                    // ping included, is ignored. Protocol 1 is used for UPnP and 2 for SNMP.
                    searchDeviceSetting.Protocol = 1;
                    // UPnP検索設定情報
                    searchDeviceSetting.UpnpSetting = new UpnpSetting();

                    searchDeviceSetting.UpnpSetting.IsSearchTargetDefault = searchSetting.IsSearchTargetDefault;

                    // Trimmed so that spaces around the stored target do not reach the SDK.
                    searchDeviceSetting.UpnpSetting.SearchTarget = searchSetting.SearchTarget.Trim();
                    searchDeviceSetting.UpnpSetting.Timeout = searchSetting.Timeout;
                    searchDeviceSetting.UpnpSetting.Ttl = searchSetting.Ttl;
                    searchDeviceSetting.UpnpSetting.IsIPv6 = searchSetting.IsUpnpIPv6;
                    searchDeviceSetting.UpnpSetting.IsSiteLocal = searchSetting.IsUpnpSiteLocal;
                }
                // SNMP検索の場合
                else
                {
                    // Port, retry count and session time apply to both the broadcast and the ping
                    // SNMP searches.
                    searchDeviceSetting.Protocol = 2;
                    // SNMP検索設定情報
                    searchDeviceSetting.SnmpSetting = new SnmpSetting();

                    searchDeviceSetting.SnmpSetting.Port = searchSetting.Port;
                    searchDeviceSetting.SnmpSetting.RetryCount = searchSetting.RetryCount;
                    searchDeviceSetting.SnmpSetting.SessionTime = searchSetting.SessionTime;
                    // SNMPバージョンはバージョン1の場合
                    if (searchSetting.IsVerison1)
                    {
                        // Per the branch comments, SnmpVerison 1 means version 1 with a community,
                        // and 2 stands for version 3 with a user name and a context name.
                        searchDeviceSetting.SnmpSetting.SnmpVerison = 1;
                        // SNMPバージョンはバージョン1設定情報
                        searchDeviceSetting.SnmpSetting.Verison1Setting = new Verison1Setting();

                        searchDeviceSetting.SnmpSetting.Verison1Setting.Community = searchSetting.Community.Trim();
                    }
                    // バージョン3の場合
                    else
                    {
                        searchDeviceSetting.SnmpSetting.SnmpVerison = 2;
                        // SNMPバージョンはバージョン3設定情報
                        searchDeviceSetting.SnmpSetting.Verison3Setting = new Verison3Setting();

                        searchDeviceSetting.SnmpSetting.Verison3Setting.UserName = searchSetting.UserName.Trim();
                        searchDeviceSetting.SnmpSetting.Verison3Setting.ContextName = searchSetting.ContextName.Trim();
                    }
                    // ブロードキャスト検索の場合
                    if (searchSetting.IsBroadcastSearch)
                    {
                        // SearchType values used here: 1 for broadcast, 2 for an IPv4 ping range,
                        // 3 for IPv6 ping.
                        searchDeviceSetting.SnmpSetting.SearchType = 1;
                        // ブロードキャスト検索設定情報
                        searchDeviceSetting.SnmpSetting.BroadcastSetting = new BroadcastSetting();

                        searchDeviceSetting.SnmpSetting.BroadcastSetting.BroadCastTime = searchSetting.BroadCastTime;
                        searchDeviceSetting.SnmpSetting.BroadcastSetting.BroadcastList = searchSetting.BroadCastList;

                    }
                    // Ping検索の場合
                    else
                    {
                        //IPv6
                        if (System.Net.IPAddress.Parse(startIP.Trim()).AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            searchDeviceSetting.SnmpSetting.SearchType = 3;
                            // Ping検索設定情報
                            searchDeviceSetting.SnmpSetting.PingSettingIPv6 = new PingSettingIPv6();

                            searchDeviceSetting.SnmpSetting.PingSettingIPv6.IPAddress = startIP.Trim();
                        }
                        else
                        {
                            searchDeviceSetting.SnmpSetting.SearchType = 2;
                            // Ping検索設定情報
                            searchDeviceSetting.SnmpSetting.PingSetting = new PingSetting();

                            // Both ends are trimmed before being handed to the SDK as a start and
                            // end address.
                            searchDeviceSetting.SnmpSetting.PingSetting.StartIPAddress = startIP.Trim();
                            searchDeviceSetting.SnmpSetting.PingSetting.EndIPAddress = endIP.Trim();
                        }
                    }
                }

                // 装置検索
                m_SearchDeviceMain.SearchDevice(searchDeviceSetting);

                // intCount counts consecutive one-second polls with no new IP; totalCount is the
                // list size at the last change.
                int intCount = 0;
                int totalCount = 0;
                // Leaves on the end event, on cancel, or after the idle timeout.
                while (!m_FinishFLG)
                {
                    // 取り消しボタンが押されたかチェックします
                    if (objProgressDialog.Canceled)
                    {
                        // Asks the SDK to stop and leaves at once, keeping the devices found so
                        // far.
                        m_SearchDeviceMain.SearchCancel();
                        //ダイアログ終了
                        break;
                    }

                    // One second per pass, so intCount*1000 approximates the idle time in
                    // milliseconds.
                    System.Threading.Thread.Sleep(1000);
                    //前回のと同じ
                    if (totalCount == m_IpAddress.Count)
                    {
                        //Timeoutの加算
                        intCount++;
                    }
                    //違いの場合
                    else
                    {
                        // Any new device restarts the idle count: if the list grows from 2 to 3,
                        // intCount returns to 0 and totalCount becomes 3.
                        intCount = 0;
                        totalCount = m_IpAddress.Count;
                    }
                    if (searchSetting.IsUpnp)
                    {
                        // The limit is 1200000 ms, so the loop breaks when intCount reaches 1201,
                        // about twenty minutes with no new device; the SNMP branch uses the same
                        // limit.
                        if ((intCount *1000) > 1200000)
                        {
                            break;
                        }
                    }
                    else
                    {
                        if ((intCount * 1000) > 1200000)
                        {
                            break;
                        }
                    }
                }

                // ipAddress は見つかったIPアドレスが格納
                ipAddress = this.m_IpAddress;

                // macAddress は見つかったMacアドレスが格納
                macAddress = this.m_MacAddress;

                // Also returns true after a cancel or a timeout, with the lists holding whatever
                // was found.
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// IPAdressのチエック
        /// 
        /// </summary>
        /// <returns>IPAdress結果</returns>
        private bool CheckIPAddress()
        {
            // Every empty box is marked red before the message; the range check below runs only
            // when all four boxes have text.
            if (txtAddress1.Text == "" || txtAddress2.Text == "" || txtAddress3.Text == "" || txtAddress4.Text == "")
            {
                if (txtAddress1.Text == "")
                {
                    txtAddress1.BackColor = System.Drawing.Color.Red;
                }
                if (txtAddress2.Text == "")
                {
                    txtAddress2.BackColor = System.Drawing.Color.Red;
                }
                if (txtAddress3.Text == "")
                {
                    txtAddress3.BackColor = System.Drawing.Color.Red;
                }
                if (txtAddress4.Text == "")
                {
                    txtAddress4.BackColor = System.Drawing.Color.Red;
                }

                MessageBox.Show("IPアドレスが正しくありません。");
                return false;
            }
            else if (Convert.ToInt16(txtAddress1.Text) > 255 || Convert.ToInt16(txtAddress2.Text) > 255 || Convert.ToInt16(txtAddress3.Text) > 255 || Convert.ToInt16(txtAddress4.Text) > 255)
            {
                // Every octet over 255 is marked red: "300" fails, "255" passes. Int16 holds any
                // three-digit number, so the conversion cannot overflow given the three-character
                // limit and digit-only text.
                if (Convert.ToInt16(txtAddress1.Text) > 255)
                {
                    txtAddress1.BackColor = System.Drawing.Color.Red;
                }
                if (Convert.ToInt16(txtAddress2.Text) > 255)
                {
                    txtAddress2.BackColor = System.Drawing.Color.Red;
                }
                if (Convert.ToInt16(txtAddress3.Text) > 255)
                {
                    txtAddress3.BackColor = System.Drawing.Color.Red;
                }
                if (Convert.ToInt16(txtAddress4.Text) > 255)
                {
                    txtAddress4.BackColor = System.Drawing.Color.Red;
                }

                MessageBox.Show("IPアドレスが正しくありません。");
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Checking always enables the AP button; unchecking returns it to the rule that it needs
        /// at least one grid row.
        /// </summary>
        private void ckbIPFunction_CheckedChanged(object sender, EventArgs e)
        {
            // IPアドレスを直接指定する場合
            if (ckbIPFunction.Checked)
            {
                lblIPAddress.Enabled = true;
                txtAddress1.Enabled = true;
                txtAddress2.Enabled = true;
                txtAddress3.Enabled = true;
                txtAddress4.Enabled = true;

                //APプロファイル設定ボタンを活性
                btnAPSetting.Enabled = true;
            }
            // IPアドレスを直接指定するが消された場合
            else
            {
                lblIPAddress.Enabled = false;
                txtAddress1.Enabled = false;
                txtAddress2.Enabled = false;
                txtAddress3.Enabled = false;
                txtAddress4.Enabled = false;

                //APプロファイル設定ボタンを活性
                if (lstMFPList.Rows.Count > 0)
                {
                    btnAPSetting.Enabled = true;
                }
                else
                {
                    btnAPSetting.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Only digits and backspace pass; setting Handled keeps any other typed character out of
        /// the box.
        /// </summary>
        private void txtAddress1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数値
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b'))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Same digit and backspace filter for the second octet.
        /// </summary>
        private void txtAddress2_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数値
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b'))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Same filter for the third octet.
        /// </summary>
        private void txtAddress3_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数値
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b'))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Same filter for the fourth octet.
        /// </summary>
        private void txtAddress4_KeyPress(object sender, KeyPressEventArgs e)
        {
            //数値
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b'))
            {
                e.Handled = true;
                return;
            }
        }
    }
}
