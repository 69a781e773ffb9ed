/*
 * Drives AlternateReg and frmLogin through real modal loops. The tests check the layout for each
 * client code, the mailto link built by the private GetCustMailToURL, the refused validation,
 * Cancel, and the login dialog's error when it closes without a code. The assembly attribute runs
 * test collections one after another, so no two dialogs are shown at the same time.
 */
using MNRegistration;
using SpeQAPIHelper.Registration;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MNRegistration.Tests
{
    // Opens each dialog as the example does, with ShowDialog, and acts on it once it is shown; the
    // dialog is closed afterwards, also when an assertion fails.
    public class DialogTests
    {
        /// <summary>
        /// whenShown runs inside the dialog's own message loop, so ShowDialog returns only after
        /// Close. A modal form closed that way reports Cancel when no button set another result.
        /// </summary>
        private static DialogResult ShowDialog(Form dialog, Action<Form> whenShown)
        {
            dialog.Shown += (sender, e) =>
            {
                try { whenShown(dialog); }
                finally { dialog.Close(); }
            };
            return dialog.ShowDialog();
        }

        /// <summary>
        /// Looks only among the form's direct child controls by Name. A name that isn't there gives
        /// null.
        /// </summary>
        private static T Find<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls[name];
        }

        /// <summary>
        /// Code 1 expects the online link. Codes 2 and 4 expect the contact line with their own
        /// support address.
        /// </summary>
        [Theory]
        [InlineData(1, true, null)]
        [InlineData(2, false, "valspeq.support@vendor.example")]
        [InlineData(4, false, "srvspeq.support@vendor.example")]
        public void Layout_ShowsOnlineLinkOrContactLineForTheClientCode(int clientCode, bool online, string address)
        {
            var dialog = new AlternateReg(new UserRegistrationData { clientCode = clientCode });
            ShowDialog(dialog, d =>
            {
                var clickHere = Find<LinkLabel>(d, "ClickHere");
                var lnkEmail = Find<LinkLabel>(d, "lnkEmail");
                Assert.Equal(online, clickHere.Visible);
                Assert.Equal(online, Find<Label>(d, "lblRegOnline").Visible);
                Assert.Equal(!online, lnkEmail.Visible);
                Assert.Equal(!online, Find<Label>(d, "lblCustContact1").Visible);
                if (!online)
                {
                    Assert.Equal(address, lnkEmail.Text);
                    // The contact link must take the online link's place at the same height.
                    Assert.Equal(clickHere.Top, lnkEmail.Top);
                }
            });
        }

        [Fact]
        public void CustMailTo_EscapesEachPartAndIsEmptyForOnlineCodes()
        {
            // The values hold a space, "&", "?" and CRLF so that the escaping of each part is
            // exercised.
            var user = new UserRegistrationData
            {
                clientCode = 4,
                firstName = "Ann Lee",
                lastName = "Smith",
                email = "ann@example.com",
                company = "A & B?",
                country = "US",
                phone = "555\r\n1",
                clientVersion = "2.0",
            };
            // The method is private and reached by reflection. If it is renamed, GetMethod gives
            // null and Invoke throws.
            var method = typeof(AlternateReg).GetMethod("GetCustMailToURL", BindingFlags.Instance | BindingFlags.NonPublic);
            var dialog = new AlternateReg(user);

            string url = (string)method.Invoke(dialog, new object[] { user });

            Assert.StartsWith("mailto:srvspeq.support%40vendor.example?subject=", url);
            // No raw space or line break may survive in the link.
            Assert.DoesNotContain(url, c => c == ' ' || c == '\r' || c == '\n');
            // Splitting on "&" yields exactly subject and body only because the "&" in the company
            // name was escaped.
            var query = url.Substring(url.IndexOf('?') + 1).Split('&');
            Assert.Equal(2, query.Length);
            Assert.Equal("subject=SRVSpeQ Lite Edition - Registration Code Requested", Uri.UnescapeDataString(query[0]));
            Assert.Equal("body=Please send a registration code for the following user.\r\n\r\n" +
                "First Name: Ann Lee\r\nLast Name: Smith\r\nEmail: ann@example.com\r\nCompany: A & B?\r\n" +
                "Country: US\r\nPhone: 555\r\n1\r\nApp Version: 2.0\r\n", Uri.UnescapeDataString(query[1]));

            // Code 1 is an online code, so no mailto link is built.
            user.clientCode = 1;
            Assert.Equal("", method.Invoke(dialog, new object[] { user }));
            dialog.Dispose();
        }

        [Fact]
        public void Validate_RefusedCodeWarnsAndKeepsTheDialogOpen()
        {
            // Mono's message box draws its text itself, so the warning is told by its caption.
            var dialog = new AlternateReg(new UserRegistrationData { clientCode = 1 });
            string warning = null;
            bool stayedOpen = false;

            var result = ShowDialog(dialog, d =>
            {
                // The warning box is modal: a timer on the same thread closes it once it shows.
                var timer = new Timer { Interval = 200 };
                // Polls every 200 ms and takes the first open form other than the dialog as the
                // warning box. Until that box appears, the tick just returns and polling goes on.
                timer.Tick += (sender, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != d);
                    if (box == null) return;
                    timer.Stop();
                    warning = box.Text;
                    box.Close();
                };
                timer.Start();

                Find<TextBox>(d, "txt_RegistrationCode").Text = " abc-123 ";
                // The click doesn't return until the modal warning is closed by the timer, so
                // stayedOpen is read afterwards.
                Find<Button>(d, "btn_Validate").PerformClick();
                stayedOpen = d.Visible && d.DialogResult == DialogResult.None;
            });

            Assert.Equal("Warning", warning);
            Assert.True(stayedOpen);
            // The registration check refuses every code, so regKey stays empty.
            Assert.Equal("", dialog.regKey);
            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void Cancel_ClosesWithDialogResultCancel()
        {
            var dialog = new AlternateReg(new UserRegistrationData { clientCode = 2 });
            var clicked = DialogResult.None;
            var result = ShowDialog(dialog, d =>
            {
                // The button sets the Cancel result before the helper's Close runs.
                Find<Button>(d, "btn_Cancel").PerformClick();
                clicked = d.DialogResult;
            });
            Assert.Equal(DialogResult.Cancel, clicked);
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("", dialog.regKey);
        }

        [Fact]
        public void Login_ClosedWithoutCodeLeavesErrorMsg()
        {
            // "about:blank" yields no authorization code, and the dialog is closed as soon as it
            // shows.
            var login = new frmLogin { TargetUrl = "about:blank" };
            ShowDialog(login, d => { });
            Assert.Null(login.AuthCode);
            Assert.Equal("Could not obtain authorization code.", login.ErrorMsg);
        }
    }
}
