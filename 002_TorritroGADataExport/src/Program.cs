/*
 * Starts the WinForms app with one MainForm and shows any unhandled UI-thread exception message
 * through that form.
 */
using System;
using System.Windows.Forms;

namespace Torritro.GAData.Export
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var mainForm = new MainForm();
            // The handler is attached before Run, so it covers exceptions raised inside the
            // message loop.
            Application.ThreadException += (sender, args) => mainForm.ShowErrorMessage(args.Exception.Message);
            Application.Run(mainForm);
        }
    }
}
