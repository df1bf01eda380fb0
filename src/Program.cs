/*
 * Starts the Windows Forms app: visual styles are set before any form exists, then Run blocks
 * until frmMain closes.
 */
using System;
using System.Windows.Forms;

namespace RalviRo
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
