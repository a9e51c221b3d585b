namespace LanbeLor
{
    partial class FrmDXJL
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn colID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colLot = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colReceNumber = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colContent = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colSendTime = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colSendType = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colSign = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.GVSendMessage = new Telerik.WinControls.UI.RadGridView();
            this.PnlBottom = new Telerik.WinControls.UI.RadPanel();
            this.txt_Send = new Telerik.WinControls.UI.RadTextBox();
            this.BtnFind = new Telerik.WinControls.UI.RadButton();
            this.BtnDelAll = new Telerik.WinControls.UI.RadButton();
            this.BtnRefresh = new Telerik.WinControls.UI.RadButton();
            this.BtnView = new Telerik.WinControls.UI.RadButton();
            this.BtnDel = new Telerik.WinControls.UI.RadButton();
            this.BtnDisSend = new Telerik.WinControls.UI.RadButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.LFirst = new Telerik.WinControls.UI.RadLabel();
            this.LPrev = new Telerik.WinControls.UI.RadLabel();
            this.LCur = new Telerik.WinControls.UI.RadLabel();
            this.LNext = new Telerik.WinControls.UI.RadLabel();
            this.LLast = new Telerik.WinControls.UI.RadLabel();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVSendMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVSendMessage.MasterGridViewTemplate)).BeginInit();
            this.PnlBottom.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.GVSendMessage);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel1.Name = "radPanel1";
            // 
            // GVSendMessage
            // 
            this.GVSendMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GVSendMessage.MasterGridViewTemplate.AllowAddNewRow = false;
            this.GVSendMessage.MasterGridViewTemplate.AllowEditRow = false;
            this.GVSendMessage.MasterGridViewTemplate.AutoGenerateColumns = false;
            colID.FieldName = "ID";
            colID.HeaderText = "ID";
            colID.IsVisible = false;
            colID.UniqueName = "ID";
            colLot.FieldName = "Lot";
            colLot.HeaderText = "批号";
            colLot.UniqueName = "Lot";
            colLot.Width = 60;
            colReceNumber.FieldName = "ReceNumber";
            colReceNumber.HeaderText = "号码";
            colReceNumber.UniqueName = "ReceNumber";
            colReceNumber.Width = 100;
            colContent.FieldName = "Content";
            colContent.HeaderText = "内容";
            colContent.UniqueName = "Content";
            colContent.Width = 220;
            colSendTime.FieldName = "SendTime";
            colSendTime.HeaderText = "发送时间";
            colSendTime.UniqueName = "SendTime";
            colSendTime.Width = 140;
            colSendType.FieldName = "SendType";
            colSendType.HeaderText = "状态";
            colSendType.UniqueName = "SendType";
            colSendType.Width = 60;
            colSign.FieldName = "Sign";
            colSign.HeaderText = "发送类型";
            colSign.UniqueName = "Sign";
            colSign.Width = 80;
            this.GVSendMessage.MasterGridViewTemplate.Columns.Add(colID);
            this.GVSendMessage.MasterGridViewTemplate.Columns.Add(colLot);
            this.GVSendMessage.MasterGridViewTemplate.Columns.Add(colReceNumber);
            this.GVSendMessage.MasterGridViewTemplate.Columns.Add(colContent);
            this.GVSendMessage.MasterGridViewTemplate.Columns.Add(colSendTime);
            this.GVSendMessage.MasterGridViewTemplate.Columns.Add(colSendType);
            this.GVSendMessage.MasterGridViewTemplate.Columns.Add(colSign);
            this.GVSendMessage.MultiSelect = true;
            this.GVSendMessage.Name = "GVSendMessage";
            this.GVSendMessage.ReadOnly = true;
            this.GVSendMessage.ShowGroupPanel = false;
            this.GVSendMessage.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.GVSendMessage_CellFormatting);
            this.GVSendMessage.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.GVSendMessage_CurrentRowChanged);
            this.GVSendMessage.CurrentRowChanging += new Telerik.WinControls.UI.CurrentRowChangingEventHandler(this.GVSendMessage_CurrentRowChanging);
            this.GVSendMessage.CurrentCellChanged += new Telerik.WinControls.UI.CurrentCellChangedEventHandler(this.GVSendMessage_CurrentCellChanged);
            this.GVSendMessage.SelectionChanged += new System.EventHandler(this.GVSendMessage_SelectionChanged);
            this.GVSendMessage.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.GVSendMessage_ToolTipTextNeeded);
            this.GVSendMessage.Resize += new System.EventHandler(this.GVSendMessage_Resize);
            this.GVSendMessage.MouseHover += new System.EventHandler(this.GVSendMessage_MouseHover);
            this.GVSendMessage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GVSendMessage_CellMouseMove);
            // 
            // PnlBottom
            // 
            this.PnlBottom.Controls.Add(this.txt_Send);
            this.PnlBottom.Controls.Add(this.BtnFind);
            this.PnlBottom.Controls.Add(this.BtnDelAll);
            this.PnlBottom.Controls.Add(this.flowLayoutPanel1);
            this.PnlBottom.Controls.Add(this.BtnRefresh);
            this.PnlBottom.Controls.Add(this.BtnView);
            this.PnlBottom.Controls.Add(this.BtnDel);
            this.PnlBottom.Controls.Add(this.BtnDisSend);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(747, 95);
            // 
            // txt_Send
            // 
            this.txt_Send.Location = new System.Drawing.Point(12, 15);
            this.txt_Send.Name = "txt_Send";
            this.txt_Send.Size = new System.Drawing.Size(212, 21);
            // 
            // BtnFind
            // 
            this.BtnFind.Location = new System.Drawing.Point(236, 13);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(80, 25);
            this.BtnFind.Text = "查询";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // BtnDelAll
            // 
            this.BtnDelAll.Location = new System.Drawing.Point(326, 13);
            this.BtnDelAll.Name = "BtnDelAll";
            this.BtnDelAll.Size = new System.Drawing.Size(80, 25);
            this.BtnDelAll.Text = "显示全部";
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
            this.LCur.Text = "1/1";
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
            // BtnRefresh
            // 
            this.BtnRefresh.Location = new System.Drawing.Point(12, 55);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(80, 25);
            this.BtnRefresh.Text = "刷新";
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // BtnView
            // 
            this.BtnView.Location = new System.Drawing.Point(102, 55);
            this.BtnView.Name = "BtnView";
            this.BtnView.Size = new System.Drawing.Size(80, 25);
            this.BtnView.Text = "查看";
            this.BtnView.Click += new System.EventHandler(this.BtnView_Click);
            // 
            // BtnDel
            // 
            this.BtnDel.Location = new System.Drawing.Point(192, 55);
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.Size = new System.Drawing.Size(80, 25);
            this.BtnDel.Text = "删除";
            this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // BtnDisSend
            // 
            this.BtnDisSend.Location = new System.Drawing.Point(282, 55);
            this.BtnDisSend.Name = "BtnDisSend";
            this.BtnDisSend.Size = new System.Drawing.Size(100, 25);
            this.BtnDisSend.Text = "查看失败号码";
            this.BtnDisSend.Click += new System.EventHandler(this.BtnDisSend_Click);
            // 
            // FrmDFDX
            // 
            this.BackColor = System.Drawing.Color.FromArgb(235, 243, 236);
            this.ClientSize = new System.Drawing.Size(747, 504);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.PnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmDXJL";
            this.Text = "短信记录";
            this.Load += new System.EventHandler(this.FrmDXJL_Load);
            this.Leave += new System.EventHandler(this.FrmDXJL_Leave);
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GVSendMessage.MasterGridViewTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVSendMessage)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.PnlBottom.ResumeLayout(false);
            this.PnlBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
