/*
 * Shows a static about box: on load it sets the window icon from GVar.icon, and the close button
 * just closes the form. The controls are fields whose layout InitializeComponent sets up.
 */
using System;
using System.Windows.Forms;

namespace LanbeLor
{
    public partial class FrmAbout : Form
    {
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadButton BtnClose;
        private Telerik.WinControls.UI.RadButton BtnOK;

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the finalizer path skips
            // them and goes straight to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmAbout()
        {
            InitializeComponent();
        }

        //载入窗口
        private void FrmAbout_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
