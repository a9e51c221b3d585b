/*
 * Drives the send screen of the running program through its controls, with Ui.Run executing each
 * step on the UI thread and answering the dialogs it opens from queued handlers. xUnit builds a
 * new instance for every test, so the constructor shows the screen, empties the number list and
 * message and sets the signature before each test. Tests that send also read and change the server
 * database through Ui.Sql, then check the record or pending screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace LanbeLor.Tests
{
    /// <summary>普通发送: the number list, its checks and counts, preview, sending now and later.</summary>
    public class SendTests
    {
        readonly FrmPTFS f;
        /// <summary>
        /// The screen's private list of numbers, reached by reflection; every expectation below
        /// compares its items as strings.
        /// </summary>
        readonly ListBox tel;

        public SendTests()
        {
            f = Ui.Main.fptfs;
            Ui.Run(Ui.Main.BtnPTFS.PerformClick);
            tel = Ui.Field<ListBox>(f, "LBTel");
            Ui.Run(() =>
            {
                tel.Items.Clear();
                f.TxtMsg.Text = "";
                // Every expected content below ends with this 4-character signature, and the count
                // test adds its 4 characters to the message length.
                Ui.Field<RadTextBox>(f, "TxtSendName").Text = "【演示】";
            });
        }

        T Get<T>(string name) { return Ui.Field<T>(f, name); }

        void Numbers(params string[] items)
        {
            // Items go in exactly as given, so a trailing \r or an invalid number reaches the list
            // unchanged.
            Ui.Run(() => { tel.Items.Clear(); tel.Items.AddRange(items); });
        }

        string Info { get { return Get<RadLabel>("LblInfo").Text; } }

        [Fact]
        public void NumbersAreTypedImportedDeletedAndSelected()
        {
            Ui.Run(Get<RadMenuItem>("MnuInputTel").PerformClick,
                Ui.Fill(d => Ui.Field<RadTextBox>(d, "TxtTel").Text = "13800000001\r\n13900000002"));
            // The first item keeps the \r of the CRLF typed between the numbers.
            Assert.Equal(new[] { "13800000001\r", "13900000002" }, tel.Items.Cast<string>());
            Assert.StartsWith("当前共有2个接收者", Info);

            string file = Path.GetTempFileName();
            // The empty line does not become an item: four numbers are expected, not five.
            File.WriteAllLines(file, new[] { "13500000003", "", "13600000004" });
            Ui.Run(Get<RadMenuItem>("MnuImport").PerformClick, d =>
            {
                var all = Ui.All(d).ToList();
                // The open-file dialog's name box is found as a plain ComboBox (exact type) in
                // DropDown style, then its Open button is pressed.
                all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
            Assert.Equal(new[] { "13800000001\r", "13900000002", "13500000003", "13600000004" }, tel.Items.Cast<string>());
            Assert.StartsWith("当前共有4个接收者", Info);

            // Deleting the selected first item leaves 13900000002, 13500000003 and 13600000004.
            Ui.Run(() => { tel.SetSelected(0, true); Get<RadButton>("BtnDelTel").PerformClick(); });
            Assert.Equal(3, tel.Items.Count);

            // Inverting a selection of index 1 selects 0 and 2; PopDelete then removes them,
            // leaving 13500000003.
            Ui.Run(() => { tel.ClearSelected(); tel.SetSelected(1, true); Get<ToolStripMenuItem>("PopReverse").PerformClick(); });
            Assert.Equal(new[] { 0, 2 }, tel.SelectedIndices.Cast<int>());
            Ui.Run(Get<ToolStripMenuItem>("PopDelete").PerformClick);
            Assert.Equal(new[] { "13500000003" }, tel.Items.Cast<string>());
            Assert.StartsWith("当前共有1个接收者", Info);

            Numbers("13800000001", "13900000002");
            Ui.Run(Get<ToolStripMenuItem>("PopSelectAll").PerformClick);
            Assert.Equal(2, tel.SelectedItems.Count);
            Ui.Run(Get<ToolStripMenuItem>("PopDeleteAll").PerformClick);
            Assert.Empty(tel.Items);
            Assert.StartsWith("当前共有0个接收者", Info);
        }

        [Fact]
        public void RepeatRemovesLaterCopiesAndDelNumTheInvalidNumbers()
        {
            Numbers("13800000001", "abc", "13800000001\r", "1390000000", "13900000002");
            // The copy carrying \r counts as a duplicate of the first item and is removed while
            // the first stays; the selection made beforehand is cleared.
            Ui.Run(() => { tel.SetSelected(1, true); Get<RadButton>("btn_Repeat").PerformClick(); });
            Assert.Equal(new[] { "13800000001", "abc", "1390000000", "13900000002" }, tel.Items.Cast<string>());
            Assert.Empty(tel.SelectedItems);

            // Both "abc" and the ten-digit number go, whatever is selected.
            Ui.Run(() => { tel.SetSelected(0, true); Get<RadButton>("btn_DelNum").PerformClick(); });
            Assert.Equal(new[] { "13800000001", "13900000002" }, tel.Items.Cast<string>());
            // With no invalid number left, a second press only shows a message.
            Ui.Run(Get<RadButton>("btn_DelNum").PerformClick, Ui.Reply());
            Assert.Contains("已无错误号码", Ui.Messages[0]);

            // The comma item is compared as a whole string, so it stays, and only the exact later
            // copy of 13800000001 is removed.
            Numbers("13800000001,13900000002", "13800000001", "13800000001");
            Ui.Run(Get<RadButton>("btn_Repeat").PerformClick);
            Assert.Equal(new[] { "13800000001,13900000002", "13800000001" }, tel.Items.Cast<string>());

            Numbers();
            Ui.Run(Get<RadButton>("btn_Repeat").PerformClick, Ui.Reply());
            Assert.Contains("接收号码框不能为空", Ui.Messages[0]);
        }

        [Fact]
        public void CountShowsNumbersAndPartsPerCarrier()
        {
            // 61 characters and a 4-character signature: one part at 70, two at 58.
            Numbers("13800000001", "13000000002", "18900000003", "13900000004\r", "12345");
            Ui.Run(() => { f.TxtMsg.Text = new string('短', 61); Get<RadButton>("btn_Count").PerformClick(); });
            // Ui.Run returns with the count window still open, so it is taken from the open forms
            // and closed at the end.
            FrmCount c = Ui.Open<FrmCount>();
            Func<string, string> lab = n => Ui.Field<RadLabel>(c, n).Text;
            // Item count 5 includes the invalid number; length 65 is 61 characters plus the 4 of
            // the signature.
            Assert.Equal("5", c.lab2.Text);
            Assert.Equal("65", c.lab4.Text);
            // 138 and 139 (despite its \r) fall under lab_mo, 130 under lab_un, 189 under lab_tel;
            // 4 valid numbers in all.
            Assert.Equal(new[] { "2", "1", "1", "4" }, new[] { lab("lab_mo"), lab("lab_un"), lab("lab_tel"), lab("lab_AllTel") });
            Assert.Equal(new[] { "1", "1", "2" }, new[] { lab("lab_moc"), lab("lab_unc"), lab("lab_telc") });
            // Each group's numbers times its parts: 2×1, 1×1, 1×2, for 5 in total.
            Assert.Equal(new[] { "2", "1", "2", "5" }, new[] { lab("lab_moa"), lab("lab_una"), lab("lab_tela"), lab("lab_Count") });
            // 12345 is the one invalid number.
            Assert.Equal("1", lab("lab_err"));
            Ui.Run(c.Close);
        }

        [Fact]
        public void ViewShowsTheText()
        {
            Ui.Run(() => { f.TxtMsg.Text = "明天九点开会"; Get<RadButton>("btn_View").PerformClick(); });
            FrmViews v = Ui.Open<FrmViews>();
            Assert.Equal("明天九点开会", v.TxtContent.Text);
            Ui.Run(v.Close);
        }

        [Fact]
        public void SendNowNeedsAPriceValidNumbersAndNoKeyword()
        {
            // Every send attempt in this test uses text containing 今晚聚餐, so this counts the rows
            // they stored.
            Func<int> records = () => Ui.Sql("select * from Record where Content like '%今晚聚餐%'").Rows.Count;
            Numbers("13800000011", "18900000012");
            Ui.Run(() => f.TxtMsg.Text = "今晚聚餐");
            // Each send opens two message boxes, both answered OK; the checks read the second.
            // With member 5 at price 0 the send is refused and nothing is stored.
            Ui.Run(Get<RadButton>("BtnSendNow").PerformClick, Ui.Reply(), Ui.Reply());
            Assert.Contains("余额不足", Ui.Messages[1]);
            Assert.Equal(0, records());
            try
            {
                // The finally block sets the price back to 0 even when an assertion fails.
                Ui.Sql("update Member set Price=0.05 where ID=5");
                Numbers("13800000011", "abc");
                Ui.Run(Get<RadButton>("BtnSendNow").PerformClick, Ui.Reply(), Ui.Reply());
                Assert.Contains("abc;号码输入有误!", Ui.Messages[1]);

                Numbers("13800000011", "18900000012");
                Ui.Run(() => f.TxtMsg.Text = "今晚聚餐可代开发票");
                Ui.Run(Get<RadButton>("BtnSendNow").PerformClick, Ui.Reply(), Ui.Reply());
                // Both keywords in the text are reported, and no record is stored.
                Assert.Contains("发票", Ui.Messages[1]);
                Assert.Contains("代开", Ui.Messages[1]);
                Assert.Equal(0, records());

                Ui.Run(() => f.TxtMsg.Text = "今晚聚餐");
                Ui.Run(Get<RadButton>("BtnSendNow").PerformClick, Ui.Reply(), Ui.Reply());
            }
            finally
            {
                Ui.Sql("update Member set Price=0 where ID=5");
            }
            // One Record row per number: 2.
            Assert.Equal(2, records());
            Ui.Run(Ui.Main.BtnDXJL.PerformClick);
            Ui.Find(Ui.Main.fdxjl, "txt_Send", "BtnFind", "今晚聚餐");
            var shown = Ui.Shown(Ui.Field<RadGridView>(Ui.Main.fdxjl, "GVSendMessage"));
            // The stored content has the signature appended; the last two columns are status and
            // send type.
            Assert.Contains(shown, r => r.Contains("|13800000011|今晚聚餐【演示】|") && r.EndsWith("|成功|普通群发"));
            Assert.Contains(shown, r => r.Contains("|18900000012|今晚聚餐【演示】|"));
        }

        [Fact]
        public void SendLaterStoresPendingSendsAtTheChosenTime()
        {
            // The date comes from DTPDate and only the time of day from DTPTime, so 2026 does not
            // show up in the expected row.
            Action<Form> at = d =>
            {
                Ui.Field<DateTimePicker>(d, "DTPDate").Value = new DateTime(2027, 3, 4);
                Ui.Field<DateTimePicker>(d, "DTPTime").Value = new DateTime(2026, 1, 1, 8, 30, 0);
            };
            Numbers("13600000021");
            Ui.Run(() => f.TxtMsg.Text = "周末赌博");
            // Fill sets the time and presses BtnOK, then the two message boxes follow.
            Ui.Run(Get<RadButton>("BtnSendLater").PerformClick, Ui.Fill(at), Ui.Reply(), Ui.Reply());
            Assert.Contains("关键字:赌博", Ui.Messages[1]);

            Numbers("13600000021", "abc");
            Ui.Run(() => f.TxtMsg.Text = "周末郊游");
            Ui.Run(Get<RadButton>("BtnSendLater").PerformClick, Ui.Fill(at), Ui.Reply(), Ui.Reply());
            Assert.Contains("abc;号码输入有误!", Ui.Messages[1]);
            Numbers("13600000021");

            Ui.Run(Get<RadButton>("BtnSendLater").PerformClick, Ui.Fill(at), Ui.Reply(), Ui.Reply());
            // Only the last, valid attempt stored a pending row.
            Assert.Equal(1, Ui.Sql("select * from Pending where Content like '周末%'").Rows.Count);
            Ui.Run(Ui.Main.BtnDFDX.PerformClick);
            Ui.Find(Ui.Main.fdfdx, "txt_SendCont", "BtnFind", "周末");
            var shown = Ui.Shown(Ui.Field<RadGridView>(Ui.Main.fdfdx, "GVSendMessage"));
            Assert.Single(shown);
            // 0?8 accepts the hour with or without a leading zero.
            Assert.Matches(@"^13600000021\|周末郊游【演示】\|.*2027.* 0?8:30:00\|待发\|普通群发$", shown[0]);
        }

        [Fact]
        public void InsertMsgPicksATemplateFromTheLibrary()
        {
            string chosen = null;
            Ui.Run(Get<RadButton>("BtnInsertMsg").PerformClick, d =>
            {
                var grid = Ui.Field<RadGridView>(d, "GVMsg");
                // The template grid fills asynchronously; events are pumped for up to 50×100 ms
                // until rows appear.
                for (int i = 0; i < 50 && grid.Rows.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["Content"];
                chosen = grid.CurrentCell.Value.ToString();
                Ui.Field<RadButton>(d, "BtnSend").PerformClick();
            });
            Assert.False(string.IsNullOrEmpty(chosen));
            // TxtMsg was emptied by the constructor, so it ends up equal to the chosen template.
            Assert.Equal(chosen, f.TxtMsg.Text);
        }
    }
}
