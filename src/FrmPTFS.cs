/*
 * Drives a send screen where phone numbers are collected in LBTel, edited or filtered there, and
 * sent with the text in TxtMsg plus the signature in TxtSendName. Numbers come from a typed list,
 * a text file or a contact picker. Each path appends raw strings to the list box, then calls
 * Utils.DispLBTel and refreshes LblInfo with the recipient count and message length. Both send
 * buttons validate numbers through Utils.GetNum and the content through sms.getkeyword before
 * handing everything to Utils.ALLSMS. Entries may carry a trailing '\r', which the count and
 * duplicate filters strip before comparing or joining.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using LanbeLor.sysService;
using LanbeLor.sms;
using System.IO;

namespace LanbeLor
{
    public partial class FrmPTFS : Form
    {
        /// <summary>
        /// Service clients created once per form; ss answers the balance checks and sms the keyword
        /// check before sending.
        /// </summary>
        sysService.Service ss = new LanbeLor.sysService.Service();
        sms.SMS sms = new LanbeLor.sms.SMS();
        public FrmPTFS()
        {
            InitializeComponent();
        }

        private void BtnDelTel_Click(object sender, EventArgs e)
        {
            // Walks SelectedItems from the end because each removal shrinks that collection;
            // counting upward would skip entries.
            for (int i = LBTel.SelectedItems.Count - 1; i >= 0; i--)
            {
                LBTel.Items.Remove(LBTel.SelectedItems[i]);
            }
        }

        private void DDAddTel_Click(object sender, EventArgs e)
        {
        }

        private void FrmPTFS_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);
            if(GVar.IsLongMsg)
            {
             chk_longmsg.Visible = true;
            }
            // The drop-down menu items get their handlers here, once per load, rather than in the
            // designer.
            MnuInputTel.Click += new EventHandler(MnuInputTel_Click);
            MnuImport.Click += new EventHandler(MnuImport_Click);
            MnuFromLinker.Click += new EventHandler(MnuFromLinker_Click);
            TxtSendName.Text = GVar.DefName;
            // Called after every bulk change to the list, here and in the three import handlers.
            Utils.DispLBTel(LBTel);
            LblInfo.Text = string.Format("当前共有{0}个接收者，短信正文的字数为{1}",LBTel.Items.Count,TxtMsg.Text.Length);
        }

        private void MnuInputTel_Click(object sender, EventArgs e)
        {
            FrmInputTel f = new FrmInputTel();
           DialogResult dr= f.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Splitting only on '\n' leaves a '\r' on each entry when the text uses CRLF line
                // ends; later handlers strip it.
                string[] items = f.TelList.Split('\n');
                foreach (string item in items)
                {
                    LBTel.Items.Add(item);
                }
                Utils.DispLBTel(LBTel);
                LblInfo.Text = string.Format("当前共有{0}个接收者，短信正文的字数为{1}", LBTel.Items.Count, TxtMsg.Text.Length);
            }
        }

        private void MnuImport_Click(object sender, EventArgs e)
        {
            if (openTxtDlg.ShowDialog() == DialogResult.OK)
            {
                StreamReader sr = new StreamReader(openTxtDlg.FileName);
                string curline = "";
                // Starts with an empty string to enter the loop; ReadLine returns null at end of
                // file, which ends it, and blank lines are skipped.
                while (curline != null)
                {
                    curline = sr.ReadLine();
                    if (!string.IsNullOrEmpty(curline))
                    {
                        LBTel.Items.Add(curline);
                    }
                }
                sr.Close();
            }
            // Runs even when the file dialog is cancelled, which just redraws the unchanged list.
            Utils.DispLBTel(LBTel);
            LblInfo.Text = string.Format("当前共有{0}个接收者，短信正文的字数为{1}", LBTel.Items.Count, TxtMsg.Text.Length);
        }

        private void MnuFromLinker_Click(object sender, EventArgs e)
        {
            FrmImportCard f = new FrmImportCard();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The picker returns its numbers as one comma-separated string, so each piece
                // becomes one list entry.
                string[] items = f.StelList.Split(',');
                foreach (string item in items)
                {
                    LBTel.Items.Add(item);
                }
                Utils.DispLBTel(LBTel);
                LblInfo.Text = string.Format("当前共有{0}个接收者，短信正文的字数为{1}", LBTel.Items.Count, TxtMsg.Text.Length);
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            LBTel.Items.Clear();
            LblInfo.Text = string.Format("当前共有{0}个接收者，短信正文的字数为{1}", LBTel.Items.Count, TxtMsg.Text.Length);
        }

        private void BtnSendNow_Click(object sender, EventArgs e)
        {
          DialogResult dr=  MessageBox.Show("确定要提交吗？","温馨提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Warning);
          bool IsLongMsg = false;

          if (chk_longmsg.IsChecked)
          {
              IsLongMsg = true;
          }
          if (dr == DialogResult.OK)
          {
              double price = ss.GetPrice(GVar.User, GVar.Pass, GVar.FatherID);
              int testnum = ss.getCanTestNum(GVar.User, GVar.Pass, GVar.FatherID);

              // Sending is refused only when both the balance and the remaining test count are
              // zero or less; either one being positive lets it continue.
              if (price <= 0 && testnum <= 0)
              {
                  MessageBox.Show("您的余额不足,无法发送！", "提示");
                  return;
              }
              // The signature is appended directly after the body with no separator, and this
              // combined text is what gets keyword-checked and sent.
              string Cont = TxtMsg.Text + TxtSendName.Text;
              string BadNum = Utils.GetNum(LBTel);
              string KWords=sms.getkeyword(Cont);
              // Number errors are reported before keyword errors, so a message with both only
              // shows the number problem.
              if (BadNum != "")
              {
                  MessageBox.Show(BadNum + ";号码输入有误!", "提示");
                  return;
              }
              // getkeyword returns "0" when nothing matched; any other result is shown to the user
              // as the offending keywords.
              if (KWords != "0")
              {
                  MessageBox.Show("提交失败,内容包含关键字:" + KWords + ",请重新编辑内容!", "提示");
                  return;
              }
              // Immediate send passes 0 with the current time; the scheduled path passes 1 with
              // the chosen time.
              Utils.ALLSMS(LBTel, Cont, 0, DateTime.Now, 2, IsLongMsg);  
                Utils.ShowSendInfo();
          }
            
        }

        private void BtnSendLater_Click(object sender, EventArgs e)
        {
            FrmSetSendTime f = new FrmSetSendTime();
            f.ShowDialog();
            // The confirmation and checks only run if the time dialog returned OK; cancelling it
            // does nothing.
            if (f.DialogResult == DialogResult.OK)
            {
                DialogResult dr = MessageBox.Show("确定要提交吗？", "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                bool IsLongMsg = false;
                if (chk_longmsg.IsChecked)
                {
                    IsLongMsg = true;
                }
                if (dr == DialogResult.OK)
                {
                    {
                        string Cont = TxtMsg.Text + TxtSendName.Text;
                        string BadNum = Utils.GetNum(LBTel);
                        string KWords = sms.getkeyword(Cont);
                        if (BadNum != "")
                        {
                            MessageBox.Show(BadNum + ";号码输入有误!", "提示");
                            return;
                        }
                        if (KWords != "0")
                        {
                            MessageBox.Show("提交失败,内容包含关键字:" + KWords + ",请重新编辑内容!", "提示");
                            return;
                        }
                        // Uses the time picked in FrmSetSendTime as the scheduled send time.
                        Utils.ALLSMS(LBTel,Cont,1,f.SendTime,2, IsLongMsg);
                        Utils.ShowSendInfo();
                    }
                }
            }
        }

        private void LBTel_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void BtnInsertMsg_Click(object sender, EventArgs e)
        {
            FrmMsgLib f = new FrmMsgLib();
            f.ShowMode =1;
            if(f.ShowDialog()==DialogResult.OK)
            {
                // Replaces, rather than appends to, the current text; ShowMode 1 is set on the
                // picker before it opens.
                TxtMsg.Text=f.CurMsg;
            }
        }

        private void TxtMsg_TextChanged(object sender, EventArgs e)
        {
            // Counts characters of the body only; the signature length is not included here,
            // unlike btn_Count.
            LblInfo.Text = string.Format("当前共有{0}个接收者，短信正文的字数为{1}", LBTel.Items.Count, TxtMsg.Text.Length);
        }

        private void LBTel_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Reuses the text-changed handler with null arguments, which it ignores, to refresh
            // the label.
            TxtMsg_TextChanged(null,null);
        }

        private void LBTel_DragOver(object sender, DragEventArgs e)
        {

        }

        private void PopSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < LBTel.Items.Count; i++)
            {
                LBTel.SetSelected(i, true );
            }
        }

        private void PopReverse_Click(object sender, EventArgs e)
        {
            // Each index is tested before its own state is flipped, and flipping index i changes
            // no other index, so earlier flips never affect later tests.
            System.Windows.Forms.ListBox.SelectedIndexCollection sl = LBTel.SelectedIndices;
            for (int i = 0; i < LBTel.Items.Count; i++)
            {
                if (sl.IndexOf(i) >= 0)
                {
                    LBTel.SetSelected(i, false);
                }
                else
                {
                    LBTel.SetSelected(i, true);
                }
            }

        }

        private void PopTelTB_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void PopDelete_Click(object sender, EventArgs e)
        {
            for (int i = LBTel.SelectedItems.Count - 1; i >= 0; i--)
            {
                LBTel.Items.Remove(LBTel.SelectedItems[i]);
            }
            LblInfo.Text = string.Format("当前共有{0}个接收者，短信正文的字数为{1}", LBTel.Items.Count, TxtMsg.Text.Length);
        }

        private void PopDeleteAll_Click(object sender, EventArgs e)
        {
            LBTel.Items.Clear();
            LblInfo.Text = string.Format("当前共有{0}个接收者，短信正文的字数为{1}", LBTel.Items.Count, TxtMsg.Text.Length);
        }

        private void btn_View_Click(object sender, EventArgs e)
        {
            FrmViews f = new FrmViews();
            f.TxtContent.Text = TxtMsg.Text;
            f.Show();
        }

        private void btn_Count_Click(object sender, EventArgs e)
        {
            if (LBTel.Items.Count > 0)
            {
                
                string tel = "";
                FrmCount f = new FrmCount();
                f.lab2.Text = LBTel.Items.Count.ToString();
                // Reports body plus signature length, matching what is actually sent.
                f.lab4.Text = Convert.ToString(TxtMsg.Text.Length + TxtSendName.Text.Length);
                for(int i=0;i<LBTel.Items.Count;i++)
                {
                     tel=tel+ LBTel.Items[i].ToString().Replace("\r","")+",";
                }
                
                // Drops the trailing comma; the outer check guarantees at least one item, so the
                // string is never empty here. Items "138\r" and "139" give "138,139".
                f.SendTel = tel.Substring(0, tel.Length - 1);
                
                f.Show();
            }
            else
            {
                MessageBox.Show("接收号码框不能为空!", "提示");
            }
        }

        private void btn_Repeat_Click(object sender, EventArgs e)
        {
            
            if (LBTel.Items.Count > 0)
            {
                string tel = "";
                for (int i = 0; i < LBTel.Items.Count; i++)
                {
                    tel = tel + LBTel.Items[i].ToString().Replace("\r", "") + "\n";
                }
                // Removing the last '\n' keeps the split from producing an empty final element, so
                // temp[k] lines up with LBTel.Items[k].
                tel = tel.Substring(0, tel.Length - 1);
                string[] temp;
                temp = tel.Split('\n');
                LBTel.ClearSelected();
                // Marks every later copy of a value while keeping the first; for "a", "b", "a\r"
                // only index 2 is selected, since '\r' was stripped before comparing.
                for (int i = 0; i < temp.Length; i++)
                {
                    for (int j = i + 1; j < temp.Length; j++)
                    {
                        if (temp[i] == temp[j])
                            LBTel.SetSelected(j, true);
                    }
                }

                // Removes the marked duplicates from the end backwards, then the next loop clears
                // any leftover selection.
                for (int i = LBTel.SelectedItems.Count - 1; i >= 0; i--)
                {
                    LBTel.Items.Remove(LBTel.SelectedItems[i]);
                }
                for (int i = 0; i < LBTel.Items.Count; i++)
                {
                    LBTel.SetSelected(i, false);
                }
                LblInfo.Text = string.Format("当前共有{0}个接收者，短信正文的字数为{1}", LBTel.Items.Count, TxtMsg.Text.Length);
            }
            else
            {
                MessageBox.Show("接收号码框不能为空!", "提示");
            }
        }

        private void btn_DelNum_Click(object sender, EventArgs e)
        {
            // Expects a comma-separated list of positions; each one is converted to a zero-based
            // index by subtracting 1, so "3" selects the third entry.
            string tel = Utils.GetNum2(LBTel);
            if (tel != "")
            {
                string[] temp;
                temp = tel.Split(',');
                LBTel.ClearSelected();
                for(int i=0;i<temp.Length;i++)
                {
                    LBTel.SetSelected((int.Parse( temp[i])-1), true);
                }
                // Deletes the selected bad entries from the end so the shrinking SelectedItems
                // collection stays valid.
                for (int i = LBTel.SelectedItems.Count - 1; i >= 0; i--)
                {
                    LBTel.Items.Remove(LBTel.SelectedItems[i]);
                }
                
            }
            else
            {
                MessageBox.Show("已无错误号码!", "提示");
            }
        }

 
    }
    /// <summary>
    /// Pairs a group id with its name, both set by the constructor and changeable through the
    /// properties.
    /// </summary>
    public class groupItem
    {
        private int _groupID;
        private string _groupName;

        public groupItem(int pgroupid, string pgroupName)
        {
            _groupID = pgroupid;
            _groupName = pgroupName;
        }
        public int groupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }

        public string groupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }
    }
}
