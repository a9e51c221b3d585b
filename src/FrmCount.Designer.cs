namespace LanbeLor
{
    partial class FrmCount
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
            this.lab1 = new Telerik.WinControls.UI.RadLabel();
            this.lab2 = new Telerik.WinControls.UI.RadLabel();
            this.lab4 = new Telerik.WinControls.UI.RadLabel();
            this.lab3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.lab_AllTel = new Telerik.WinControls.UI.RadLabel();
            this.lab_un = new Telerik.WinControls.UI.RadLabel();
            this.lab_tel = new Telerik.WinControls.UI.RadLabel();
            this.lab_mo = new Telerik.WinControls.UI.RadLabel();
            this.lab_Allc = new Telerik.WinControls.UI.RadLabel();
            this.lab_unc = new Telerik.WinControls.UI.RadLabel();
            this.lab_telc = new Telerik.WinControls.UI.RadLabel();
            this.lab_moc = new Telerik.WinControls.UI.RadLabel();
            this.lab_Count = new Telerik.WinControls.UI.RadLabel();
            this.lab_una = new Telerik.WinControls.UI.RadLabel();
            this.lab_tela = new Telerik.WinControls.UI.RadLabel();
            this.lab_moa = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.lab_err = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.lab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_AllTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_un)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_mo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_Allc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_unc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_telc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_moc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_una)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_tela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_moa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_err)).BeginInit();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.Location = new System.Drawing.Point(12, 16);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(62, 18);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "号码个数:";
            // 
            // lab2
            // 
            this.lab2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(78, 16);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(13, 16);
            this.lab2.TabIndex = 1;
            this.lab2.Text = "0";
            // 
            // lab4
            // 
            this.lab4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(229, 16);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(13, 16);
            this.lab4.TabIndex = 3;
            this.lab4.Text = "0";
            // 
            // lab3
            // 
            this.lab3.Location = new System.Drawing.Point(163, 16);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(62, 18);
            this.lab3.TabIndex = 2;
            this.lab3.Text = "总字符数:";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(12, 76);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(44, 18);
            this.radLabel3.TabIndex = 4;
            this.radLabel3.Text = "移 动:";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(12, 103);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(44, 18);
            this.radLabel4.TabIndex = 1;
            this.radLabel4.Text = "联 通:";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(12, 129);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(44, 18);
            this.radLabel5.TabIndex = 1;
            this.radLabel5.Text = "电 信:";
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(12, 153);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(44, 18);
            this.radLabel6.TabIndex = 5;
            this.radLabel6.Text = "总 计:";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(80, 49);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(56, 18);
            this.radLabel7.TabIndex = 6;
            this.radLabel7.Text = "号码个数";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(155, 49);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(56, 18);
            this.radLabel8.TabIndex = 1;
            this.radLabel8.Text = "拆分条数";
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(232, 49);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(37, 18);
            this.radLabel9.TabIndex = 7;
            this.radLabel9.Text = "小 计";
            // 
            // lab_AllTel
            // 
            this.lab_AllTel.ForeColor = System.Drawing.Color.Red;
            this.lab_AllTel.Location = new System.Drawing.Point(90, 154);
            this.lab_AllTel.Name = "lab_AllTel";
            this.lab_AllTel.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_AllTel.Size = new System.Drawing.Size(13, 16);
            this.lab_AllTel.TabIndex = 11;
            this.lab_AllTel.Text = "0";
            // 
            // lab_un
            // 
            this.lab_un.ForeColor = System.Drawing.Color.Red;
            this.lab_un.Location = new System.Drawing.Point(90, 104);
            this.lab_un.Name = "lab_un";
            this.lab_un.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_un.Size = new System.Drawing.Size(13, 16);
            this.lab_un.TabIndex = 9;
            this.lab_un.Text = "0";
            // 
            // lab_tel
            // 
            this.lab_tel.ForeColor = System.Drawing.Color.Red;
            this.lab_tel.Location = new System.Drawing.Point(90, 130);
            this.lab_tel.Name = "lab_tel";
            this.lab_tel.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_tel.Size = new System.Drawing.Size(13, 16);
            this.lab_tel.TabIndex = 8;
            this.lab_tel.Text = "0";
            // 
            // lab_mo
            // 
            this.lab_mo.ForeColor = System.Drawing.Color.Red;
            this.lab_mo.Location = new System.Drawing.Point(90, 77);
            this.lab_mo.Name = "lab_mo";
            this.lab_mo.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_mo.Size = new System.Drawing.Size(13, 16);
            this.lab_mo.TabIndex = 10;
            this.lab_mo.Text = "0";
            // 
            // lab_Allc
            // 
            this.lab_Allc.ForeColor = System.Drawing.Color.Red;
            this.lab_Allc.Location = new System.Drawing.Point(163, 153);
            this.lab_Allc.Name = "lab_Allc";
            this.lab_Allc.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_Allc.Size = new System.Drawing.Size(13, 16);
            this.lab_Allc.TabIndex = 15;
            this.lab_Allc.Text = "0";
            // 
            // lab_unc
            // 
            this.lab_unc.ForeColor = System.Drawing.Color.Red;
            this.lab_unc.Location = new System.Drawing.Point(163, 103);
            this.lab_unc.Name = "lab_unc";
            this.lab_unc.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_unc.Size = new System.Drawing.Size(13, 16);
            this.lab_unc.TabIndex = 13;
            this.lab_unc.Text = "0";
            // 
            // lab_telc
            // 
            this.lab_telc.ForeColor = System.Drawing.Color.Red;
            this.lab_telc.Location = new System.Drawing.Point(163, 129);
            this.lab_telc.Name = "lab_telc";
            this.lab_telc.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_telc.Size = new System.Drawing.Size(13, 16);
            this.lab_telc.TabIndex = 12;
            this.lab_telc.Text = "0";
            // 
            // lab_moc
            // 
            this.lab_moc.ForeColor = System.Drawing.Color.Red;
            this.lab_moc.Location = new System.Drawing.Point(163, 76);
            this.lab_moc.Name = "lab_moc";
            this.lab_moc.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_moc.Size = new System.Drawing.Size(13, 16);
            this.lab_moc.TabIndex = 14;
            this.lab_moc.Text = "0";
            // 
            // lab_Count
            // 
            this.lab_Count.ForeColor = System.Drawing.Color.Red;
            this.lab_Count.Location = new System.Drawing.Point(232, 153);
            this.lab_Count.Name = "lab_Count";
            this.lab_Count.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_Count.Size = new System.Drawing.Size(13, 16);
            this.lab_Count.TabIndex = 19;
            this.lab_Count.Text = "0";
            // 
            // lab_una
            // 
            this.lab_una.ForeColor = System.Drawing.Color.Red;
            this.lab_una.Location = new System.Drawing.Point(232, 103);
            this.lab_una.Name = "lab_una";
            this.lab_una.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_una.Size = new System.Drawing.Size(13, 16);
            this.lab_una.TabIndex = 17;
            this.lab_una.Text = "0";
            // 
            // lab_tela
            // 
            this.lab_tela.ForeColor = System.Drawing.Color.Red;
            this.lab_tela.Location = new System.Drawing.Point(232, 129);
            this.lab_tela.Name = "lab_tela";
            this.lab_tela.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_tela.Size = new System.Drawing.Size(13, 16);
            this.lab_tela.TabIndex = 16;
            this.lab_tela.Text = "0";
            // 
            // lab_moa
            // 
            this.lab_moa.ForeColor = System.Drawing.Color.Red;
            this.lab_moa.Location = new System.Drawing.Point(232, 76);
            this.lab_moa.Name = "lab_moa";
            this.lab_moa.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_moa.Size = new System.Drawing.Size(13, 16);
            this.lab_moa.TabIndex = 18;
            this.lab_moa.Text = "0";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(8, 245);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(278, 18);
            this.radLabel1.TabIndex = 20;
            this.radLabel1.Text = "说明:移动联通以70个字符;电信以58个字符来计算";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(12, 198);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(62, 18);
            this.radLabel2.TabIndex = 21;
            this.radLabel2.Text = "错误号码:";
            // 
            // lab_err
            // 
            this.lab_err.ForeColor = System.Drawing.Color.Red;
            this.lab_err.Location = new System.Drawing.Point(90, 198);
            this.lab_err.Name = "lab_err";
            this.lab_err.RootElement.ForeColor = System.Drawing.Color.Red;
            this.lab_err.Size = new System.Drawing.Size(13, 16);
            this.lab_err.TabIndex = 22;
            this.lab_err.Text = "0";
            // 
            // FrmCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(236)))));
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.lab_err);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.lab_Count);
            this.Controls.Add(this.lab_una);
            this.Controls.Add(this.lab_tela);
            this.Controls.Add(this.lab_moa);
            this.Controls.Add(this.lab_Allc);
            this.Controls.Add(this.lab_unc);
            this.Controls.Add(this.lab_telc);
            this.Controls.Add(this.lab_moc);
            this.Controls.Add(this.lab_AllTel);
            this.Controls.Add(this.lab_un);
            this.Controls.Add(this.lab_tel);
            this.Controls.Add(this.lab_mo);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Name = "FrmCount";
            this.Text = "短信发送统计";
            this.Load += new System.EventHandler(this.FrmCount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_AllTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_un)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_mo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_Allc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_unc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_telc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_moc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_una)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_tela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_moa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lab_err)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel lab1;
        private Telerik.WinControls.UI.RadLabel lab3;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel lab_AllTel;
        private Telerik.WinControls.UI.RadLabel lab_un;
        private Telerik.WinControls.UI.RadLabel lab_tel;
        private Telerik.WinControls.UI.RadLabel lab_mo;
        private Telerik.WinControls.UI.RadLabel lab_Allc;
        private Telerik.WinControls.UI.RadLabel lab_unc;
        private Telerik.WinControls.UI.RadLabel lab_telc;
        private Telerik.WinControls.UI.RadLabel lab_moc;
        private Telerik.WinControls.UI.RadLabel lab_Count;
        private Telerik.WinControls.UI.RadLabel lab_una;
        private Telerik.WinControls.UI.RadLabel lab_tela;
        private Telerik.WinControls.UI.RadLabel lab_moa;
        public Telerik.WinControls.UI.RadLabel lab2;
        public Telerik.WinControls.UI.RadLabel lab4;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel lab_err;
    }
}
