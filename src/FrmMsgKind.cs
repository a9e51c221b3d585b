using System;
using System.Windows.Forms;

namespace LanbeLor
{
    public partial class FrmMsgKind : Form
    {
        /// <summary>
        /// Set before ShowDialog to prefill the name; after OK it holds the trimmed name, which is
        /// never empty.
        /// </summary>
        public string sKind = "";

        public FrmMsgKind()
        {
            InitializeComponent();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            sKind = TxtKind.Text.Trim();
            if (string.IsNullOrEmpty(sKind))
            {
                MessageBox.Show("类型名称为空，无法保存", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FrmMsgKind_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);
            TxtKind.Text = sKind;
        }
    }
}
