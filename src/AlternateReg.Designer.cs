namespace MNRegistration
{
    partial class AlternateReg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblRegOnline;
        private System.Windows.Forms.LinkLabel ClickHere;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_RegistrationCode;
        private System.Windows.Forms.Button btn_Validate;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label lblCustContact2;
        private System.Windows.Forms.Label lblCustContact1;
        private System.Windows.Forms.LinkLabel lnkEmail;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRegOnline = new System.Windows.Forms.Label();
            this.ClickHere = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_RegistrationCode = new System.Windows.Forms.TextBox();
            this.btn_Validate = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lblCustContact2 = new System.Windows.Forms.Label();
            this.lblCustContact1 = new System.Windows.Forms.Label();
            this.lnkEmail = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblRegOnline
            // 
            this.lblRegOnline.AutoSize = true;
            this.lblRegOnline.Location = new System.Drawing.Point(99, 13);
            this.lblRegOnline.Name = "lblRegOnline";
            this.lblRegOnline.Size = new System.Drawing.Size(173, 13);
            this.lblRegOnline.TabIndex = 4;
            this.lblRegOnline.Text = "to complete your registration online.";
            // 
            // ClickHere
            // 
            this.ClickHere.AutoSize = true;
            this.ClickHere.Location = new System.Drawing.Point(47, 13);
            this.ClickHere.Name = "ClickHere";
            this.ClickHere.Size = new System.Drawing.Size(54, 13);
            this.ClickHere.TabIndex = 0;
            this.ClickHere.TabStop = true;
            this.ClickHere.Text = "Click here";
            this.ClickHere.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ClickHere_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(47, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(406, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Then enter the registration code you are given into the field below and click Vali" +
    "date.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(47, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Registration Code";
            // 
            // txt_RegistrationCode
            // 
            this.txt_RegistrationCode.Location = new System.Drawing.Point(50, 95);
            this.txt_RegistrationCode.Name = "txt_RegistrationCode";
            this.txt_RegistrationCode.Size = new System.Drawing.Size(219, 20);
            this.txt_RegistrationCode.TabIndex = 1;
            // 
            // btn_Validate
            // 
            this.btn_Validate.Location = new System.Drawing.Point(50, 137);
            this.btn_Validate.Name = "btn_Validate";
            this.btn_Validate.Size = new System.Drawing.Size(75, 23);
            this.btn_Validate.TabIndex = 2;
            this.btn_Validate.Text = "Validate";
            this.btn_Validate.UseVisualStyleBackColor = true;
            this.btn_Validate.Click += new System.EventHandler(this.btn_Validate_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 137);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lblCustContact2
            // 
            this.lblCustContact2.AutoSize = true;
            this.lblCustContact2.Location = new System.Drawing.Point(256, 167);
            this.lblCustContact2.Name = "lblCustContact2";
            this.lblCustContact2.Size = new System.Drawing.Size(147, 13);
            this.lblCustContact2.TabIndex = 7;
            this.lblCustContact2.Text = "to request a registration code.";
            this.lblCustContact2.Visible = false;
            // 
            // lblCustContact1
            // 
            this.lblCustContact1.AutoSize = true;
            this.lblCustContact1.Location = new System.Drawing.Point(47, 167);
            this.lblCustContact1.Name = "lblCustContact1";
            this.lblCustContact1.Size = new System.Drawing.Size(78, 13);
            this.lblCustContact1.TabIndex = 8;
            this.lblCustContact1.Text = "Please contact";
            this.lblCustContact1.Visible = false;
            // 
            // lnkEmail
            // 
            this.lnkEmail.AutoSize = true;
            this.lnkEmail.Location = new System.Drawing.Point(122, 167);
            this.lnkEmail.Name = "lnkEmail";
            this.lnkEmail.Size = new System.Drawing.Size(128, 13);
            this.lnkEmail.TabIndex = 9;
            this.lnkEmail.TabStop = true;
            this.lnkEmail.Text = "valspeq.support@vendor.example";
            this.lnkEmail.Visible = false;
            this.lnkEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEmail_LinkClicked);
            // 
            // AlternateReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(478, 189);
            this.Controls.Add(this.lnkEmail);
            this.Controls.Add(this.lblCustContact1);
            this.Controls.Add(this.lblCustContact2);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Validate);
            this.Controls.Add(this.txt_RegistrationCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ClickHere);
            this.Controls.Add(this.lblRegOnline);
            this.Name = "AlternateReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alternate Registration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
