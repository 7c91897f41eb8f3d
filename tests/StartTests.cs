/*
 * Checks the start state of Form1: its title, a row height of 28, the seven column headers, and 99
 * rows numbered 01 to 99 in column 0.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace gridEdit.Tests
{
    public class StartTests
    {
        [Fact]
        public void Form1_shows_99_numbered_lines_under_seven_headers()
        {
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");

                Assert.Equal("NRob プログラマ", f.Text);
                Assert.Equal(28, g.Rows[0].Height);
                Assert.Equal(new[] { "行", "レベル", "コマンド", "①", "②", "③", "コメント" },
                             g.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // ToString with 00 pads to two digits, the same line numbers the program files
                // use.
                Assert.Equal(Enumerable.Range(1, 99).Select(i => i.ToString("00")),
                             g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
            }
        }
    }
}
