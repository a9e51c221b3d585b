namespace LanbeLor
{
    partial class FrmMsgKind
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.TxtKind = new Telerik.WinControls.UI.RadTextBox();
            this.BtnOK = new Telerik.WinControls.UI.RadButton();
            this.BtnCancel = new Telerik.WinControls.UI.RadButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(24, 16);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "请输入类型名称：";
            // 
            // TxtKind
            // 
            this.TxtKind.Location = new System.Drawing.Point(24, 40);
            this.TxtKind.Name = "TxtKind";
            this.TxtKind.Size = new System.Drawing.Size(245, 21);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(60, 80);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.Text = "确认(&K)";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(157, 80);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.Text = "取消(&C)";
            // 
            // FrmMsgKind
            // 
            this.AcceptButton = this.BtnOK;
            this.BackColor = System.Drawing.Color.FromArgb(235, 243, 236);
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(292, 122);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.TxtKind);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMsgKind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信类型";
            this.Load += new System.EventHandler(this.FrmMsgKind_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox TxtKind;
        private Telerik.WinControls.UI.RadButton BtnOK;
        private Telerik.WinControls.UI.RadButton BtnCancel;
    }
}
