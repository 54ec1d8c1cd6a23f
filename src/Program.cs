/*
 * Starts the Windows Forms application with Form_Main as its main window, after routing unhandled
 * exceptions from the UI thread and from any other thread to a message box that shows the
 * exception message.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The handlers are attached before Application.Run, so exceptions raised while the
            // form runs reach them.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Main());
        }

        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowErrorMessage(e.Exception, "Application_ThreadException");
        }

        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object; a value that is not an Exception is ignored and
            // no message is shown.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                ShowErrorMessage(ex, "Application_UnhandledException");
            }
        }

        public static void ShowErrorMessage(Exception ex, string extraMessage)
        {
            MessageBox.Show(extraMessage + " \n----------------\n\n【Error details】\n" + ex.Message + "\n\n");
        }
    }
}
