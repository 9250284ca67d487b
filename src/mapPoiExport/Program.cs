/*
 * Starts the WinForms app, shows the message of any unhandled UI-thread exception in a warning box
 * instead of the default error dialog, and runs MainFrame until it closes.
 */
using System;
using System.Windows.Forms;

namespace mapPoiExport
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点，未处理的异常以提示框显示其信息
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (sender, e) => MessageBox.Show(e.Exception.Message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Application.Run(new MainFrame());
        }
    }
}
