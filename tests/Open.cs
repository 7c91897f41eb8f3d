/*
 * Helpers that open Form1 and drive it like a user, reaching its controls through non-public
 * fields by reflection. After clicks they pump the message loop so handlers run before the next
 * assertion. File dialogs are answered from a UI timer while the dialog's modal loop runs. The
 * assembly attribute turns off parallel test runs, so tests that open forms and dialogs run one at
 * a time.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gridEdit.Tests
{
    // Form1 を Main と同じく作って表示し、利用者と同じ手で操作する
    static class Open
    {
        public static Form1 Form()
        {
            // Showing the form and pumping messages lets the load handlers fill and lay out the
            // grid before tests read cells or cell rectangles.
            var f = new Form1();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T Part<T>(object o, string name)
        {
            var t = o.GetType();
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) t = t.BaseType;
            return (T)t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(Form1 f, string name)
        {
            // Buttons and menu items both have PerformClick, so the method is looked up by
            // reflection and one helper serves both. Pumping messages afterwards lets the click's
            // handlers and repaints run.
            Part<object>(f, name).GetType().GetMethod("PerformClick").Invoke(Part<object>(f, name), null);
            Application.DoEvents();
        }

        // 次に開くファイルダイアログでファイル名を入れて OK を押す
        public static void Answer(FileDialog d, string path)
        {
            // The tick handler runs on the UI thread inside the dialog's modal loop. It polls
            // every 50 ms until the dialog's internal form is visible. If it has not been visible
            // after 100 ticks, n reaches 100, every modal form is closed, and nothing is answered.
            var t = new Timer { Interval = 50 };
            int n = 0;
            t.Tick += (s, e) =>
            {
                if (!Part<Form>(d, "form").Visible && ++n < 100) return;
                t.Stop();
                if (n == 100)
                {
                    // 別のダイアログが開いていたら閉じる
                    foreach (var m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToList()) m.Close();
                    return;
                }
                Part<ComboBox>(d, "fileNameComboBox").Text = path;
                Part<Button>(d, "openSaveButton").PerformClick();
            };
            t.Start();
        }

        // セルを選んで入力し、確定する
        public static void Type(DataGridView g, int col, int row, string text)
        {
            g.CurrentCell = g[col, row];
            // Editing through the editing control means EndEdit commits the text the same way a
            // typed entry would, so the grid's own checks run on it.
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        // 右ボタンをセルの上で押して離す
        public static void RightClick(DataGridView g, int col, int row)
        {
            var r = g.GetCellDisplayRectangle(col, row, false);
            // The point is 5 pixels inside the cell's rectangle, so the mouse handlers find that
            // cell. A column or row of -1 gives a header cell.
            var e = new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 5, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { e });
        }

        // 行のレベル〜コメントを | でつなぐ
        public static string Line(DataGridView g, int row)
        {
            // Columns 1 to 6 run from level to comment, and column 0 (the line number) is left
            // out. An empty cell becomes an empty part between bars.
            return string.Join("|", Enumerable.Range(1, 6).Select(c => (string)g[c, row].Value));
        }
    }
}
