/*
 * Shows an alternate, code-based registration dialog. The user either opens the online
 * registration page or, for client codes 2 and 4, emails support for a code, and then types the
 * code in and validates it. The constructor chooses which of those two rows is shown from the
 * client code. A successful validation sets the DialogResult to OK and stores the normalized code
 * in regKey for the caller to read after the dialog closes.
 */
using SpeqUtils;
using SpeQAPIHelper.Registration;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace MNRegistration
{
    public partial class AlternateReg : Form
    {
        /// <summary>
        /// Holds the registration data passed to the constructor. The link handlers and the
        /// validation handler read it, so the parameterless constructor leaves it unset.
        /// </summary>
        private UserRegistrationData userData;
        /// <summary>
        /// Stays empty unless validation succeeds.
        /// </summary>
        public string regKey = "";

        public AlternateReg()
        {
            InitializeComponent();
        }

        public AlternateReg(UserRegistrationData userRegData)
        {
            InitializeComponent();
            userData = userRegData;

            if (Utils.InList(userData.clientCode, 2, 4))
            {
                ClickHere.Visible = false;
                lblRegOnline.Visible = false;

                // The hidden online-registration row sits at the top of the form. The contact row
                // is moved up to its Top so it doesn't leave a gap, and all three contact controls
                // then share one line.
                lblCustContact1.Top = ClickHere.Top;
                lnkEmail.Top = lblCustContact1.Top;
                lblCustContact2.Top = lblCustContact1.Top;

                lblCustContact1.Visible = true;
                lnkEmail.Visible = true;
                lblCustContact2.Visible = true;

                // Sets the same address per client code that GetCustMailToURL uses for the mail
                // link.
                if (userData.clientCode == 2)
                    lnkEmail.Text = "valspeq.support@vendor.example";
                else if (userData.clientCode == 4)
                    lnkEmail.Text = "srvspeq.support@vendor.example";
            }
        }

        private void ClickHere_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string regUrl = Registration.GetAltRegistrationURL(userData);
            ProcessStartInfo sInfo = new ProcessStartInfo(regUrl);
            Process.Start(sInfo);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_Validate_Click(object sender, EventArgs e)
        {
            // The code is normalized before it is checked and stored, so " ab12 " becomes "AB12".
            string regKey = txt_RegistrationCode.Text.Trim().ToUpper();

            if (!Registration.ValidateRegCode(regKey, userData))
            {
                MessageBox.Show("Registration code invalid.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show("Registration code validated. User registered successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // DialogResult and regKey are set before Close so the code that showed the dialog
                // sees OK and can read the code.
                this.DialogResult = DialogResult.OK;
                this.regKey = regKey;
                this.Close();
            }

        }

        private void lnkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = GetCustMailToURL(userData);
            ProcessStartInfo sInfo = new ProcessStartInfo(url);
            Process.Start(sInfo);
        }

        private string GetCustMailToURL(UserRegistrationData userData)
        {
            string toAddress = "";
            string speqApp = "";

            switch (userData.clientCode)
            {
                case 2:
                    toAddress = "valspeq.support@vendor.example";
                    speqApp = "ValSpeQ Customer Edition";
                    break;
                case 4:
                    toAddress = "srvspeq.support@vendor.example";
                    speqApp = "SRVSpeQ Lite Edition";
                    break;
            }

            // A client code other than 2 or 4 gives an empty string instead of a mailto link.
            if (toAddress == "")
                return "";

            string subject = speqApp + " - Registration Code Requested";
            string body = "Please send a registration code for the following user.\r\n\r\n";

            body += "First Name: " + userData.firstName + "\r\n";
            body += "Last Name: " + userData.lastName + "\r\n";
            body += "Email: " + userData.email + "\r\n";
            body += "Company: " + userData.company + "\r\n";
            body += "Country: " + userData.country + "\r\n";
            body += "Phone: " + userData.phone + "\r\n";
            body += "App Version: " + userData.clientVersion + "\r\n";

            // Each part is percent-encoded, so spaces and the CRLF line breaks in the body become
            // %20 and %0D%0A, and "A B" becomes "A%20B".
            return "mailto:" + Uri.EscapeDataString(toAddress) + "?subject=" + Uri.EscapeDataString(subject) + "&body=" + Uri.EscapeDataString(body);
        }
    }
}
