/*
 * Main window that hosts every screen inside one panel. The constructor creates each screen once
 * and wires its button to SwitchForm. SwitchForm embeds the chosen form the first time, hides the
 * others, highlights the button and shows the form. The screens live in public fields, so their
 * state survives switching and other code can call SwitchForm directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LanbeLor
{
    /// <summary>
    /// 主窗口：左侧每个画面一个按钮，右侧内容区嵌入所选画面
    /// </summary>
    public partial class MainUI : Form
    {
        public FrmPTFS fptfs;
        public FrmMsgLib fmsglib;
        public FrmDFDX fdfdx;
        public FrmDXJL fdxjl;
        public FrmHFDX fhfdx;
        public FrmSysSet fsysset;

        public MainUI()
        {
            InitializeComponent();
            fptfs = new FrmPTFS();
            fmsglib = new FrmMsgLib();
            fdfdx = new FrmDFDX();
            fdxjl = new FrmDXJL();
            fhfdx = new FrmHFDX();
            fsysset = new FrmSysSet();
            // Each handler passes null for msg, so button clicks never change the plain-send text.
            BtnPTFS.Click += delegate { SwitchForm(fptfs, BtnPTFS, null); };
            BtnMsgLib.Click += delegate { SwitchForm(fmsglib, BtnMsgLib, null); };
            BtnDFDX.Click += delegate { SwitchForm(fdfdx, BtnDFDX, null); };
            BtnDXJL.Click += delegate { SwitchForm(fdxjl, BtnDXJL, null); };
            BtnHFDX.Click += delegate { SwitchForm(fhfdx, BtnHFDX, null); };
            BtnSysSet.Click += delegate { SwitchForm(fsysset, BtnSysSet, null); };
        }

        /// <summary>
        /// 在内容区显示 frm（非顶层窗口），标记 btn 为当前按钮；msg 不为 null 时作为普通发送的短信内容
        /// </summary>
        public void SwitchForm(Form frm, RadButton btn, string msg)
        {
            // The Parent check makes embedding happen once per form. TopLevel must be false first,
            // because adding a top-level form to a control collection throws ArgumentException.
            if (frm.Parent != PnlContent)
            {
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                PnlContent.Controls.Add(frm);
            }
            foreach (Control c in PnlContent.Controls)
            {
                if (c != frm) c.Hide();
            }
            foreach (Control c in Controls)
            {
                // Only direct children of the form are scanned, so the About button is reset too.
                // Passing null for btn clears every highlight.
                if (c is RadButton) c.BackColor = c == btn ? Color.LightSkyBlue : SystemColors.Control;
            }
            frm.Show();
            frm.BringToFront();
            // The text always goes to the plain-send screen's box, even when frm is another
            // screen.
            if (msg != null) fptfs.TxtMsg.Text = msg;
        }

        private void MainUI_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(GVar.icon);
            SwitchForm(fptfs, BtnPTFS, null);
        }

        private void BtnAbout_Click(object sender, EventArgs e)
        {
            new FrmAbout().ShowDialog();
        }
    }
}
