namespace ElraRix.Noah.Addon
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lblFillAndVerify = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.ctlWait1 = new ElraRix.Noah.Addon.Controls.ctlWait();
            this.ctlSignAndSubmit1 = new ElraRix.Noah.Addon.Controls.ctlSignAndSubmit();
            this.ctlComplete1 = new ElraRix.Noah.Addon.Controls.ctlComplete();
            this.cbxDoctor = new ElraRix.Noah.Addon.Controls.ctlComboBoxCustom();
            this.ctlFillAndVerify1 = new ElraRix.Noah.Addon.Controls.ctlFillAndVerify();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.lnkSettings = new System.Windows.Forms.LinkLabel();
            this.lblCertification = new System.Windows.Forms.Label();
            this.ctlFormHeader1 = new ElraRix.Noah.Addon.Controls.ctlFormHeader();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFillAndVerify
            // 
            this.lblFillAndVerify.AutoSize = true;
            this.lblFillAndVerify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(142)))), ((int)(((byte)(204)))));
            this.lblFillAndVerify.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFillAndVerify.ForeColor = System.Drawing.Color.White;
            this.lblFillAndVerify.Location = new System.Drawing.Point(16, 105);
            this.lblFillAndVerify.Name = "lblFillAndVerify";
            this.lblFillAndVerify.Size = new System.Drawing.Size(103, 18);
            this.lblFillAndVerify.UseMnemonic = false;
            this.lblFillAndVerify.TabIndex = 2;
            this.lblFillAndVerify.Text = "1. Patient & Provider Information ";
            this.lblFillAndVerify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFillAndVerify.Click += new System.EventHandler(this.DebugHeaderClicked);
            // 
            // pnlContent
            // 
            this.pnlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlContent.Controls.Add(this.ctlWait1);
            this.pnlContent.Controls.Add(this.ctlSignAndSubmit1);
            this.pnlContent.Controls.Add(this.ctlComplete1);
            this.pnlContent.Controls.Add(this.cbxDoctor);
            this.pnlContent.Controls.Add(this.ctlFillAndVerify1);
            this.pnlContent.Location = new System.Drawing.Point(15, 131);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(895, 588);
            this.pnlContent.TabIndex = 5;
            // 
            // ctlWait1
            // 
            this.ctlWait1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(142)))), ((int)(((byte)(204)))));
            this.ctlWait1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlWait1.Location = new System.Drawing.Point(554, 333);
            this.ctlWait1.Name = "ctlWait1";
            this.ctlWait1.Size = new System.Drawing.Size(729, 498);
            this.ctlWait1.Status = "Professional Certification Form is being generated";
            this.ctlWait1.TabIndex = 7;
            this.ctlWait1.DocumentReceived += new ElraRix.Noah.Addon.Controls.ctlWait.PackageReceivedDelegate(this.ctlWait1_DocumentReceived);
            // 
            // ctlSignAndSubmit1
            // 
            this.ctlSignAndSubmit1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlSignAndSubmit1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlSignAndSubmit1.Location = new System.Drawing.Point(5, 524);
            this.ctlSignAndSubmit1.Name = "ctlSignAndSubmit1";
            this.ctlSignAndSubmit1.Size = new System.Drawing.Size(891, 579);
            this.ctlSignAndSubmit1.TabIndex = 6;
            this.ctlSignAndSubmit1.Cancel += new System.EventHandler(this.ctlSignAndSubmit1_Cancel);
            this.ctlSignAndSubmit1.Rejected += new System.EventHandler(this.ctlSignAndSubmit1_Rejected);
            this.ctlSignAndSubmit1.Signed += new ElraRix.Noah.Addon.Controls.ctlSignAndSubmit.PackageSignedDelegate(this.ctlSignAndSubmit1_Signed);
            // 
            // ctlComplete1
            // 
            this.ctlComplete1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlComplete1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlComplete1.Location = new System.Drawing.Point(242, 428);
            this.ctlComplete1.Name = "ctlComplete1";
            this.ctlComplete1.Size = new System.Drawing.Size(564, 314);
            this.ctlComplete1.Status = "Thank You\r\n\r\n\r\nProfessional Certification Form was successfully signed and submitted";
            this.ctlComplete1.Succeeded = true;
            this.ctlComplete1.TabIndex = 4;
            this.ctlComplete1.GoHome += new System.EventHandler(this.ctlComplete1_GoHome);
            this.ctlComplete1.RenewSession += new System.EventHandler(this.ctlComplete1_RenewSession);
            // 
            // cbxDoctor
            // 
            this.cbxDoctor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxDoctor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDoctor.DropDownWidth = 200;
            this.cbxDoctor.FormattingEnabled = true;
            this.cbxDoctor.Location = new System.Drawing.Point(759, 78);
            this.cbxDoctor.Name = "cbxDoctor";
            this.cbxDoctor.Size = new System.Drawing.Size(88, 22);
            this.cbxDoctor.TabIndex = 1;
            this.cbxDoctor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbxDoctor_DrawItem);
            this.cbxDoctor.SelectedIndexChanged += new System.EventHandler(this.cbxDoctor_SelectedIndexChanged);
            // 
            // ctlFillAndVerify1
            // 
            this.ctlFillAndVerify1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctlFillAndVerify1.Font = new System.Drawing.Font("Georgia", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlFillAndVerify1.HCP = null;
            this.ctlFillAndVerify1.Location = new System.Drawing.Point(41, 16);
            this.ctlFillAndVerify1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlFillAndVerify1.MinimumSize = new System.Drawing.Size(840, 520);
            this.ctlFillAndVerify1.Name = "ctlFillAndVerify1";
            this.ctlFillAndVerify1.Patient = null;
            this.ctlFillAndVerify1.Size = new System.Drawing.Size(891, 579);
            this.ctlFillAndVerify1.TabIndex = 5;
            this.ctlFillAndVerify1.Contunue += new ElraRix.Noah.Addon.Controls.ctlFillAndVerify.ContinueDelegate(this.ctlFillAndVerify1_Contunue);
            // 
            // lnkHelp
            // 
            this.lnkHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkHelp.AutoSize = true;
            this.lnkHelp.BackColor = System.Drawing.Color.White;
            this.lnkHelp.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(142)))), ((int)(((byte)(204)))));
            this.lnkHelp.Location = new System.Drawing.Point(805, 14);
            this.lnkHelp.Name = "lnkHelp";
            this.lnkHelp.Size = new System.Drawing.Size(33, 15);
            this.lnkHelp.TabIndex = 0;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Help";
            this.lnkHelp.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(142)))), ((int)(((byte)(204)))));
            this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
            // 
            // lnkSettings
            // 
            this.lnkSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkSettings.AutoSize = true;
            this.lnkSettings.BackColor = System.Drawing.Color.White;
            this.lnkSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkSettings.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(142)))), ((int)(((byte)(204)))));
            this.lnkSettings.Location = new System.Drawing.Point(858, 14);
            this.lnkSettings.Name = "lnkSettings";
            this.lnkSettings.Size = new System.Drawing.Size(52, 15);
            this.lnkSettings.TabIndex = 1;
            this.lnkSettings.TabStop = true;
            this.lnkSettings.Text = "Settings";
            this.lnkSettings.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(142)))), ((int)(((byte)(204)))));
            this.lnkSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSettings_LinkClicked);
            // 
            // lblCertification
            // 
            this.lblCertification.AutoSize = true;
            this.lblCertification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(142)))), ((int)(((byte)(204)))));
            this.lblCertification.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertification.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(216)))), ((int)(((byte)(239)))));
            this.lblCertification.Location = new System.Drawing.Point(369, 105);
            this.lblCertification.Name = "lblCertification";
            this.lblCertification.Size = new System.Drawing.Size(162, 18);
            this.lblCertification.TabIndex = 13;
            this.lblCertification.Text = "2. E-Sign Certification";
            this.lblCertification.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCertification.Click += new System.EventHandler(this.DebugHeaderClicked);
            // 
            // ctlFormHeader1
            // 
            this.ctlFormHeader1.BackColor = System.Drawing.Color.White;
            this.ctlFormHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlFormHeader1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlFormHeader1.Location = new System.Drawing.Point(0, 0);
            this.ctlFormHeader1.Name = "ctlFormHeader1";
            this.ctlFormHeader1.Size = new System.Drawing.Size(924, 95);
            this.ctlFormHeader1.TabIndex = 15;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(142)))), ((int)(((byte)(204)))));
            this.ClientSize = new System.Drawing.Size(924, 726);
            this.Controls.Add(this.lblCertification);
            this.Controls.Add(this.lnkSettings);
            this.Controls.Add(this.lnkHelp);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.lblFillAndVerify);
            this.Controls.Add(this.ctlFormHeader1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(940, 747);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Professional Certification Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ElraRix.Noah.Addon.Controls.ctlComboBoxCustom cbxDoctor;
        private System.Windows.Forms.Label lblFillAndVerify;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.LinkLabel lnkHelp;
        private System.Windows.Forms.LinkLabel lnkSettings;
        private System.Windows.Forms.Label lblCertification;
        private ElraRix.Noah.Addon.Controls.ctlComplete ctlComplete1;
        private ElraRix.Noah.Addon.Controls.ctlFillAndVerify ctlFillAndVerify1;
        private ElraRix.Noah.Addon.Controls.ctlSignAndSubmit ctlSignAndSubmit1;
        private ElraRix.Noah.Addon.Controls.ctlWait ctlWait1;
        private ElraRix.Noah.Addon.Controls.ctlFormHeader ctlFormHeader1;
    }
}
