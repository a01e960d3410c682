/*
 * Runs formMain as the main window; the program exits when it closes.
 */
using System;
using System.Windows.Forms;

namespace winSortTaobao
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new formMain());
        }
    }
}
