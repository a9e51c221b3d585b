/*
 * Lists SMS records one page at a time in a grid, with paging labels, a content search, deletion
 * of selected rows and a message box for one record's content. Each action sets the shared curPage
 * and, where needed, sFilter, then calls MsgPageChang. MsgPageChang asks the SMS object for the
 * record count and for that page's DataSet, then binds the DataSet to the grid. The cell
 * formatting handler rewrites the status and send type cells, so the grid shows labels instead of
 * stored values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LanbeLor.sms;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace LanbeLor
{
    public partial class FrmDFDX : Form
    {
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadPanel PnlBottom;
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
        private Telerik.WinControls.UI.RadGridView GVSendMessage;
        private Telerik.WinControls.UI.RadTextBox txt_SendCont;

        //对话框相关
        private int curPage = 1;
        private SMS sms = new SMS();

        /// <summary>
        /// sFilter is a SQL condition passed to the SMS calls; "1=1" matches every row, so search
        /// text can be appended with "and". sSort lists the newest records first.
        /// </summary>
        private string sFilter = "1=1";
        private string sSort = "CreateTime DESC";
        /// <summary>
        /// Page size used both for the page count and for the row offset handed to GetDFPager.
        /// </summary>
        private int nPageSize = 20;

        /// <summary>
        /// Send type codes 1 to 6 index this array after subtracting one; see
        /// GVSendMessage_CellFormatting.
        /// </summary>
        private string[] arSign = { "个性群发","普通群发","号段群发","生日提醒","任务管理","日程管理"};
        private string[] arSendType = { "成功", "失败"};

        public FrmDFDX()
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

        //翻页显示短信记录
        private void MsgPageChang()
        {
            //取得总记录数和页数
            int allNum = this.sms.GetDFRecordCount(GVar.User, GVar.Pass, sFilter);
            // Rounds up, so 45 records at 20 per page give Math.Ceiling(2.25) = 3 pages. With 0
            // records there are 0 pages, curPage becomes 1 and the label reads 1/0.
            int allPage = (int)Math.Ceiling(allNum * 1.0 / nPageSize);

            //翻页位置
            if (curPage == -9999)
            {
                // -9999 is the marker LLast_Click sets for the last page; Math.Max keeps the page
                // at 1 when there are no records.
                curPage = Math.Max(allPage, 1);//跳到指定页
            }
            else if (curPage > allPage)
            {
                // Clamps a page pushed past the end by LNext_Click, so pressing next on the last
                // page just reloads that page.
                curPage = Math.Max(allPage, 1);
            }
            else if (curPage <= 0)
            {
                // Covers LPrev_Click going below the first page.
                curPage = 1;
            }
            //数据集
            DataSet ds = this.sms.GetDFPager(GVar.User, GVar.Pass, sFilter, sSort, (curPage - 1) * nPageSize, nPageSize);
            //显示页码
            this.LCur.Text = curPage.ToString() + "/" + allPage.ToString();

            //去除循环列
            this.GVSendMessage.MasterGridViewTemplate.AutoGenerateColumns = false;

            //设置表格数据源
            GVSendMessage.DataSource = ds.Tables[0];
        }

        //第一页
        private void LFirst_Click(object sender, EventArgs e)
        {
            curPage = 1;
            MsgPageChang();
        }

        //前翻页
        private void LPrev_Click(object sender, EventArgs e)
        {
            // No lower bound here; MsgPageChang brings 0 back to 1.
            curPage--;
            MsgPageChang();
        }

        //后翻页
        private void LNext_Click(object sender, EventArgs e)
        {
            curPage++;
            MsgPageChang();
        }

        //最后一页
        private void LLast_Click(object sender, EventArgs e)
        {
            // Marker that MsgPageChang replaces with the page count once it has counted the
            // records.
            curPage = -9999;
            MsgPageChang();
        }

        //窗口初始化
        private void FrmDFDX_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);

            // Starts on page 1 with the default filter and sort.
            curPage = 1;
            MsgPageChang();
        }

        //刷新记录
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            curPage = 1;
            MsgPageChang();
        }

        //删除记录
        private void BtnDel_Click(object sender, EventArgs e)
        {
            string mIDstr = "";
            // Without a current cell there is nothing to act on, so the handler stops before
            // reading any rows.
            if (GVSendMessage.CurrentCell == null)
            {
                return;
            }
            int RowIndex = GVSendMessage.CurrentCell.RowIndex;
            int ColumnIndex = GVSendMessage.CurrentCell.ColumnIndex;
            if (RowIndex == -1 || ColumnIndex == -1)
            {
                return;
            }
                
            //批量删除
            int num = GVSendMessage.SelectedRows.Count;
            // Joins the ID cell of every selected row with commas. For example, IDs 5 and 8 give
            // "5,8," and the trailing comma is then cut.
            for (int i = 0; i < num; i++ )
            {
                mIDstr += GVSendMessage.SelectedRows[i].Cells["ID"].Value+",";
            }
            // No selected rows leave the string empty, so nothing is sent for deletion.
            if (mIDstr == "")
            {
                return;
            }
                
            mIDstr = mIDstr.Substring(0, mIDstr.Length - 1);

            // A result of zero or less is treated as failure and leaves the grid as it is; on
            // success the view returns to page 1.
            if (this.sms.DeleteDFDX(GVar.User, GVar.Pass, mIDstr) <= 0)
            {
                MessageBox.Show("短信记录删除失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            curPage = 1;
            MsgPageChang();
        }

        //清空查询并显示所有记录
        private void BtnDelAll_Click(object sender, EventArgs e)
        {
            // Clears the search box and the filter and reloads from page 1; no records are deleted
            // here.
            this.txt_SendCont.Text = "";
            sFilter = "1=1";
            curPage = 1;
            MsgPageChang();
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        //表格显示内容时改变列中数据
        private void GVSendMessage_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            int rowIndex = e.CellElement.RowIndex;
            int columnIndex = e.CellElement.ColumnIndex;
            // Header and other non-data cells report -1 indices and are left unchanged.
            if (rowIndex == -1 || columnIndex == -1)
            {
                return;
            }
            string cellvalue=GVSendMessage.Rows[rowIndex].Cells[columnIndex].Value.ToString();
            //发送状态
            if (GVSendMessage.Columns[columnIndex].HeaderText=="状态")
            {
                // Every status cell shows the same pending label, whatever value the row holds.
                e.CellElement.Text = "待发";

                return;
            }
            //消息类型
            if (GVSendMessage.Columns[columnIndex].HeaderText=="发送类型")
            {
                // An empty send type is treated as 0, which falls into the 其它 branch below.
                if (string.IsNullOrEmpty(cellvalue))
                {
                    e.CellElement.Text = "0";
                    cellvalue = "0";
                }
                int msgtype = System.Convert.ToInt16(cellvalue);
                // Codes outside 1..6 show 其它. For example, code 3 shows arSign[2], which is 号段群发.
                if (msgtype <= 0 || msgtype > arSign.Length)
                {
                    e.CellElement.Text = "其它";
                    return;
                }
                e.CellElement.Text = arSign[msgtype - 1];


                return;
            }

        }

        //查看当前短信记录
        private void BtnView_Click(object sender, EventArgs e)
        {
            if (GVSendMessage.CurrentCell == null)
            {
                return;
            }
            int RowIndex = GVSendMessage.CurrentCell.RowIndex;
            int ColumnIndex = GVSendMessage.CurrentCell.ColumnIndex;
            if (RowIndex == -1 || ColumnIndex == -1)
            {
                return;
            }
               
            // Shows the Content column of the row holding the current cell, not of every selected
            // row.
            MessageBox.Show(GVSendMessage.Rows[RowIndex].Cells["Content"].Value.ToString());
        }

        private void PnlBottom_Paint(object sender, PaintEventArgs e)
        {

        }

        //查询
        private void BtnFind_Click(object sender, EventArgs e)
        {
            //短信内容
            sFilter = "1=1 and Content like'%" + this.txt_SendCont.Text.Trim().Replace("'", "''") + "%'"; 

            // The filter above doubles single quotes, so search text such as it's becomes it''s
            // and stays inside the SQL string literal. The search then restarts at page 1.
            curPage = 1;
            MsgPageChang();
        }
    }
}
