/*
 * Right-clicking a cell picks the context menu from the clicked column, and for column 4 also from
 * the row's command. Each menu item then acts on the current cell or selected rows. The tests
 * cover which menu each place gets and the symbol, row, level and command menus. The level tests
 * show how a row's level follows the row above and how level changes indentation, colour and loop
 * commands.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace gridEdit.Tests
{
    public class MenuTests
    {
        // セルを右クリックし、メニュー項目を押す
        static void Menu(Form1 f, DataGridView g, int col, int row, string item)
        {
            Open.RightClick(g, col, row);
            Open.Click(f, item);
        }

        // コマンド列で右クリックし、メニュー項目を押す
        static void Cmd(Form1 f, DataGridView g, int row, string item)
        {
            Menu(f, g, 2, row, item);
        }

        [Fact]
        public void Right_click_shows_the_menu_that_each_column_needs()
        {
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                // Rows 0 to 3 get ?, #, JLB and G, so the menus of column 4 can be compared by
                // command.
                Cmd(f, g, 0, "ctm1_IfS_S1");
                Cmd(f, g, 1, "ctm1_SetT_T1");
                Cmd(f, g, 2, "ctm1_JLB");
                Cmd(f, g, 3, "ctMenuG");

                // Row -1 is the column header row, and column -1 is the row header.
                Open.RightClick(g, 2, -1);
                Assert.Same(Open.Part<ContextMenuStrip>(f, "ctm4"), g.ContextMenuStrip);
                Open.RightClick(g, -1, 1);
                Assert.Same(Open.Part<ContextMenuStrip>(f, "ctm2"), g.ContextMenuStrip);
                Open.RightClick(g, 0, 1);
                Assert.Same(Open.Part<ContextMenuStrip>(f, "ctm2"), g.ContextMenuStrip);
                Open.RightClick(g, 1, 1);
                Assert.Same(Open.Part<ContextMenuStrip>(f, "ctm3"), g.ContextMenuStrip);
                Open.RightClick(g, 2, 1);
                Assert.Same(Open.Part<ContextMenuStrip>(f, "ctm1"), g.ContextMenuStrip);
                // Rows holding ? and JLB get the comparison menu ctm5, the # row gets ctm6, and
                // the G row gets a menu with no items.
                Open.RightClick(g, 4, 0);
                Assert.Same(Open.Part<ContextMenuStrip>(f, "ctm5"), g.ContextMenuStrip);
                Open.RightClick(g, 4, 2);
                Assert.Same(Open.Part<ContextMenuStrip>(f, "ctm5"), g.ContextMenuStrip);
                Open.RightClick(g, 4, 1);
                Assert.Same(Open.Part<ContextMenuStrip>(f, "ctm6"), g.ContextMenuStrip);
                Open.RightClick(g, 4, 3);
                Assert.Empty(g.ContextMenuStrip.Items);

                // 記号メニューは②に入れる
                Menu(f, g, 4, 0, "ctm5H");
                Menu(f, g, 4, 1, "ctm6M");
                Assert.Equal("|?|S1|>|+30|", Open.Line(g, 0));
                Assert.Equal("|#|T1|*|+30|", Open.Line(g, 1));
            }
        }

        [Fact]
        public void Row_menu_inserts_deletes_and_moves_selected_rows_in_their_order()
        {
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                Cmd(f, g, 0, "ctMenuG");
                Cmd(f, g, 1, "ctMenuM");
                Cmd(f, g, 2, "ctMenuW");
                Cmd(f, g, 3, "ctMenuB");

                g.CurrentCell = g[1, 1];
                // Insert puts an empty line at the current row and moves M down to row 2. Delete
                // then removes that empty line.
                Open.Click(f, "ctm2Ins");
                Assert.Equal("|||||", Open.Line(g, 1));
                Assert.Equal("|M|+30|+30||", Open.Line(g, 2));
                Open.Click(f, "ctm2Del");
                Assert.Equal("|M|+30|+30||", Open.Line(g, 1));

                // M と W を下の行から選んで切り取り、B の前へ行の順に貼り付ける
                g.CurrentCell = g[1, 0];
                g.Rows[2].Selected = true;
                g.Rows[1].Selected = true;
                Open.Click(f, "ctm2Cut");
                Assert.Equal("|B|01|||", Open.Line(g, 1));
                g.CurrentCell = g[1, 1];
                // The paste goes before B at row 1 and keeps row order, M then W, whatever order
                // they were selected in.
                Open.Click(f, "ctm2Paste");
                Assert.Equal(new[] { "|G|+30|+30|10|", "|M|+30|+30||", "|W|10|||", "|B|01|||" },
                             new[] { Open.Line(g, 0), Open.Line(g, 1), Open.Line(g, 2), Open.Line(g, 3) });

                // コピーは元の行を残す
                g.CurrentCell = g[1, 0];
                g.Rows[0].Selected = true;
                g.Rows[1].Selected = true;
                Open.Click(f, "ctm2Copy");
                g.CurrentCell = g[1, 4];
                // After the copy, G and M stay on rows 0 and 1, and the paste puts them on rows 4
                // and 5.
                Open.Click(f, "ctm2Paste");
                Assert.Equal(new[] { "|G|+30|+30|10|", "|M|+30|+30||", "|G|+30|+30|10|", "|M|+30|+30||" },
                             new[] { Open.Line(g, 0), Open.Line(g, 1), Open.Line(g, 4), Open.Line(g, 5) });
            }
        }

        [Fact]
        public void Level_menu_follows_the_line_above_with_indent_and_colour()
        {
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                // Rows 0 to 4 hold ?S1, ?X1, G, W and B. Rows 0 and 1 are conditions.
                Cmd(f, g, 0, "ctm1_IfS_S1");
                Cmd(f, g, 1, "ctm1_IfX_X1");
                Cmd(f, g, 2, "ctMenuG");
                Cmd(f, g, 3, "ctMenuW");
                Cmd(f, g, 4, "ctMenuB");

                // 先頭行は変えない
                Menu(f, g, 1, 0, "ctm3Plus");
                Assert.Equal("", g[1, 0].Value);

                // 条件文の次は前行のレベルに足す
                Menu(f, g, 1, 1, "ctm3Plus");
                Menu(f, g, 1, 2, "ctm3Minas");
                Assert.Equal("+| ?|X1|<|+30|", Open.Line(g, 1));
                Assert.Equal("+-|  G|+30|+30|10|", Open.Line(g, 2));

                // 条件文でなければ前行の最後の記号を置き換える
                Menu(f, g, 1, 3, "ctm3Plus");
                Assert.Equal("++|  W|10|||", Open.Line(g, 3));

                // ←－ は一段戻して - にする、一段なら無くす
                Menu(f, g, 1, 4, "ctm3MM");
                Assert.Equal("-| B|01|||", Open.Line(g, 4));
                Menu(f, g, 1, 1, "ctm3MM");
                Assert.Equal("|?|X1|<|+30|", Open.Line(g, 1));

                // The expected back colours follow the rows' commands: ? rows PaleTurquoise, G
                // white, B Thistle.
                Assert.Equal(Color.PaleTurquoise, g.Rows[1].DefaultCellStyle.BackColor);
                Assert.Equal(Color.White, g.Rows[2].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Thistle, g.Rows[4].DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void Command_menu_fills_the_line_with_its_defaults()
        {
            // Each item goes on its own row, rows 0 to 23. The variable in an item's name is the
            // one its defaults use, as in ctm1_IfC_C5 giving C5.
            var items = new[]
            {
                new[] { "ctMenuG", "|G|+30|+30|10|" },
                new[] { "ctMenuM", "|M|+30|+30||" },
                new[] { "ctMenuV", "|V|1|01|50|" },
                new[] { "ctMenuW", "|W|10|||" },
                new[] { "ctMenuL", "|L|1|01||" },
                new[] { "ctMenuO", "|O|1|+30||" },
                new[] { "ctm1_IfS_S8", "|?|S8|<|+30|" },
                new[] { "ctm1_IfC_C5", "|?|C5|<|+30|" },
                new[] { "ctm1_IfX_X0", "|?|X0|<|+30|" },
                new[] { "ctm1_IfT_T3", "|?|T3|<|+30|" },
                new[] { "ctm1_IfI_I7", "|?|I7|<|+30|" },
                new[] { "ctm1_LHS_S2", "|$|S2|40|60|" },
                new[] { "ctm1_LHC_C3", "|$|C3|40|60|" },
                new[] { "ctm1_LHX_X9", "|$|X9|40|60|" },
                new[] { "ctm1_LHT_T1", "|$|T1|40|60|" },
                new[] { "ctm1_LHI_I4", "|$|I4|40|60|" },
                new[] { "ctm1_SetX_X3", "|#X3=|10|+|00|" },
                new[] { "ctm1_SetT_T2", "|#|T2|=|+30|" },
                new[] { "ctMenuB", "|B|01|||" },
                new[] { "ctm1_JB", "|JB|01|||" },
                new[] { "ctm1_JLQ", "|JLQ|00|=|00|" },
                new[] { "ctm1_JLS", "|JLS||||" },
                new[] { "ctm1_JLB", "|JLB|00|=|00|" },
                new[] { "ctm1_JLE", "|JLE||||" },
            };
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                for (int i = 0; i < items.Length; i++)
                {
                    Cmd(f, g, i, items[i][0]);
                    Assert.Equal(items[i][1], Open.Line(g, i));
                }
            }
        }

        [Fact]
        public void Loops_other_than_JLB_become_JB_on_a_line_with_a_level()
        {
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                Cmd(f, g, 0, "ctm1_IfS_S1");
                // Under the ?S1 condition on row 0, Plus gives rows 1 to 5 the level + each.
                for (int r = 1; r <= 5; r++)
                {
                    Menu(f, g, 1, r, "ctm3Plus");
                }
                // On a row with a level, JLQ, JLS and JLE all become JB with its default 01. JLB
                // keeps its own defaults.
                Cmd(f, g, 1, "ctm1_JLQ");
                Cmd(f, g, 2, "ctm1_JLS");
                Cmd(f, g, 3, "ctm1_JLE");
                Cmd(f, g, 4, "ctm1_JLB");
                Assert.Equal("+| JB|01|||", Open.Line(g, 1));
                Assert.Equal("+| JB|01|||", Open.Line(g, 2));
                Assert.Equal("+| JB|01|||", Open.Line(g, 3));
                Assert.Equal("+| JLB|00|=|00|", Open.Line(g, 4));
                // The expected back colours are MistyRose for JB and LemonChiffon for JLB.
                Assert.Equal(Color.MistyRose, g.Rows[1].DefaultCellStyle.BackColor);
                Assert.Equal(Color.LemonChiffon, g.Rows[4].DefaultCellStyle.BackColor);

                // レベルを後から付けても同じ
                Cmd(f, g, 5, "ctMenuG");
                Cmd(f, g, 6, "ctm1_JLQ");
                Cmd(f, g, 7, "ctm1_JLB");
                // Here the commands are set first, and + is typed into the level column
                // afterwards. JLQ is still turned into JB.
                Open.Type(g, 1, 6, "+");
                Open.Type(g, 1, 7, "+");
                Assert.Equal("+| JB|01|||", Open.Line(g, 6));
                Assert.Equal("+| JLB|00|=|00|", Open.Line(g, 7));
            }
        }
    }
}
