/*
 * Runs the main form only when no other process holds the named mutex, otherwise shows a notice;
 * unhandled UI-thread exceptions open an error dialog, then end the application.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace jalviZo
{
    /// <summary>
    /// 프로그램의 기본 진입점입니다.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {

            // MDI 폼 여러개 사용 하지 못하도록 한다.
            Mutex mu = new Mutex(true, "jalviZo", out bool isNew);

            // isNew is true only when this call created the named mutex, so a second launch takes
            // the else branch.
            if (isNew)
            {
                Application.ThreadException += Application_ThreadException;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new FormMain());
                // Keeps the mutex reachable until Run returns, so garbage collection cannot
                // release it early.
                GC.KeepAlive(mu);
            }
            else
            {
                MessageBox.Show("프로그램이 이미 실행 중입니다", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                FormException form = new FormException(e.Exception.StackTrace, e.Exception.Message);
                form.ShowDialog();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when showing the dialog throws, so the application always exits.
                Application.Exit();
            }
        }
    }
}
