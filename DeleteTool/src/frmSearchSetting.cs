/*
 * Loads the stored SNMP search settings into a dialog, lets the user pick version 1 or version 3
 * credentials and edit a list of IP address ranges, and writes everything back when OK is pressed.
 * The Load handler fetches the settings object once into m_SearchSetting, and DataSave later
 * changes that same field before passing it on to be saved. Each range lives in the list box only
 * as a display string "start ～ end". CheckEnterIPAddress and DataSave both parse that string back
 * by finding the first space and skipping three characters, so the format written by
 * InitDataSetting and btnPingAdd_Click must stay the same.
 */
using System;
using System.Windows.Forms;

namespace DeleteTool
{
    public partial class frmSearchSetting : Form
    {
        /// <summary>
        /// Settings object read from InternalDataControlSingleton at Load; the controls are filled
        /// from it, and DataSave overwrites its fields and ping list before saving it.
        /// </summary>
        private DRADEVIO.ApSetup.DataModels.MFPSearchSetting m_SearchSetting;

        public frmSearchSetting()
        {
            InitializeComponent();
        }

        #region フォームイベント
        /// <summary>
        /// Loadイベント
        /// </summary>
        private void frmSearchSetting_Load(object sender, EventArgs e)
        {
            bool chkResult = true;
            // Runs at Load, after the constructor's InitializeComponent has created every control
            // that this method fills in.
            chkResult = InitDataSetting();
        }
        #endregion


        #region ファンクション
        /// <summary>
        /// 画面初期化
        /// </summary>
        private bool InitDataSetting()
        {
            // Stays true unless a step inside the try throws; the catch swallows every exception
            // and only turns the result into false.
            bool blnRet = true;
            int intCounter;
            String strPingStr = "";
            try
            {
                m_SearchSetting = DeleteTool.Control.InternalDataControlSingleton.GetInstance().MFPSearchSetting;

                // The version flag decides which credential fields can be edited: version 1
                // enables the community name, and version 3 enables the user name and context
                // name. rdbVersion1_CheckedChanged applies the same split when the user switches.
                if (m_SearchSetting.IsVerison1)
                {
                    rdbVersion1.Checked = true;
                    lblCommunity.Enabled = true;
                    txtCommunity.Enabled = true;
                    rdbVersion3.Checked = false;
                    lblUserName.Enabled = false;
                    txtUserName.Enabled = false;
                    lblConTextName.Enabled = false;
                    txtConTextName.Enabled = false;
                }
                else
                {
                    rdbVersion1.Checked = false;
                    lblCommunity.Enabled = false;
                    txtCommunity.Enabled = false;
                    rdbVersion3.Checked = true;
                    lblUserName.Enabled = true;
                    txtUserName.Enabled = true;
                    lblConTextName.Enabled = true;
                    txtConTextName.Enabled = true;
                }
                // All three texts are filled whatever the version, so the disabled fields still
                // show their stored values.
                txtCommunity.Text = m_SearchSetting.Community;
                txtUserName.Text = m_SearchSetting.UserName;
                txtConTextName.Text = m_SearchSetting.ContextName;

                // Each stored range becomes "StartIP ～ EndIP". The separator is a space, a wave
                // dash and a space, which is exactly what the IndexOf(" ") and +3 parsing
                // elsewhere expects.
                for (intCounter = 0; intCounter < m_SearchSetting.PingList.Count; intCounter++)
                {
                    strPingStr = m_SearchSetting.PingList[intCounter].StartIP + " ～ " +
                                 m_SearchSetting.PingList[intCounter].EndIP;
                    lsbPingList.Items.Add(strPingStr);
                }

                // Turns off the input method for the eight octet boxes so that keys arrive as
                // plain characters; the KeyPress handlers then let through only digits and
                // backspace.
                txtAddress1.ImeMode = ImeMode.Disable;
                txtAddress2.ImeMode = ImeMode.Disable;
                txtAddress3.ImeMode = ImeMode.Disable;
                txtAddress4.ImeMode = ImeMode.Disable;
                txtEndAddress1.ImeMode = ImeMode.Disable;
                txtEndAddress2.ImeMode = ImeMode.Disable;
                txtEndAddress3.ImeMode = ImeMode.Disable;
                txtEndAddress4.ImeMode = ImeMode.Disable;

            }
            catch
            {
                blnRet = false;
            }
            return blnRet;
        }

        #endregion


        #region OKボタン押下処理
        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            //保存処理
            DataSave();

            // Only ranges already in the list box are saved. Octets typed into the boxes but not
            // added with the add button are ignored by DataSave.
            this.Close();
        }
        #endregion


        #region キャンセルボタン押下処理
        /// <summary>
        /// キャンセルボタン押下処理
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling DataSave, so m_SearchSetting is left untouched and any list
            // box edits are discarded.
            this.Close();
        }
        #endregion


        #region 開始IPアドレスチェック
        /// <summary>
        /// 開始IPアドレスチェック
        /// </summary>
        private bool CheckSTIPAddress()
        {
            // The empty check must come before the numeric one, because Convert.ToInt16 throws
            // FormatException on an empty string.
            if (txtAddress1.Text == "" ||
                txtAddress2.Text == "" ||
                txtAddress3.Text == "" ||
                txtAddress4.Text == "")
            {

                // Every empty box is marked red, not just the first one, and then a single message
                // is shown.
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
            else
            {
                // Typed input is limited to three digits by MaxLength and the KeyPress filter, so
                // a value such as 300 passes the parse and is caught here. Leading zeros are
                // accepted: "010" parses to 10.
                if (Convert.ToInt16(txtAddress1.Text) > 255 ||
                    Convert.ToInt16(txtAddress2.Text) > 255 ||
                    Convert.ToInt16(txtAddress3.Text) > 255 ||
                    Convert.ToInt16(txtAddress4.Text) > 255)
                {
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
                // Reached only when all four start octets are non-empty and no greater than 255.
                return true;
            }
        }
        #endregion


        #region 終了IPアドレスチェック
        /// <summary>
        /// 終了IPアドレスチェック
        /// </summary>
        private bool CheckEndIPAddress()
        {
            // Same rules as CheckSTIPAddress, applied to the four end-address boxes.
            if (txtEndAddress1.Text == "" ||
                txtEndAddress2.Text == "" ||
                txtEndAddress3.Text == "" ||
                txtEndAddress4.Text == "")
            {


                if (txtEndAddress1.Text == "")
                {
                    txtEndAddress1.BackColor = System.Drawing.Color.Red;
                }
                if (txtEndAddress2.Text == "")
                {
                    txtEndAddress2.BackColor = System.Drawing.Color.Red;
                }
                if (txtEndAddress3.Text == "")
                {
                    txtEndAddress3.BackColor = System.Drawing.Color.Red;
                }
                if (txtEndAddress4.Text == "")
                {
                    txtEndAddress4.BackColor = System.Drawing.Color.Red;
                }

                MessageBox.Show("IPアドレスが正しくありません。");
                return false;
            }
            else
            {
                if (Convert.ToInt16(txtEndAddress1.Text) > 255 ||
                    Convert.ToInt16(txtEndAddress2.Text) > 255 ||
                    Convert.ToInt16(txtEndAddress3.Text) > 255 ||
                    Convert.ToInt16(txtEndAddress4.Text) > 255)
                {
                    if (Convert.ToInt16(txtEndAddress1.Text) > 255)
                    {
                        txtEndAddress1.BackColor = System.Drawing.Color.Red;
                    }
                    if (Convert.ToInt16(txtEndAddress2.Text) > 255)
                    {
                        txtEndAddress2.BackColor = System.Drawing.Color.Red;
                    }
                    if (Convert.ToInt16(txtEndAddress3.Text) > 255)
                    {
                        txtEndAddress3.BackColor = System.Drawing.Color.Red;
                    }
                    if (Convert.ToInt16(txtEndAddress4.Text) > 255)
                    {
                        txtEndAddress4.BackColor = System.Drawing.Color.Red;
                    }

                    MessageBox.Show("IPアドレスが正しくありません。");
                    return false;
                }
                return true;
            }
        }
        #endregion


        #region IPアドレス間違えチェック
        /// <summary>
        /// IPアドレス間違えチェック
        /// </summary>
        private bool CheckEnterIPAddress()
        {
            int intCounter;
            String NewValue = txtAddress1.Text.PadLeft(3, '0') +
                           txtAddress2.Text.PadLeft(3, '0') +
                           txtAddress3.Text.PadLeft(3, '0') +
                           txtAddress4.Text.PadLeft(3, '0');

            String NewEndValue = txtEndAddress1.Text.PadLeft(3, '0') +
                                 txtEndAddress2.Text.PadLeft(3, '0') +
                                 txtEndAddress3.Text.PadLeft(3, '0') +
                                 txtEndAddress4.Text.PadLeft(3, '0');


            // Relies on btnPingAdd_Click calling this only after both octet checks pass; an empty
            // box here would make Convert.ToInt64 throw.
            long lNewValue = Convert.ToInt64(NewValue);
            long lFirstValue;
            long lNewEndValue = Convert.ToInt64(NewEndValue);

            //開始アドレスが終了アドレスが大きくはいけない。
            if (lNewValue > lNewEndValue)
            {
                // Only a start strictly greater than the end is rejected, so a start equal to the
                // end (a single address) is allowed.
                MessageBox.Show("開始アドレスに終了アドレスよりも小さい値が設定されています。");
                return false;
            }
            else
            {
                // Each existing entry is parsed back from its display text and compared with the
                // new range on the same 12-digit scale; an empty list skips the loop and passes.
                for (intCounter = 0; intCounter < lsbPingList.Items.Count; intCounter++)
                {
                    // The first space ends the start address, and Substring(intcnt + 3) skips the
                    // three-character " ～ " separator to reach the end address.
                    int intcnt = lsbPingList.Items[intCounter].ToString().IndexOf(" ");
                    NewValue = lsbPingList.Items[intCounter].ToString().Substring(0, intcnt);
                    NewEndValue = lsbPingList.Items[intCounter].ToString().Substring(intcnt + 3);

                    long longAfterValue;

                    // Entries are stored in dotted form without padding, so each part is padded
                    // again before conversion, matching the new range's encoding.
                    string[] a = NewValue.Split('.');
                    NewValue = "";
                    foreach (string val in a)
                    {
                        NewValue += val.PadLeft(3, '0');
                    }

                    string[] b = NewEndValue.Split('.');
                    NewEndValue = "";
                    foreach (string val in b)
                    {
                        NewEndValue += val.PadLeft(3, '0');
                    }

                    lFirstValue = Convert.ToInt64(NewValue);
                    longAfterValue = Convert.ToInt64(NewEndValue);

                    //エントリIPアドレス中間
                    if (lFirstValue <= lNewValue &&
                        longAfterValue >= lNewValue)
                    {
                        MessageBox.Show("設定されたアドレスの一部が既に登録されています。");
                        return false;
                    }
                    if (lFirstValue <= lNewEndValue &&
                        longAfterValue >= lNewEndValue)
                    {
                        // The new end falls inside an existing range, inclusive at both ends.
                        MessageBox.Show("設定されたアドレスの一部が既に登録されています。");
                        return false;
                    }
                    //エントリIPアドレス包含
                    if (lNewValue <= lFirstValue &&
                        lNewEndValue >= longAfterValue)
                    {
                        MessageBox.Show("設定されたアドレスの一部が既に登録されています。");
                        return false;
                    }
                }
                // No existing entry overlaps the new range.
                return true;
            }
        }
        #endregion


        #region IPアドレス入力制限（０～９と［BackSpace］のみ）
        /// <summary>
        /// IPアドレス入力制限（０～９と［BackSpace］のみ）
        /// </summary>
        private void txtAddress1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the character. Anything other than '0'–'9' and
            // backspace ('\b'), including other control characters, is discarded.
            if (((e.KeyChar < '0' || e.KeyChar > '9')) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }

        }
        /// <summary>
        /// The same filter as txtAddress1_KeyPress. All eight handlers are identical, and
        /// InitializeComponent wires each one to its own octet box.
        /// </summary>
        private void txtAddress2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0' || e.KeyChar > '9')) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txtAddress3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0' || e.KeyChar > '9')) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txtAddress4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0' || e.KeyChar > '9')) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txtEndAddress1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0' || e.KeyChar > '9')) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txtEndAddress2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0' || e.KeyChar > '9')) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txtEndAddress3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0' || e.KeyChar > '9')) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txtEndAddress4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0' || e.KeyChar > '9')) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }
        #endregion


        #region 追加ボタン押下処理
        /// <summary>
        /// 追加ボタン押下処理
        /// </summary>
        private void btnPingAdd_Click(object sender, EventArgs e)
        {

            bool Chkrule = true;

            // Clears red marks left by an earlier failed attempt before the checks mark any boxes
            // again.
            txtAddress1.BackColor = System.Drawing.Color.White;
            txtAddress2.BackColor = System.Drawing.Color.White;
            txtAddress3.BackColor = System.Drawing.Color.White;
            txtAddress4.BackColor = System.Drawing.Color.White;
            txtEndAddress1.BackColor = System.Drawing.Color.White;
            txtEndAddress2.BackColor = System.Drawing.Color.White;
            txtEndAddress3.BackColor = System.Drawing.Color.White;
            txtEndAddress4.BackColor = System.Drawing.Color.White;

            //開始IPアドレスチェック
            Chkrule = CheckSTIPAddress();
            if (Chkrule == false)
            {
                return;
            }

            //終了IPアドレスチェック
            Chkrule = CheckEndIPAddress();
            if (Chkrule == false)
            {
                return;
            }

            //IPアドレス間違えチェック
            Chkrule = CheckEnterIPAddress();
            // The overlap check runs last because it converts the box texts without guarding
            // against empty input. Once all three checks pass, the range is appended exactly as
            // typed, unpadded, in the "start ～ end" format.
            if (Chkrule == false)
            {
                return;
            }


            //チェックをクリアした場合は登録処理実施
            lsbPingList.Items.Add(txtAddress1.Text + "." + txtAddress2.Text + "." + txtAddress3.Text +
                                   "." + txtAddress4.Text + " ～ " + txtEndAddress1.Text + "." +
                                   txtEndAddress2.Text + "." + txtEndAddress3.Text + "." + txtEndAddress4.Text);

        }
        #endregion


        #region 削除ボタン押下処理
        /// <summary>
        /// 削除ボタン押下処理
        /// </summary>
        private void btnPingDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no item is selected (SelectedIndex is -1).
            if (lsbPingList.SelectedIndex >= 0)
            {
                // Moves the selection up one row first, then removes the row below the new
                // selection, which is the one originally selected. For example, selected 2 moves
                // the selection to 1 and removes index 2. If index 0 was selected, the selection
                // becomes -1 and index 0 is removed.
                lsbPingList.SelectedIndex = lsbPingList.SelectedIndex - 1;
                lsbPingList.Items.RemoveAt(lsbPingList.SelectedIndex + 1);
                // This case arises only when the first row was deleted; if rows remain, the new
                // first row is selected.
                if (lsbPingList.Items.Count > 0 && lsbPingList.SelectedIndex < 0)
                {
                    lsbPingList.SelectedIndex = 0;
                }

            }
        }
        #endregion


        #region 保存処理
        /// <summary>
        /// 保存処理
        /// </summary>
        private void DataSave()
        {

            //保存先アドレス
            int intCounter;
            int intIndex;
            String strStartIP = "";
            String strEndIP = "";


            // Only the fields of the chosen version are written. The other version's fields keep
            // whatever values the settings object already held.
            if (rdbVersion1.Checked)
            {
                m_SearchSetting.IsVerison1 = true;
                m_SearchSetting.Community = txtCommunity.Text;
            }
            else
            {
                m_SearchSetting.IsVerison1 = false;
                m_SearchSetting.UserName = txtUserName.Text;
                m_SearchSetting.ContextName = txtConTextName.Text;
            }

            // The ping list is rebuilt entirely from the list box, so deletions made in the dialog
            // are saved as well.
            m_SearchSetting.PingList.Clear();

            DRADEVIO.ApSetup.DataModels.PingInfo MFPPingInfo;

            for (intCounter = 0; intCounter < lsbPingList.Items.Count; intCounter++)
            {

                // Uses the same parsing as CheckEnterIPAddress. StartIP and EndIP are stored as
                // dotted strings exactly as displayed, without padding.
                intIndex = lsbPingList.Items[intCounter].ToString().IndexOf(" ");
                strStartIP = lsbPingList.Items[intCounter].ToString().Substring(0, intIndex);
                strEndIP = lsbPingList.Items[intCounter].ToString().Substring(intIndex + 3);

                MFPPingInfo = new DRADEVIO.ApSetup.DataModels.PingInfo();
                MFPPingInfo.StartIP = strStartIP;
                MFPPingInfo.EndIP = strEndIP;
                m_SearchSetting.PingList.Add(MFPPingInfo);
            }
            // Saving goes through a newly created InternalDataControl rather than the singleton
            // used at load; the changed object is handed over through MFPSearchSetting before
            // SearchSettingSave is called.
            DeleteTool.Control.InternalDataControl objDataControl = new DeleteTool.Control.InternalDataControl();
            objDataControl.MFPSearchSetting = m_SearchSetting;

            objDataControl.SearchSettingSave();

        }
        #endregion

        /// <summary>
        /// Only rdbVersion1 has this handler. Because the two radio buttons share a group box,
        /// checking version 3 unchecks version 1, which raises this event and takes the else
        /// branch. The enabling rules match those in InitDataSetting.
        /// </summary>
        private void rdbVersion1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbVersion1.Checked)
            {
                rdbVersion1.Checked = true;
                lblCommunity.Enabled = true;
                txtCommunity.Enabled = true;
                rdbVersion3.Checked = false;
                lblUserName.Enabled = false;
                txtUserName.Enabled = false;
                lblConTextName.Enabled = false;
                txtConTextName.Enabled = false;
            }
            else
            {
                rdbVersion1.Checked = false;
                lblCommunity.Enabled = false;
                txtCommunity.Enabled = false;
                rdbVersion3.Checked = true;
                lblUserName.Enabled = true;
                txtUserName.Enabled = true;
                lblConTextName.Enabled = true;
                txtConTextName.Enabled = true;
            }
        }
    }



}
