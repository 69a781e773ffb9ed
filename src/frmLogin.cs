/*
 * Hosts an embedded browser for a single sign-on login. The caller sets TargetUrl before showing
 * the form, and the form navigates there on load. After every navigation, a "code" query parameter
 * in the browser's URL is saved as AuthCode and the form closes. When the form closes without a
 * code or an error, ErrorMsg is filled in. Each loaded page has its buttons adjusted, the username
 * is captured into SSO, and the Enter key is routed to the shared login button.
 */
using SpeQAPIHelper.Registration;
using SpeqUtils;
using System;
using System.Web;
using System.Windows.Forms;

namespace MNRegistration
{
    public partial class frmLogin : Form
    {
        public string TargetUrl { get; set; }
        public string SSO { get; set; }
        public string ErrorMsg { get; set; }
        public string AuthCode { get; set; }

        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // TargetUrl must hold an absolute URL by the time the form loads.
            wbBrowser.Url = new Uri(TargetUrl);
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            wbBrowser.Dispose();

            // This lets a caller detect failure, for example when the user closes the window
            // before any redirect carries a code.
            if (string.IsNullOrWhiteSpace(ErrorMsg) && string.IsNullOrWhiteSpace(AuthCode))
            {
                ErrorMsg = "Could not obtain authorization code.";
            }
        }


        private void wbBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // A query such as "?code=abc&state=x" gives an AuthCode of "abc".
            var queryStrings = HttpUtility.ParseQueryString(wbBrowser.Url.Query);
            if (queryStrings["code"] != null)
            {
                AuthCode = queryStrings["code"];
                Close();
            }
        }

        private void wbBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            //Hide the login button used for the Presentation API
            HtmlElement ssoField = wbBrowser.Document.GetElementById("username");
            HtmlElement submitBtn = wbBrowser.Document.GetElementById("submitFrm");
            if (submitBtn != null) submitBtn.Style = "display: none";

            HtmlElement loginSharedBtn = wbBrowser.Document.GetElementById("submitFrmShared");
            if (loginSharedBtn != null)
            {
                loginSharedBtn.SetAttribute("value", "Log In");

                // The username is read when the button is clicked, so SSO gets what the user
                // typed, not the page's initial value.
                if (ssoField != null)
                    loginSharedBtn.Click += (btnsender, args) => this.SSO = ssoField.GetAttribute("value");
            }

            //Listen for enter key hit in the password field, when there is a shared button to press
            HtmlElement passwordField = wbBrowser.Document.GetElementById("password");
            if (passwordField != null && loginSharedBtn != null)
            {
                // Clears the page's own key handler so Enter submits only through
                // the shared button.
                passwordField.SetAttribute("onkeypress", "");
                // Pressing Enter (key code 13) clicks the shared button, which also fires the SSO
                // capture above.
                passwordField.KeyPress += (btnsender, args) => { if (args.KeyPressedCode == (int)Keys.Enter) loginSharedBtn.InvokeMember("click"); };
            }
        }
    }
}
