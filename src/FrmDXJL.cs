/*
 * Shows sent-message records one page at a time from the `sms` service, and lets the user page
 * through them, search by content, view a message, delete selected records and open `FrmDisSend`
 * for a record's `Lot`. Every action that changes what is shown first sets `curPage` and sometimes
 * `sFilter`, then calls `MsgPageChang`. That method clamps the page, asks the service for the
 * count and the page rows, and rebinds the grid. `GVSendMessage_CellFormatting` then turns stored
 * status and send-type codes into display text without changing the bound values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace LanbeLor
{
    public partial class FrmDXJL : BaseGridForm
    {
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel PnlBottom;
        private Telerik.WinControls.UI.RadGridView GVSendMessage;
        private Telerik.WinControls.UI.RadButton BtnRefresh;
        private Telerik.WinControls.UI.RadButton BtnDelAll;
        private Telerik.WinControls.UI.RadButton BtnDel;
        private Telerik.WinControls.UI.RadButton BtnView;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Telerik.WinControls.UI.RadLabel LFirst;
        private Telerik.WinControls.UI.RadLabel LPrev;
        private Telerik.WinControls.UI.RadLabel LCur;
        private Telerik.WinControls.UI.RadLabel LNext;
        private Telerik.WinControls.UI.RadLabel LLast;
        private Telerik.WinControls.UI.RadButton BtnFind;
        private Telerik.WinControls.UI.RadTextBox txt_Send;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton BtnDisSend;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One-based page number; the value -9999 means "last page" and is resolved inside
        /// `MsgPageChang` once the record count is known.
        /// </summary>
        private int curPage = 1;
        private LanbeLor.sms.SMS sms = new LanbeLor.sms.SMS();
        /// <summary>
        /// Where-clause text sent to the service for both count and paging; "1=1" matches every
        /// record, and `BtnFind_Click` replaces it with a content condition.
        /// </summary>
        private string sFilter = "1=1";
        private string sSort = "ID DESC";
        /// <summary>
        /// Rows per page, used both for the page count and for the row offset of each fetch.
        /// </summary>
        private int nPageSize = 20;
        /// <summary>
        /// Lookup for the send-type column: stored code N shows entry N-1, so the valid codes are 1
        /// through 6.
        /// </summary>
        private string[] arSign = new string[] { "个性群发", "普通群发", "号段群发", "生日提醒", "任务管理", "日程管理" };
        private string[] arSendType = new string[] { "成功", "失败" };
        public FrmDXJL()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Reloads the grid for the current page: counts matching records, derives the page total,
        /// clamps `curPage`, then fetches `nPageSize` rows from the computed offset. Example: 45
        /// records give ceil(45/20) = 3 pages.
        /// </summary>
        private void MsgPageChang()
        {
            int recordCount = this.sms.GetJLRecordCount(GVar.User, GVar.Pass, this.sFilter);
            int totalPage = (int)Math.Ceiling(recordCount * 1.0 / this.nPageSize);
            // `Math.Max` keeps the page at 1 rather than 0 when the filter matches nothing.
            if (this.curPage == -9999)
            {
                this.curPage = Math.Max(totalPage, 1);
            }
            else
            {
                // Covers Next pressed on the last page and a result set that shrank, for example
                // after a delete or a new search.
                if (this.curPage > totalPage)
                {
                    this.curPage = Math.Max(totalPage, 1);
                }
                else
                {
                    // Covers Prev pressed on page 1, which leaves `curPage` at 0.
                    if (this.curPage <= 0)
                    {
                        this.curPage = 1;
                    }
                }
            }
            // Offset is (page - 1) * size; page 3 with size 20 starts at row 40.
            DataSet ds = this.sms.GetJLPager(GVar.User, GVar.Pass, this.sFilter, this.sSort, (this.curPage - 1) * this.nPageSize, this.nPageSize);
            // With no records the label reads "1/0", because `totalPage` stays 0 even though
            // `curPage` was raised to 1.
            this.LCur.Text = this.curPage.ToString() + "/" + totalPage.ToString();
            // Only the columns defined on the grid are shown; extra columns in the table are
            // ignored.
            this.GVSendMessage.MasterGridViewTemplate.AutoGenerateColumns = false;
            this.GVSendMessage.DataSource = ds.Tables[0];
        }
        private void LFirst_Click(object sender, EventArgs e)
        {
            this.curPage = 1;
            this.MsgPageChang();
        }
        private void LPrev_Click(object sender, EventArgs e)
        {
            // No bounds check here; `MsgPageChang` clamps the result.
            this.curPage--;
            this.MsgPageChang();
        }
        private void LNext_Click(object sender, EventArgs e)
        {
            this.curPage++;
            this.MsgPageChang();
        }
        private void LLast_Click(object sender, EventArgs e)
        {
            // Sentinel value, since the last page number is only known after `MsgPageChang`
            // queries the count.
            this.curPage = -9999;
            this.MsgPageChang();
        }
        public void FrmDXJL_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(GVar.icon);
            this.curPage = 1;
            this.MsgPageChang();
        }
        private void GVSendMessage_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            int rowIndex = e.CellElement.RowIndex;
            int columnIndex = e.CellElement.ColumnIndex;
            // A -1 index means the element is not a data cell, so formatting is skipped.
            if (rowIndex == -1 || columnIndex == -1)
            {
                return;
            }
            string cellValue = this.GVSendMessage.Rows[rowIndex].Cells[columnIndex].Value.ToString();
            if (this.GVSendMessage.Columns[columnIndex].HeaderText == "状态")
            {
                // Status is shown as success text only when the value equals "true", ignoring
                // case; anything else shows failure text.
                e.CellElement.Text = cellValue.ToLower() == "true" ? "成功" : "失败";
            }
            else
            {
                if (this.GVSendMessage.Columns[columnIndex].HeaderText == "发送类型")
                {
                    if (string.IsNullOrEmpty(cellValue))
                    {
                        e.CellElement.Text = "0";
                        return;
                    }
                    int msgType = Convert.ToInt16(cellValue);
                    // Example: code 4 shows `arSign[3]`, while 0, negative values or 7 fall back
                    // to the generic text.
                    if (msgType <= 0 || msgType > this.arSign.Length)
                    {
                        e.CellElement.Text = "其它";
                        return;
                    }
                    e.CellElement.Text = this.arSign[msgType - 1];
                }
            }
        }
        private void GVSendMessage_Resize(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Deletes every selected row, using a comma-joined ID list such as "5,9,12", then reloads
        /// from page 1.
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            string ids = "";
            // A current cell is required even though the IDs come from `SelectedRows`.
            if (this.GVSendMessage.CurrentCell == null)
            {
                return;
            }
            int rowIndex = this.GVSendMessage.CurrentCell.RowIndex;
            int columnIndex = this.GVSendMessage.CurrentCell.ColumnIndex;
            if (rowIndex == -1 || columnIndex == -1)
            {
                return;
            }
            for (int i = 0; i < this.GVSendMessage.SelectedRows.Count; i++)
            {
                ids = ids + this.GVSendMessage.SelectedRows[i].Cells["ID"].Value + ",";
            }
            if (ids == "")
            {
                return;
            }
            // Drops the trailing comma left by the loop.
            ids = ids.Substring(0, ids.Length - 1);
            // A return value of zero or less is treated as nothing deleted.
            if (this.sms.DeleteDXJLT(GVar.User, GVar.Pass, ids) <= 0)
            {
                MessageBox.Show("短信记录删除失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.curPage = 1;
            this.MsgPageChang();
            MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void BtnView_Click(object sender, EventArgs e)
        {
            if (this.GVSendMessage.CurrentCell == null)
            {
                return;
            }
            int rowIndex = this.GVSendMessage.CurrentCell.RowIndex;
            int columnIndex = this.GVSendMessage.CurrentCell.ColumnIndex;
            if (rowIndex == -1 || columnIndex == -1)
            {
                return;
            }
            MessageBox.Show(this.GVSendMessage.Rows[rowIndex].Cells["Content"].Value.ToString());
        }
        /// <summary>
        /// Keeps the current `sFilter`, so a search stays applied after refresh.
        /// </summary>
        public void BtnRefresh_Click(object sender, EventArgs e)
        {
            this.curPage = 1;
            this.MsgPageChang();
        }
        private void BtnFind_Click(object sender, EventArgs e)
        {
            // Replaces any earlier filter instead of adding to it. Single quotes are doubled so
            // the text stays inside the SQL string literal. Empty search text gives `like '%%'`.
            this.sFilter = "1=1 and Content like'%" + this.txt_Send.Text.Trim().Replace("'", "''") + "%'";
            // Resets to page 1, because the new result set may have fewer pages than the current
            // page number.
            this.curPage = 1;
            this.MsgPageChang();
        }
        private void GVSendMessage_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
        }
        private void GVSendMessage_CellMouseMove(object sender, MouseEventArgs e)
        {
        }
        private void GVSendMessage_MouseHover(object sender, EventArgs e)
        {
        }
        private void GVSendMessage_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
        }
        private void GVSendMessage_CurrentCellChanged(object sender, CurrentCellChangedEventArgs e)
        {
        }
        private void FrmDXJL_Leave(object sender, EventArgs e)
        {
        }
        private void BtnDisSend_Click(object sender, EventArgs e)
        {
            if (this.GVSendMessage.CurrentRow == null)
            {
                return;
            }
            // -1 means the current row has no position in the view.
            if (this.GVSendMessage.CurrentRow.ViewInfo.CurrentIndex == -1)
            {
                return;
            }
            FrmDisSend frmDisSend = new FrmDisSend();
            frmDisSend.Lot = Convert.ToInt32(this.GVSendMessage.CurrentRow.Cells["Lot"].Value);
            // Gives the child form a reference back to this form instance.
            frmDisSend.fdxjl = this;
            frmDisSend.Show();
        }
        private void GVSendMessage_CurrentRowChanging(object sender, CurrentRowChangingEventArgs e)
        {
            if (e.NewRow == null)
            {
                return;
            }
            // Shows the newly selected row's content as a tooltip over the grid for 5000 ms,
            // before the row change completes.
            this.toolTip1.Show(e.NewRow.Cells["Content"].Value.ToString(), this.GVSendMessage, 5000);
        }
        private void GVSendMessage_SelectionChanged(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
