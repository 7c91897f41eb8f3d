using System.Reflection;
using System.Windows.Forms;
using gridEdit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gridEdit.Tests
{
    // Form1 を Main と同じく作って表示し、その部品を取り出す
    static class Open
    {
        public static Form1 Form()
        {
            var f = new Form1();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T Part<T>(Form1 f, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        public static object Call(Form1 f, string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
        }
    }
}
