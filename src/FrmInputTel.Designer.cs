namespace LanbeLor
{
    partial class FrmInputTel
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
            this.TxtTel = new Telerik.WinControls.UI.RadTextBox();
            this.BtnOK = new Telerik.WinControls.UI.RadButton();
            this.BtnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtTel
            // 
            this.TxtTel.AcceptsReturn = true;
            this.TxtTel.Location = new System.Drawing.Point(12, 12);
            this.TxtTel.Multiline = true;
            this.TxtTel.Name = "TxtTel";
            this.TxtTel.RootElement.StretchVertically = true;
            this.TxtTel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtTel.Size = new System.Drawing.Size(260, 200);
            this.TxtTel.TabIndex = 0;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(60, 225);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.TabIndex = 1;
            this.BtnOK.Text = "确认(&K)";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(157, 225);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "取消(&C)";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmInputTel
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.TxtTel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInputTel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "手工输入号码(每行一个)";
            this.Load += new System.EventHandler(this.FrmInputTel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTextBox TxtTel;
        private Telerik.WinControls.UI.RadButton BtnOK;
        private Telerik.WinControls.UI.RadButton BtnCancel;
    }
}
