/*
 * Settings form with two independent actions, changing the password and changing the signature,
 * both sent through `sysService.Service` with the credentials in `GVar`. Only when the service
 * reports success does the form update the matching `GVar` value (`Pass` or `DefName`).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LanbeLor
{
    public class FrmSysSet : Form
    {
        /// <summary>
        /// A single service client used by both the password and signature handlers.
        /// </summary>
        private LanbeLor.sysService.Service ss = new LanbeLor.sysService.Service();
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox TxtQM;
        private Telerik.WinControls.UI.RadButton BtnQMOK;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Telerik.WinControls.UI.RadTextBox TxtRePass;
        private Telerik.WinControls.UI.RadButton BtnPassCancel;
        private Telerik.WinControls.UI.RadButton BtnPassOK;
        private Telerik.WinControls.UI.RadTextBox TxtNewPass;
        private Telerik.WinControls.UI.RadTextBox TxtOldPass;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Label label1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: builds the two group boxes and wires the button Click handlers and the
        /// form's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanbeLor.FrmSysSet));
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.TxtQM = new Telerik.WinControls.UI.RadTextBox();
            this.BtnQMOK = new Telerik.WinControls.UI.RadButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnPassCancel = new Telerik.WinControls.UI.RadButton();
            this.BtnPassOK = new Telerik.WinControls.UI.RadButton();
            this.TxtNewPass = new Telerik.WinControls.UI.RadTextBox();
            this.TxtOldPass = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.TxtRePass = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtQM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnQMOK)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnPassCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnPassOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNewPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOldPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRePass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(209, 49);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(44, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.TabStop = false;
            this.radLabel1.Text = "签名：";
            // 
            // TxtQM
            // 
            this.TxtQM.Location = new System.Drawing.Point(268, 46);
            this.TxtQM.Name = "TxtQM";
            this.TxtQM.Size = new System.Drawing.Size(150, 21);
            this.TxtQM.TabIndex = 6;
            // 
            // BtnQMOK
            // 
            this.BtnQMOK.Location = new System.Drawing.Point(313, 93);
            this.BtnQMOK.Name = "BtnQMOK";
            this.BtnQMOK.Size = new System.Drawing.Size(75, 25);
            this.BtnQMOK.TabIndex = 7;
            this.BtnQMOK.Text = "确定(&K)";
            this.BtnQMOK.Click += new System.EventHandler(this.BtnQMOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnPassCancel);
            this.groupBox1.Controls.Add(this.BtnPassOK);
            this.groupBox1.Controls.Add(this.TxtNewPass);
            this.groupBox1.Controls.Add(this.TxtOldPass);
            this.groupBox1.Controls.Add(this.radLabel3);
            this.groupBox1.Controls.Add(this.radLabel4);
            this.groupBox1.Controls.Add(this.TxtRePass);
            this.groupBox1.Controls.Add(this.radLabel2);
            this.groupBox1.Location = new System.Drawing.Point(23, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 200);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "修改密码";
            // 
            // BtnPassCancel
            // 
            this.BtnPassCancel.Location = new System.Drawing.Point(366, 157);
            this.BtnPassCancel.Name = "BtnPassCancel";
            this.BtnPassCancel.Size = new System.Drawing.Size(75, 25);
            this.BtnPassCancel.TabIndex = 5;
            this.BtnPassCancel.Text = "取消(&C)";
            this.BtnPassCancel.Click += new System.EventHandler(this.BtnPassCancel_Click);
            // 
            // BtnPassOK
            // 
            this.BtnPassOK.Location = new System.Drawing.Point(260, 157);
            this.BtnPassOK.Name = "BtnPassOK";
            this.BtnPassOK.Size = new System.Drawing.Size(75, 25);
            this.BtnPassOK.TabIndex = 4;
            this.BtnPassOK.Text = "确定(&K)";
            this.BtnPassOK.Click += new System.EventHandler(this.BtnPassOK_Click);
            // 
            // TxtNewPass
            // 
            this.TxtNewPass.Location = new System.Drawing.Point(313, 69);
            this.TxtNewPass.Name = "TxtNewPass";
            this.TxtNewPass.PasswordChar = '*';
            this.TxtNewPass.Size = new System.Drawing.Size(128, 21);
            this.TxtNewPass.TabIndex = 2;
            this.TxtNewPass.Text = "";
            // 
            // TxtOldPass
            // 
            this.TxtOldPass.Location = new System.Drawing.Point(313, 25);
            this.TxtOldPass.Name = "TxtOldPass";
            this.TxtOldPass.PasswordChar = '*';
            this.TxtOldPass.Size = new System.Drawing.Size(128, 21);
            this.TxtOldPass.TabIndex = 1;
            this.TxtOldPass.Text = "";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(242, 74);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(56, 18);
            this.radLabel3.TabIndex = 0;
            this.radLabel3.TabStop = false;
            this.radLabel3.Text = "新密码：";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(217, 118);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(81, 18);
            this.radLabel4.TabIndex = 0;
            this.radLabel4.TabStop = false;
            this.radLabel4.Text = "确认新密码：";
            this.radLabel4.Click += new System.EventHandler(this.radLabel4_Click);
            // 
            // TxtRePass
            // 
            this.TxtRePass.Location = new System.Drawing.Point(313, 113);
            this.TxtRePass.Name = "TxtRePass";
            this.TxtRePass.PasswordChar = '*';
            this.TxtRePass.Size = new System.Drawing.Size(128, 21);
            this.TxtRePass.TabIndex = 3;
            this.TxtRePass.Text = "";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(242, 30);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(56, 18);
            this.radLabel2.TabIndex = 0;
            this.radLabel2.TabStop = false;
            this.radLabel2.Text = "旧密码：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.TxtQM);
            this.groupBox2.Controls.Add(this.radLabel1);
            this.groupBox2.Controls.Add(this.BtnQMOK);
            this.groupBox2.Location = new System.Drawing.Point(23, 308);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(700, 150);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "签名设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(437, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "末尾发送者名称";
            // 
            // FrmSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(235, 243, 236);
            this.ClientSize = new System.Drawing.Size(747, 504);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSysSet";
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.FrmSysSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtQM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnQMOK)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnPassCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnPassOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNewPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOldPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRePass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        public FrmSysSet()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Checks run in order: the old password must equal `GVar.Pass` locally, then the new
        /// password must match the confirmation, and only then is the service called with the
        /// still-current password.
        /// </summary>
        private void BtnPassOK_Click(object sender, EventArgs e)
        {
            if (!this.TxtOldPass.Text.Equals(GVar.Pass))
            {
                MessageBox.Show("您原始密码输入有误,请重新输入!", "提醒");
            }
            else
            {
                if (!this.TxtNewPass.Text.Equals(this.TxtRePass.Text))
                {
                    MessageBox.Show("新密码和确定密码不一样,请重新输入!", "提醒");
                }
                else
                {
                    string result = this.ss.ChangePwd(GVar.User, GVar.Pass, this.TxtNewPass.Text);
                    // The service signals success with the string "1"; any other reply counts as
                    // failure.
                    if (result == "1")
                    {
                        // Updating `GVar.Pass` keeps later calls that authenticate with
                        // `GVar.Pass` working under the new password.
                        GVar.Pass = this.TxtNewPass.Text;
                        MessageBox.Show("密码修改成功!", "提醒");
                    }
                    else
                    {
                        MessageBox.Show("密码修改失败!", "提醒");
                    }
                }
            }
        }
        private void BtnPassCancel_Click(object sender, EventArgs e)
        {
            // Chained assignment clears all three password boxes.
            this.TxtNewPass.Text = this.TxtRePass.Text = this.TxtOldPass.Text = "";
        }
        private void BtnQMOK_Click(object sender, EventArgs e)
        {
            // Unlike `ChangePwd`, this call returns a number, and 1 means success; the same
            // trimmed text is sent and stored.
            if (this.ss.ChangQM(GVar.User, GVar.Pass, this.TxtQM.Text.Trim()) == 1)
            {
                MessageBox.Show("签名修改成功!", "提醒");
                GVar.DefName = this.TxtQM.Text.Trim();
            }
            else
            {
                MessageBox.Show("签名修改失败!", "提醒");
            }
        }
        private void radLabel4_Click(object sender, EventArgs e)
        {
        }
        private void FrmSysSet_Load(object sender, EventArgs e)
        {
            // Replaces the icon loaded from resources in `InitializeComponent` with the one at
            // `GVar.icon`.
            this.Icon = new System.Drawing.Icon(GVar.icon);
        }
    }
}
