using EvlaRio.Processor.Helper;
using EvlaRio.Processor.Helper.Logging;
using EvlaRio.Processor.Models;
using EvlaRio.Processor.Supporters;
using Newtonsoft.Json;
using RenlaLor.Properties;

namespace RenlaLor
{
    internal static class Program
    {
        /// <summary>
        /// Started as "RenlaLor.exe username password": logs in, then opens Change Password.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // This must run before the first window is created, or WinForms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            // Missing arguments become empty strings, so the checks below report them and no index
            // is read past the end.
            string username = args.Length > 0 ? args[0] : string.Empty;
            string password = args.Length > 1 ? args[1] : string.Empty;
            if (string.IsNullOrEmpty(username))
            {
                MessageHelper.Error(Resources.UsernameRequired, "ERROR");
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                MessageHelper.Error(Resources.PasswordRequired, "ERROR");
                return;
            }

            LoginResponse login;
            try
            {
                // Blocks until the service answers; there is no form or message loop yet.
                login = AuthenticationHelper.Login(username, password).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                new ErrorTraceLogHelper().Error($"[Login]: {ex}");
                // A refused login carries the service's reply as the message.
                var reply = ex is AggregateException ? JsonConvert.DeserializeObject<Response>(ex.Message) : null;
                MessageHelper.Error(reply?.Message ?? "Login error occurred", "ERROR");
                return;
            }

            // Only 1 counts as expired; any other value opens the ordinary dialog.
            using (var changePassword = new ChangePassword(login.Data.IsPasswordExpired == 1))
            {
                changePassword.ShowDialog();
            }

            // Save's logout goes on after the dialog has closed; it finishes before the program ends.
            while (!AuthenticationHelper.LoggingOut.IsCompleted)
            {
                // DoEvents lets the logout finish while this thread waits, and the sleep keeps the
                // loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }
    }
}
