/*
 * Builds a fixed-size wait dialog in code: a label for the message, plus a stop button that stays
 * hidden until Cancel is set to true. Every setter calls Refresh so the change paints at once
 * while the caller's loop holds the UI thread. A click only sets a private flag. Nothing clears
 * that flag, so once stopped the instance stays stopped, and each run needs a new dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DeleteTool
{
    /// <summary>
    /// 進捗ダイアログ（「しばらくお待ちください」）。モードレスで表示し、呼び出し側が処理を続けます。
    /// 処理はUIスレッドで行われるため、Canceled を読むたびにメッセージを処理して中止ボタンを受け付けます。
    /// </summary>
    public class ProgressDialog : Form
    {
        private Label lblMessage;
        private Button btnCancel;
        private bool m_Canceled = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgressDialog()
        {
            lblMessage = new Label();
            lblMessage.Location = new Point(12, 12);
            lblMessage.Size = new Size(360, 48);
            btnCancel = new Button();
            btnCancel.Text = "中止";
            btnCancel.Location = new Point(297, 66);
            btnCancel.Size = new Size(75, 23);
            btnCancel.Visible = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            Controls.Add(lblMessage);
            Controls.Add(btnCancel);
            ClientSize = new Size(384, 101);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Removes the title-bar buttons, so the stop button is the only visible way for the
            // user to react.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_Canceled = true;
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; Refresh(); }
        }

        /// <summary>
        /// メッセージ
        /// </summary>
        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; Refresh(); }
        }

        /// <summary>
        /// 中止ボタンを表示するか
        /// </summary>
        public bool Cancel
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; Refresh(); }
        }

        /// <summary>
        /// 中止ボタンが押されたか
        /// </summary>
        public bool Canceled
        {
            get
            {
                // Clicks still in the queue are dispatched here, so btnCancel_Click can run before
                // the flag is read. DoEvents may also run any other queued UI handler at this
                // point.
                Application.DoEvents();
                return m_Canceled;
            }
        }
    }
}
