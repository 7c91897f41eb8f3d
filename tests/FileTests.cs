/*
 * Reads program text files into the grid and writes the grid back out, with each file dialog
 * answered by Open.Answer. A test arms Answer before clicking the button or menu item that opens
 * the dialog, because the dialog is modal inside that click. Prog holds one line of every command,
 * so the read test shows how each file field maps to the grid columns. The save tests compare
 * files written after a read with the text that was read, and each test uses its own temporary
 * folder.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace gridEdit.Tests
{
    public class FileTests
    {
        // すべてのコマンドを含むプログラム
        static readonly string[] Prog =
        {
            "01G+30+30:10;forward",
            "02M-20+10",
            "03V1:01:50",
            "04W:10",
            "05L1:01",
            "06O1:+30",
            "07?S1<+30;if",
            "08+B:01",
            "09+JB:02",
            "10-$C3:40,60",
            "11-+#T1=+30",
            "12-JLB:X1>05",
            "13JLQ:S2!30",
            "14#X1=10+05",
            "15JLS:",
            "16JLE:",
        };

        static string Dir()
        {
            // A random folder name keeps the files of separate tests and runs apart.
            string d = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(d);
            return d;
        }

        [Fact]
        public void Read_button_and_header_item_put_each_line_on_the_line_its_number_names()
        {
            string d = Dir(), a = Path.Combine(d, "a.txt"), b = Path.Combine(d, "b.txt");
            File.WriteAllLines(a, Prog);
            // This file has a single line, numbered 03, so it can show that a line goes to the row
            // its number names and not to the first row.
            File.WriteAllLines(b, new[] { "03+W:05;wait" });
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");

                // The timer Answer starts fills the dialog once it appears during the click below.
                Open.Answer(Open.Part<FileDialog>(f, "OpenFileDialog_R"), a);
                Open.Click(f, "btnFRead");
                Assert.Equal("|G|+30|+30|10|forward", Open.Line(g, 0));
                Assert.Equal("|M|-20|+10||", Open.Line(g, 1));
                Assert.Equal("|V|1|01|50|", Open.Line(g, 2));
                Assert.Equal("|W|10|||", Open.Line(g, 3));
                Assert.Equal("|L|1|01||", Open.Line(g, 4));
                Assert.Equal("|O|1|+30||", Open.Line(g, 5));
                Assert.Equal("|?|S1|<|+30|if", Open.Line(g, 6));
                // A level sign moves to the level column, and the command gets one leading space
                // per sign.
                Assert.Equal("+| B|01|||", Open.Line(g, 7));
                Assert.Equal("+| JB|02|||", Open.Line(g, 8));
                Assert.Equal("-| $|C3|40|60|", Open.Line(g, 9));
                // The two signs of -+ give two spaces before #.
                Assert.Equal("-+|  #|T1|=|+30|", Open.Line(g, 10));
                Assert.Equal("-| JLB|X1|>|05|", Open.Line(g, 11));
                Assert.Equal("|JLQ|S2|!|30|", Open.Line(g, 12));
                Assert.Equal("|#X1=|10|+|05|", Open.Line(g, 13));
                Assert.Equal("|JLS||||", Open.Line(g, 14));
                Assert.Equal("|JLE||||", Open.Line(g, 15));

                // 見出しのメニューで読むと画面をクリアしてから置く
                Open.Answer(Open.Part<FileDialog>(f, "OpenFileDialog_R"), b);
                Open.Click(f, "ctm4Read");
                Assert.Equal("|||||", Open.Line(g, 0));
                Assert.Equal("+| W|05|||wait", Open.Line(g, 2));
            }
        }

        [Fact]
        public void Save_button_and_header_item_write_txt_that_reads_back_the_same()
        {
            string d = Dir(), a = Path.Combine(d, "prog.txt");
            // saved1 has no extension and saved2.prg has another one. Both saves are expected to
            // end up with a .txt extension.
            string s1 = Path.Combine(d, "saved1"), s2 = Path.Combine(d, "saved2.prg");
            File.WriteAllLines(a, Prog);
            using (var f = Open.Form())
            {
                Open.Answer(Open.Part<FileDialog>(f, "OpenFileDialog_R"), a);
                Open.Click(f, "btnFRead");

                Open.Answer(Open.Part<FileDialog>(f, "saveFileDialog1"), s1);
                Open.Click(f, "btnFWrite");
                Open.Answer(Open.Part<FileDialog>(f, "saveFileDialog1"), s2);
                Open.Click(f, "ctm4Write");
            }
            // The written lines match Prog exactly, including the level signs, the colon and the
            // ;comment.
            Assert.Equal(Prog, File.ReadAllLines(s1 + ".txt"));
            Assert.Equal(Prog, File.ReadAllLines(Path.Combine(d, "saved2.txt")));
        }

        [Fact]
        public void Save_of_a_full_grid_writes_all_99_lines()
        {
            string d = Dir(), a = Path.Combine(d, "full.txt"), s = Path.Combine(d, "out");
            var full = new string[99];
            for (int i = 0; i < 99; i++) full[i] = (i + 1).ToString("00") + "W:05";
            File.WriteAllLines(a, full);
            using (var f = Open.Form())
            {
                Open.Answer(Open.Part<FileDialog>(f, "OpenFileDialog_R"), a);
                Open.Click(f, "btnFRead");
                Open.Answer(Open.Part<FileDialog>(f, "saveFileDialog1"), s);
                Open.Click(f, "btnFWrite");
            }
            Assert.Equal(full, File.ReadAllLines(s + ".txt"));
        }

        [Fact]
        public void Clear_empties_every_line()
        {
            string a = Path.Combine(Dir(), "c.txt");
            File.WriteAllLines(a, Prog);
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                Open.Answer(Open.Part<FileDialog>(f, "OpenFileDialog_R"), a);
                Open.Click(f, "btnFRead");

                Open.Click(f, "btnClear");
                for (int r = 0; r < 99; r++) Assert.Equal("|||||", Open.Line(g, r));
                // Clear leaves the line number in column 0, which Line leaves out, so row 0 still
                // reads 01.
                Assert.Equal("01", g[0, 0].Value);
            }
        }
    }
}
