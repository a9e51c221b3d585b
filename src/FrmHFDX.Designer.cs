using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LanbeLor
{
    partial class FrmHFDX
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
              Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
              Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
              Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
              Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
              System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHFDX));
              this.panel1 = new System.Windows.Forms.Panel();
              this.GVSendMessage = new Telerik.WinControls.UI.RadGridView();
              this.panel2 = new System.Windows.Forms.Panel();
              this.BtnRefresh = new Telerik.WinControls.UI.RadButton();
              this.BtnView = new Telerik.WinControls.UI.RadButton();
              this.BtnDel = new Telerik.WinControls.UI.RadButton();
              this.btnFind = new Telerik.WinControls.UI.RadButton();
              this.txt_Find = new Telerik.WinControls.UI.RadTextBox();
              this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
              this.LFirst = new Telerik.WinControls.UI.RadLabel();
              this.LPrev = new Telerik.WinControls.UI.RadLabel();
              this.LCur = new Telerik.WinControls.UI.RadLabel();
              this.LNext = new Telerik.WinControls.UI.RadLabel();
              this.LLast = new Telerik.WinControls.UI.RadLabel();
              this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
              this.panel1.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.GVSendMessage)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.GVSendMessage.MasterGridViewTemplate)).BeginInit();
              this.panel2.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.BtnRefresh)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.BtnView)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.BtnDel)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.btnFind)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.txt_Find)).BeginInit();
              this.flowLayoutPanel1.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.LFirst)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.LPrev)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.LCur)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.LNext)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.LLast)).BeginInit();
              this.SuspendLayout();
              // 
              // panel1
              // 
              this.panel1.Controls.Add(this.GVSendMessage);
              this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
              this.panel1.Location = new System.Drawing.Point(0, 0);
              this.panel1.Name = "panel1";
              this.panel1.Size = new System.Drawing.Size(747, 410);
              this.panel1.TabIndex = 1;
              // 
              // GVSendMessage
              // 
              this.GVSendMessage.Dock = System.Windows.Forms.DockStyle.Fill;
              this.GVSendMessage.Location = new System.Drawing.Point(0, 0);
              // 
              // GVSendMessage
              // 
              this.GVSendMessage.MasterGridViewTemplate.AllowAddNewRow = false;
              this.GVSendMessage.MasterGridViewTemplate.AllowCellContextMenu = false;
              this.GVSendMessage.MasterGridViewTemplate.AllowColumnChooser = false;
              this.GVSendMessage.MasterGridViewTemplate.AllowDragToGroup = false;
              this.GVSendMessage.MasterGridViewTemplate.AllowEditRow = false;
              this.GVSendMessage.MasterGridViewTemplate.AllowNaturalSort = false;
              this.GVSendMessage.MasterGridViewTemplate.AllowRowResize = false;
              gridViewDataColumn5.FieldAlias = "ID";
              gridViewDataColumn5.FieldName = "ID";
              gridViewDataColumn5.HeaderText = "编号";
              gridViewDataColumn5.IsAutoGenerated = false;
              gridViewDataColumn5.UniqueName = "ID";
              gridViewDataColumn5.Width = 80;
              gridViewDataColumn6.FieldAlias = "SendTime";
              gridViewDataColumn6.FieldName = "BackTime";
              gridViewDataColumn6.HeaderText = "回复时间";
              gridViewDataColumn6.IsAutoGenerated = false;
              gridViewDataColumn6.UniqueName = "BackTime";
              gridViewDataColumn6.Width = 160;
              gridViewDataColumn7.FieldAlias = "TelNum";
              gridViewDataColumn7.FieldName = "TelNum";
              gridViewDataColumn7.HeaderText = "回复号码";
              gridViewDataColumn7.IsAutoGenerated = false;
              gridViewDataColumn7.UniqueName = "TelNum";
              gridViewDataColumn7.Width = 100;
              gridViewDataColumn8.FieldAlias = "Content";
              gridViewDataColumn8.FieldName = "Content";
              gridViewDataColumn8.HeaderText = "回复内容";
              gridViewDataColumn8.IsAutoGenerated = false;
              gridViewDataColumn8.UniqueName = "Content";
              gridViewDataColumn8.Width = 380;
              this.GVSendMessage.MasterGridViewTemplate.Columns.Add(gridViewDataColumn5);
              this.GVSendMessage.MasterGridViewTemplate.Columns.Add(gridViewDataColumn6);
              this.GVSendMessage.MasterGridViewTemplate.Columns.Add(gridViewDataColumn7);
              this.GVSendMessage.MasterGridViewTemplate.Columns.Add(gridViewDataColumn8);
              this.GVSendMessage.MasterGridViewTemplate.EnableGrouping = false;
              this.GVSendMessage.MultiSelect = true;
              this.GVSendMessage.Name = "GVSendMessage";
              this.GVSendMessage.ReadOnly = true;
              this.GVSendMessage.ShowGroupPanel = false;
              this.GVSendMessage.Size = new System.Drawing.Size(747, 410);
              this.GVSendMessage.TabIndex = 1;
              this.GVSendMessage.CurrentRowChanging += new Telerik.WinControls.UI.CurrentRowChangingEventHandler(this.GVSendMessage_CurrentRowChanging);
              // 
              // panel2
              // 
              this.panel2.Controls.Add(this.BtnRefresh);
              this.panel2.Controls.Add(this.BtnView);
              this.panel2.Controls.Add(this.BtnDel);
              this.panel2.Controls.Add(this.btnFind);
              this.panel2.Controls.Add(this.txt_Find);
              this.panel2.Controls.Add(this.flowLayoutPanel1);
              this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
              this.panel2.Location = new System.Drawing.Point(0, 409);
              this.panel2.Name = "panel2";
              this.panel2.Size = new System.Drawing.Size(747, 95);
              this.panel2.TabIndex = 2;
              // 
              // BtnRefresh
              // 
              this.BtnRefresh.Location = new System.Drawing.Point(12, 55);
              this.BtnRefresh.Name = "BtnRefresh";
              this.BtnRefresh.Size = new System.Drawing.Size(87, 25);
              this.BtnRefresh.TabIndex = 1;
              this.BtnRefresh.Text = "刷新(&R)";
              this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
              // 
              // BtnView
              // 
              this.BtnView.Location = new System.Drawing.Point(120, 55);
              this.BtnView.Name = "BtnView";
              this.BtnView.Size = new System.Drawing.Size(95, 25);
              this.BtnView.TabIndex = 6;
              this.BtnView.Text = "查看内容(&V)";
              this.BtnView.Click += new System.EventHandler(this.BtnView_Click);
              // 
              // BtnDel
              // 
              this.BtnDel.Location = new System.Drawing.Point(242, 55);
              this.BtnDel.Name = "BtnDel";
              this.BtnDel.Size = new System.Drawing.Size(93, 25);
              this.BtnDel.TabIndex = 9;
              this.BtnDel.Text = "删除短信(&D)";
              this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
              // 
              // btnFind
              // 
              this.btnFind.Location = new System.Drawing.Point(242, 15);
              this.btnFind.Name = "btnFind";
              this.btnFind.Size = new System.Drawing.Size(93, 23);
              this.btnFind.TabIndex = 7;
              this.btnFind.Text = "查 找(&F)";
              this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
              // 
              // txt_Find
              // 
              this.txt_Find.Location = new System.Drawing.Point(12, 15);
              this.txt_Find.Name = "txt_Find";
              this.txt_Find.Size = new System.Drawing.Size(212, 21);
              this.txt_Find.TabIndex = 6;
              // 
              // flowLayoutPanel1
              // 
              this.flowLayoutPanel1.Controls.Add(this.LFirst);
              this.flowLayoutPanel1.Controls.Add(this.LPrev);
              this.flowLayoutPanel1.Controls.Add(this.LCur);
              this.flowLayoutPanel1.Controls.Add(this.LNext);
              this.flowLayoutPanel1.Controls.Add(this.LLast);
              this.flowLayoutPanel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
              this.flowLayoutPanel1.Location = new System.Drawing.Point(508, 11);
              this.flowLayoutPanel1.Name = "flowLayoutPanel1";
              this.flowLayoutPanel1.Size = new System.Drawing.Size(235, 25);
              this.flowLayoutPanel1.TabIndex = 5;
              // 
              // LFirst
              // 
              this.LFirst.Font = new System.Drawing.Font("宋体", 10F);
              this.LFirst.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(146)))), ((int)(((byte)(189)))));
              this.LFirst.Location = new System.Drawing.Point(3, 3);
              this.LFirst.Name = "LFirst";
              this.LFirst.RootElement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(146)))), ((int)(((byte)(189)))));
              this.LFirst.Size = new System.Drawing.Size(34, 19);
              this.LFirst.TabIndex = 2;
              this.LFirst.Text = "首页";
              this.LFirst.Click += new System.EventHandler(this.LFirst_Click);
              // 
              // LPrev
              // 
              this.LPrev.Font = new System.Drawing.Font("宋体", 10F);
              this.LPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(146)))), ((int)(((byte)(189)))));
              this.LPrev.Location = new System.Drawing.Point(43, 3);
              this.LPrev.Name = "LPrev";
              this.LPrev.RootElement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(146)))), ((int)(((byte)(189)))));
              this.LPrev.Size = new System.Drawing.Size(48, 19);
              this.LPrev.TabIndex = 0;
              this.LPrev.Text = "上一页";
              this.LPrev.Click += new System.EventHandler(this.LPrev_Click);
              // 
              // LCur
              // 
              this.LCur.Font = new System.Drawing.Font("宋体", 10F);
              this.LCur.ForeColor = System.Drawing.Color.Red;
              this.LCur.Location = new System.Drawing.Point(97, 3);
              this.LCur.Name = "LCur";
              this.LCur.RootElement.ForeColor = System.Drawing.Color.Red;
              this.LCur.Size = new System.Drawing.Size(28, 17);
              this.LCur.TabIndex = 3;
              this.LCur.Text = "1/4";
              // 
              // LNext
              // 
              this.LNext.Font = new System.Drawing.Font("宋体", 10F);
              this.LNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(146)))), ((int)(((byte)(189)))));
              this.LNext.Location = new System.Drawing.Point(131, 3);
              this.LNext.Name = "LNext";
              this.LNext.RootElement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(146)))), ((int)(((byte)(189)))));
              this.LNext.Size = new System.Drawing.Size(48, 19);
              this.LNext.TabIndex = 4;
              this.LNext.Text = "下一页";
              this.LNext.Click += new System.EventHandler(this.LNext_Click);
              // 
              // LLast
              // 
              this.LLast.Font = new System.Drawing.Font("宋体", 10F);
              this.LLast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(146)))), ((int)(((byte)(189)))));
              this.LLast.Location = new System.Drawing.Point(185, 3);
              this.LLast.Name = "LLast";
              this.LLast.RootElement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(146)))), ((int)(((byte)(189)))));
              this.LLast.Size = new System.Drawing.Size(34, 19);
              this.LLast.TabIndex = 3;
              this.LLast.Text = "尾页";
              this.LLast.Click += new System.EventHandler(this.LLast_Click);
              // 
              // FrmHFDX
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
              this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
              this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(236)))));
              this.ClientSize = new System.Drawing.Size(747, 504);
              this.Controls.Add(this.panel2);
              this.Controls.Add(this.panel1);
              this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
              this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
              this.Name = "FrmHFDX";
              this.Text = "回复短信";
              this.Load += new System.EventHandler(this.FrmHFDX_Load);
              this.panel1.ResumeLayout(false);
              this.panel1.PerformLayout();
              ((System.ComponentModel.ISupportInitialize)(this.GVSendMessage.MasterGridViewTemplate)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.GVSendMessage)).EndInit();
              this.panel2.ResumeLayout(false);
              this.panel2.PerformLayout();
              ((System.ComponentModel.ISupportInitialize)(this.BtnRefresh)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.BtnView)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.BtnDel)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.btnFind)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.txt_Find)).EndInit();
              this.flowLayoutPanel1.ResumeLayout(false);
              this.flowLayoutPanel1.PerformLayout();
              ((System.ComponentModel.ISupportInitialize)(this.LFirst)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.LPrev)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.LCur)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.LNext)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.LLast)).EndInit();
              this.ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Panel panel2;
        private RadButton btnFind;
        private RadTextBox txt_Find;
        private FlowLayoutPanel flowLayoutPanel1;
        private RadLabel LFirst;
        private RadLabel LPrev;
        private RadLabel LCur;
        private RadLabel LNext;
        private RadLabel LLast;
        private RadButton BtnDel;
        private RadButton BtnView;
        private RadButton BtnRefresh;
        private RadGridView GVSendMessage;
        private ToolTip toolTip1;
    }
}
