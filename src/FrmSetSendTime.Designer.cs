namespace LanbeLor
{
    partial class FrmSetSendTime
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
            this.DTPDate = new System.Windows.Forms.DateTimePicker();
            this.DTPTime = new System.Windows.Forms.DateTimePicker();
            this.BtnOK = new Telerik.WinControls.UI.RadButton();
            this.BtnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // DTPDate
            // 
            this.DTPDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTPDate.Location = new System.Drawing.Point(20, 20);
            this.DTPDate.Name = "DTPDate";
            this.DTPDate.Size = new System.Drawing.Size(130, 21);
            this.DTPDate.TabIndex = 0;
            // 
            // DTPTime
            // 
            this.DTPTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DTPTime.Location = new System.Drawing.Point(160, 20);
            this.DTPTime.Name = "DTPTime";
            this.DTPTime.ShowUpDown = true;
            this.DTPTime.Size = new System.Drawing.Size(100, 21);
            this.DTPTime.TabIndex = 1;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(60, 60);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Text = "确认(&K)";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(157, 60);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "取消(&C)";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmSetSendTime
            // 
            this.ClientSize = new System.Drawing.Size(284, 100);
            this.Controls.Add(this.DTPDate);
            this.Controls.Add(this.DTPTime);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetSendTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置发送时间";
            this.Load += new System.EventHandler(this.FrmSetSendTime_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker DTPDate;
        private System.Windows.Forms.DateTimePicker DTPTime;
        private Telerik.WinControls.UI.RadButton BtnOK;
        private Telerik.WinControls.UI.RadButton BtnCancel;
    }
}
