/*
 * Runs the application with formMain as its main window.
 */
using System;
using System.Windows.Forms;

namespace winZhuiciMain_Taobao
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
