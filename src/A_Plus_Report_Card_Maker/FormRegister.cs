/*
 * Runs the program's registration and trial prompt through DALRITRO.Register. The constructor
 * reads the trial state, disables the try button when an unregistered copy has no uses left, and
 * adds the remaining count to that button's text. Trying, or entering the matching key with a
 * name, sets ok before the form closes; any other way of closing leaves it false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace A_Plus_Report_Card_Maker
{
    public class FormRegister : Form
    {
        bool insideok = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.TextBox regKey;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox regName;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TextBox textBox1;

        public bool ok
        {
            get { return insideok; }
            set { insideok = value; }
        }


        public FormRegister()
        {
            this.InitializeComponent();

            insideok = false;

            DALRITRO.Register.setIfNew(5);

            // A registered copy keeps the try button enabled whatever the count; an unregistered
            // copy at zero or below can only register or buy.
            if ((!DALRITRO.Register.registered()) && (DALRITRO.Register.getUsesLeft() < 1))
                button6.Enabled = false;

            // The count is added to the text even for a registered copy.
            button6.Text += " - " + Convert.ToString(DALRITRO.Register.getUsesLeft()) + " uses remaining";
        }

        public void visitSite()
        {
            // Starts Internet Explorer from its fixed install path, not the default browser, with
            // the shop address as its argument.
            System.Diagnostics.Process.Start(@"C:\Program Files\Internet Explorer\IExplore.exe", "aprcm-shop.example");
        }

        private void button8_Click_1(object sender, EventArgs e)
        {
            visitSite();
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            this.ok = true;
            DALRITRO.Register.trySoftware();
            Close();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            // The hidden textBox1 only serves as the parent control for the help window.
            Help.ShowHelp(this.textBox1, "help.chm");
        }

        private void button9_Click_1(object sender, EventArgs e)
        {
            // The key must match exactly, with case counted and no trimming; a name of only spaces
            // still passes the non-empty check.
            if ((regKey.Text == "REGISTRATION-KEY-PLACEHOLDER") && (regName.Text != ""))
            {
                this.ok = true;
                DALRITRO.Register.registerSoftware(regName.Text);
                Close();

                // Shown after Close, with the name read back from Register rather than from the
                // text box.
                MessageBox.Show("This software is now registered! Thank You!\n\nName: " + DALRITRO.Register.registeredTo());
            }
            else
            {
                MessageBox.Show("Invalid Registry Key!");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// label45 and textBox1 are created hidden, and button6's text set here is what the
        /// constructor appends to.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegister));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.regKey = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.regName = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox1);
            this.groupBox4.Controls.Add(this.regKey);
            this.groupBox4.Controls.Add(this.label45);
            this.groupBox4.Controls.Add(this.label47);
            this.groupBox4.Controls.Add(this.regName);
            this.groupBox4.Controls.Add(this.button9);
            this.groupBox4.Controls.Add(this.label46);
            this.groupBox4.Location = new System.Drawing.Point(12, 137);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(553, 102);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Enter Registration Information";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(9, 76);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(32, 20);
            this.textBox1.TabIndex = 4;
            this.textBox1.Visible = false;
            // 
            // regKey
            // 
            this.regKey.Location = new System.Drawing.Point(109, 45);
            this.regKey.Name = "regKey";
            this.regKey.Size = new System.Drawing.Size(438, 20);
            this.regKey.TabIndex = 3;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(16, 48);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(87, 13);
            this.label47.TabIndex = 2;
            this.label47.Text = "Registration Key:";
            // 
            // regName
            // 
            this.regName.Location = new System.Drawing.Point(109, 19);
            this.regName.Name = "regName";
            this.regName.Size = new System.Drawing.Size(438, 20);
            this.regName.TabIndex = 1;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(444, 71);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(103, 23);
            this.button9.TabIndex = 1;
            this.button9.Text = "Register!";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 22);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(97, 13);
            this.label46.TabIndex = 0;
            this.label46.Text = "Registration Name:";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(137, 102);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(428, 23);
            this.button11.TabIndex = 4;
            this.button11.Text = "About Registering...";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(171, 76);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(86, 13);
            this.label45.TabIndex = 2;
            this.label45.Text = "4 uses remaining";
            this.label45.Visible = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(137, 73);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(201, 23);
            this.button8.TabIndex = 1;
            this.button8.Text = "Buy APRCM - Only $5!";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(344, 73);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(221, 23);
            this.button6.TabIndex = 1;
            this.button6.Text = "Try APRCM";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(137, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(428, 64);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::A_Plus_Report_Card_Maker.Properties.Resources.icon3;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(128, 128);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 95;
            this.pictureBox2.TabStop = false;
            // 
            // FormRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 249);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormRegister";
            this.Text = "Register APRCM";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
