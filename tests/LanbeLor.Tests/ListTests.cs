/*
 * Checks the paged list screens for pending sends, for send records with their failed-number
 * resend dialog, and for replies. Each test seeds rows straight into the database through Ui.Sql
 * for account 5, plus rows of account 6 or deleted replies that must stay hidden. It then opens
 * the screen from the main window and pages, searches and deletes through the form's private
 * controls. Expected page counts come from the seeded totals at 20 rows a page, and every effect
 * is checked both in the grid and in the tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace LanbeLor.Tests
{
    /// <summary>The paged lists: 待发短信, 短信记录 with its failed numbers, 回复短信.</summary>
    public class ListTests
    {
        /// <summary>
        /// Opens a screen and runs a first search with no text passed; the reply list's find button
        /// is named btnFind, while the other screens use BtnFind.
        /// </summary>
        static void Show(RadButton screen, Form f, string box)
        {
            Ui.Run(screen.PerformClick);
            Ui.Find(f, box, f is FrmHFDX ? "btnFind" : "BtnFind");
        }

        /// <summary>
        /// The page label reads current/total, e.g. "1/2".
        /// </summary>
        static string Page(Form f) { return Ui.Field<RadLabel>(f, "LCur").Text; }

        /// <summary>
        /// Clears the old selection, makes the first listed row current through its Content cell,
        /// then selects every listed row; rows must hold at least one index, since rows[0] is read.
        /// </summary>
        static void Select(RadGridView grid, params int[] rows)
        {
            Ui.Run(() =>
            {
                grid.ClearSelection();
                grid.CurrentCell = grid.Rows[rows[0]].Cells["Content"];
                foreach (int r in rows) grid.Rows[r].Selected = true;
            });
        }

        /// <summary>
        /// Counts the rows a query returns, so the SQL must select rows rather than a count(*).
        /// </summary>
        static int Count(string sql) { return Ui.Sql(sql).Rows.Count; }

        [Fact]
        public void PendingSendsArePagedFoundAndDeleted()
        {
            // 23 pending sends for account 5 plus one of account 6, which must never be shown.
            for (int i = 0; i < 23; i++)
                Ui.Sql("insert into Pending (UserID, ReceNumber, Content, SendTime, CreateTime, SendType, Sign) values (5, @p0, @p1, '2027-05-01 10:00:00', datetime('now'), 0, 2)",
                    "1370000" + i.ToString("0000"), "待发列表" + i);
            Ui.Sql("insert into Pending (UserID, ReceNumber, Content, SendTime, CreateTime, SendType, Sign) values (6, '13700009999', '别人的待发', '2027-05-01', datetime('now'), 0, 2)");
            // pages rounds up: with a total of 23, (23 + 19) / 20 = 2 pages, the last holding 23 -
            // 20 = 3 rows.
            int total = Count("select * from Pending where UserID=5"), pages = (total + 19) / 20;
            FrmDFDX f = Ui.Main.fdfdx;
            var grid = Ui.Field<RadGridView>(f, "GVSendMessage");
            Show(Ui.Main.BtnDFDX, f, "txt_SendCont");
            Assert.Equal("1/" + pages, Page(f));
            Assert.Equal(20, grid.Rows.Count);
            // Next on the last page must leave the page unchanged, so both clicks end on
            // pages/pages.
            Ui.Run(() => Ui.Click(Ui.Field<RadLabel>(f, "LLast")));
            Ui.Run(() => Ui.Click(Ui.Field<RadLabel>(f, "LNext")));
            Assert.Equal(pages + "/" + pages, Page(f));
            Assert.Equal(total - 20 * (pages - 1), grid.Rows.Count);
            Assert.DoesNotContain(Ui.Shown(grid), r => r.Contains("别人的待发"));

            // Only index 7 matches this text, as no seeded index runs to 70; the first two shown
            // fields are number and content.
            Ui.Find(f, "txt_SendCont", "BtnFind", "待发列表7");
            Assert.Equal(new[] { "13700000007|待发列表7" }, Ui.Shown(grid).Select(r => string.Join("|", r.Split('|').Take(2))));
            // SendType 0 shows as 待发 in the grid.
            Assert.Equal("待发", grid.Rows[0].Cells["SendType"].FormattedValue);
            // BtnDelAll must clear the search box and go back to page 1 of the full list.
            Ui.Run(Ui.Field<RadButton>(f, "BtnDelAll").PerformClick);
            Assert.Equal("", Ui.Field<RadTextBox>(f, "txt_SendCont").Text);
            Assert.Equal("1/" + pages, Page(f));

            // A current cell with no selected row must delete nothing.
            Ui.Run(() => { grid.CurrentCell = grid.Rows[0].Cells["Content"]; grid.ClearSelection(); Ui.Field<RadButton>(f, "BtnDel").PerformClick(); });
            Assert.Equal(total, Count("select * from Pending where UserID=5"));
            // The IDs are read before deleting, so the rows can be looked up afterwards; Ui.Sql
            // takes them as @p0 and @p1.
            var ids = new[] { grid.Rows[0].Cells["ID"].Value, grid.Rows[1].Cells["ID"].Value };
            Select(grid, 0, 1);
            Ui.Run(Ui.Field<RadButton>(f, "BtnDel").PerformClick);
            Assert.Equal(total - 2, Count("select * from Pending where UserID=5"));
            Assert.Equal(0, Ui.Sql("select * from Pending where ID in (@p0, @p1)", ids).Rows.Count);
        }

        [Fact]
        public void RecordsArePagedFoundAndDeleted()
        {
            // 21 records for account 5 in lot 800, with SendType 1 and Sign 1, enough for at least
            // two pages.
            for (int i = 0; i < 21; i++)
                Ui.Sql("insert into Record (UserID, Lot, ReceNumber, Content, SendTime, SendType, Sign) values (5, 800, @p0, @p1, datetime('now'), 1, 1)",
                    "1330000" + i.ToString("0000"), "记录列表" + i);
            int total = Count("select * from Record where UserID=5"), pages = (total + 19) / 20;
            FrmDXJL f = Ui.Main.fdxjl;
            var grid = Ui.Field<RadGridView>(f, "GVSendMessage");
            Show(Ui.Main.BtnDXJL, f, "txt_Send");
            Assert.Equal("1/" + pages, Page(f));
            Ui.Run(() => Ui.Click(Ui.Field<RadLabel>(f, "LNext")));
            Assert.Equal("2/" + pages, Page(f));
            Ui.Run(() => Ui.Click(Ui.Field<RadLabel>(f, "LPrev")));
            Assert.Equal("1/" + pages, Page(f));

            // Only index 20 matches, since there is no index 200; its row ends with SendType 1
            // shown as 成功 and Sign 1 as 个性群发.
            Ui.Find(f, "txt_Send", "BtnFind", "记录列表20");
            Assert.Equal(1, grid.Rows.Count);
            Assert.EndsWith("|成功|个性群发", Ui.Shown(grid)[0]);
            Select(grid, 0);
            // The deletion reports 删除成功 in a message box; then the grid empties and the Record row
            // is gone.
            Ui.Run(Ui.Field<RadButton>(f, "BtnDel").PerformClick, Ui.Reply());
            Assert.Contains("删除成功", Ui.Messages[0]);
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal(0, Count("select * from Record where Content='记录列表20'"));
        }

        [Fact]
        public void FailedNumbersAreListedAndResentBehindTheBillingCheck()
        {
            // Lot 900 gets two failed numbers (SendType 0) and one delivered number.
            foreach (var (tel, ok) in new[] { ("13100000001", 0), ("13100000002", 0), ("13100000003", 1) })
                Ui.Sql("insert into Record (UserID, Lot, ReceNumber, Content, SendTime, SendType, Sign) values (5, 900, @p0, '失败测试', datetime('now'), @p1, 2)", tel, ok);
            FrmDXJL f = Ui.Main.fdxjl;
            var grid = Ui.Field<RadGridView>(f, "GVSendMessage");
            Ui.Run(Ui.Main.BtnDXJL.PerformClick);
            Ui.Find(f, "txt_Send", "BtnFind", "失败测试");
            // Selects the first found row, presses BtnDisSend and gives back the dialog that
            // opens; it is called again later to reopen the dialog after a resend.
            Func<FrmDisSend> open = () =>
            {
                Select(grid, 0);
                Ui.Run(Ui.Field<RadButton>(f, "BtnDisSend").PerformClick);
                return Ui.Open<FrmDisSend>();
            };
            FrmDisSend d = open();
            var tels = Ui.Field<RadGridView>(d, "GVTel");
            // Only the two SendType 0 numbers are listed, each row giving lot, number, content, a
            // time and 失败.
            Assert.Equal("失败号码个数:2", Ui.Field<RadLabel>(d, "lab_num").Text);
            Assert.All(Ui.Shown(tels), r => Assert.Matches(@"^900\|1310000000[12]\|失败测试\|.*\|失败$", r));

            // The row of 13100000001 is found by its value, so the test does not depend on the
            // dialog's row order.
            int first = tels.Rows.Cast<DataGridViewRow>().First(r => "13100000001".Equals(r.Cells["ReceNumber"].Value)).Index;
            Select(tels, first);
            // With TestNum still 0, the resend must be refused with 余额不足; the stub counts an
            // account as paid only when Price>0 or TestNum>0.
            Ui.Run(Ui.Field<RadButton>(d, "BtnReSelectSend").PerformClick, Ui.Reply());
            Assert.Contains("余额不足", Ui.Messages[0]);
            // failed counts the lot's numbers still at SendType 0, which the stub's ReSendHis sets
            // to 1 when it resends.
            Func<int> failed = () => Count("select * from Record where Lot=900 and SendType=0");
            try
            {
                // TestNum 3 makes the account paid for the stub; the finally block sets it back to
                // 0 even if an assert fails, so later tests still see an unpaid account.
                Ui.Sql("update Member set TestNum=3 where ID=5");
                // Yes confirms the resend and the second reply answers the result; the dialog must
                // then be disposed, with only 13100000002 still failed.
                Ui.Run(Ui.Field<RadButton>(d, "BtnReSelectSend").PerformClick, Ui.Reply(DialogResult.Yes), Ui.Reply());
                Assert.True(d.IsDisposed);
                Assert.Equal(new object[] { "13100000002" }, Ui.Sql("select ReceNumber from Record where Lot=900 and SendType=0").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));

                d = open();
                Assert.Equal("失败号码个数:1", Ui.Field<RadLabel>(d, "lab_num").Text);
                // The dialog is reopened with one failed number left, and resending all must leave
                // none at SendType 0.
                Ui.Run(Ui.Field<RadButton>(d, "BtnReSendAll").PerformClick, Ui.Reply(DialogResult.Yes), Ui.Reply());
                Assert.Equal(0, failed());
            }
            finally
            {
                Ui.Sql("update Member set TestNum=0 where ID=5");
            }
        }

        [Fact]
        public void RepliesArePagedFoundByNumberOrContentAndDeleted()
        {
            // 21 visible replies for account 5 (Delete_State 1), plus a deleted reply and one of
            // account 6, both of which must stay hidden.
            for (int i = 0; i < 21; i++)
                Ui.Sql("insert into Reply (BackTime, TelNum, Content, Delete_State, UserID) values (datetime('now'), @p0, @p1, 1, 5)",
                    "1580000" + i.ToString("0000"), "收到" + i);
            Ui.Sql("insert into Reply (BackTime, TelNum, Content, Delete_State, UserID) values (datetime('now'), '15899990000', '已删回复', 0, 5)");
            Ui.Sql("insert into Reply (BackTime, TelNum, Content, Delete_State, UserID) values (datetime('now'), '15899990001', '别人的回复', 1, 6)");
            // total counts only account 5's visible replies, and the page count is derived from
            // it.
            int total = Count("select * from Reply where UserID=5 and Delete_State=1"), pages = (total + 19) / 20;
            FrmHFDX f = Ui.Main.fhfdx;
            var grid = Ui.Field<RadGridView>(f, "GVSendMessage");
            Show(Ui.Main.BtnHFDX, f, "txt_Find");
            Assert.Equal("1/" + pages, Page(f));
            Ui.Run(() => Ui.Click(Ui.Field<RadLabel>(f, "LLast")));
            Assert.Equal(total - 20 * (pages - 1), grid.Rows.Count);

            // A search by number finds the one reply sent from that number.
            Ui.Find(f, "txt_Find", "btnFind", "15800000013");
            Assert.Equal(new object[] { "收到13" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Content"].Value));
            // Only the two hidden rows contain 回复, so this search finds nothing.
            Ui.Find(f, "txt_Find", "btnFind", "回复");
            Assert.Equal(0, grid.Rows.Count);
            Ui.Find(f, "txt_Find", "btnFind", "收到2");
            // 收到2 also matches 收到20, and the order is not fixed, hence the sort before comparing.
            Assert.Equal(new object[] { "收到2", "收到20" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Content"].Value).OrderBy(x => x));

            Select(grid, 0, 1);
            Ui.Run(Ui.Field<RadButton>(f, "BtnDel").PerformClick, Ui.Reply());
            Assert.Contains("删除成功", Ui.Messages[0]);
            // Deleting only sets Delete_State to 0, as the stub's DeletehfDX does: both rows
            // remain in Reply but neither is visible, and the visible total drops by 2.
            Assert.Equal(0, Count("select * from Reply where Content like '收到2%' and Delete_State=1"));
            Assert.Equal(2, Count("select * from Reply where Content like '收到2%'"));
            Assert.Equal(total - 2, Count("select * from Reply where UserID=5 and Delete_State=1"));
        }
    }
}
