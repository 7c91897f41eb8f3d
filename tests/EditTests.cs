/*
 * Sets a command on row 0 through its menu item, types three operand texts into columns 3 to 5,
 * then compares the joined line with the form's expected output. Each case opens a new form, so
 * cases share no state. The expected strings show what the form does to typed text: it adds signs,
 * pads to two digits, uppercases variables, replaces values it does not accept, and empties
 * operands the command does not take.
 */
using System.Windows.Forms;
using Xunit;

namespace gridEdit.Tests
{
    public class EditTests
    {
        // コマンドを選んでから、①②③に入力する
        static string Edit(string item, string op1, string op2, string op3)
        {
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                g.CurrentCell = g[2, 0];
                Open.Click(f, item);
                Open.Type(g, 3, 0, op1);
                Open.Type(g, 4, 0, op2);
                Open.Type(g, 5, 0, op3);
                return Open.Line(g, 0);
            }
        }

        [Fact]
        public void Signs_are_added_and_digits_forced()
        {
            // In G, a bare 5 in ① gets a sign and a zero and becomes +05. ③ takes no sign, so x5
            // comes out as 05. In M, ③ is not used, so the 9 typed there leaves it empty.
            Assert.Equal("|G|+05|-03|05|", Edit("ctMenuG", "5", "-3", "x5"));
            Assert.Equal("|M|+10|+07||", Edit("ctMenuM", "1x", "+7", "9"));
            Assert.Equal("|V|0|07|S4|", Edit("ctMenuV", "a", "7", "s4"));
            Assert.Equal("|O|0|+X4||", Edit("ctMenuO", "?", "x4", "1"));
            // B takes only ①, so the 1s typed into ② and ③ do not show up.
            Assert.Equal("|B|07|||", Edit("ctMenuB", "7", "1", "1"));
        }

        [Fact]
        public void Variables_and_symbols_are_checked()
        {
            // For an S condition, t in ① gives T1, k in ② falls back to =, and -9 in ③ keeps its
            // sign and is padded to -09.
            Assert.Equal("|?|T1|=|-09|", Edit("ctm1_IfS_S1", "t", "k", "-9"));
            Assert.Equal("|$|C1|I3|09|", Edit("ctm1_LHS_S1", "c", "i3", "9"));
            Assert.Equal("|#|X1|/|+02|", Edit("ctm1_SetT_T1", "q", "/", "2"));
            // For #X1=, ① is the plain number 12 with no sign added, while t4 in ③ is uppercased
            // to T4.
            Assert.Equal("|#X1=|12|=|T4|", Edit("ctm1_SetX_X1", "12", "k", "t4"));
            // For JLQ, ③ is a two-digit number, so the letter x gives 00.
            Assert.Equal("|JLQ|S5|!|00|", Edit("ctm1_JLQ", "s5", "!", "x"));
        }

        [Fact]
        public void An_operand_of_only_spaces_is_left_unchecked()
        {
            using (var f = Open.Form())
            {
                var g = Open.Part<DataGridView>(f, "dGmain");
                System.Exception err = null;
                // DataError records any exception the grid raises while committing a value.
                // Assert.Null therefore shows that committing two spaces raised none.
                g.DataError += (s, e) => err = e.Exception;
                g.CurrentCell = g[2, 0];
                Open.Click(f, "ctm1_IfS_S1");
                Open.Type(g, 3, 0, "  ");
                Assert.Null(err);
                // The spaces stay as typed, and ② and ③ keep the defaults the ? command put there.
                Assert.Equal("|?|  |<|+30|", Open.Line(g, 0));
            }
        }

        [Fact]
        public void Operands_a_command_does_not_take_stay_empty()
        {
            // W takes only ①. L takes ① unpadded and pads ② to 02. JB takes only ①. JLS takes no
            // operands, so every typed 1 is dropped.
            Assert.Equal("|W|05|||", Edit("ctMenuW", "5", "1", "1"));
            Assert.Equal("|L|3|02||", Edit("ctMenuL", "3", "2", "1"));
            Assert.Equal("|JB|04|||", Edit("ctm1_JB", "4", "1", "1"));
            Assert.Equal("|JLS||||", Edit("ctm1_JLS", "1", "1", "1"));
        }
    }
}
