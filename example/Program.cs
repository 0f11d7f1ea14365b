/*
 * Opens the settings dialog on a new session; each time it closes with OK, prints what it saved
 * and opens it again. Cancel ends the example.
 */
using System;
using System.Windows.Forms;
using Obsalin;

namespace Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // The same session is handed to every dialog, so each opening starts from what the
            // previous OK saved.
            AppSession session = new AppSession("example", "Example", new AppSettings());
            // The loop goes on while the dialog closes with OK; any other result, such as Cancel,
            // ends Main.
            while (new FrmMiviFenSetting(session).ShowDialog() == DialogResult.OK)
            {
                // Cfg is read after the dialog has closed, so these lines print what OK wrote into
                // the session.
                AppSettings cfg = session.Cfg;
                Console.WriteLine($"Username: {cfg.Username}");
                // The printed value is the stored form, which the tests expect to differ from the
                // typed password.
                Console.WriteLine($"Password (as stored): {cfg.Password}");
                Console.WriteLine($"PhoneFormat: {cfg.PhoneFormat}");
                Console.WriteLine($"FilterPhoneInitial: {cfg.FilterPhoneInitial}");
                Console.WriteLine($"IsSaveOnlyHasPhone: {cfg.IsSaveOnlyHasPhone}");
                Console.WriteLine($"IntervalListMin: {cfg.IntervalListMin}");
                Console.WriteLine($"IntervalListMax: {cfg.IntervalListMax}");
                Console.WriteLine($"IntervalNextPageMin: {cfg.IntervalNextPageMin}");
                Console.WriteLine($"IntervalNextPageMax: {cfg.IntervalNextPageMax}");
                Console.WriteLine($"IntervalDetailMin: {cfg.IntervalDetailMin}");
                Console.WriteLine($"IntervalDetailMax: {cfg.IntervalDetailMax}");
                Console.WriteLine($"FilterUrls: {cfg.FilterUrls}");
            }
        }
    }
}
