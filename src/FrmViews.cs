/*
 * Read-only preview window; callers fill its public multiline TxtContent, and loading only sets
 * the icon.
 */
using System;
using System.Windows.Forms;

namespace LanbeLor
{
    public partial class FrmViews : Form
    {
        public FrmViews()
        {
            InitializeComponent();
        }

        private void FrmViews_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);
        }
    }
}
