using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace gridEdit.Tests
{
    // stubs/nrob.sh の下で動かす：ロボットの代役が NROB_PORT（既定 /dev/ttyUSB0）で待っている
    public class RobotTests
    {
        /// <summary>
        /// The port must appear among the items the form puts in cmbPortName.
        /// </summary>
        static readonly string Port = Environment.GetEnvironmentVariable("NROB_PORT") ?? "/dev/ttyUSB0";

        [Fact]
        public void Write_then_read_brings_the_program_back_without_comments()
        {
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                var cmb = Open.Part<ComboBox>(f, "cmbPortName");
                Assert.Contains(Port, cmb.Items.Cast<string>());
                cmb.SelectedItem = Port;

                g.CurrentCell = g[2, 0];
                Open.Click(f, "ctMenuG");
                Open.Type(g, 6, 0, "forward");
                g.CurrentCell = g[2, 1];
                Open.Click(f, "ctm1_IfX_X2");
                g.CurrentCell = g[1, 2];
                Open.Click(f, "ctm3Plus");
                g.CurrentCell = g[2, 2];
                Open.Click(f, "ctm1_JLB");
                g.CurrentCell = g[2, 3];
                Open.Click(f, "ctMenuW");
                // Row 0 was given the comment forward, but the expected read-back lines have an
                // empty comment column.
                var sent = new[] { "|G|+30|+30|10|", "|?|X2|<|+30|", "+| JLB|00|=|00|", "|W|10|||" };

                Open.Click(f, "btnCWrite");
                // Clearing between the write and the read makes sure the rows that come back came
                // from the robot. Row 4 must stay empty.
                Open.Click(f, "btnClear");
                Open.Click(f, "btnCRead");
                Assert.Equal(sent, Enumerable.Range(0, 4).Select(r => Open.Line(g, r)));
                Assert.Equal("|||||", Open.Line(g, 4));
            }
        }

        [Fact]
        public void Where_no_robot_answers_read_leaves_the_grid_cleared_and_write_shows_red()
        {
            // socat links a pseudo-terminal at Port plus mute, with sleep 30 on its other end, so
            // nothing ever answers there. Any link left behind is deleted first so that
            // File.Exists waits for the new one.
            string mute = Port + "mute";
            File.Delete(mute);
            using (var f = Open.Form())
            using (var p = Process.Start("socat", "pty,raw,echo=0,link=" + mute + " EXEC:\"sleep 30\""))
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                var cmb = Open.Part<ComboBox>(f, "cmbPortName");
                while (!File.Exists(mute)) Thread.Sleep(50);

                // クリックで一覧を更新する
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(cmb, new object[] { EventArgs.Empty });
                // Invoking OnClick above refreshes the port list, so the new link can be selected,
                // and the next line checks that it was.
                cmb.SelectedItem = mute;
                Assert.Equal(mute, cmb.SelectedItem);

                g.CurrentCell = g[2, 0];
                Open.Click(f, "ctMenuG");
                Open.Click(f, "btnCRead");
                // Row 0 held G before the read, and the read with no answer leaves it cleared.
                Assert.Equal("|||||", Open.Line(g, 0));

                // 書込みでは応答が無いことを赤で見せる
                var b = Open.Part<Button>(f, "btnCWrite");
                bool red = false;
                // Paint records whether the button was ever drawn enabled with red text. The
                // message pumping inside Open.Click lets those paints happen during the write.
                b.Paint += (s, e) => red |= b.Enabled && b.ForeColor == Color.Red;
                Open.Click(f, "btnCWrite");
                Assert.True(red);
                // socat is stopped here, and the link it made is removed after the using blocks.
                p.Kill();
            }
            File.Delete(mute);
        }
    }
}
