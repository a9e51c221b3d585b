/*
 * Shows a message library: two trees of message kinds (system kinds with MemberID=0 and the
 * current member's own kinds) and a paged grid of the messages under the pressed kind. Pressing a
 * node in either tree stores a FatherId filter in sFilter and resets curPage to 1. MsgPageChang
 * then counts the matching records synchronously, clamps curPage, and requests that page
 * asynchronously; msgLib_GetPagerCompleted fills the grid and the page label. Adding, editing and
 * deleting kinds and messages go through synchronous msgLib calls, and kind and message creation
 * is allowed only while the custom tab is selected. The send button hands the chosen content to
 * the caller, either by closing with OK or through MainUI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using Telerik.WinControls.UI;


namespace LanbeLor
{
    public partial class FrmMsgLib : BaseGridForm
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPanel PnlBottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Telerik.WinControls.UI.RadLabel LFirst;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadLabel LPrev;
        private Telerik.WinControls.UI.RadLabel LCur;
        private Telerik.WinControls.UI.RadLabel LNext;
        private Telerik.WinControls.UI.RadLabel LLast;
        private Telerik.WinControls.UI.RadGridView GVMsg;
        private Telerik.WinControls.UI.RadButton BtnSend;
        private Telerik.WinControls.UI.RadButton BtnDelMsg;
        private Telerik.WinControls.UI.RadButton BtnEditMsg;
        private Telerik.WinControls.UI.RadButton BtnAddMsg;
        private Telerik.WinControls.UI.RadButton BtnDelKind;
        private Telerik.WinControls.UI.RadButton BtnEditKind;
        private Telerik.WinControls.UI.RadButton BtnViewMsg;
        private Telerik.WinControls.UI.RadDropDownButton BtnAddKind;
        private Telerik.WinControls.UI.RadFilteringMenuItem MnuAddTJKind;
        private Telerik.WinControls.UI.RadFilteringMenuItem MnuAddSubKind;
        private Telerik.WinControls.UI.RadTreeView TVMsgKind;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Telerik.WinControls.UI.RadTreeView TreViewZdy;

        public FrmMsgLib()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设置变量参数
        /// <summary>
        /// With value 1 the form acts as a picker dialog: send closes it with OK, and a
        /// double-click on a grid row acts as send. Other values hand the message to MainUI
        /// instead.
        /// </summary>
        private int _showMode;

        public int ShowMode
        {
            get { return _showMode; }
            set { _showMode = value; }
        }
        /// <summary>
        /// Set by BtnSend_Click to the Content cell of the current row, so a caller can read it
        /// after the dialog returns OK.
        /// </summary>
        private string _curMsg;

        public string CurMsg
        {
            get { return _curMsg; }
            set { _curMsg = value; }
        }
        #endregion
        /// <summary>
        /// One-based page number. -9999 is a marker for "last page" that MsgPageChang turns into
        /// the real page count.
        /// </summary>
        int curPage = 1;
        /// <summary>
        /// Filter text passed to both the record count and the page request. "1=1" matches
        /// everything until BindForNodeTag replaces it with a FatherId condition.
        /// </summary>
        string sFilter="1=1";
        string sSort="CreateTime DESC";
        int nPageSize = 20;   //设置每页的记录数

        LanbeLor.msgLib.MsgLib msgLib = new LanbeLor.msgLib.MsgLib();
        private void btnGetAll_Click(object sender, EventArgs e)
        {
            // Clears the grid only; paging state and filter stay as they are.
            GVMsg.DataSource = null;
        }

        private void MsgPageChang()
        {
            //取总条数
            int nCount = msgLib.GetRecordCount(sFilter);
            // For example, 45 records at 20 per page gives ceiling(2.25) = 3 pages. Zero records
            // gives 0 pages, which the clamps below raise to page 1.
            int nTotalPage = (int)Math.Ceiling(nCount * 1.0 / nPageSize);
            //异常判断
            if (curPage == -9999)   //最后页
            {
                curPage = Math.Max(nTotalPage, 1);
            }
            else if (curPage > nTotalPage)
            {
                curPage = Math.Max(nTotalPage, 1);
            }
            else if (curPage <= 0)
            {
                curPage = 1;
            }
            // Removing and then re-adding keeps exactly one subscription however often this method
            // runs. Removing a handler that is not attached does nothing, so the first call is
            // fine too.
            msgLib.GetPagerCompleted -= new LanbeLor.msgLib.GetPagerCompletedEventHandler(msgLib_GetPagerCompleted);
            msgLib.GetPagerCompleted += new LanbeLor.msgLib.GetPagerCompletedEventHandler(msgLib_GetPagerCompleted);
            // The start offset is (curPage - 1) * nPageSize, so page 3 starts at row 40 and takes
            // 20 rows. curPage is passed as the user state so the completion handler labels the
            // grid with the page that was actually requested.
            msgLib.GetPagerAsync(GVar.User, GVar.Pass, sFilter, sSort,(curPage - 1) * nPageSize, nPageSize, curPage);
        }

        void msgLib_GetPagerCompleted(object sender, LanbeLor.msgLib.GetPagerCompletedEventArgs e)
        {
            // On a failed request the grid and page label keep their previous contents, and curPage
            // goes back to the page they show.
            if (e.Error != null)
            {
                // Resets curPage from the label, since the clamped value was never displayed.
                curPage = int.Parse(LCur.Text);
                MessageBox.Show(e.Error.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            System.Data.DataSet ds = e.Result;
            // This is the curPage value given to GetPagerAsync, not the field's current value.
            int iCurPage = (int)e.UserState;
            LCur.Text = iCurPage.ToString();
            GVMsg.DataSource = ds.Tables[0];
        }

        private void LFirst_Click(object sender, EventArgs e)
        {
            curPage = 1;
            MsgPageChang();
        }

        private void LNext_Click(object sender, EventArgs e)
        {
            curPage++;
            MsgPageChang();
        }

        private void LPrev_Click(object sender, EventArgs e)
        {
            curPage--;
            MsgPageChang();
        }

        private void LLast_Click(object sender, EventArgs e)
        {
            curPage = -9999;
            MsgPageChang();
        }

        private void LBMsg_ItemDataBound(object sender, ItemDataBoundEventArgs e)
        {
            string str = e.DataBoundItem.Text;
            // Newlines in the item text become spaces so that each entry shows on a single line.
            str = str.Replace('\n', ' ');
            e.DataBoundItem.Text = str;
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            // Loads every kind (filter "1=1") into the system tree, unlike the load handler, which
            // restricts that tree to MemberID=0.
            System.Data.DataSet ds = msgLib.GetKind(GVar.User, GVar.Pass, "1=1");
            //绑定
            TVMsgKind.ValueMember = "ID";
            TVMsgKind.ParentIDMember = "FatherID";
            TVMsgKind.DisplayMember = "Name";
            TVMsgKind.DataSource = ds.Tables[0];
            TVMsgKind.DataMember = "Table1";
            
        }

        private void TVMsgKind_NodeExpandedChanged(object sender, Telerik.WinControls.UI.RadTreeViewEventArgs e)
        {
        }

        /// <summary>
        /// System kinds (MemberID=0). GVMsg_CellFormatting uses this table to turn the kind ID in
        /// the "类型" column into a name.
        /// </summary>
        DataTable dtKind=null;
        DataTable dtKind2=null;
        private void FrmMsgLib_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);
            // Both menu items share one handler, which tells them apart by comparing the sender.
            MnuAddSubKind.Click += new EventHandler(MnuAddKind_Click);
            MnuAddTJKind.Click += new EventHandler(MnuAddKind_Click);
            System.Data.DataSet ds = msgLib.GetKind(GVar.User, GVar.Pass, "1=1 and MemberID=0");
            dtKind = ds.Tables[0];
            //绑定
            TVMsgKind.ValueMember = "ID";
            TVMsgKind.ParentIDMember = "FatherID";
            TVMsgKind.DisplayMember = "Name";
            TVMsgKind.DataSource = dtKind;
            TVMsgKind.DataMember = "Table1";

            //绑定自定义短信库
            System.Data.DataSet ds2 = msgLib.GetKind(GVar.User, GVar.Pass, "1=1 and MemberID="+GVar.ID);
            dtKind2 = ds2.Tables[0];
            //绑定
            TreViewZdy.ValueMember = "ID";
            TreViewZdy.ParentIDMember = "FatherID";
            TreViewZdy.DisplayMember = "Name";
            TreViewZdy.DataSource = dtKind2;
            TreViewZdy.DataMember = "Table2";

            //绑定表格样式
            GVMsg.MasterGridViewTemplate.AutoGenerateColumns = false;
            //展开节点及绑定表格信息
            RadTreeNode root = TVMsgKind.FirstVisibleNode;
            while (root.Nodes.Count > 0)
            {
                root.Expand();
                root = root.Nodes[0];
            }
            string sTag=root.Tag.ToString();
            BindForNodeTag(sTag);
        }

        /// <summary>
        /// Tags that do not parse as an integer are ignored, and the filter and page stay
        /// unchanged. For tag "12" the filter becomes "FatherId=12" and page 1 is requested.
        /// </summary>
        private void BindForNodeTag(string sTag)
        {
            int kindId;
            if (!int.TryParse(sTag, out kindId)) return;
            sFilter = "FatherId=" + kindId;
            curPage = 1;
            MsgPageChang();
        }

        private void TVMsgKind_Selected(object sender, EventArgs e)
        {
            
        }

        private void TVMsgKind_NodeMouseDown(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            // Presses on empty space or on nodes without a tag leave the grid as it is.
            if (e.Node == null) return;
            if (e.Node.Tag == null) return;
            string sTag = e.Node.Tag.ToString();

            BindForNodeTag(sTag);
        }

        private void GVMsg_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            int iRow = e.CellElement.RowIndex;
            int iCol = e.CellElement.ColumnIndex;
            // -1 marks header or other non-data cells, which have no underlying value to format.
            if (iRow == -1 || iCol == -1) return;
            string sValue = GVMsg.Rows[iRow].Cells[iCol].Value.ToString();
            if (e.CellElement.ColumnInfo.HeaderText == "类型")
            {
                // Linear search of the system kinds. If the ID is not found, the cell keeps its
                // raw value.
                foreach (System.Data.DataRow dr in this.dtKind.Rows)
                {
                    if (dr["ID"].ToString().Equals(sValue))
                    {
                        e.CellElement.Text = dr["Name"].ToString();
                        break;
                    }
                }
            }
            if (e.CellElement.ColumnInfo.HeaderText == "来源")
            {
                // Source "0" is shown as system and any other value as custom.
                if (sValue.Equals("0"))
                    e.CellElement.Text = "系统";
                else
                    e.CellElement.Text = "自定义";
            }
        }

        private void BtnViewMsg_Click(object sender, EventArgs e)
        {
            // The method needs a current row and a data-row cell; otherwise nothing is shown.
            if (GVMsg.CurrentRow == null) return;
            int iRow = GVMsg.CurrentCell.RowIndex;
            if (iRow == -1) return;
            MessageBox.Show(GVMsg.CurrentRow.Cells["Content"].Value.ToString(), "查看短信库内容", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            if (GVMsg.CurrentRow == null) return;
            int iRow = GVMsg.CurrentCell.RowIndex;
            if (iRow == -1) return;
            this.CurMsg = GVMsg.CurrentRow.Cells["Content"].Value.ToString();

            // In picker mode the caller reads CurMsg after ShowDialog returns OK.
            if (this.ShowMode == 1)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // When the form is embedded in MainUI, it switches MainUI to its fptfs form and
                // button, carrying the message. Under any other parent only CurMsg is set.
                Form parentFrm = this.ParentForm;
                if (parentFrm is MainUI)
                {
                    MainUI ui = (MainUI)parentFrm;
                    ui.SwitchForm(ui.fptfs, ui.BtnPTFS, CurMsg);
                }
            }
        }

        private void MnuAddKind_Click(object sender, EventArgs e)
        {
            // The tab's caption decides the mode: every tab other than "系统短信库" is treated as the
            // custom library.
            if (tabControl1.SelectedTab.Text != "系统短信库")
            {
                RadMenuItem item = (RadMenuItem)sender;
                RadTreeNode root = this.TreViewZdy.SelectedNode;
                // A sub-kind needs a selected node to serve as its parent. A top-level kind does
                // not.
                if (root == null && item.Equals(this.MnuAddSubKind)) return;

                FrmMsgKind fmk = new FrmMsgKind();
                if (fmk.ShowDialog() == DialogResult.OK)
                {
                    // Suspends tree redrawing while the new node is attached; EndUpdate below
                    // resumes it.
                    TreViewZdy.BeginUpdate();
                    RadTreeNode node = new RadTreeNode(fmk.sKind);
                    if (item.Equals(this.MnuAddSubKind))
                    {
                        // The new sub-kind's parent ID is the selected node's tag, and the node is
                        // attached under that node only if AddKind returns a non-negative ID.
                        int iNewKindId = msgLib.AddKind(GVar.User, GVar.Pass, fmk.sKind, Convert.ToInt32(root.Tag));
                        if (iNewKindId >= 0)
                        {
                            node.Tag = iNewKindId.ToString();
                            root.Nodes.Add(node);
                        }
                    }
                    else if (item.Equals(this.MnuAddTJKind))
                    {
                        // With no selection, or with a top-level node selected, the kind is
                        // created with parent 0 and added at the tree's root.
                        if (root == null)
                        {
                            int iNewKindId = msgLib.AddKind(GVar.User, GVar.Pass, fmk.sKind, 0);
                            if (iNewKindId >= 0)
                            {
                                node.Tag = iNewKindId.ToString();
                                TreViewZdy.Nodes.Add(node);
                            }
                        }
                        else if (root.Parent == null)
                        {
                            int iNewKindId = msgLib.AddKind(GVar.User, GVar.Pass, fmk.sKind, 0);
                            if (iNewKindId >= 0)
                            {
                                node.Tag = iNewKindId.ToString();
                                TreViewZdy.Nodes.Add(node);
                            }
                        }
                        else
                        {
                            // With a nested node selected, the new kind becomes its sibling: its
                            // parent ID is taken from the selected node's parent.
                            int iNewKindId = msgLib.AddKind(GVar.User, GVar.Pass, fmk.sKind, Convert.ToInt32(root.Parent.Tag));
                            if (iNewKindId >= 0)
                            {
                                node.Tag = iNewKindId.ToString();
                                root.Parent.Nodes.Add(node);
                            }
                        }
                    }
                    TreViewZdy.EndUpdate();
                }
            }
            else
            {
                MessageBox.Show("不能在系统短信库中添加类型!", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnEditKind_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Text != "系统短信库")
            {
                RadTreeNode root = this.TreViewZdy.SelectedNode;
                if (root == null) return;
                FrmMsgKind fmk = new FrmMsgKind();
                fmk.sKind = root.Text;
                if (fmk.ShowDialog() == DialogResult.OK)
                {
                    // The kind ID comes from the selected node's tag. The replies handled here are
                    // -2 for a preset kind, any other negative value for failure, and zero or more
                    // for success.
                    int result = msgLib.UpdateKind(GVar.User, GVar.Pass, fmk.sKind, Convert.ToInt32(root.Tag));
                    if (result == -2)
                    {
                        MessageBox.Show("您修改的类型为系统预设，无法修改名称!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (result < 0)
                    {
                        MessageBox.Show("您修改类型失败，请检查原因!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Only the tree node is renamed locally; the tree is not reloaded.
                        root.Text = fmk.sKind;
                        MessageBox.Show("修改成功!", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("不能编辑修改系统短信库类型!", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnDelKind_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Text != "系统短信库")
            {
                RadTreeNode root = this.TreViewZdy.SelectedNode;
                if (root == null) return;
                if (MessageBox.Show("是否确认要删除", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                // On success the node is removed from the tree, but the grid is not refreshed.
                int result = msgLib.DeleteKind(GVar.User, GVar.Pass, Convert.ToInt32(root.Tag));
                if (result == -2)
                {
                    MessageBox.Show("您修改的类型为系统预设，无法删除名称!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (result < 0)
                {
                    MessageBox.Show("您删除类型失败，请检查原因!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    root.Remove();
                    MessageBox.Show("删除成功!", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else 
            {
                MessageBox.Show("不能删除系统短信库类型!", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnAddMsg_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Text != "系统短信库")
            {
                RadTreeNode root = this.TreViewZdy.SelectedNode;
                if (root == null)
                {
                    MessageBox.Show("您在左边选择要新建短信的类型!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                FrmMsgContent fmc = new FrmMsgContent();
                if (fmc.ShowDialog() == DialogResult.OK)
                {
                    // The new message is filed under the selected custom kind. Any result of zero
                    // or less counts as failure, unlike the kind calls above, where zero counts as
                    // success.
                    if (msgLib.AddMsgObject(GVar.User, GVar.Pass, Convert.ToInt32(root.Tag), fmc.sMsg) <= 0)
                    {
                        MessageBox.Show("您添加的短信内容失败，请检查原因!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Reloads from page 1 under the current sFilter, which is set by the last node
                    // pressed in either tree.
                    curPage = 1;
                    MsgPageChang();
                }
            }
            else
            {
                MessageBox.Show("不能在系统短信库创建短信内容!", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BtnEditMsg_Click(object sender, EventArgs e)
        {
            if (GVMsg.CurrentCell == null) return;
            int iRow = GVMsg.CurrentCell.RowIndex;
            int iCol = GVMsg.CurrentCell.ColumnIndex;
            if (iRow == -1 || iCol == -1) return;
            FrmMsgContent fmc = new FrmMsgContent();
            // Edits the row that holds the current cell, whether or not other rows are selected.
            fmc.sMsg = GVMsg.Rows[iRow].Cells["Content"].Value.ToString();
            if (fmc.ShowDialog() == DialogResult.OK)
            {
                int iMsgId = Convert.ToInt32(GVMsg.Rows[iRow].Cells["ID"].Value);
                int result = msgLib.UpdateMsg(GVar.User, GVar.Pass, iMsgId, fmc.sMsg);
                // The server replies -2 when the message belongs to the system library, because
                // this method does not check the tab.
                if (result == -2)
                {
                    MessageBox.Show("您更新的内容为系统类型，无法进行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if(result<=0)
                {
                    MessageBox.Show("您更新的短信内容失败，请检查原因!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                curPage = 1;
                MsgPageChang();
            }
        }

        private void BtnDelMsg_Click(object sender, EventArgs e)
        {
            string strId = "";
            if (GVMsg.CurrentCell == null) return;
            int iRow = GVMsg.CurrentCell.RowIndex;
            int iCol = GVMsg.CurrentCell.ColumnIndex;
            if (iRow == -1 || iCol == -1) return;
            
            // Builds a comma-separated ID list from every selected row. For example, IDs 5 and 8
            // give "5,8," and the trailing comma is then cut off to leave "5,8".
            for (int i = 0; i < GVMsg.SelectedRows.Count; i++)
            {
                strId += GVMsg.SelectedRows[i].Cells["ID"].Value+",";
            }
            strId = strId.Substring(0, strId.Length - 1);
            int result=msgLib.DeleteMsg(GVar.User, GVar.Pass, strId);
            if (result == -2)
            {
                MessageBox.Show("您删除的内容为系统类型，无法进行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (result <= 0)
            {
                MessageBox.Show("您删除的短信内容失败，请检查原因!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            curPage = 1;
            MsgPageChang();
        }

        /// <summary>
        /// Double-click acts as send only in picker mode. The null arguments are fine because
        /// BtnSend_Click does not use them.
        /// </summary>
        private void GVMsg_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            if (ShowMode == 1)
            {
                BtnSend_Click(null, null);
            }
        }

        /// <summary>
        /// Shares sFilter and curPage with the system tree, so the grid always shows the kind
        /// pressed last in either tree.
        /// </summary>
        private void TreViewZdy_NodeMouseDown(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            if (e.Node == null) return;
            if (e.Node.Tag == null) return;
            string sTag = e.Node.Tag.ToString();

            BindForNodeTag(sTag);
        }

        private void TreViewZdy_Selected(object sender, EventArgs e)
        {

        }
    }
}
