namespace LanbeLor
{
    partial class FrmPTFS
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
            this.components = new System.ComponentModel.Container();
            this.PnlTop = new Telerik.WinControls.UI.RadPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LBTel = new System.Windows.Forms.ListBox();
            this.PopTelTB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PopSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.PopReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.PopDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.PopDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.PnlTopButton = new Telerik.WinControls.UI.RadPanel();
            this.DDAddTel = new Telerik.WinControls.UI.RadDropDownButton();
            this.MnuInputTel = new Telerik.WinControls.UI.RadMenuItem();
            this.MnuImport = new Telerik.WinControls.UI.RadMenuItem();
            this.MnuFromLinker = new Telerik.WinControls.UI.RadMenuItem();
            this.BtnDelTel = new Telerik.WinControls.UI.RadButton();
            this.BtnClear = new Telerik.WinControls.UI.RadButton();
            this.btn_Repeat = new Telerik.WinControls.UI.RadButton();
            this.btn_DelNum = new Telerik.WinControls.UI.RadButton();
            this.btn_Count = new Telerik.WinControls.UI.RadButton();
            this.PnlContent = new Telerik.WinControls.UI.RadPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TxtMsg = new Telerik.WinControls.UI.RadTextBox();
            this.BtnInsertMsg = new Telerik.WinControls.UI.RadButton();
            this.btn_View = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.TxtSendName = new Telerik.WinControls.UI.RadTextBox();
            this.chk_longmsg = new Telerik.WinControls.UI.RadCheckBox();
            this.radCheckBox1 = new Telerik.WinControls.UI.RadCheckBox();
            this.LblInfo = new Telerik.WinControls.UI.RadLabel();
            this.BtnSendNow = new Telerik.WinControls.UI.RadButton();
            this.BtnSendLater = new Telerik.WinControls.UI.RadButton();
            this.openTxtDlg = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).BeginInit();
            this.PnlTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PopTelTB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTopButton)).BeginInit();
            this.PnlTopButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DDAddTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDelTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Repeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlContent)).BeginInit();
            this.PnlContent.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnInsertMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSendName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_longmsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSendNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSendLater)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlTop
            // 
            this.PnlTop.Controls.Add(this.groupBox1);
            this.PnlTop.Controls.Add(this.PnlTopButton);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(747, 250);
            this.PnlTop.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LBTel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(617, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "接收号码";
            // 
            // LBTel
            // 
            this.LBTel.ContextMenuStrip = this.PopTelTB;
            this.LBTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBTel.Location = new System.Drawing.Point(3, 17);
            this.LBTel.Name = "LBTel";
            this.LBTel.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LBTel.Size = new System.Drawing.Size(611, 230);
            this.LBTel.TabIndex = 0;
            this.LBTel.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.LBTel_DrawItem);
            this.LBTel.SelectedIndexChanged += new System.EventHandler(this.LBTel_SelectedIndexChanged);
            this.LBTel.DragOver += new System.Windows.Forms.DragEventHandler(this.LBTel_DragOver);
            // 
            // PopTelTB
            // 
            this.PopTelTB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PopSelectAll,
            this.PopReverse,
            this.PopDelete,
            this.PopDeleteAll});
            this.PopTelTB.Name = "PopTelTB";
            this.PopTelTB.Opening += new System.ComponentModel.CancelEventHandler(this.PopTelTB_Opening);
            // 
            // PopSelectAll
            // 
            this.PopSelectAll.Name = "PopSelectAll";
            this.PopSelectAll.Text = "全选";
            this.PopSelectAll.Click += new System.EventHandler(this.PopSelectAll_Click);
            // 
            // PopReverse
            // 
            this.PopReverse.Name = "PopReverse";
            this.PopReverse.Text = "反选";
            this.PopReverse.Click += new System.EventHandler(this.PopReverse_Click);
            // 
            // PopDelete
            // 
            this.PopDelete.Name = "PopDelete";
            this.PopDelete.Text = "删除所选";
            this.PopDelete.Click += new System.EventHandler(this.PopDelete_Click);
            // 
            // PopDeleteAll
            // 
            this.PopDeleteAll.Name = "PopDeleteAll";
            this.PopDeleteAll.Text = "删除全部";
            this.PopDeleteAll.Click += new System.EventHandler(this.PopDeleteAll_Click);
            // 
            // PnlTopButton
            // 
            this.PnlTopButton.Controls.Add(this.DDAddTel);
            this.PnlTopButton.Controls.Add(this.BtnDelTel);
            this.PnlTopButton.Controls.Add(this.BtnClear);
            this.PnlTopButton.Controls.Add(this.btn_Repeat);
            this.PnlTopButton.Controls.Add(this.btn_DelNum);
            this.PnlTopButton.Controls.Add(this.btn_Count);
            this.PnlTopButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlTopButton.Location = new System.Drawing.Point(617, 0);
            this.PnlTopButton.Name = "PnlTopButton";
            this.PnlTopButton.Size = new System.Drawing.Size(130, 250);
            this.PnlTopButton.TabIndex = 1;
            // 
            // DDAddTel
            // 
            this.DDAddTel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuInputTel,
            this.MnuImport,
            this.MnuFromLinker});
            this.DDAddTel.Location = new System.Drawing.Point(10, 17);
            this.DDAddTel.Name = "DDAddTel";
            this.DDAddTel.Size = new System.Drawing.Size(110, 25);
            this.DDAddTel.TabIndex = 0;
            this.DDAddTel.Text = "添加号码";
            this.DDAddTel.Click += new System.EventHandler(this.DDAddTel_Click);
            // 
            // MnuInputTel
            // 
            this.MnuInputTel.Name = "MnuInputTel";
            this.MnuInputTel.Text = "手工输入";
            // 
            // MnuImport
            // 
            this.MnuImport.Name = "MnuImport";
            this.MnuImport.Text = "从文本导入";
            // 
            // MnuFromLinker
            // 
            this.MnuFromLinker.Name = "MnuFromLinker";
            this.MnuFromLinker.Text = "从联系人导入";
            // 
            // BtnDelTel
            // 
            this.BtnDelTel.Location = new System.Drawing.Point(10, 52);
            this.BtnDelTel.Name = "BtnDelTel";
            this.BtnDelTel.Size = new System.Drawing.Size(110, 25);
            this.BtnDelTel.TabIndex = 1;
            this.BtnDelTel.Text = "删除号码(&D)";
            this.BtnDelTel.Click += new System.EventHandler(this.BtnDelTel_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.Location = new System.Drawing.Point(10, 87);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(110, 25);
            this.BtnClear.TabIndex = 2;
            this.BtnClear.Text = "清空号码(&C)";
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // btn_Repeat
            // 
            this.btn_Repeat.Location = new System.Drawing.Point(10, 122);
            this.btn_Repeat.Name = "btn_Repeat";
            this.btn_Repeat.Size = new System.Drawing.Size(110, 25);
            this.btn_Repeat.TabIndex = 3;
            this.btn_Repeat.Text = "过滤重复";
            this.btn_Repeat.Click += new System.EventHandler(this.btn_Repeat_Click);
            // 
            // btn_DelNum
            // 
            this.btn_DelNum.Location = new System.Drawing.Point(10, 157);
            this.btn_DelNum.Name = "btn_DelNum";
            this.btn_DelNum.Size = new System.Drawing.Size(110, 25);
            this.btn_DelNum.TabIndex = 4;
            this.btn_DelNum.Text = "删除错误号码";
            this.btn_DelNum.Click += new System.EventHandler(this.btn_DelNum_Click);
            // 
            // btn_Count
            // 
            this.btn_Count.Location = new System.Drawing.Point(10, 192);
            this.btn_Count.Name = "btn_Count";
            this.btn_Count.Size = new System.Drawing.Size(110, 25);
            this.btn_Count.TabIndex = 5;
            this.btn_Count.Text = "统计";
            this.btn_Count.Click += new System.EventHandler(this.btn_Count_Click);
            // 
            // PnlContent
            // 
            this.PnlContent.Controls.Add(this.groupBox2);
            this.PnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlContent.Location = new System.Drawing.Point(0, 250);
            this.PnlContent.Name = "PnlContent";
            this.PnlContent.Size = new System.Drawing.Size(747, 254);
            this.PnlContent.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TxtMsg);
            this.groupBox2.Controls.Add(this.BtnInsertMsg);
            this.groupBox2.Controls.Add(this.btn_View);
            this.groupBox2.Controls.Add(this.radLabel1);
            this.groupBox2.Controls.Add(this.TxtSendName);
            this.groupBox2.Controls.Add(this.chk_longmsg);
            this.groupBox2.Controls.Add(this.radCheckBox1);
            this.groupBox2.Controls.Add(this.LblInfo);
            this.groupBox2.Controls.Add(this.BtnSendNow);
            this.groupBox2.Controls.Add(this.BtnSendLater);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(747, 254);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "短信内容";
            // 
            // TxtMsg
            // 
            this.TxtMsg.Location = new System.Drawing.Point(12, 20);
            this.TxtMsg.Multiline = true;
            this.TxtMsg.Name = "TxtMsg";
            this.TxtMsg.RootElement.StretchVertically = true;
            this.TxtMsg.Size = new System.Drawing.Size(600, 150);
            this.TxtMsg.TabIndex = 0;
            this.TxtMsg.TextChanged += new System.EventHandler(this.TxtMsg_TextChanged);
            // 
            // BtnInsertMsg
            // 
            this.BtnInsertMsg.Location = new System.Drawing.Point(627, 20);
            this.BtnInsertMsg.Name = "BtnInsertMsg";
            this.BtnInsertMsg.Size = new System.Drawing.Size(110, 25);
            this.BtnInsertMsg.TabIndex = 1;
            this.BtnInsertMsg.Text = "插入短信库(&I)";
            this.BtnInsertMsg.Click += new System.EventHandler(this.BtnInsertMsg_Click);
            // 
            // btn_View
            // 
            this.btn_View.Location = new System.Drawing.Point(627, 55);
            this.btn_View.Name = "btn_View";
            this.btn_View.Size = new System.Drawing.Size(110, 25);
            this.btn_View.TabIndex = 2;
            this.btn_View.Text = "预览(&V)";
            this.btn_View.Click += new System.EventHandler(this.btn_View_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 183);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(35, 18);
            this.radLabel1.TabIndex = 3;
            this.radLabel1.Text = "签名:";
            // 
            // TxtSendName
            // 
            this.TxtSendName.Location = new System.Drawing.Point(55, 180);
            this.TxtSendName.Name = "TxtSendName";
            this.TxtSendName.Size = new System.Drawing.Size(160, 21);
            this.TxtSendName.TabIndex = 4;
            // 
            // chk_longmsg
            // 
            this.chk_longmsg.Location = new System.Drawing.Point(230, 181);
            this.chk_longmsg.Name = "chk_longmsg";
            this.chk_longmsg.Size = new System.Drawing.Size(80, 18);
            this.chk_longmsg.TabIndex = 5;
            this.chk_longmsg.Text = "长短信";
            this.chk_longmsg.Visible = false;
            // 
            // radCheckBox1
            // 
            this.radCheckBox1.Location = new System.Drawing.Point(320, 181);
            this.radCheckBox1.Name = "radCheckBox1";
            this.radCheckBox1.Size = new System.Drawing.Size(80, 18);
            this.radCheckBox1.TabIndex = 6;
            this.radCheckBox1.Visible = false;
            // 
            // LblInfo
            // 
            this.LblInfo.Location = new System.Drawing.Point(12, 220);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(300, 18);
            this.LblInfo.TabIndex = 7;
            // 
            // BtnSendNow
            // 
            this.BtnSendNow.Location = new System.Drawing.Point(507, 213);
            this.BtnSendNow.Name = "BtnSendNow";
            this.BtnSendNow.Size = new System.Drawing.Size(110, 28);
            this.BtnSendNow.TabIndex = 8;
            this.BtnSendNow.Text = "立即发送(&S)";
            this.BtnSendNow.Click += new System.EventHandler(this.BtnSendNow_Click);
            // 
            // BtnSendLater
            // 
            this.BtnSendLater.Location = new System.Drawing.Point(627, 213);
            this.BtnSendLater.Name = "BtnSendLater";
            this.BtnSendLater.Size = new System.Drawing.Size(110, 28);
            this.BtnSendLater.TabIndex = 9;
            this.BtnSendLater.Text = "定时发送(&T)";
            this.BtnSendLater.Click += new System.EventHandler(this.BtnSendLater_Click);
            // 
            // openTxtDlg
            // 
            this.openTxtDlg.Filter = "文本文件(*.txt)|*.txt";
            // 
            // FrmPTFS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(235, 243, 236);
            this.ClientSize = new System.Drawing.Size(747, 504);
            this.Controls.Add(this.PnlContent);
            this.Controls.Add(this.PnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPTFS";
            this.Text = "普通发送";
            this.Load += new System.EventHandler(this.FrmPTFS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).EndInit();
            this.PnlTop.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.PopTelTB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlTopButton)).EndInit();
            this.PnlTopButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DDAddTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDelTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Repeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlContent)).EndInit();
            this.PnlContent.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnInsertMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSendName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_longmsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSendNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSendLater)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadPanel PnlContent;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadPanel PnlTop;
        private Telerik.WinControls.UI.RadPanel PnlTopButton;
        private Telerik.WinControls.UI.RadButton BtnClear;
        private Telerik.WinControls.UI.RadButton BtnDelTel;
        public Telerik.WinControls.UI.RadTextBox TxtMsg;
        private Telerik.WinControls.UI.RadButton BtnInsertMsg;
        private Telerik.WinControls.UI.RadTextBox TxtSendName;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadCheckBox radCheckBox1;
        private Telerik.WinControls.UI.RadButton BtnSendLater;
        private Telerik.WinControls.UI.RadButton BtnSendNow;
        private Telerik.WinControls.UI.RadLabel LblInfo;
        private Telerik.WinControls.UI.RadDropDownButton DDAddTel;
        private Telerik.WinControls.UI.RadMenuItem MnuInputTel;
        private Telerik.WinControls.UI.RadMenuItem MnuImport;
        private Telerik.WinControls.UI.RadMenuItem MnuFromLinker;
        private System.Windows.Forms.ListBox LBTel;
        private System.Windows.Forms.OpenFileDialog openTxtDlg;
        private System.Windows.Forms.ContextMenuStrip PopTelTB;
        private System.Windows.Forms.ToolStripMenuItem PopSelectAll;
        private System.Windows.Forms.ToolStripMenuItem PopReverse;
        private System.Windows.Forms.ToolStripMenuItem PopDelete;
        private System.Windows.Forms.ToolStripMenuItem PopDeleteAll;
        private Telerik.WinControls.UI.RadButton btn_View;
        private Telerik.WinControls.UI.RadButton btn_Count;
        private Telerik.WinControls.UI.RadButton btn_Repeat;
        private Telerik.WinControls.UI.RadButton btn_DelNum;
        private Telerik.WinControls.UI.RadCheckBox chk_longmsg;
    }
}
