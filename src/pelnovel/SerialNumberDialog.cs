/*
 * Shows a Windows Forms dialog that displays a computer ID built from the startup drive's volume
 * serial number, can open a mail client with that ID, and takes a pasted serial number back. The
 * constructor builds the controls, puts the localized text into index 0 of each two-language
 * string array, and copies those texts into the controls. The Load event then computes the ID,
 * which fills both the read-only ID box and the mail body text. The bottom button stores the
 * pasted text for SerialNumber, sets the result to OK and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace pelnovel
{
    public class SerialNumberDialog : Form
    {
        /// <summary>
        /// Window caption. The constructor assigns it after InitializeComponent, so it replaces the
        /// caption set there.
        /// </summary>
        public const string SerialNumberDialogFormName = "CS Serial Number 1.4";
        private CSLocalization csLocalization;
        /// <summary>
        /// Computer ID text that is sent with the request mail.
        /// </summary>
        private string localInformationMessage = string.Empty;
        /// <summary>
        /// Local instance for the serial number.
        /// </summary>
        private string localSerialNumber = string.Empty;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private Button buttonSerialNumberInputClose;
        private TextBox RegisterComputerBox;
        private Label labelInputInformation;
        private Label labelComputerID;
        private Label RegisterComputerLabel;
        private PictureBox pictureBoxLogo;
        private Button buttonSendMail;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panelSendMail;
        private Panel panelRegister;
        private Label labelMailToAddress;
        private TextBox textBoxSystemID;

        /// <summary>
        /// Win32 call that reports volume details for a root path. Only serial_number is used, and
        /// the caller ignores the return value.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(string drivePath, StringBuilder volumeNameBuffer,
             UInt32 volumeNameSize, ref UInt32 volumeSerialNumber, ref UInt32 maximumComponentLength, ref UInt32 fileSystemFlags,
             StringBuilder fileSystemNameBuffer, UInt32 fileSystemNameSize);

        /// <summary>
        /// Each array holds English at [0] and German at [1]. LocalizeString overwrites [0] with
        /// the chosen text, so all later code reads only [0].
        /// </summary>
        private string[] localMailMessage = { "Computer ID", "Identifikationsnummer" };
        private string[] mailComputerIdLabel = { "Computer ID", "Identifikationsnummer" };
        private string[] buttonClose = { "&Close", "Beenden" };
        private string[] mailToMessageBody = { "I want to have a serial number for the following computer:", "Ich möchten für folgenden Computer eine Seriennummer erhalten:" };
        private string[] mailToSubject = { "Serial Number", "Einstellungen" };
        private string[] pasteMessage = { "Paste serial number here:", "Seriennummer hier eingeben:" };
        private string[] mailToAddressLabel = { "Email address", "Email Adresse" };
        private string[] computerIdLabel = { "Your computer ID", "Ihre Identifikationsnummer" };
        private string[] mailButtonLabel = { "Generate Mail", "Email erstellen" };
        private string[] getSusMessageBox = { "Unexpected error", "Unerwarteter Fehler" };
        private string[] setSusMessage = { "Serial number not valid, your account is not valid", "Seriennummer nicht gültig, Ihr Account ist nicht gültig" };
        private string[] serialNumberMessageBox = { "Please send the computer ID manually", "Bitte senden Sie die Identifikationsnummer manuell" };
        private string[] inputInformation = { "Serial Number", "Seriennummer" };

        /// <summary>
        /// Serial Nummer Dialog to enter a new serial number provided by the vendor.
        /// </summary>
        public SerialNumberDialog()
        {
            // This must run first, because the lines below write into the controls it creates.
            InitializeComponent();
            this.Text = SerialNumberDialog.SerialNumberDialogFormName;
            this.csLocalization = new CSLocalization("");
            this.TopMost = true;
            this.localSerialNumber = string.Empty;
            this.localInformationMessage = string.Empty;

            // Localizing must happen before the block below copies the texts into the controls.
            // Otherwise the controls would show the unlocalized [0] entries.
            this.LocalizeString(this.mailToAddressLabel);
            this.LocalizeString(this.computerIdLabel);
            this.LocalizeString(this.buttonClose);
            this.LocalizeString(this.inputInformation);
            this.LocalizeString(this.localMailMessage);
            this.LocalizeString(this.mailComputerIdLabel);
            this.LocalizeString(this.pasteMessage);
            this.LocalizeString(this.mailToSubject);
            this.LocalizeString(this.mailToMessageBody);
            this.LocalizeString(this.getSusMessageBox);
            this.LocalizeString(this.setSusMessage);
            this.LocalizeString(this.serialNumberMessageBox);
            this.LocalizeString(this.mailButtonLabel);

            this.buttonSerialNumberInputClose.Text = this.buttonClose[0];
            this.labelInputInformation.Text = this.inputInformation[0];
            this.labelComputerID.Text = this.computerIdLabel[0];
            this.RegisterComputerLabel.Text = this.pasteMessage[0];
            this.labelMailToAddress.Text = this.mailToAddressLabel[0];
            this.buttonSendMail.Text = this.mailButtonLabel[0];

            // Forces one table layout refresh after all label texts are set. Both labels'
            // TextChanged events also call this handler.
            this.labelComputerID_TextChanged(this, new EventArgs());
        }

        /// <summary>
        /// Serial Number property to give access outside of the dialog.
        /// </summary>
        public string SerialNumber { get { return this.localSerialNumber; } }

        /// <summary>
        /// Launch an email client to send the user id to request a serial number.
        /// </summary>
        /// <param name="sender">     The object passed to the method.</param>
        /// <param name="e">          The e as EventArgs passed to the method.</param>
        private void LaunchEmail(object sender, EventArgs e)
        {
            try
            {
                // The body joins the localized request sentence and the ID line that
                // GenerateComputerID built, separated by a colon and a space.
                String str = this.mailToMessageBody[0] + ": " + this.localInformationMessage;
                System.Diagnostics.Process.Start(String.Format(@"mailto:{0}?subject={1}&body={2}", "service@vendor.example", this.mailToSubject[0], str));
            }
            catch (Exception)
            {
                // If the mail client fails to start for any reason, one message box shows three
                // localized lines asking the user to send the ID by hand.
                MessageBox.Show(this.getSusMessageBox[0] + " \n" + this.setSusMessage[0] + ".\n" + this.serialNumberMessageBox[0] + ".\n");
            }
        }

        /// <summary>
        /// Takes over the provided serial number and closes the dialog.
        /// </summary>
        /// <param name="sender">     The object passed to the method.</param>
        /// <param name="e">          The e as EventArgs passed to the method.</param>
        private void ButtonRegisterComputerClick(object sender, EventArgs e)
        {
            // This handler is wired to the button labelled from buttonClose, so closing through it
            // always stores the text and returns OK. The multiline text is taken unchanged, so
            // SerialNumber can be empty.
            this.localSerialNumber = RegisterComputerBox.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Generates the computer id based on the volume serial number of the drive the application runs from.
        /// </summary>
        private void GenerateComputerID()
        {
            // Only the first character of the startup directory's root is kept, and it is rebuilt
            // into a "X:\" path.
            DirectoryInfo d = new DirectoryInfo(Application.StartupPath);
            char letter = d.Root.ToString()[0];
            String drp = letter.ToString();
            UInt32 serial_number = 0;
            UInt32 maxlen = 0;
            UInt32 flags = 0;
            StringBuilder volname = new StringBuilder(256);
            StringBuilder sysname = new StringBuilder(256);
            drp += @":\";
            // Only a thrown exception is caught here. The call's return value is never checked.
            try { GetVolumeInformation(drp, volname, (uint)volname.Capacity, ref serial_number, ref maxlen, ref flags, sysname, (uint)sysname.Capacity); }
            catch { serial_number = 0; }
            // This is uint arithmetic: a serial of 123456789 gives 123454825. A serial below 1964,
            // such as 0, wraps in the default unchecked context to 4294965332.
            uint computerNumber = serial_number - 1964;
            // The last four decimal digits are multiplied by 7: 123454825 gives 4825 * 7 = 33775,
            // so the ID reads "123454825-33775". A computerNumber with fewer than four digits
            // makes Substring throw.
            int fakeCount = (Int32.Parse(computerNumber.ToString().Substring(computerNumber.ToString().Length - 4, 4))) * 7;
            this.textBoxSystemID.Text = this.localMailMessage[0] + ": " + computerNumber.ToString() + "-" + fakeCount.ToString();
            // Matching the form's back colour, together with BorderStyle None, makes the read-only
            // box look like a label while its text stays selectable.
            this.textBoxSystemID.BackColor = this.BackColor;
            // This is the same number pair as the display, prefixed with the mail label, and
            // LaunchEmail uses it as the mail body.
            this.localInformationMessage = this.mailComputerIdLabel[0] + ": " + computerNumber.ToString() + "-" + fakeCount.ToString();
        }

        /// <summary>
        /// Localizes the string depending on the language chosen in the Windows settings.
        /// </summary>
        /// <param name="localStringArray">Array of two strings [i] = EN, [i+1] = DE.</param>
        private void LocalizeString(String[] localStringArray)
        {
            // Only [0] is written; [1] stays as passed. CSLocalization.GetText receives both
            // candidates.
            localStringArray[0] = csLocalization.GetText(localStringArray[0], localStringArray[1]);
            return;
        }

        private void SerialNumberDialog_Load(object sender, EventArgs e)
        {
            // The ID is generated on Load, after the constructor, so until then the ID box shows
            // its initial text "Computer ID".
            this.GenerateComputerID();
        }

        private void labelComputerID_TextChanged(object sender, EventArgs e)
        {
            // Update immediately repaints any invalidated areas of the table.
            tableLayoutPanel1.Update();
        }

        /// <summary>
        /// Releases the component container when it exists, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column, seven-row table. Rows 0 to 2 hold the three headings, row 3 the ID
        /// box, row 4 the mail panel, row 5 (100 percent) the stretching serial input, and row 6
        /// the logo and close button. The German texts set here are replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SerialNumberDialog));
            this.buttonSerialNumberInputClose = new Button();
            this.RegisterComputerBox = new TextBox();
            this.labelInputInformation = new Label();
            this.labelComputerID = new Label();
            this.RegisterComputerLabel = new Label();
            this.pictureBoxLogo = new PictureBox();
            this.buttonSendMail = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.labelMailToAddress = new Label();
            this.panelSendMail = new Panel();
            this.panelRegister = new Panel();
            this.textBoxSystemID = new TextBox();
            ((ISupportInitialize)this.pictureBoxLogo).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelSendMail.SuspendLayout();
            this.panelRegister.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSerialNumberInputClose
            // 
            this.buttonSerialNumberInputClose.Location = new System.Drawing.Point(303, 52);
            this.buttonSerialNumberInputClose.Name = "buttonSerialNumberInputClose";
            this.buttonSerialNumberInputClose.Size = new System.Drawing.Size(90, 45);
            this.buttonSerialNumberInputClose.TabIndex = 3;
            this.buttonSerialNumberInputClose.Text = "Beenden";
            this.buttonSerialNumberInputClose.UseVisualStyleBackColor = true;
            this.buttonSerialNumberInputClose.Click += new EventHandler(this.ButtonRegisterComputerClick);
            // 
            // RegisterComputerBox
            // 
            this.RegisterComputerBox.Dock = DockStyle.Fill;
            this.RegisterComputerBox.Location = new System.Drawing.Point(3, 127);
            this.RegisterComputerBox.Multiline = true;
            this.RegisterComputerBox.Name = "RegisterComputerBox";
            this.RegisterComputerBox.Size = new System.Drawing.Size(402, 117);
            this.RegisterComputerBox.TabIndex = 2;
            // 
            // labelInputInformation
            // 
            this.labelInputInformation.Dock = DockStyle.Fill;
            this.labelInputInformation.Location = new System.Drawing.Point(3, 0);
            this.labelInputInformation.Name = "labelInputInformation";
            this.labelInputInformation.Size = new System.Drawing.Size(402, 25);
            this.labelInputInformation.TabIndex = 3;
            this.labelInputInformation.Text = "Seriennummer";
            this.labelInputInformation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInputInformation.TextChanged += new EventHandler(this.labelComputerID_TextChanged);
            // 
            // labelComputerID
            // 
            this.labelComputerID.Dock = DockStyle.Fill;
            this.labelComputerID.Location = new System.Drawing.Point(3, 38);
            this.labelComputerID.Name = "labelComputerID";
            this.labelComputerID.Size = new System.Drawing.Size(402, 25);
            this.labelComputerID.TabIndex = 6;
            this.labelComputerID.Text = "Ihre Identifikationsnummer";
            this.labelComputerID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelComputerID.TextChanged += new EventHandler(this.labelComputerID_TextChanged);
            // 
            // RegisterComputerLabel
            // 
            this.RegisterComputerLabel.AutoSize = true;
            this.RegisterComputerLabel.Location = new System.Drawing.Point(3, 9);
            this.RegisterComputerLabel.Name = "RegisterComputerLabel";
            this.RegisterComputerLabel.Size = new System.Drawing.Size(215, 13);
            this.RegisterComputerLabel.TabIndex = 10;
            this.RegisterComputerLabel.Text = "Seriennummer hier eingeben:";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = (System.Drawing.Image)resources.GetObject("pictureBoxLogo.Image");
            this.pictureBoxLogo.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(112, 106);
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 11;
            this.pictureBoxLogo.TabStop = false;
            // 
            // buttonSendMail
            // 
            this.buttonSendMail.Location = new System.Drawing.Point(303, 4);
            this.buttonSendMail.Name = "buttonSendMail";
            this.buttonSendMail.Size = new System.Drawing.Size(90, 23);
            this.buttonSendMail.TabIndex = 1;
            this.buttonSendMail.Text = "Email erstellen";
            this.buttonSendMail.UseVisualStyleBackColor = true;
            this.buttonSendMail.Click += new EventHandler(this.LaunchEmail);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelMailToAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxSystemID, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelInputInformation, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.RegisterComputerBox, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panelSendMail, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panelRegister, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelComputerID, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(408, 353);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // labelMailToAddress
            // 
            this.labelMailToAddress.AutoSize = true;
            this.labelMailToAddress.Dock = DockStyle.Fill;
            this.labelMailToAddress.Location = new System.Drawing.Point(3, 25);
            this.labelMailToAddress.Name = "labelMailToAddress";
            this.labelMailToAddress.Size = new System.Drawing.Size(402, 13);
            this.labelMailToAddress.TabIndex = 12;
            this.labelMailToAddress.Text = "Email Adresse";
            this.labelMailToAddress.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelSendMail
            // 
            this.panelSendMail.Controls.Add(this.RegisterComputerLabel);
            this.panelSendMail.Controls.Add(this.buttonSendMail);
            this.panelSendMail.Dock = DockStyle.Fill;
            this.panelSendMail.Location = new System.Drawing.Point(3, 87);
            this.panelSendMail.Name = "panelSendMail";
            this.panelSendMail.Size = new System.Drawing.Size(402, 34);
            this.panelSendMail.TabIndex = 10;
            // 
            // panelRegister
            // 
            this.panelRegister.Controls.Add(this.pictureBoxLogo);
            this.panelRegister.Controls.Add(this.buttonSerialNumberInputClose);
            this.panelRegister.Dock = DockStyle.Fill;
            this.panelRegister.Location = new System.Drawing.Point(3, 250);
            this.panelRegister.Name = "panelRegister";
            this.panelRegister.Size = new System.Drawing.Size(402, 100);
            this.panelRegister.TabIndex = 11;
            // 
            // textBoxSystemID
            // 
            this.textBoxSystemID.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSystemID.BorderStyle = BorderStyle.None;
            this.textBoxSystemID.Dock = DockStyle.Fill;
            this.textBoxSystemID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSystemID.Location = new System.Drawing.Point(3, 66);
            this.textBoxSystemID.Name = "textBoxSystemID";
            this.textBoxSystemID.ReadOnly = true;
            this.textBoxSystemID.Size = new System.Drawing.Size(402, 15);
            this.textBoxSystemID.TabIndex = 13;
            this.textBoxSystemID.TabStop = false;
            this.textBoxSystemID.Text = "Computer ID";
            this.textBoxSystemID.TextAlign = HorizontalAlignment.Center;
            // 
            // SerialNumberDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 353);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "SerialNumberDialog";
            this.Text = "Serial Number";
            this.Load += new EventHandler(this.SerialNumberDialog_Load);
            ((ISupportInitialize)this.pictureBoxLogo).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelSendMail.ResumeLayout(false);
            this.panelSendMail.PerformLayout();
            this.panelRegister.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
