/*
 * Dialog for editing one message text: the caller can set sMsg before showing it to prefill the
 * box, and after an OK result sMsg holds the trimmed entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace LanbeLor
{
    public partial class FrmMsgContent : Form
    {
        public string sMsg="";

        public FrmMsgContent()
        {
            InitializeComponent();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Trimming first means whitespace-only input counts as empty and is rejected while the
            // dialog stays open.
            sMsg = TxtMsg.Text.Trim();
            if (string.IsNullOrEmpty(sMsg))
            {
                MessageBox.Show("内容为空，无法保存", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FrmMsgContent_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);
            // Runs on load, so sMsg must be assigned before ShowDialog to appear here.
            TxtMsg.Text = sMsg;
        }

   }
}
