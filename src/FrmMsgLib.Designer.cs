namespace LanbeLor
{
    partial class FrmMsgLib
    {
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn colContent = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colFatherId = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colMemberID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TVMsgKind = new Telerik.WinControls.UI.RadTreeView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.TreViewZdy = new Telerik.WinControls.UI.RadTreeView();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.GVMsg = new Telerik.WinControls.UI.RadGridView();
            this.PnlBottom = new Telerik.WinControls.UI.RadPanel();
            this.BtnAddKind = new Telerik.WinControls.UI.RadDropDownButton();
            this.MnuAddTJKind = new Telerik.WinControls.UI.RadFilteringMenuItem();
            this.MnuAddSubKind = new Telerik.WinControls.UI.RadFilteringMenuItem();
            this.BtnEditKind = new Telerik.WinControls.UI.RadButton();
            this.BtnDelKind = new Telerik.WinControls.UI.RadButton();
            this.BtnAddMsg = new Telerik.WinControls.UI.RadButton();
            this.BtnEditMsg = new Telerik.WinControls.UI.RadButton();
            this.BtnDelMsg = new Telerik.WinControls.UI.RadButton();
            this.BtnViewMsg = new Telerik.WinControls.UI.RadButton();
            this.BtnSend = new Telerik.WinControls.UI.RadButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.LFirst = new Telerik.WinControls.UI.RadLabel();
            this.LPrev = new Telerik.WinControls.UI.RadLabel();
            this.LCur = new Telerik.WinControls.UI.RadLabel();
            this.LNext = new Telerik.WinControls.UI.RadLabel();
            this.LLast = new Telerik.WinControls.UI.RadLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TVMsgKind)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreViewZdy)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVMsg.MasterGridViewTemplate)).BeginInit();
            this.PnlBottom.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(200, 409);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.TVMsgKind);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "系统短信库";
            // 
            // TVMsgKind
            // 
            this.TVMsgKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TVMsgKind.Name = "TVMsgKind";
            this.TVMsgKind.NodeMouseDown += new Telerik.WinControls.UI.RadTreeViewMouseEventHandler(this.TVMsgKind_NodeMouseDown);
            this.TVMsgKind.Selected += new System.EventHandler(this.TVMsgKind_Selected);
            this.TVMsgKind.NodeExpandedChanged += new Telerik.WinControls.UI.RadTreeViewEventHandler(this.TVMsgKind_NodeExpandedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TreViewZdy);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "自定义短信库";
            // 
            // TreViewZdy
            // 
            this.TreViewZdy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreViewZdy.Name = "TreViewZdy";
            this.TreViewZdy.NodeMouseDown += new Telerik.WinControls.UI.RadTreeViewMouseEventHandler(this.TreViewZdy_NodeMouseDown);
            this.TreViewZdy.Selected += new System.EventHandler(this.TreViewZdy_Selected);
            // 
            // radPanel2
            // 
            this.radPanel2.Controls.Add(this.GVMsg);
            this.radPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel2.Name = "radPanel2";
            // 
            // GVMsg
            // 
            this.GVMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GVMsg.MasterGridViewTemplate.AllowAddNewRow = false;
            this.GVMsg.MasterGridViewTemplate.AllowEditRow = false;
            this.GVMsg.MasterGridViewTemplate.AutoGenerateColumns = false;
            colContent.FieldName = "Content";
            colContent.HeaderText = "内容";
            colContent.UniqueName = "Content";
            colContent.Width = 300;
            colID.FieldName = "ID";
            colID.HeaderText = "ID";
            colID.IsVisible = false;
            colID.UniqueName = "ID";
            colFatherId.FieldName = "FatherId";
            colFatherId.HeaderText = "类型";
            colFatherId.UniqueName = "FatherId";
            colFatherId.Width = 100;
            colMemberID.FieldName = "MemberID";
            colMemberID.HeaderText = "来源";
            colMemberID.UniqueName = "MemberID";
            colMemberID.Width = 70;
            this.GVMsg.MasterGridViewTemplate.Columns.Add(colContent);
            this.GVMsg.MasterGridViewTemplate.Columns.Add(colID);
            this.GVMsg.MasterGridViewTemplate.Columns.Add(colFatherId);
            this.GVMsg.MasterGridViewTemplate.Columns.Add(colMemberID);
            this.GVMsg.MultiSelect = true;
            this.GVMsg.Name = "GVMsg";
            this.GVMsg.ReadOnly = true;
            this.GVMsg.ShowGroupPanel = false;
            this.GVMsg.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GVMsg_CellFormatting);
            this.GVMsg.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GVMsg_CellDoubleClick);
            // 
            // PnlBottom
            // 
            this.PnlBottom.Controls.Add(this.BtnAddKind);
            this.PnlBottom.Controls.Add(this.BtnEditKind);
            this.PnlBottom.Controls.Add(this.BtnDelKind);
            this.PnlBottom.Controls.Add(this.flowLayoutPanel1);
            this.PnlBottom.Controls.Add(this.BtnAddMsg);
            this.PnlBottom.Controls.Add(this.BtnEditMsg);
            this.PnlBottom.Controls.Add(this.BtnDelMsg);
            this.PnlBottom.Controls.Add(this.BtnViewMsg);
            this.PnlBottom.Controls.Add(this.BtnSend);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(747, 95);
            // 
            // BtnAddKind
            // 
            this.BtnAddKind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAddTJKind,
            this.MnuAddSubKind});
            this.BtnAddKind.Location = new System.Drawing.Point(12, 13);
            this.BtnAddKind.Name = "BtnAddKind";
            this.BtnAddKind.Size = new System.Drawing.Size(80, 25);
            this.BtnAddKind.Text = "新建类型";
            // 
            // MnuAddTJKind
            // 
            this.MnuAddTJKind.Name = "MnuAddTJKind";
            this.MnuAddTJKind.Text = "同级类型";
            // 
            // MnuAddSubKind
            // 
            this.MnuAddSubKind.Name = "MnuAddSubKind";
            this.MnuAddSubKind.Text = "子类型";
            // 
            // BtnEditKind
            // 
            this.BtnEditKind.Location = new System.Drawing.Point(102, 13);
            this.BtnEditKind.Name = "BtnEditKind";
            this.BtnEditKind.Size = new System.Drawing.Size(80, 25);
            this.BtnEditKind.Text = "修改类型";
            this.BtnEditKind.Click += new System.EventHandler(this.BtnEditKind_Click);
            // 
            // BtnDelKind
            // 
            this.BtnDelKind.Location = new System.Drawing.Point(192, 13);
            this.BtnDelKind.Name = "BtnDelKind";
            this.BtnDelKind.Size = new System.Drawing.Size(80, 25);
            this.BtnDelKind.Text = "删除类型";
            this.BtnDelKind.Click += new System.EventHandler(this.BtnDelKind_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.LFirst);
            this.flowLayoutPanel1.Controls.Add(this.LPrev);
            this.flowLayoutPanel1.Controls.Add(this.LCur);
            this.flowLayoutPanel1.Controls.Add(this.LNext);
            this.flowLayoutPanel1.Controls.Add(this.LLast);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(480, 13);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(260, 25);
            // 
            // LFirst
            // 
            this.LFirst.ForeColor = System.Drawing.Color.FromArgb(115, 146, 189);
            this.LFirst.Name = "LFirst";
            this.LFirst.Text = "首页";
            this.LFirst.Click += new System.EventHandler(this.LFirst_Click);
            // 
            // LPrev
            // 
            this.LPrev.ForeColor = System.Drawing.Color.FromArgb(115, 146, 189);
            this.LPrev.Name = "LPrev";
            this.LPrev.Text = "上一页";
            this.LPrev.Click += new System.EventHandler(this.LPrev_Click);
            // 
            // LCur
            // 
            this.LCur.ForeColor = System.Drawing.Color.Red;
            this.LCur.Name = "LCur";
            this.LCur.Text = "1";
            // 
            // LNext
            // 
            this.LNext.ForeColor = System.Drawing.Color.FromArgb(115, 146, 189);
            this.LNext.Name = "LNext";
            this.LNext.Text = "下一页";
            this.LNext.Click += new System.EventHandler(this.LNext_Click);
            // 
            // LLast
            // 
            this.LLast.ForeColor = System.Drawing.Color.FromArgb(115, 146, 189);
            this.LLast.Name = "LLast";
            this.LLast.Text = "末页";
            this.LLast.Click += new System.EventHandler(this.LLast_Click);
            // 
            // BtnAddMsg
            // 
            this.BtnAddMsg.Location = new System.Drawing.Point(12, 55);
            this.BtnAddMsg.Name = "BtnAddMsg";
            this.BtnAddMsg.Size = new System.Drawing.Size(80, 25);
            this.BtnAddMsg.Text = "新建短信";
            this.BtnAddMsg.Click += new System.EventHandler(this.BtnAddMsg_Click);
            // 
            // BtnEditMsg
            // 
            this.BtnEditMsg.Location = new System.Drawing.Point(102, 55);
            this.BtnEditMsg.Name = "BtnEditMsg";
            this.BtnEditMsg.Size = new System.Drawing.Size(80, 25);
            this.BtnEditMsg.Text = "修改短信";
            this.BtnEditMsg.Click += new System.EventHandler(this.BtnEditMsg_Click);
            // 
            // BtnDelMsg
            // 
            this.BtnDelMsg.Location = new System.Drawing.Point(192, 55);
            this.BtnDelMsg.Name = "BtnDelMsg";
            this.BtnDelMsg.Size = new System.Drawing.Size(80, 25);
            this.BtnDelMsg.Text = "删除短信";
            this.BtnDelMsg.Click += new System.EventHandler(this.BtnDelMsg_Click);
            // 
            // BtnViewMsg
            // 
            this.BtnViewMsg.Location = new System.Drawing.Point(282, 55);
            this.BtnViewMsg.Name = "BtnViewMsg";
            this.BtnViewMsg.Size = new System.Drawing.Size(80, 25);
            this.BtnViewMsg.Text = "查看短信";
            this.BtnViewMsg.Click += new System.EventHandler(this.BtnViewMsg_Click);
            // 
            // BtnSend
            // 
            this.BtnSend.Location = new System.Drawing.Point(372, 55);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(80, 25);
            this.BtnSend.Text = "发送";
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // FrmMsgLib
            // 
            this.BackColor = System.Drawing.Color.FromArgb(235, 243, 236);
            this.ClientSize = new System.Drawing.Size(747, 504);
            this.Controls.Add(this.radPanel2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.PnlBottom);
            this.Name = "FrmMsgLib";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信库";
            this.Load += new System.EventHandler(this.FrmMsgLib_Load);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TVMsgKind)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TreViewZdy)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.radPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GVMsg.MasterGridViewTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVMsg)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.PnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
