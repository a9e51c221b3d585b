/*
 * Runs the password change on the settings screen through rejected and accepted cases, then the
 * signature change, checking the message boxes, the values held in GVar and the Member row with ID
 * 5. The finally block puts the old password back in both places.
 */
using Telerik.WinControls.UI;
using Xunit;

namespace LanbeLor.Tests
{
    public class SysSetTests
    {
        [Fact]
        public void PasswordAndSignatureChangesAreCheckedAndReachTheServer()
        {
            FrmSysSet f = Ui.Main.fsysset;
            Ui.Run(Ui.Main.BtnSysSet.PerformClick);
            RadTextBox old = Ui.Field<RadTextBox>(f, "TxtOldPass"), pass = Ui.Field<RadTextBox>(f, "TxtNewPass"),
                again = Ui.Field<RadTextBox>(f, "TxtRePass"), qm = Ui.Field<RadTextBox>(f, "TxtQM");
            RadButton ok = Ui.Field<RadButton>(f, "BtnPassOK");
            string before = GVar.Pass;

            // Typed into the boxes as the form opens them, without clearing first.
            Ui.Run(() => { old.Text += before; pass.Text += "new456"; again.Text += "new457"; ok.PerformClick(); }, Ui.Reply());
            Assert.Contains("新密码和确定密码不一样", Ui.Messages[0]);
            // Now the new and confirmed passwords match, so the wrong old one is what gets
            // rejected.
            Ui.Run(() => { old.Text = "wrong"; again.Text = "new456"; ok.PerformClick(); }, Ui.Reply());
            Assert.Contains("原始密码输入有误", Ui.Messages[0]);
            // Neither rejection changed the stored password.
            Assert.Equal(before, Ui.Sql("select Pass from Member where ID=5").Rows[0][0]);
            try
            {
                Ui.Run(() => { old.Text = before; ok.PerformClick(); }, Ui.Reply());
                Assert.Contains("密码修改成功", Ui.Messages[0]);
                Assert.Equal("new456", GVar.Pass);
                Assert.Equal("new456", Ui.Sql("select Pass from Member where ID=5").Rows[0][0]);

                // The surrounding spaces are trimmed before the signature is kept and stored.
                Ui.Run(() => { qm.Text = " 【新签名】 "; Ui.Field<RadButton>(f, "BtnQMOK").PerformClick(); }, Ui.Reply());
                Assert.Contains("签名修改成功", Ui.Messages[0]);
                Assert.Equal("【新签名】", GVar.DefName);
                Assert.Equal("【新签名】", Ui.Sql("select QM from Member where ID=5").Rows[0][0]);
            }
            finally
            {
                // Ui.Sql binds @p0 to the first value passed.
                Ui.Sql("update Member set Pass=@p0 where ID=5", before);
                GVar.Pass = before;
            }
        }
    }
}
