namespace DeleteTool
{
    partial class frmSearchSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchSetting));
            this.grbSearchSetting = new System.Windows.Forms.GroupBox();
            this.grbPingRange = new System.Windows.Forms.GroupBox();
            this.btnPingDelete = new System.Windows.Forms.Button();
            this.btnPingAdd = new System.Windows.Forms.Button();
            this.lblPingList = new System.Windows.Forms.Label();
            this.lsbPingList = new System.Windows.Forms.ListBox();
            this.lblStartAddress = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.lblFinishAddress = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblEndAddress3 = new System.Windows.Forms.Label();
            this.txtAddress3 = new System.Windows.Forms.TextBox();
            this.lblEndAddress2 = new System.Windows.Forms.Label();
            this.txtAddress4 = new System.Windows.Forms.TextBox();
            this.lblEndAddress1 = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtEndAddress4 = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtEndAddress3 = new System.Windows.Forms.TextBox();
            this.lblAddress3 = new System.Windows.Forms.Label();
            this.txtEndAddress2 = new System.Windows.Forms.TextBox();
            this.txtEndAddress1 = new System.Windows.Forms.TextBox();
            this.grbSNMPSetting = new System.Windows.Forms.GroupBox();
            this.rdbVersion1 = new System.Windows.Forms.RadioButton();
            this.rdbVersion3 = new System.Windows.Forms.RadioButton();
            this.lblCommunity = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblConTextName = new System.Windows.Forms.Label();
            this.txtCommunity = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtConTextName = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grbSearchSetting.SuspendLayout();
            this.grbPingRange.SuspendLayout();
            this.grbSNMPSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbSearchSetting
            // 
            this.grbSearchSetting.Controls.Add(this.grbPingRange);
            this.grbSearchSetting.Controls.Add(this.grbSNMPSetting);
            this.grbSearchSetting.Location = new System.Drawing.Point(23, 12);
            this.grbSearchSetting.Name = "grbSearchSetting";
            this.grbSearchSetting.Size = new System.Drawing.Size(481, 415);
            this.grbSearchSetting.TabIndex = 0;
            this.grbSearchSetting.TabStop = false;
            this.grbSearchSetting.Text = "検索設定";
            // 
            // grbPingRange
            // 
            this.grbPingRange.Controls.Add(this.btnPingDelete);
            this.grbPingRange.Controls.Add(this.btnPingAdd);
            this.grbPingRange.Controls.Add(this.lblPingList);
            this.grbPingRange.Controls.Add(this.lsbPingList);
            this.grbPingRange.Controls.Add(this.lblStartAddress);
            this.grbPingRange.Controls.Add(this.txtAddress1);
            this.grbPingRange.Controls.Add(this.lblFinishAddress);
            this.grbPingRange.Controls.Add(this.txtAddress2);
            this.grbPingRange.Controls.Add(this.lblEndAddress3);
            this.grbPingRange.Controls.Add(this.txtAddress3);
            this.grbPingRange.Controls.Add(this.lblEndAddress2);
            this.grbPingRange.Controls.Add(this.txtAddress4);
            this.grbPingRange.Controls.Add(this.lblEndAddress1);
            this.grbPingRange.Controls.Add(this.lblAddress1);
            this.grbPingRange.Controls.Add(this.txtEndAddress4);
            this.grbPingRange.Controls.Add(this.lblAddress2);
            this.grbPingRange.Controls.Add(this.txtEndAddress3);
            this.grbPingRange.Controls.Add(this.lblAddress3);
            this.grbPingRange.Controls.Add(this.txtEndAddress2);
            this.grbPingRange.Controls.Add(this.txtEndAddress1);
            this.grbPingRange.Location = new System.Drawing.Point(25, 191);
            this.grbPingRange.Name = "grbPingRange";
            this.grbPingRange.Size = new System.Drawing.Size(427, 207);
            this.grbPingRange.TabIndex = 2;
            this.grbPingRange.TabStop = false;
            this.grbPingRange.Text = "SNMP PING範囲設定 ";
            // 
            // btnPingDelete
            // 
            this.btnPingDelete.Location = new System.Drawing.Point(319, 131);
            this.btnPingDelete.Name = "btnPingDelete";
            this.btnPingDelete.Size = new System.Drawing.Size(85, 25);
            this.btnPingDelete.TabIndex = 10;
            this.btnPingDelete.Text = "削除(&D)";
            this.btnPingDelete.UseVisualStyleBackColor = true;
            this.btnPingDelete.Click += new System.EventHandler(this.btnPingDelete_Click);
            // 
            // btnPingAdd
            // 
            this.btnPingAdd.Location = new System.Drawing.Point(319, 102);
            this.btnPingAdd.Name = "btnPingAdd";
            this.btnPingAdd.Size = new System.Drawing.Size(85, 25);
            this.btnPingAdd.TabIndex = 9;
            this.btnPingAdd.Text = "追加(&A)";
            this.btnPingAdd.UseVisualStyleBackColor = true;
            this.btnPingAdd.Click += new System.EventHandler(this.btnPingAdd_Click);
            // 
            // lblPingList
            // 
            this.lblPingList.AutoSize = true;
            this.lblPingList.Location = new System.Drawing.Point(30, 87);
            this.lblPingList.Name = "lblPingList";
            this.lblPingList.Size = new System.Drawing.Size(85, 12);
            this.lblPingList.TabIndex = 27;
            this.lblPingList.Text = "PING範囲リスト：";
            // 
            // lsbPingList
            // 
            this.lsbPingList.FormattingEnabled = true;
            this.lsbPingList.ItemHeight = 12;
            this.lsbPingList.Location = new System.Drawing.Point(32, 102);
            this.lsbPingList.Name = "lsbPingList";
            this.lsbPingList.Size = new System.Drawing.Size(281, 88);
            this.lsbPingList.TabIndex = 8;
            // 
            // lblStartAddress
            // 
            this.lblStartAddress.AutoSize = true;
            this.lblStartAddress.Location = new System.Drawing.Point(30, 25);
            this.lblStartAddress.Name = "lblStartAddress";
            this.lblStartAddress.Size = new System.Drawing.Size(71, 12);
            this.lblStartAddress.TabIndex = 17;
            this.lblStartAddress.Text = "開始アドレス：";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(117, 22);
            this.txtAddress1.MaxLength = 3;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(37, 19);
            this.txtAddress1.TabIndex = 0;
            this.txtAddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress1_KeyPress);
            // 
            // lblFinishAddress
            // 
            this.lblFinishAddress.AutoSize = true;
            this.lblFinishAddress.Location = new System.Drawing.Point(30, 56);
            this.lblFinishAddress.Name = "lblFinishAddress";
            this.lblFinishAddress.Size = new System.Drawing.Size(71, 12);
            this.lblFinishAddress.TabIndex = 25;
            this.lblFinishAddress.Text = "終了アドレス：";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(168, 22);
            this.txtAddress2.MaxLength = 3;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(37, 19);
            this.txtAddress2.TabIndex = 1;
            this.txtAddress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress2_KeyPress);
            // 
            // lblEndAddress3
            // 
            this.lblEndAddress3.AutoSize = true;
            this.lblEndAddress3.Location = new System.Drawing.Point(263, 56);
            this.lblEndAddress3.Name = "lblEndAddress3";
            this.lblEndAddress3.Size = new System.Drawing.Size(9, 12);
            this.lblEndAddress3.TabIndex = 24;
            this.lblEndAddress3.Text = "_";
            this.lblEndAddress3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtAddress3
            // 
            this.txtAddress3.Location = new System.Drawing.Point(222, 22);
            this.txtAddress3.MaxLength = 3;
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(37, 19);
            this.txtAddress3.TabIndex = 2;
            this.txtAddress3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress3_KeyPress);
            // 
            // lblEndAddress2
            // 
            this.lblEndAddress2.AutoSize = true;
            this.lblEndAddress2.Location = new System.Drawing.Point(210, 56);
            this.lblEndAddress2.Name = "lblEndAddress2";
            this.lblEndAddress2.Size = new System.Drawing.Size(9, 12);
            this.lblEndAddress2.TabIndex = 23;
            this.lblEndAddress2.Text = "_";
            this.lblEndAddress2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtAddress4
            // 
            this.txtAddress4.Location = new System.Drawing.Point(276, 22);
            this.txtAddress4.MaxLength = 3;
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Size = new System.Drawing.Size(37, 19);
            this.txtAddress4.TabIndex = 3;
            this.txtAddress4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress4_KeyPress);
            // 
            // lblEndAddress1
            // 
            this.lblEndAddress1.AutoSize = true;
            this.lblEndAddress1.Location = new System.Drawing.Point(156, 56);
            this.lblEndAddress1.Name = "lblEndAddress1";
            this.lblEndAddress1.Size = new System.Drawing.Size(9, 12);
            this.lblEndAddress1.TabIndex = 22;
            this.lblEndAddress1.Text = "_";
            this.lblEndAddress1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(156, 25);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(9, 12);
            this.lblAddress1.TabIndex = 14;
            this.lblAddress1.Text = "_";
            this.lblAddress1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtEndAddress4
            // 
            this.txtEndAddress4.Location = new System.Drawing.Point(276, 53);
            this.txtEndAddress4.MaxLength = 3;
            this.txtEndAddress4.Name = "txtEndAddress4";
            this.txtEndAddress4.Size = new System.Drawing.Size(37, 19);
            this.txtEndAddress4.TabIndex = 7;
            this.txtEndAddress4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndAddress4_KeyPress);
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Location = new System.Drawing.Point(210, 25);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(9, 12);
            this.lblAddress2.TabIndex = 15;
            this.lblAddress2.Text = "_";
            this.lblAddress2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtEndAddress3
            // 
            this.txtEndAddress3.Location = new System.Drawing.Point(222, 53);
            this.txtEndAddress3.MaxLength = 3;
            this.txtEndAddress3.Name = "txtEndAddress3";
            this.txtEndAddress3.Size = new System.Drawing.Size(37, 19);
            this.txtEndAddress3.TabIndex = 6;
            this.txtEndAddress3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndAddress3_KeyPress);
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.Location = new System.Drawing.Point(263, 25);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(9, 12);
            this.lblAddress3.TabIndex = 16;
            this.lblAddress3.Text = "_";
            this.lblAddress3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtEndAddress2
            // 
            this.txtEndAddress2.Location = new System.Drawing.Point(168, 53);
            this.txtEndAddress2.MaxLength = 3;
            this.txtEndAddress2.Name = "txtEndAddress2";
            this.txtEndAddress2.Size = new System.Drawing.Size(37, 19);
            this.txtEndAddress2.TabIndex = 5;
            this.txtEndAddress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndAddress2_KeyPress);
            // 
            // txtEndAddress1
            // 
            this.txtEndAddress1.Location = new System.Drawing.Point(117, 53);
            this.txtEndAddress1.MaxLength = 3;
            this.txtEndAddress1.Name = "txtEndAddress1";
            this.txtEndAddress1.Size = new System.Drawing.Size(37, 19);
            this.txtEndAddress1.TabIndex = 4;
            this.txtEndAddress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndAddress1_KeyPress);
            // 
            // grbSNMPSetting
            // 
            this.grbSNMPSetting.Controls.Add(this.rdbVersion1);
            this.grbSNMPSetting.Controls.Add(this.rdbVersion3);
            this.grbSNMPSetting.Controls.Add(this.lblCommunity);
            this.grbSNMPSetting.Controls.Add(this.lblUserName);
            this.grbSNMPSetting.Controls.Add(this.lblConTextName);
            this.grbSNMPSetting.Controls.Add(this.txtCommunity);
            this.grbSNMPSetting.Controls.Add(this.txtUserName);
            this.grbSNMPSetting.Controls.Add(this.txtConTextName);
            this.grbSNMPSetting.Location = new System.Drawing.Point(25, 18);
            this.grbSNMPSetting.Name = "grbSNMPSetting";
            this.grbSNMPSetting.Size = new System.Drawing.Size(427, 160);
            this.grbSNMPSetting.TabIndex = 1;
            this.grbSNMPSetting.TabStop = false;
            this.grbSNMPSetting.Text = "SNMP設定";
            // 
            // rdbVersion1
            // 
            this.rdbVersion1.AutoSize = true;
            this.rdbVersion1.Checked = true;
            this.rdbVersion1.Location = new System.Drawing.Point(14, 25);
            this.rdbVersion1.Name = "rdbVersion1";
            this.rdbVersion1.Size = new System.Drawing.Size(74, 16);
            this.rdbVersion1.TabIndex = 1;
            this.rdbVersion1.TabStop = true;
            this.rdbVersion1.Text = "バージョン1";
            this.rdbVersion1.UseVisualStyleBackColor = true;
            this.rdbVersion1.CheckedChanged += new System.EventHandler(this.rdbVersion1_CheckedChanged);
            // 
            // rdbVersion3
            // 
            this.rdbVersion3.AutoSize = true;
            this.rdbVersion3.Location = new System.Drawing.Point(14, 76);
            this.rdbVersion3.Name = "rdbVersion3";
            this.rdbVersion3.Size = new System.Drawing.Size(74, 16);
            this.rdbVersion3.TabIndex = 3;
            this.rdbVersion3.Text = "バージョン3";
            this.rdbVersion3.UseVisualStyleBackColor = true;
            // 
            // lblCommunity
            // 
            this.lblCommunity.AutoSize = true;
            this.lblCommunity.Location = new System.Drawing.Point(30, 48);
            this.lblCommunity.Name = "lblCommunity";
            this.lblCommunity.Size = new System.Drawing.Size(81, 12);
            this.lblCommunity.TabIndex = 3;
            this.lblCommunity.Text = "コミュニティー名：";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(30, 103);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(53, 12);
            this.lblUserName.TabIndex = 4;
            this.lblUserName.Text = "ユーザ名：";
            // 
            // lblConTextName
            // 
            this.lblConTextName.AutoSize = true;
            this.lblConTextName.Location = new System.Drawing.Point(30, 132);
            this.lblConTextName.Name = "lblConTextName";
            this.lblConTextName.Size = new System.Drawing.Size(76, 12);
            this.lblConTextName.TabIndex = 5;
            this.lblConTextName.Text = "コンテキスト名：";
            // 
            // txtCommunity
            // 
            this.txtCommunity.Location = new System.Drawing.Point(122, 45);
            this.txtCommunity.MaxLength = 16;
            this.txtCommunity.Name = "txtCommunity";
            this.txtCommunity.Size = new System.Drawing.Size(228, 19);
            this.txtCommunity.TabIndex = 2;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(122, 100);
            this.txtUserName.MaxLength = 16;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(228, 19);
            this.txtUserName.TabIndex = 4;
            // 
            // txtConTextName
            // 
            this.txtConTextName.Location = new System.Drawing.Point(122, 129);
            this.txtConTextName.MaxLength = 16;
            this.txtConTextName.Name = "txtConTextName";
            this.txtConTextName.Size = new System.Drawing.Size(228, 19);
            this.txtConTextName.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(419, 443);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(328, 443);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmSearchSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 482);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbSearchSetting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索設定";
            this.Load += new System.EventHandler(this.frmSearchSetting_Load);
            this.grbSearchSetting.ResumeLayout(false);
            this.grbPingRange.ResumeLayout(false);
            this.grbPingRange.PerformLayout();
            this.grbSNMPSetting.ResumeLayout(false);
            this.grbSNMPSetting.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grbSearchSetting;
        private System.Windows.Forms.GroupBox grbPingRange;
        private System.Windows.Forms.Button btnPingDelete;
        private System.Windows.Forms.Button btnPingAdd;
        private System.Windows.Forms.Label lblPingList;
        private System.Windows.Forms.ListBox lsbPingList;
        private System.Windows.Forms.Label lblStartAddress;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.Label lblFinishAddress;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.Label lblEndAddress3;
        private System.Windows.Forms.TextBox txtAddress3;
        private System.Windows.Forms.Label lblEndAddress2;
        private System.Windows.Forms.TextBox txtAddress4;
        private System.Windows.Forms.Label lblEndAddress1;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.TextBox txtEndAddress4;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.TextBox txtEndAddress3;
        private System.Windows.Forms.Label lblAddress3;
        private System.Windows.Forms.TextBox txtEndAddress2;
        private System.Windows.Forms.TextBox txtEndAddress1;
        private System.Windows.Forms.GroupBox grbSNMPSetting;
        private System.Windows.Forms.RadioButton rdbVersion1;
        private System.Windows.Forms.RadioButton rdbVersion3;
        private System.Windows.Forms.Label lblCommunity;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblConTextName;
        private System.Windows.Forms.TextBox txtCommunity;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtConTextName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
