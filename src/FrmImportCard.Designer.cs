namespace LanbeLor
{
    partial class FrmImportCard
    {
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn colID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colNickname = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colMobile = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colEMail = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colGroup = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.PnlTop = new Telerik.WinControls.UI.RadPanel();
            this.PnlLinker = new Telerik.WinControls.UI.RadPanel();
            this.GVLinker = new Telerik.WinControls.UI.RadGridView();
            this.PnlGroup = new Telerik.WinControls.UI.RadPanel();
            this.LBGroup = new System.Windows.Forms.ListBox();
            this.PnlBottom = new Telerik.WinControls.UI.RadPanel();
            this.PnlTel = new Telerik.WinControls.UI.RadPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.LBTel = new System.Windows.Forms.ListBox();
            this.PnlButton = new Telerik.WinControls.UI.RadPanel();
            this.BtnInsertLink = new Telerik.WinControls.UI.RadButton();
            this.radDel = new Telerik.WinControls.UI.RadButton();
            this.BtnOK = new Telerik.WinControls.UI.RadButton();
            this.BtnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLinker)).BeginInit();
            this.PnlLinker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVLinker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVLinker.MasterGridViewTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlGroup)).BeginInit();
            this.PnlGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).BeginInit();
            this.PnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTel)).BeginInit();
            this.PnlTel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlButton)).BeginInit();
            this.PnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnInsertLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlTop
            // 
            this.PnlTop.Controls.Add(this.PnlLinker);
            this.PnlTop.Controls.Add(this.PnlGroup);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(640, 260);
            this.PnlTop.TabIndex = 0;
            // 
            // PnlLinker
            // 
            this.PnlLinker.Controls.Add(this.GVLinker);
            this.PnlLinker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlLinker.Location = new System.Drawing.Point(140, 0);
            this.PnlLinker.Name = "PnlLinker";
            this.PnlLinker.Size = new System.Drawing.Size(500, 260);
            this.PnlLinker.TabIndex = 1;
            // 
            // GVLinker
            // 
            this.GVLinker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GVLinker.Location = new System.Drawing.Point(0, 0);
            this.GVLinker.MasterGridViewTemplate.AllowAddNewRow = false;
            this.GVLinker.MasterGridViewTemplate.AllowEditRow = false;
            colID.FieldName = "编号";
            colID.HeaderText = "编号";
            colID.UniqueName = "编号";
            colID.Width = 50;
            colName.FieldName = "姓名";
            colName.HeaderText = "姓名";
            colName.UniqueName = "姓名";
            colName.Width = 70;
            colNickname.FieldName = "昵称";
            colNickname.HeaderText = "昵称";
            colNickname.UniqueName = "昵称";
            colNickname.Width = 70;
            colMobile.FieldName = "手机号码";
            colMobile.HeaderText = "手机号码";
            colMobile.UniqueName = "手机号码";
            colMobile.Width = 100;
            colEMail.FieldName = "电子邮件";
            colEMail.HeaderText = "电子邮件";
            colEMail.UniqueName = "电子邮件";
            colEMail.Width = 120;
            colGroup.FieldName = "组名";
            colGroup.HeaderText = "组名";
            colGroup.UniqueName = "组名";
            colGroup.Width = 70;
            this.GVLinker.MasterGridViewTemplate.Columns.Add(colID);
            this.GVLinker.MasterGridViewTemplate.Columns.Add(colName);
            this.GVLinker.MasterGridViewTemplate.Columns.Add(colNickname);
            this.GVLinker.MasterGridViewTemplate.Columns.Add(colMobile);
            this.GVLinker.MasterGridViewTemplate.Columns.Add(colEMail);
            this.GVLinker.MasterGridViewTemplate.Columns.Add(colGroup);
            this.GVLinker.MultiSelect = true;
            this.GVLinker.Name = "GVLinker";
            this.GVLinker.ReadOnly = true;
            this.GVLinker.ShowGroupPanel = false;
            this.GVLinker.Size = new System.Drawing.Size(500, 260);
            this.GVLinker.TabIndex = 0;
            this.GVLinker.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GVLinker_CellDoubleClick);
            // 
            // PnlGroup
            // 
            this.PnlGroup.Controls.Add(this.LBGroup);
            this.PnlGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlGroup.Location = new System.Drawing.Point(0, 0);
            this.PnlGroup.Name = "PnlGroup";
            this.PnlGroup.Size = new System.Drawing.Size(140, 260);
            this.PnlGroup.TabIndex = 0;
            // 
            // LBGroup
            // 
            this.LBGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBGroup.Location = new System.Drawing.Point(0, 0);
            this.LBGroup.Name = "LBGroup";
            this.LBGroup.Size = new System.Drawing.Size(140, 260);
            this.LBGroup.TabIndex = 0;
            this.LBGroup.SelectedIndexChanged += new System.EventHandler(this.LBGroup_SelectedIndexChanged);
            // 
            // PnlBottom
            // 
            this.PnlBottom.Controls.Add(this.PnlTel);
            this.PnlBottom.Controls.Add(this.PnlButton);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlBottom.Location = new System.Drawing.Point(0, 260);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(640, 190);
            this.PnlBottom.TabIndex = 1;
            // 
            // PnlTel
            // 
            this.PnlTel.Controls.Add(this.radLabel1);
            this.PnlTel.Controls.Add(this.radLabel2);
            this.PnlTel.Controls.Add(this.LBTel);
            this.PnlTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlTel.Location = new System.Drawing.Point(0, 0);
            this.PnlTel.Name = "PnlTel";
            this.PnlTel.Size = new System.Drawing.Size(510, 190);
            this.PnlTel.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(8, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(180, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "已选择的联系人：";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(200, 8);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(200, 18);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "当前已选择联系人0个";
            // 
            // LBTel
            // 
            this.LBTel.Location = new System.Drawing.Point(8, 30);
            this.LBTel.Name = "LBTel";
            this.LBTel.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LBTel.Size = new System.Drawing.Size(494, 150);
            this.LBTel.TabIndex = 2;
            this.LBTel.SelectedIndexChanged += new System.EventHandler(this.LBTel_SelectedIndexChanged);
            // 
            // PnlButton
            // 
            this.PnlButton.Controls.Add(this.BtnInsertLink);
            this.PnlButton.Controls.Add(this.radDel);
            this.PnlButton.Controls.Add(this.BtnOK);
            this.PnlButton.Controls.Add(this.BtnCancel);
            this.PnlButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlButton.Location = new System.Drawing.Point(510, 0);
            this.PnlButton.Name = "PnlButton";
            this.PnlButton.Size = new System.Drawing.Size(130, 190);
            this.PnlButton.TabIndex = 1;
            // 
            // BtnInsertLink
            // 
            this.BtnInsertLink.Location = new System.Drawing.Point(12, 30);
            this.BtnInsertLink.Name = "BtnInsertLink";
            this.BtnInsertLink.Size = new System.Drawing.Size(106, 25);
            this.BtnInsertLink.TabIndex = 0;
            this.BtnInsertLink.Text = "插入所选(&I)";
            this.BtnInsertLink.Click += new System.EventHandler(this.BtnInsertLink_Click);
            // 
            // radDel
            // 
            this.radDel.Location = new System.Drawing.Point(12, 65);
            this.radDel.Name = "radDel";
            this.radDel.Size = new System.Drawing.Size(106, 25);
            this.radDel.TabIndex = 1;
            this.radDel.Text = "删除所选(&D)";
            this.radDel.Click += new System.EventHandler(this.radDel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(12, 120);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(106, 25);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Text = "确认(&K)";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(12, 155);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(106, 25);
            this.BtnCancel.TabIndex = 3;
            this.BtnCancel.Text = "取消(&C)";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmImportCard
            // 
            this.ClientSize = new System.Drawing.Size(640, 450);
            this.Controls.Add(this.PnlBottom);
            this.Controls.Add(this.PnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "从联系人导入";
            this.Load += new System.EventHandler(this.FrmImportCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).EndInit();
            this.PnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlLinker)).EndInit();
            this.PnlLinker.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GVLinker.MasterGridViewTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVLinker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlGroup)).EndInit();
            this.PnlGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).EndInit();
            this.PnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlTel)).EndInit();
            this.PnlTel.ResumeLayout(false);
            this.PnlTel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlButton)).EndInit();
            this.PnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnInsertLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
