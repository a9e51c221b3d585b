/*
 * Shows a paged, read-only list of reply messages in the grid, fetching one page at a time from
 * the SMS service. The navigation labels, search, refresh and delete handlers each set curPage,
 * sFilter or both, then call MsgPageChang. MsgPageChang clamps the page, fetches the record count
 * and that page's rows, and rebinds the grid. curPage and sFilter are the only state the handlers
 * share.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using LanbeLor.sms;
using Telerik.WinControls.UI;

namespace LanbeLor
{
    public partial class FrmHFDX : Form
    {
        #region "Variables"

        /// <summary>
        /// One-based page index. The value -9999 means "last page" and is resolved by MsgPageChang.
        /// </summary>
        private int curPage = 1;

        SMS sms = new SMS();

        /// <summary>
        /// Passed unchanged to both the count and the pager calls. btnFind_Click replaces it, and
        /// Refresh keeps whatever filter is current.
        /// </summary>
        string sFilter = "1=1 and Delete_State=1 and UserID=" + GVar.ID;
        string sSort = "ID DESC";
        /// <summary>
        /// Rows per page, also used to compute the row offset.
        /// </summary>
        int nPageSize = 20;

        #endregion

        #region "Methods"

        public FrmHFDX()
        {
            InitializeComponent();
        }

        private void FrmHFDX_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(GVar.icon);
            this.curPage = 1;
            this.MsgPageChang();
        }

        private void MsgPageChang()
        {
            // 总记录数

            int RecordCount = sms.GethfRecordCount(GVar.User, GVar.Pass, sFilter);

            // 总页数
            int TotalPage = (int)Math.Ceiling(RecordCount * 1.0 / nPageSize);

            // Example: 45 records gives TotalPage = ceil(45/20) = 3, so -9999 or 5 becomes 3 and 0
            // becomes 1. With no records TotalPage is 0, the page becomes 1 and the label reads
            // "1/0".
            if (curPage == -9999)
            {
                curPage = Math.Max(TotalPage, 1);
            }
            else if (curPage > TotalPage)
            {
                curPage = Math.Max(TotalPage, 1);
            }
            else if (curPage <= 0)
            {
                curPage = 1;
            }


            // The offset for page 3 is (3-1)*20 = 40.
            DataSet ds = sms.GethfJLPager(GVar.User, GVar.Pass, sFilter, sSort, (curPage - 1) * nPageSize, nPageSize);

            this.LCur.Text = curPage.ToString() + "/" + TotalPage.ToString();

            // Without auto-generation, only the four designer columns show, bound by field name.
            this.GVSendMessage.MasterGridViewTemplate.AutoGenerateColumns = false;
            this.GVSendMessage.DataSource = ds.Tables[0];
        }

        private void LFirst_Click(object sender, EventArgs e)
        {
            curPage = 1;
            MsgPageChang();
        }

        private void LPrev_Click(object sender, EventArgs e)
        {
            // Can reach 0, and LNext can pass the last page, because MsgPageChang clamps both.
            curPage--;
            MsgPageChang();
        }

        private void LNext_Click(object sender, EventArgs e)
        {
            curPage++;
            MsgPageChang();
        }

        private void LLast_Click(object sender, EventArgs e)
        {
            curPage = -9999;
            MsgPageChang();
        }


        private void btnFind_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so the search text stays inside the SQL literal. Only the
            // Content term uses the trimmed text.
            sFilter = "1=1 and Delete_State=1 and (TelNum like '%" + this.txt_Find.Text.Replace("'", "''") + "%' or Content like'%" + this.txt_Find.Text.Trim().Replace("'", "''") + "%') and UserID=" + GVar.ID;
            curPage = 1;
            MsgPageChang();
        }

        #endregion

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            curPage = 1;
            this.MsgPageChang();
        }

        private void BtnDel_Click(object sender, EventArgs e)
        {
            string ids = "";
            if (this.GVSendMessage.CurrentCell == null)
                return;
            int rowIndex = this.GVSendMessage.CurrentCell.RowIndex;
            int columnIndex = this.GVSendMessage.CurrentCell.ColumnIndex;
            if (rowIndex == -1 || columnIndex == -1)
                return;

            for (int i = 0; i < this.GVSendMessage.SelectedRows.Count; i++)
            {
                // Selected IDs 7 and 9 become "7,9," and the next line drops the trailing comma.
                ids += this.GVSendMessage.SelectedRows[i].Cells["ID"].Value + ",";
            }
            ids = ids.Substring(0, ids.Length - 1);

            int Res = sms.DeletehfDX(ids);
            // A non-positive result counts as failure and leaves the grid unchanged.
            if (Res <= 0)
            {
                MessageBox.Show("短信记录删除失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            curPage = 1;
            this.MsgPageChang();

            MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void BtnView_Click(object sender, EventArgs e)
        {
            if (this.GVSendMessage.CurrentCell == null)
                return;
            int rowIndex = this.GVSendMessage.CurrentCell.RowIndex;
            int columnIndex = this.GVSendMessage.CurrentCell.ColumnIndex;
            if (rowIndex == -1 || columnIndex == -1)
                return;

            // Shows the full Content of the current cell's row, which the narrow column may cut
            // off.
            MessageBox.Show(this.GVSendMessage.Rows[rowIndex].Cells["Content"].Value.ToString(), "查看内容");
        }

        private void GVSendMessage_CurrentRowChanging(object sender, CurrentRowChangingEventArgs e)
        {
            if (e.NewRow == null)
                return;
            object cellValue = e.NewRow.Cells["Content"].Value;
            // Previews the newly current row's content over the grid for 5000 ms.
            toolTip1.Show(cellValue.ToString(), GVSendMessage, 5000);
        }
    }
}
