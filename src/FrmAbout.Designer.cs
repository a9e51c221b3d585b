namespace LanbeLor
{
    partial class FrmAbout
    {
        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.BtnClose = new Telerik.WinControls.UI.RadButton();
            this.BtnOK = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.radLabel1.Location = new System.Drawing.Point(24, 18);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(130, 20);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "短信群发客户端";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(24, 52);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(220, 18);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "普通发送：向多个号码群发短信";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(24, 76);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(220, 18);
            this.radLabel3.TabIndex = 2;
            this.radLabel3.Text = "短信库：系统和自定义的短信模板";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(24, 100);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(220, 18);
            this.radLabel4.TabIndex = 3;
            this.radLabel4.Text = "待发与记录：定时短信和发送记录";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(24, 124);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(220, 18);
            this.radLabel5.TabIndex = 4;
            this.radLabel5.Text = "回复：查看手机回复的短信";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(24, 156);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(70, 18);
            this.radLabel6.TabIndex = 5;
            this.radLabel6.Text = "版本 1.0";
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(210, 190);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(75, 25);
            this.BtnClose.TabIndex = 7;
            this.BtnClose.Text = "关闭(&C)";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(120, 190);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 25);
            this.BtnOK.TabIndex = 6;
            this.BtnOK.Text = "确定(&O)";
            // 
            // FrmAbout
            // 
            this.ClientSize = new System.Drawing.Size(300, 230);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
