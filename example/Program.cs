/*
 * Runs one of two dialogs from the command line and prints what it leaves behind. With "login
 * ADDRESS" it shows frmLogin pointed at that address and prints AuthCode, SSO and ErrorMsg.
 * Otherwise it builds the user's registration data from the positional arguments and shows
 * AlternateReg, printing its dialog result and regKey.
 */
using MNRegistration;
using SpeQAPIHelper.Registration;
using System;
using System.Windows.Forms;

namespace Example
{
    // Does the host program's part: opens one of the dialogs and prints what it hands back.
    //   Example.exe CLIENTCODE [FIRST [LAST [EMAIL [COMPANY [COUNTRY [PHONE [VERSION]]]]]]]
    //   Example.exe login ADDRESS
    static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // "login" without an address is rejected the same way as no arguments at all, with
            // exit code 2.
            if (args.Length == 0 || (args[0] == "login" && args.Length < 2))
            {
                Console.Error.WriteLine("usage: Example.exe CLIENTCODE [FIRST LAST EMAIL COMPANY COUNTRY PHONE VERSION] | login ADDRESS");
                return 2;
            }

            if (args[0] == "login")
            {
                var login = new frmLogin { TargetUrl = args[1] };
                login.ShowDialog();
                Console.WriteLine("AuthCode: " + login.AuthCode);
                Console.WriteLine("SSO: " + login.SSO);
                Console.WriteLine("ErrorMsg: " + login.ErrorMsg);
                return 0;
            }

            // Missing trailing arguments become empty strings, so with three arguments the email
            // field and every field after it are "".
            string Arg(int i) => i < args.Length ? args[i] : "";
            var userData = new UserRegistrationData
            {
                clientCode = int.Parse(args[0]),
                firstName = Arg(1),
                lastName = Arg(2),
                email = Arg(3),
                company = Arg(4),
                country = Arg(5),
                phone = Arg(6),
                clientVersion = Arg(7),
            };
            var reg = new AlternateReg(userData);
            Console.WriteLine("DialogResult: " + reg.ShowDialog());
            Console.WriteLine("regKey: " + reg.regKey);
            return 0;
        }
    }
}
