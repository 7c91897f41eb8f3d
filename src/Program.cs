/*
 * Starts the Windows Forms app with Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace gridEdit
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
