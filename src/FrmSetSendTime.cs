/*
 * Modal dialog for choosing when to send, using separate date and time pickers. OK joins the two
 * picks into SendTime and closes with DialogResult.OK. Cancel closes with DialogResult.Cancel and
 * leaves SendTime untouched, so callers should read SendTime only after OK.
 */
using System;
using System.Windows.Forms;

namespace LanbeLor
{
    public partial class FrmSetSendTime : Form
    {
        /// <summary>
        /// After OK: the chosen date with the chosen time of day.
        /// </summary>
        public DateTime SendTime;

        public FrmSetSendTime()
        {
            InitializeComponent();
        }

        private void FrmSetSendTime_Load(object sender, EventArgs e)
        {
            this.Icon = new System.Drawing.Icon(GVar.icon);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Date drops the time part of the date picker and TimeOfDay drops the date part of the
            // time picker, so day D plus 14:30 gives D at 14:30.
            SendTime = DTPDate.Value.Date + DTPTime.Value.TimeOfDay;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
