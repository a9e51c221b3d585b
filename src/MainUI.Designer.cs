namespace LanbeLor
{
    partial class MainUI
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
            this.BtnPTFS = new Telerik.WinControls.UI.RadButton();
            this.BtnMsgLib = new Telerik.WinControls.UI.RadButton();
            this.BtnDFDX = new Telerik.WinControls.UI.RadButton();
            this.BtnDXJL = new Telerik.WinControls.UI.RadButton();
            this.BtnHFDX = new Telerik.WinControls.UI.RadButton();
            this.BtnSysSet = new Telerik.WinControls.UI.RadButton();
            this.BtnAbout = new Telerik.WinControls.UI.RadButton();
            this.PnlContent = new Telerik.WinControls.UI.RadPanel();
            this.SuspendLayout();
            // 
            // BtnPTFS
            // 
            this.BtnPTFS.Location = new System.Drawing.Point(10, 12);
            this.BtnPTFS.Name = "BtnPTFS";
            this.BtnPTFS.Size = new System.Drawing.Size(90, 35);
            this.BtnPTFS.Text = "普通发送";
            // 
            // BtnMsgLib
            // 
            this.BtnMsgLib.Location = new System.Drawing.Point(10, 57);
            this.BtnMsgLib.Name = "BtnMsgLib";
            this.BtnMsgLib.Size = new System.Drawing.Size(90, 35);
            this.BtnMsgLib.Text = "短信库";
            // 
            // BtnDFDX
            // 
            this.BtnDFDX.Location = new System.Drawing.Point(10, 102);
            this.BtnDFDX.Name = "BtnDFDX";
            this.BtnDFDX.Size = new System.Drawing.Size(90, 35);
            this.BtnDFDX.Text = "待发短信";
            // 
            // BtnDXJL
            // 
            this.BtnDXJL.Location = new System.Drawing.Point(10, 147);
            this.BtnDXJL.Name = "BtnDXJL";
            this.BtnDXJL.Size = new System.Drawing.Size(90, 35);
            this.BtnDXJL.Text = "短信记录";
            // 
            // BtnHFDX
            // 
            this.BtnHFDX.Location = new System.Drawing.Point(10, 192);
            this.BtnHFDX.Name = "BtnHFDX";
            this.BtnHFDX.Size = new System.Drawing.Size(90, 35);
            this.BtnHFDX.Text = "回复短信";
            // 
            // BtnSysSet
            // 
            this.BtnSysSet.Location = new System.Drawing.Point(10, 237);
            this.BtnSysSet.Name = "BtnSysSet";
            this.BtnSysSet.Size = new System.Drawing.Size(90, 35);
            this.BtnSysSet.Text = "系统设置";
            // 
            // BtnAbout
            // 
            this.BtnAbout.Location = new System.Drawing.Point(10, 282);
            this.BtnAbout.Name = "BtnAbout";
            this.BtnAbout.Size = new System.Drawing.Size(90, 35);
            this.BtnAbout.Text = "关于";
            this.BtnAbout.Click += new System.EventHandler(this.BtnAbout_Click);
            // 
            // PnlContent
            // 
            this.PnlContent.Location = new System.Drawing.Point(110, 0);
            this.PnlContent.Name = "PnlContent";
            this.PnlContent.Size = new System.Drawing.Size(747, 504);
            // 
            // MainUI
            // 
            this.BackColor = System.Drawing.Color.FromArgb(235, 243, 236);
            this.ClientSize = new System.Drawing.Size(857, 504);
            this.Controls.Add(this.BtnPTFS);
            this.Controls.Add(this.BtnMsgLib);
            this.Controls.Add(this.BtnDFDX);
            this.Controls.Add(this.BtnDXJL);
            this.Controls.Add(this.BtnHFDX);
            this.Controls.Add(this.BtnSysSet);
            this.Controls.Add(this.BtnAbout);
            this.Controls.Add(this.PnlContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "短信群发客户端";
            this.Load += new System.EventHandler(this.MainUI_Load);
            this.ResumeLayout(false);
        }

        public Telerik.WinControls.UI.RadButton BtnPTFS;
        public Telerik.WinControls.UI.RadButton BtnMsgLib;
        public Telerik.WinControls.UI.RadButton BtnDFDX;
        public Telerik.WinControls.UI.RadButton BtnDXJL;
        public Telerik.WinControls.UI.RadButton BtnHFDX;
        public Telerik.WinControls.UI.RadButton BtnSysSet;
        public Telerik.WinControls.UI.RadButton BtnAbout;
        public Telerik.WinControls.UI.RadPanel PnlContent;
    }
}
