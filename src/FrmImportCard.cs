/*
 * Lets the user pick contacts from an Access database file opened through Jet OLE DB beside the
 * executable, and gives back their mobile numbers. On load the form opens the shared connection cn
 * and fills the contact grid for member GVar.ID. It also fills the group list, whose first entry
 * (全体) has ID 0; choosing a group queries the grid again. Double-clicking a row or pressing the
 * insert button appends "mobile(name)" entries to LBTel, and num tracks the count shown in
 * radLabel2. OK strips the names, joins the numbers with commas into StelList and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace LanbeLor
{
    /// <summary>
    /// 引入联系人窗口
    /// </summary>
    public partial class FrmImportCard : Form
    {
        /// <summary>
        /// Count of entries added to LBTel. The add and remove handlers keep it in step, and
        /// radLabel2 shows it.
        /// </summary>
        private int num = 0;
        /// <summary>
        /// Comma-separated mobile numbers, set only when OK is pressed; null until then.
        /// </summary>
        private string _stelList;

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadPanel PnlTop;
        private Telerik.WinControls.UI.RadPanel PnlLinker;
        private Telerik.WinControls.UI.RadPanel PnlGroup;
        private Telerik.WinControls.UI.RadPanel PnlBottom;
        private Telerik.WinControls.UI.RadGridView GVLinker;
        private Telerik.WinControls.UI.RadPanel PnlTel;
        private Telerik.WinControls.UI.RadPanel PnlButton;
        private Telerik.WinControls.UI.RadButton BtnCancel;
        private Telerik.WinControls.UI.RadButton BtnOK;
        private System.Windows.Forms.ListBox LBGroup;
        private System.Windows.Forms.ListBox LBTel;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadButton BtnInsertLink;
        private Telerik.WinControls.UI.RadButton radDel;

        /// <summary>
        /// Shared by the load and group handlers; FrmImportCard_Load opens it, and it is disposed
        /// with the form.
        /// </summary>
        public OleDbConnection cn = new OleDbConnection("Data Source=" + Application.StartupPath + "\\Member_sojisms.mdb;Jet OLEDB:Engine Type=5;Provider=Microsoft.Jet.OLEDB.4.0;");

        //号码列表
        public string StelList
        {
            get
            {
                return _stelList;
            }

            set
            {
                _stelList = value;
            }
        }

        //构造
        public FrmImportCard()
        {
            InitializeComponent();
        }

        //联系人单击
        private void radListBoxItem1_Click(object sender, EventArgs e)
        {
            
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            string tempstr="";
            // Each entry is "mobile(name)", and the part before the first "(" is kept. So
            // "12345(x)" yields "12345", and two entries give "12345,67890". An empty list leaves
            // StelList as an empty string.
            foreach (string item in LBTel.Items)
            {
                string temp = item.Substring(0, item.IndexOf("("));
                if (string.IsNullOrEmpty(tempstr))
                {
                    tempstr = temp;
                }
                else
                {
                    tempstr = tempstr + "," + temp;
                }
            }

            StelList = tempstr;
            // Setting DialogResult before Close lets a ShowDialog caller tell OK from Cancel.
            DialogResult = DialogResult.OK;
            Close();         
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmImportCard_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);

            // Closes first so Open does not fail if the connection was left open; closing an
            // already closed connection does nothing.
            cn.Close();
            cn.Open();
            // The aliases become the column names the handlers below read, such as 姓名 and 手机号码.
            // The subquery looks up each contact's group name in the Groups table.
            string str = "select ID as 编号, Name as 姓名,Nickname as 昵称,Mobile as 手机号码,EMail as 电子邮件,sex as 性别,"
+ "Brithday as 出生年月,Address as 地址,Company as 所在公司,Website as 网站,Jobs as 职位,OfficeTel as 办公电话,"
+ "HomeTel as 家庭电话,Tex as 传真,InsMessage as 即时通讯,(select GroupName from Groups where Groups.ID=LinksBook.Groups) as 组名 "
+ "from LinksBook where MemberID=" + GVar.ID;
            OleDbDataAdapter da = new OleDbDataAdapter(str, cn);
            DataSet ds = new DataSet();
            da.Fill(ds, "LinksBook");

            //去除循环列
            GVLinker.MasterGridViewTemplate.AutoGenerateColumns = false;

            //设置表格数据源
            GVLinker.DataSource = ds.Tables[0].DefaultView;

            //查询分组列表
            string str2 = "select ID as 编号, GroupName as 组名 from Groups ";
            OleDbDataAdapter da2 = new OleDbDataAdapter(str2, cn);
            DataSet ds2 = new DataSet();
            da2.Fill(ds2, "Groupss");
            DataTable dt = ds2.Tables[0];

            //默认加入全体
            LBGroup.Items.Add(new groupItem(0, "(全体)"));

            //加入组别
            foreach (DataRow row in dt.Rows)
            {
                // Group rows follow the (全体) entry, which uses ID 0 so the group handler adds no
                // group condition.
                LBGroup.Items.Add(new groupItem(Convert.ToInt32(row["编号"]), row["组名"].ToString()));
            }
            this.LBGroup.DisplayMember = "GroupName";
            this.LBGroup.ValueMember = "GroupID";
            // Selecting the first entry raises SelectedIndexChanged, which loads the grid again
            // through the parameterised group query.
            this.LBGroup.SelectedIndex = 0;

        }

        private void GVLinker_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // -1 indices mean a header cell rather than a contact row.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            string strName = GVLinker.Rows[e.RowIndex].Cells["姓名"].Value.ToString();
            string strMobile = GVLinker.Rows[e.RowIndex].Cells["手机号码"].Value.ToString();
            // Contacts without a mobile number are skipped and not counted.
            if (!string.IsNullOrEmpty(strMobile))
            {
                LBTel.Items.Add(strMobile + "(" + strName + ")");
                Utils.DispLBTel(LBTel);
                num++;
                radLabel2.Text = "当前已选择联系人" + num + "个";
            }
        }

        private void LBTel_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void LBGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null while the list is empty or has no selection.
            if (LBGroup.SelectedItem == null)
            {
                return;
            }

            groupItem item = (groupItem)LBGroup.SelectedItem;
            string str = "select ID as 编号, Name as 姓名,Nickname as 昵称,Mobile as 手机号码,EMail as 电子邮件,sex as 性别,Brithday as 出生年月,"
            + "Address as 地址,Company as 所在公司,Website as 网站,Jobs as 职位,OfficeTel as 办公电话,HomeTel as 家庭电话,Tex as 传真,InsMessage as 即时通讯,"
            + "(select GroupName from Groups where Groups.ID=LinksBook.Groups) as 组名 from LinksBook where MemberID=?";

            int i = item.groupID;
            // ID 0 is the (全体) entry, so no group condition is added and every contact of the
            // member is listed.
            if (i != 0)
            {
                str = str + " AND GROUPS=" + i.ToString();
            }
            OleDbDataAdapter da = new OleDbDataAdapter(str, cn);
            // OLE DB matches ? placeholders by position, so this one value fills the MemberID
            // condition.
            da.SelectCommand.Parameters.AddWithValue("?", GVar.ID);
            DataSet ds = new DataSet();
            da.Fill(ds, "LinksBook");

            //用于不显示grid表格视图层自带的列
            GVLinker.MasterGridViewTemplate.AutoGenerateColumns = false;

            //设置表格数据源
            GVLinker.DataSource = ds.Tables[0].DefaultView;
        }

        //插入已选择的联系人
        private void BtnInsertLink_Click(object sender, EventArgs e)
        {
            // Each selected row with a mobile number is appended and counted; Utils.DispLBTel runs
            // once after the loop.
            foreach (var row in GVLinker.SelectedRows)
            {
                string strName = row.Cells["姓名"].Value.ToString();
                string strMobile =row.Cells["手机号码"].Value.ToString();
                if (!string.IsNullOrEmpty(strMobile))
                {

                    LBTel.Items.Add(strMobile + "(" + strName + ")");
                    num++;
                    radLabel2.Text = "当前已选择联系人" + num + "个";
                }
            }
            Utils.DispLBTel(LBTel);
        }

        //删除已选择的联系人
        private void radDel_Click(object sender, EventArgs e)
        {
            // Runs from the last selected item down, because each Remove also drops that item from
            // SelectedItems. Counting upward would shift the indices and skip or overrun entries.
            for (int i = LBTel.SelectedItems.Count - 1; i >= 0; --i)   
            {   
                LBTel.Items.Remove(LBTel.SelectedItems[i]);   
                num--;
            } 
            radLabel2.Text = "当前已选择联系人" + num + "个";

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The connection is disposed only on explicit disposal, together with the designer
            // components.
            if (disposing)
            {
                cn.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
