/*
 * Asks the user to accept the text of Agreement.txt before the main window opens, and ends the
 * program if it is not accepted. Settings are saved on exit, and any unhandled dispatcher
 * exception is shown in a dialog before the program shuts down.
 */
using System.IO;
using System.Windows;
using System.Windows.Threading;
using ZalveLix.Properties;
using ZalveLix.Utility;

namespace ZalveLix
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            var agreement = new AgreementWindow();
            agreement.agreementText.Text = File.ReadAllText(FS.GetFileInAppFolder("Agreement.txt"));
            // ShowDialog gives null when the window closes without a result, so only an explicit
            // true goes on.
            if (agreement.ShowDialog() != true)
            {
                this.Shutdown();
                return;
            }

            // no window is open while the agreement is asked: only now may closing a window end the program
            this.ShutdownMode = ShutdownMode.OnMainWindowClose;
            this.MainWindow = new MainWindow();
            this.MainWindow.Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // Writes changes made while running, such as the skin chosen in the main window.
            Settings.Default.Save();
            base.OnExit(e);
        }

        private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Marking the exception handled keeps the dispatcher from rethrowing it, so the dialog
            // can show before the shutdown.
            e.Handled = true;

            var exceptionWindow = new ExceptionWindow();
            exceptionWindow.exceptionText.Text = e.Exception.Message;
            exceptionWindow.exceptionStack.Text = e.Exception.ToString();
            exceptionWindow.ShowDialog();
            this.Shutdown();
        }
    }
}
