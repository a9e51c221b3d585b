using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace LanbeLor.Tests
{
    /// <summary>短信库: the system tree, pages, custom kinds and templates.</summary>
    public class LibraryTests
    {
        readonly FrmMsgLib m;
        readonly RadGridView grid;

        public LibraryTests()
        {
            // m is taken from the main window before BtnMsgLib is clicked, and every later Get
            // reads its controls from that same instance.
            m = Ui.Main.fmsglib;
            Ui.Run(Ui.Main.BtnMsgLib.PerformClick);
            grid = Get<RadGridView>("GVMsg");
        }

        /// <summary>
        /// Reads a control of the library form by its field name, so renaming a field in the form
        /// breaks every test that reads it.
        /// </summary>
        T Get<T>(string name) { return Ui.Field<T>(m, name); }

        void Tab(int i)
        {
            // Tab 0 holds the system library and tab 1 the custom one, as the refusals after
            // Tab(0) and the TreViewZdy tree used after Tab(1) show.
            Ui.Run(() => Get<TabControl>("tabControl1").SelectedIndex = i);
        }

        void Press(RadTreeView tree, RadTreeNode node)
        {
            // Sets the selection before pressing inside the node's bounds, both on the UI thread,
            // so the node is already selected when press handlers run; selecting alone does not
            // raise the stub tree's NodeMouseDown.
            Ui.Run(() => { tree.SelectedNode = node; Ui.MouseDown(tree, node.Bounds); });
        }

        RadTreeNode Custom(string name)
        {
            var tree = Get<RadTreeView>("TreViewZdy");
            // Searches the whole custom tree depth first and gives the first node with that text,
            // or null when none has it, which the delete check relies on.
            return All(tree.Nodes).FirstOrDefault(n => n.Text == name);
        }

        static System.Collections.Generic.IEnumerable<RadTreeNode> All(RadTreeNodeCollection nodes)
        {
            // Yields each node before its children, recursing through each node's Nodes wrapper,
            // with siblings in collection order.
            for (int i = 0; i < nodes.Count; i++)
            {
                yield return nodes[i];
                foreach (var n in All(nodes[i].Nodes)) yield return n;
            }
        }

        [Fact]
        public void SystemTreeOpensAtItsFirstLeafPagesAndSendsToPTFS()
        {
            // TVMsgKind is the system tree, and its first root must already be expanded when the
            // form opens.
            var tree = Get<RadTreeView>("TVMsgKind");
            Assert.True(tree.Nodes[0].IsExpanded);
            // Adds 25 system templates (MemberID 0) to kind 3, so together with any seeded rows
            // the kind spans at least two pages of 20.
            for (int i = 0; i < 25; i++)
                Ui.Sql("insert into Msg (FatherId, Content, MemberID, CreateTime) values (3, @p0, 0, datetime('now'))", "中秋快乐" + i);
            // total counts every row of kind 3, seeded ones included; page 2 must show total - 20
            // rows, e.g. 25 rows give 5, which holds only while total stays at most 40.
            int total = Ui.Sql("select * from Msg where FatherId=3").Rows.Count;

            Tab(0);
            // The second child of the first root is pressed, and every row it lists must end with
            // 中秋 as its kind and 系统 as its owner.
            Press(tree, tree.Nodes[0].Nodes[1]);
            Assert.True(Ui.Wait(() => grid.Rows.Count == 20));
            Assert.Equal("1", Get<RadLabel>("LCur").Text);
            Assert.All(Ui.Shown(grid), r => Assert.EndsWith("|中秋|系统", r));
            // The page number is waited for rather than read at once, because the grid reloads
            // after the click.
            Ui.Run(() => Ui.Click(Get<RadLabel>("LNext")));
            Assert.True(Ui.Wait(() => Get<RadLabel>("LCur").Text == "2"));
            Assert.Equal(total - 20, grid.Rows.Count);
            Ui.Run(() => Ui.Click(Get<RadLabel>("LFirst")));
            Assert.True(Ui.Wait(() => Get<RadLabel>("LCur").Text == "1"));

            string content = null;
            Ui.Run(() =>
            {
                // Row 2 of the first page is made current and its content kept, so the send form
                // can be checked for that exact text.
                grid.CurrentCell = grid.Rows[2].Cells["Content"];
                content = grid.CurrentCell.Value.ToString();
                Get<RadButton>("BtnSend").PerformClick();
            });
            // Sending swaps forms: the send form becomes visible and the library form hides.
            Assert.True(Ui.Main.fptfs.Visible);
            Assert.False(m.Visible);
            Assert.Equal(content, Ui.Main.fptfs.TxtMsg.Text);
        }

        [Fact]
        public void CustomKindsAreAddedRenamedAndDeletedButNotInTheSystemLibrary()
        {
            Tab(0);
            // On the system tab, adding a kind must be refused; Ui.Reply answers the message box
            // and Ui.Messages[0] holds its text.
            Ui.Run(Get<RadMenuItem>("MnuAddTJKind").PerformClick, Ui.Reply());
            Assert.Contains("不能在系统短信库中添加类型", Ui.Messages[0]);

            Tab(1);
            var tree = Get<RadTreeView>("TreViewZdy");
            // With no node selected, the new kind goes to the top level.
            Ui.Run(() => tree.SelectedNode = null);
            Ui.Run(Get<RadMenuItem>("MnuAddTJKind").PerformClick, Ui.Fill(d =>
            {
                // A name of only a space must be rejected with the dialog left open; the handler
                // then types the proper name, and Ui.Reply answers the message box that follows.
                Ui.Field<RadTextBox>(d, "TxtKind").Text = " ";
                Ui.Field<Button>(d, "BtnOK").PerformClick();
                Assert.True(d.Visible);
                Ui.Field<RadTextBox>(d, "TxtKind").Text = "客户回访";
            }), Ui.Reply());
            RadTreeNode top = Custom("客户回访");
            Assert.Null(top.Parent);
            // Top-level kinds are stored with FatherID 0 and owned by account 5, and the node's
            // Tag carries the kind's ID.
            Assert.Equal("0", Ui.Sql("select FatherID from MsgKind where MemberID=5 and ID=@p0", top.Tag).Rows[0][0].ToString());

            Ui.Run(() => tree.SelectedNode = top);
            // With top selected, the sub-kind is added under it and must be stored with FatherID
            // equal to top's ID.
            Ui.Run(Get<RadMenuItem>("MnuAddSubKind").PerformClick, Ui.Fill(d => Ui.Field<RadTextBox>(d, "TxtKind").Text = "老客户"));
            RadTreeNode sub = Custom("老客户");
            Assert.Same(top, sub.Parent);
            Assert.Equal(top.Tag.ToString(), Ui.Sql("select FatherID from MsgKind where ID=@p0", sub.Tag).Rows[0][0].ToString());

            Ui.Run(() => tree.SelectedNode = sub);
            Ui.Run(Get<RadButton>("BtnEditKind").PerformClick, Ui.Fill(d =>
            {
                // The edit dialog opens with the selected kind's current name already in it.
                Assert.Equal("老客户", Ui.Field<RadTextBox>(d, "TxtKind").Text);
                Ui.Field<RadTextBox>(d, "TxtKind").Text = "新客户";
            }), Ui.Reply());
            // The rename shows on the same node object and in MsgKind.
            Assert.Equal("新客户", sub.Text);
            Assert.Equal("新客户", Ui.Sql("select Name from MsgKind where ID=@p0", sub.Tag).Rows[0][0]);

            // Deleting the selected sub-kind raises two message boxes, both answered; afterwards
            // neither the node nor its MsgKind row remains.
            Ui.Run(Get<RadButton>("BtnDelKind").PerformClick, Ui.Reply(), Ui.Reply());
            Assert.Null(Custom("新客户"));
            Assert.Equal(0, Ui.Sql("select * from MsgKind where ID=@p0", sub.Tag).Rows.Count);
        }

        [Fact]
        public void TemplatesAreAddedEditedAndDeletedButNotEmptyOrSystemOnes()
        {
            Tab(0);
            // Only a message box is expected here, since adding a template to the system library
            // is refused.
            Ui.Run(Get<RadButton>("BtnAddMsg").PerformClick, Ui.Reply());
            Assert.Contains("不能在系统短信库创建短信内容", Ui.Messages[0]);
            // The first leaf of the system tree supplies rows to edit; after the edit dialog is
            // filled, the edit must be refused with a message naming the system kind.
            Press(Get<RadTreeView>("TVMsgKind"), Get<RadTreeView>("TVMsgKind").Nodes[0].Nodes[0]);
            Assert.True(Ui.Wait(() => grid.Rows.Count > 0));
            Ui.Run(() => grid.CurrentCell = grid.Rows[0].Cells["Content"]);
            Ui.Run(Get<RadButton>("BtnEditMsg").PerformClick, Ui.Fill(d => Ui.Field<RadTextBox>(d, "TxtMsg").Text = "改"), Ui.Reply());
            Assert.Contains("系统类型", Ui.Messages[0]);

            Tab(1);
            var tree = Get<RadTreeView>("TreViewZdy");
            Ui.Run(() => tree.SelectedNode = null);
            // A fresh custom top-level kind is created, so the template checks start from an empty
            // grid on page 1.
            Ui.Run(Get<RadMenuItem>("MnuAddTJKind").PerformClick, Ui.Fill(d => Ui.Field<RadTextBox>(d, "TxtKind").Text = "模板测试"));
            RadTreeNode node = Custom("模板测试");
            // kind is the new kind's ID, which the grid shows as the middle field of custom rows.
            string kind = node.Tag.ToString();
            Press(tree, node);
            Assert.True(Ui.Wait(() => grid.Rows.Count == 0));
            Assert.Equal("1", Get<RadLabel>("LCur").Text);
            // Given without Ui.Fill, this handler itself checks that blank content keeps the
            // dialog open, then cancels it; the first message captured must report the empty
            // content.
            Ui.Run(Get<RadButton>("BtnAddMsg").PerformClick, d =>
            {
                Ui.Field<RadTextBox>(d, "TxtMsg").Text = "  ";
                Ui.Field<Button>(d, "BtnOK").PerformClick();
                Assert.True(d.Visible);
                Ui.Field<Button>(d, "BtnCancel").PerformClick();
            }, Ui.Reply());
            Assert.Contains("内容为空", Ui.Messages[0]);
            Ui.Run(Get<RadButton>("BtnAddMsg").PerformClick, Ui.Fill(d => Ui.Field<RadTextBox>(d, "TxtMsg").Text = "您好，欢迎回来"));
            // After the add, the grid must hold exactly this one template, shown as content, the
            // kind's ID and 自定义.
            Assert.True(Ui.Wait(() => Ui.Shown(grid).SequenceEqual(new[] { "您好，欢迎回来|" + kind + "|自定义" })));

            Ui.Run(() => grid.CurrentCell = grid.Rows[0].Cells["Content"]);
            Ui.Run(Get<RadButton>("BtnEditMsg").PerformClick, Ui.Fill(d => Ui.Field<RadTextBox>(d, "TxtMsg").Text = "您好，再次欢迎"));
            // Equals is called on the literal, so a null cell value fails the wait instead of
            // throwing.
            Assert.True(Ui.Wait(() => "您好，再次欢迎".Equals(grid.Rows[0].Cells["Content"].Value)));
            // Exactly one row with the new content exists for this kind and account, so the edit
            // replaced the content rather than adding a row.
            Assert.Equal(1, Ui.Sql("select * from Msg where FatherId=@p0 and Content='您好，再次欢迎' and MemberID=5", kind).Rows.Count);

            // The row is made both current and selected before deleting, and no reply is passed
            // for this press.
            Ui.Run(() => { grid.CurrentCell = grid.Rows[0].Cells["Content"]; grid.Rows[0].Selected = true; });
            Ui.Run(Get<RadButton>("BtnDelMsg").PerformClick);
            Assert.True(Ui.Wait(() => grid.Rows.Count == 0));
            // The kind's Msg rows must be gone from the database, not only from the grid.
            Assert.Equal(0, Ui.Sql("select * from Msg where FatherId=@p0", kind).Rows.Count);
        }
    }
}
