/*
 * Shared helpers for a ListBox of phone numbers. They lay it out in columns, report numbers that
 * match none of the three patterns from FrmCount, and submit every number in one SendSMS call.
 * ALLSMS keeps the service's reply in a static field, and ShowSendInfo reads it afterwards. So
 * ShowSendInfo must follow ALLSMS, and it reports only the latest submit.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LanbeLor
{
    /// <summary>
    /// 公用方法：号码列表的显示、校验和提交发送
    /// </summary>
    public static class Utils
    {
        //最近一次 ALLSMS 的结果：提交的号码数，小于0为被拒绝
        private static int iSendResult;

        /// <summary>
        /// 显示已选择的号码,自动排列列数
        /// </summary>
        public static void DispLBTel(ListBox LBTel)
        {
            if (LBTel.Items.Count == 0)
            {
                return;
            }
            LBTel.MultiColumn = true;
            // Column width is the measured width of a long sample entry (number plus name) with 20
            // pixels of padding. Every column is that wide, whatever the items hold.
            int mWidth= (int)LBTel.CreateGraphics().MeasureString("123456789012(张三先)", LBTel.Font).Width + 20;//设置每个Item的宽度
            LBTel.ColumnWidth = mWidth;
        }

        //号码是否属于三家运营商之一(规则同 FrmCount)
        private static bool IsTel(string tel)
        {
            return Regex.IsMatch(tel, FrmCount.number_mo) || Regex.IsMatch(tel, FrmCount.number_un) || Regex.IsMatch(tel, FrmCount.number_telecom);
        }

        /// <summary>
        /// 列表中的错误号码,以','分隔;全部正确时为""
        /// </summary>
        public static string GetNum(ListBox lb)
        {
            string bad = "";
            foreach (object item in lb.Items)
            {
                // Carriage returns are stripped before checking, as in GetNum2 and ALLSMS, so
                // lines ending in \r are still judged by their digits.
                string tel = item.ToString().Replace("\r", "");
                if (!IsTel(tel))
                    bad += (bad == "" ? "" : ",") + tel;
            }
            return bad;
        }

        /// <summary>
        /// 错误号码在列表中的位置(从1开始),以','分隔;没有时为""
        /// </summary>
        public static string GetNum2(ListBox lb)
        {
            string pos = "";
            for (int i = 0; i < lb.Items.Count; i++)
            {
                // Positions are 1-based: if items at indexes 2 and 6 fail, the result is "3,7".
                if (!IsTel(lb.Items[i].ToString().Replace("\r", "")))
                    pos += (pos == "" ? "" : ",") + (i + 1);
            }
            return pos;
        }

        /// <summary>
        /// 提交发送:timing 0 立即发送,1 在 sendTime 定时发送;sendType 为发送类型(2 普通群发)
        /// </summary>
        public static void ALLSMS(ListBox lb, string content, int timing, DateTime sendTime, int sendType, bool isLong)
        {
            string tel = "";
            for (int i = 0; i < lb.Items.Count; i++)
            {
                // Every item gets a trailing comma and TrimEnd removes the last one, so items a
                // and b give "a,b". An empty list sends "".
                tel = tel + lb.Items[i].ToString().Replace("\r", "") + ",";
            }
            iSendResult = new sms.SMS().SendSMS(GVar.User, GVar.Pass, tel.TrimEnd(','), content, timing, sendTime, sendType, isLong);
        }

        /// <summary>
        /// 显示最近一次提交的结果
        /// </summary>
        public static void ShowSendInfo()
        {
            // Only a positive count counts as success; zero and negative replies both show
            // failure.
            if (iSendResult > 0)
                MessageBox.Show("提交成功,共提交" + iSendResult + "个号码!", "提示");
            else
                MessageBox.Show("提交失败!", "提示");
        }
    }
}
