/*
 * A window for choosing instrument test runs. Setup and the four test buttons start hidden:
 * ticking the agreement option reveals Setup, and Help reveals the contact line. The LAN-port
 * option is toggled by hand, with its state held in Module1.LANPortRadiobutton for other code to
 * read. Quit hands shutdown to Module1.exit.
 */
using System;
using System.Windows.Forms;
namespace ImplantRadiation
{
    public partial class Form1 : Form
    {
        private Button button_Setup;
        private TextBox textBox_GPIB;
        private Button button_TC27_2_TS1;
        private Button button_TC27_2_TS2;
        private Button button_TC27_3_TS;
        private Button button_Quit;
        private Button button_TC27_4_TS;
        private Label label_Status;
        private Label label_Status2;
        private TextBox textBoxUseLANPort;
        private RadioButton radioButton1;
        private LinkLabel linkLabel1;
        private Label labelContact;
        private Button buttonHelp;
        private RadioButton radioButtonUseLANPort;
        private Label labelGPIBAddress;
        private TextBox textBoxGPIBAddress;
        private System.ComponentModel.Container components;
        public Form1()
        {
            // initialized stays false if InitializeComponent throws, so the finally block disposes
            // the half-built form before the exception leaves the constructor.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Only Dispose(true) calls this. The check skips the call when no component container was
        /// ever created.
        /// </summary>
        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        /// <summary>
        /// Layout is suspended while controls are configured so that placement is computed once at
        /// the end rather than after each property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Setup = new Button();
            this.textBox_GPIB = new TextBox();
            this.button_TC27_2_TS1 = new Button();
            this.button_TC27_2_TS2 = new Button();
            this.button_TC27_3_TS = new Button();
            this.button_Quit = new Button();
            this.button_TC27_4_TS = new Button();
            this.label_Status = new Label();
            this.label_Status2 = new Label();
            this.radioButtonUseLANPort = new RadioButton();
            this.textBoxUseLANPort = new TextBox();
            this.radioButton1 = new RadioButton();
            this.linkLabel1 = new LinkLabel();
            this.labelContact = new Label();
            this.buttonHelp = new Button();
            this.labelGPIBAddress = new Label();
            this.textBoxGPIBAddress = new TextBox();
            base.SuspendLayout();
            this.button_Setup.Location = new System.Drawing.Point(356, 24);
            this.button_Setup.Name = "button_Setup";
            this.button_Setup.Size = new System.Drawing.Size(92, 39);
            this.button_Setup.TabIndex = 0;
            this.button_Setup.Text = "SetUp";
            this.button_Setup.UseVisualStyleBackColor = true;
            this.button_Setup.Visible = false;
            this.button_Setup.Click += new EventHandler(this.button_Setup_Click);
            this.textBox_GPIB.Location = new System.Drawing.Point(39, 229);
            this.textBox_GPIB.Name = "textBox_GPIB";
            this.textBox_GPIB.Size = new System.Drawing.Size(319, 20);
            this.textBox_GPIB.TabIndex = 1;
            this.button_TC27_2_TS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.button_TC27_2_TS1.Location = new System.Drawing.Point(39, 24);
            this.button_TC27_2_TS1.Name = "button_TC27_2_TS1";
            this.button_TC27_2_TS1.Size = new System.Drawing.Size(119, 44);
            this.button_TC27_2_TS1.TabIndex = 2;
            this.button_TC27_2_TS1.Text = "TC 27.2 TS1";
            this.button_TC27_2_TS1.UseVisualStyleBackColor = true;
            this.button_TC27_2_TS1.Visible = false;
            this.button_TC27_2_TS1.Click += new EventHandler(this.button_TC27_2_TS1_Click);
            this.button_TC27_2_TS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.button_TC27_2_TS2.Location = new System.Drawing.Point(189, 24);
            this.button_TC27_2_TS2.Name = "button_TC27_2_TS2";
            this.button_TC27_2_TS2.Size = new System.Drawing.Size(119, 44);
            this.button_TC27_2_TS2.TabIndex = 3;
            this.button_TC27_2_TS2.Text = "TC 27.2 TS2";
            this.button_TC27_2_TS2.UseVisualStyleBackColor = true;
            this.button_TC27_2_TS2.Visible = false;
            this.button_TC27_2_TS2.Click += new EventHandler(this.button_TC27_2_TS2_Click);
            this.button_TC27_3_TS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.button_TC27_3_TS.Location = new System.Drawing.Point(39, 95);
            this.button_TC27_3_TS.Name = "button_TC27_3_TS";
            this.button_TC27_3_TS.Size = new System.Drawing.Size(119, 44);
            this.button_TC27_3_TS.TabIndex = 4;
            this.button_TC27_3_TS.Text = "TC 27.3 TS";
            this.button_TC27_3_TS.UseVisualStyleBackColor = true;
            this.button_TC27_3_TS.Visible = false;
            this.button_TC27_3_TS.Click += new EventHandler(this.button_TC27_3_TS_Click);
            this.button_Quit.Location = new System.Drawing.Point(356, 95);
            this.button_Quit.Name = "button_Quit";
            this.button_Quit.Size = new System.Drawing.Size(92, 33);
            this.button_Quit.TabIndex = 5;
            this.button_Quit.Text = "QUIT";
            this.button_Quit.UseVisualStyleBackColor = true;
            this.button_Quit.Click += new EventHandler(this.button_Quit_Click);
            this.button_TC27_4_TS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.button_TC27_4_TS.Location = new System.Drawing.Point(39, 164);
            this.button_TC27_4_TS.Name = "button_TC27_4_TS";
            this.button_TC27_4_TS.Size = new System.Drawing.Size(119, 44);
            this.button_TC27_4_TS.TabIndex = 6;
            this.button_TC27_4_TS.Text = "TC 27.4 TS";
            this.button_TC27_4_TS.UseVisualStyleBackColor = true;
            this.button_TC27_4_TS.Visible = false;
            this.button_TC27_4_TS.Click += new EventHandler(this.button_TC27_4_TS_Click);
            this.label_Status.AutoSize = true;
            this.label_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_Status.Location = new System.Drawing.Point(33, 261);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(307, 24);
            this.label_Status.TabIndex = 7;
            this.label_Status.Text = "Ensure SMx GPIB Addr Entered";
            this.label_Status2.AutoSize = true;
            this.label_Status2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_Status2.Location = new System.Drawing.Point(33, 292);
            this.label_Status2.Name = "label_Status2";
            this.label_Status2.Size = new System.Drawing.Size(205, 24);
            this.label_Status2.TabIndex = 8;
            this.label_Status2.Text = "Select 'SetUp' Button";
            this.radioButtonUseLANPort.AutoCheck = false;
            this.radioButtonUseLANPort.AutoSize = true;
            this.radioButtonUseLANPort.Location = new System.Drawing.Point(194, 345);
            this.radioButtonUseLANPort.Name = "radioButtonUseLANPort";
            this.radioButtonUseLANPort.Size = new System.Drawing.Size(90, 17);
            this.radioButtonUseLANPort.TabIndex = 9;
            this.radioButtonUseLANPort.Text = "Use LAN Port";
            this.radioButtonUseLANPort.UseVisualStyleBackColor = true;
            this.radioButtonUseLANPort.Click += new EventHandler(this.radioButtonUseLANPort_CheckedClick);
            this.textBoxUseLANPort.Location = new System.Drawing.Point(290, 345);
            this.textBoxUseLANPort.Name = "textBoxUseLANPort";
            this.textBoxUseLANPort.Size = new System.Drawing.Size(158, 20);
            this.textBoxUseLANPort.TabIndex = 10;
            this.textBoxUseLANPort.Text = "TCPIP0::SMU::inst0::INSTR";
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 371);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(386, 17);
            this.radioButton1.TabIndex = 11;
            this.radioButton1.Text = "I have read and agree to the terms and conditions for executing this software";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(36, 391);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(211, 13);
            this.linkLabel1.TabIndex = 13;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://www.termsofuse.vendor.example";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.labelContact.AutoSize = true;
            this.labelContact.Location = new System.Drawing.Point(57, 421);
            this.labelContact.Name = "labelContact";
            this.labelContact.Size = new System.Drawing.Size(408, 13);
            this.labelContact.TabIndex = 14;
            this.labelContact.Text = "Version 2.0 Please contact support@vendor.example for assistance";
            this.labelContact.Visible = false;
            this.buttonHelp.Location = new System.Drawing.Point(12, 416);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(39, 22);
            this.buttonHelp.TabIndex = 15;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            this.labelGPIBAddress.AutoSize = true;
            this.labelGPIBAddress.Location = new System.Drawing.Point(340, 322);
            this.labelGPIBAddress.Name = "labelGPIBAddress";
            this.labelGPIBAddress.Size = new System.Drawing.Size(73, 13);
            this.labelGPIBAddress.TabIndex = 17;
            this.labelGPIBAddress.Text = "GPIB Address";
            this.textBoxGPIBAddress.Location = new System.Drawing.Point(420, 319);
            this.textBoxGPIBAddress.Name = "textBoxGPIBAddress";
            this.textBoxGPIBAddress.Size = new System.Drawing.Size(28, 20);
            this.textBoxGPIBAddress.TabIndex = 18;
            this.textBoxGPIBAddress.Text = "29";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(470, 442);
            base.Controls.Add(this.textBoxGPIBAddress);
            base.Controls.Add(this.labelGPIBAddress);
            base.Controls.Add(this.buttonHelp);
            base.Controls.Add(this.labelContact);
            base.Controls.Add(this.linkLabel1);
            base.Controls.Add(this.radioButton1);
            base.Controls.Add(this.textBoxUseLANPort);
            base.Controls.Add(this.radioButtonUseLANPort);
            base.Controls.Add(this.label_Status2);
            base.Controls.Add(this.label_Status);
            base.Controls.Add(this.button_TC27_4_TS);
            base.Controls.Add(this.button_Quit);
            base.Controls.Add(this.button_TC27_3_TS);
            base.Controls.Add(this.button_TC27_2_TS2);
            base.Controls.Add(this.button_TC27_2_TS1);
            base.Controls.Add(this.textBox_GPIB);
            base.Controls.Add(this.button_Setup);
            base.Name = "Form1";
            this.Text = "Implant Radiation";
            base.TopMost = true;
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        /// <summary>
        /// Exit code 0 is passed to Module1.exit, which ends the program.
        /// </summary>
        private void button_Quit_Click(object sender, EventArgs e)
        {
            Module1.exit(0);
        }
        /// <summary>
        /// AutoCheck is off, so this handler alone flips the check mark. It keeps the mark and
        /// Module1.LANPortRadiobutton in step: 0 becomes 1 and checked, and any other value becomes
        /// 0 and unchecked.
        /// </summary>
        private void radioButtonUseLANPort_CheckedClick(object sender, EventArgs e)
        {
            if (Module1.LANPortRadiobutton == 0)
            {
                this.radioButtonUseLANPort.Checked = true;
                Module1.LANPortRadiobutton = 1;
            }
            else
            {
                this.radioButtonUseLANPort.Checked = false;
                Module1.LANPortRadiobutton = 0;
            }
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.termsofuse.vendor.example");
        }
        /// <summary>
        /// Runs on every change of the check state, but it only ever shows Setup and never hides
        /// it.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Setup.Visible = true;
        }
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.labelContact.Visible = true;
        }
        /// <summary>
        /// On the managed path, base disposal still runs even if disposing the components throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
