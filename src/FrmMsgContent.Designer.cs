namespace LanbeLor
{
    partial class FrmMsgContent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMsgContent));
            this.BtnCancel = new Telerik.WinControls.UI.RadButton();
            this.BtnOK = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.TxtMsg = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMsg)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(157, 157);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "取消(&C)";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(60, 157);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.TabIndex = 1;
            this.BtnOK.Text = "确认(&K)";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(24, 16);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(217, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.TabStop = false;
            this.radLabel1.Text = "请在以下编辑框输入你要的短信内容：";
            // 
            // TxtMsg
            // 
            this.TxtMsg.Location = new System.Drawing.Point(24, 40);
            this.TxtMsg.Multiline = true;
            this.TxtMsg.Name = "TxtMsg";
            this.TxtMsg.RootElement.StretchVertically = true;
            this.TxtMsg.Size = new System.Drawing.Size(245, 100);
            this.TxtMsg.TabIndex = 0;
            // 
            // FrmMsgContent
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 243, 236);
            this.ClientSize = new System.Drawing.Size(292, 199);
            this.Controls.Add(this.TxtMsg);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMsgContent";
            this.Text = "短信库内容";
            this.Load += new System.EventHandler(this.FrmMsgContent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMsg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton BtnCancel;
        private Telerik.WinControls.UI.RadButton BtnOK;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox TxtMsg;
    }
}
