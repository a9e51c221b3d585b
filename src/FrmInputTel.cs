/*
 * Collects phone numbers typed one per line: OK copies the text into TelList and closes with
 * DialogResult.OK, while Cancel closes with DialogResult.Cancel and leaves TelList untouched.
 */
using System;
using System.Windows.Forms;

namespace LanbeLor
{
    public partial class FrmInputTel : Form
    {
        /// <summary>
        /// After OK: the typed numbers, one a line.
        /// </summary>
        public string TelList;

        public FrmInputTel()
        {
            InitializeComponent();
        }

        private void FrmInputTel_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Copied as typed, with no trimming, splitting or check, so empty text still returns
            // OK.
            TelList = TxtTel.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
