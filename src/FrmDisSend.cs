/*
 * Shows the message history rows for one Lot in a grid and lets the user resend either all of them
 * or only the selected rows. On load, the form queries the SMS service with a "Lot=" condition
 * built from Lot, binds the first returned table and shows its row count. Both resend buttons
 * check price and test allowance through the system service, ask for confirmation and pass a
 * condition string to ReSendHis. They then refresh the opening FrmDXJL through fdxjl and close.
 * Lot and fdxjl must be set by the caller before the form loads or a button is clicked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using LanbeLor.sms;

namespace LanbeLor
{
    public partial class FrmDisSend : BaseGridForm
    {
        public FrmDXJL fdxjl;
        /// <summary>
        /// Sent to the history and resend services as a "Lot=" condition, so it must be assigned
        /// before Load runs.
        /// </summary>
        public int Lot;

        LanbeLor.sysService.Service ss = new LanbeLor.sysService.Service();
        SMS sms = new SMS();
        public FrmDisSend()
        {
            InitializeComponent();
        }

        private void PnlBottom_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FrmDisSend_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(GVar.icon);

            // Only the designer-defined columns are shown, and the "ID" column read when resending
            // selected rows must be one of them.
            GVTel.MasterGridViewTemplate.AutoGenerateColumns = false;
            DataSet ds = sms.GetDisHis(GVar.User, GVar.Pass, "Lot=" + this.Lot.ToString());
            GVTel.DataSource = ds.Tables[0];
            lab_num.Text = "失败号码个数:" + ds.Tables[0].Rows.Count;
        }
        private void GVTel_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            int rowIndex = e.CellElement.RowIndex;
            int columnIndex = e.CellElement.ColumnIndex;
            // An index of -1 marks a non-data cell, and indexing Rows or Cells with it would fail.
            if (rowIndex == -1 || columnIndex == -1) return;

            string sValue = GVTel.Rows[rowIndex].Cells[columnIndex].Value.ToString();
            if (GVTel.Columns[columnIndex].HeaderText == "状态")
            {
                // The comparison ignores case, and any value other than "true", including "false"
                // or empty, shows the failure text.
                e.CellElement.Text = sValue.ToLower() == "true" ? "成功" : "失败";
            }
        }

        private void BtnReSendAll_Click(object sender, EventArgs e)
        {
            double price = ss.GetPrice(GVar.User, GVar.Pass, GVar.FatherID);
            int testnum = ss.getCanTestNum(GVar.User, GVar.Pass, GVar.FatherID);
            // Sending is blocked only when both price and test count are zero or less, so either
            // one being positive lets it continue.
            if (price <= 0 && testnum <= 0)
            {
                MessageBox.Show("您的余额不足,无法发送！", "提示");
                return;
            }            

            DialogResult DR = MessageBox.Show("确定发送吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (DR == DialogResult.Yes)
            {
                sms.ReSendHis(GVar.User, GVar.Pass, "Lot=" + this.Lot.ToString());
                MessageBox.Show("提交成功，系统将在指定系统发送", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The owning history list is refreshed before this window closes, so fdxjl must be
                // set by whoever opens this form.
                fdxjl.BtnRefresh_Click(sender, e);
                this.Close();
            }
        }

        private void BtnReSelectSend_Click(object sender, EventArgs e)
        {
            double price = ss.GetPrice(GVar.User, GVar.Pass, GVar.FatherID);
            int testnum = ss.getCanTestNum(GVar.User, GVar.Pass, GVar.FatherID);
            if (price <= 0 && testnum <= 0)
            {
                MessageBox.Show("您的余额不足,无法发送！", "提示");
                return;
            }           

            string svalue = "";
            GridViewSelectedRowsCollection rows = GVTel.SelectedRows;
            foreach (GridViewRowInfo row in rows)
            {
               // Selected IDs are joined with commas: selecting rows with IDs 5 and 9 gives "5,9"
               // and the condition "1=1 AND ID IN (5,9)".
               string sNextNo = row.Cells["ID"].Value.ToString();
               if (string.IsNullOrEmpty(svalue))
                    svalue = sNextNo;
                else svalue += "," + sNextNo;
            }

            // With "1=1" as the base, the ID filter can be appended with " AND" without checking
            // whether a clause already exists.
            string condition = "1=1";
            if (!string.IsNullOrEmpty(svalue))
                condition += " AND ID IN (" + svalue + ")";

            if (MessageBox.Show("确定发送吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                sms.ReSendHis(GVar.User, GVar.Pass, condition);
                MessageBox.Show("提交成功，系统将在指定系统发送", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                fdxjl.BtnRefresh_Click(sender, e);
                this.Close();
            }
        }
    }
}
