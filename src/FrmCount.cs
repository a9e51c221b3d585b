/*
 * Sorts a comma-separated phone list into three carrier groups, counts the numbers that fit no
 * group, and turns a character total into segments per message and message totals. The caller must
 * set SendTel and the public lab4 text before the form loads, because the Load handler reads both
 * once. Each result is written to a label and read back from that label text for the later sums.
 */
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using System.Web.Services;
using NPOI.HPSF;
using NPOI.HSSF.Record;
using NPOI.HSSF.Model;
using System;
using LanbeLor;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Timers;
using System.IO.Ports;
using System.Text.RegularExpressions;


namespace LanbeLor
{
    public partial class FrmCount : Form
    {
        public FrmCount()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Checked last, so any number that also fits the two patterns below is counted there.
        /// </summary>
        internal static string number_telecom ="^((180\\d{8})|(189\\d{8})|((0[2-9][0-9][1-9])|([2-9][0-9][1-9])|(0[2-9][1-9][0-9])|([2-9][1-9][0-9])|(010)|(0[2-9][0-9])|([2-9][0-9]))\\d{7,8})$";   //电信
        internal static string number_un = "^(((013[0-3])|(13[0-3])|(0153)|(153)|(015[5-6])|(15[5-6])|(0186)|(186)|(0185)|(185)|(0181)|(181))\\d{8})$";
        internal static string number_mo = "^(((013[4-9])|(13[4-9])|(015[0-2])|(15[0-2])|(015[7-9])|(15[7-9])|(0188)|(188)|(0187)|(187)|(0182)|(182)|(0183)|(183)|(0184)|(184))\\d{8})$";
        public string SendTel = "";
        private void FrmCount_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);
            int m_mo = 0;
            int m_un = 0;
            int m_tel = 0;
            int m_err = 0;
            // An empty SendTel still splits into one empty string, which matches no pattern and
            // counts as one error.
            foreach (string x in SendTel.Split(','))
            {
                // Only the first matching pattern counts, so each entry lands in exactly one
                // counter.
                if (System.Text.RegularExpressions.Regex.IsMatch(x, number_mo))
                {
                    m_mo += 1;
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(x, number_un))
                {
                    m_un += 1;
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(x, number_telecom))
                {
                    m_tel += 1;
                }
                else
                {
                    m_err += 1; 
                }
            }
            // This total leaves out the error count.
            lab_AllTel.Text = Convert.ToString(m_mo + m_un + m_tel);
            lab_mo.Text = m_mo.ToString();
            lab_un.Text = m_un.ToString();
            lab_tel.Text = m_tel.ToString();

            //算拆分条数
            if (int.Parse(lab4.Text) % 70 == 0)
            {
                lab_moc.Text = Convert.ToString(int.Parse(lab4.Text) / 70);
                lab_unc.Text = lab_moc.Text;
            }
            else
            {
                // This rounds up: 141 characters gives 141 / 70 = 2, plus 1, so 3 segments.
                // int.Parse throws if lab4 is not numeric.
                lab_moc.Text = Convert.ToString(int.Parse(lab4.Text) / 70 + 1);
                lab_unc.Text = lab_moc.Text;
            }
            // This is the same rounding with 58 per segment. With 0 characters it shows 0
            // segments.
            if (int.Parse(lab4.Text) % 58 == 0)
                lab_telc.Text = Convert.ToString(int.Parse(lab4.Text) / 58);
            else
                lab_telc.Text = Convert.ToString(int.Parse(lab4.Text) / 58 + 1);
            
            //小计
            lab_moa.Text = Convert.ToString(int.Parse(lab_mo.Text) * int.Parse(lab_moc.Text));
            // Each subtotal is the count of numbers multiplied by the segments per message.
            lab_una.Text = Convert.ToString(int.Parse(lab_un.Text) * int.Parse(lab_unc.Text));
            lab_tela.Text = Convert.ToString(int.Parse(lab_tel.Text) * int.Parse(lab_telc.Text));
            //统计的总条数
            lab_Count.Text = Convert.ToString(int.Parse(lab_moa.Text) + int.Parse(lab_una.Text) + int.Parse(lab_tela.Text));
            // Error numbers are shown on their own and never billed into lab_Count.
            lab_err.Text = m_err.ToString();
        }

    }
}
