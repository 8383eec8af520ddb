/*
 * Starts the Windows Forms app on an STA thread with visual styles enabled, and runs Form1 as the
 * main window until it closes.
 */
namespace telreTix
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        ///  해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
