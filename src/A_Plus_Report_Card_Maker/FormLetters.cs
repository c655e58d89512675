/*
 * A dialog that edits letter-grade score ranges held in text boxes owned by the caller. The
 * constructor keeps the caller's 23 boxes and copies their text into its own editing boxes. Save
 * copies the edited text back and raises the saved flag, and Cancel closes without writing
 * anything. YearArray holds one subject's semester and quarter grades and turns the two semester
 * grades into a year grade and letter through a LetterGrade, treating a zero semester as missing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A_Plus_Report_Card_Maker
{
    public class FormLetters : Form
    {
        private IContainer components;
        private Button button7;
        private TextBox textBox51;
        private TextBox textBox52;
        private Label label37;
        private TextBox textBox49;
        private TextBox textBox50;
        private Label label35;
        private TextBox textBox47;
        private ListBox listBox1;
        private TextBox textBox48;
        private Label label33;
        private Button button2;
        private TextBox textBox43;
        private TextBox textBox44;
        private Label label29;
        private TextBox textBox41;
        private TextBox textBox42;
        private Label label27;
        private TextBox textBox39;
        private TextBox textBox40;
        private Label label25;
        private TextBox textBox37;
        private TextBox textBox38;
        private Label label23;
        private TextBox textBox46;
        private TextBox textBox36;
        private Label label22;
        private TextBox textBox34;
        private TextBox textBox35;
        private Label label20;
        private TextBox textBox32;
        private TextBox textBox33;
        private Label label18;
        private TextBox textBox30;
        private TextBox textBox31;
        private Label label16;
        private TextBox textBox28;
        private TextBox textBox29;
        private Label label13;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextBox a1;
        private TextBox a2;
        private TextBox am1;
        private TextBox b1;
        private TextBox am2;
        private TextBox b2;
        private TextBox bm1;
        private TextBox bm2;
        private TextBox bp1;
        private TextBox bp2;
        private TextBox c1;
        private TextBox c2;
        private TextBox cp1;
        private TextBox cp2;
        private TextBox cm1;
        private TextBox cm2;
        private TextBox d1;
        private TextBox d2;
        private TextBox dp1;
        private TextBox dp2;
        private TextBox dm1;
        private TextBox dm2;
        private TextBox f;
        /// <summary>
        /// Set to false in the constructor and to true only by the Save button, so after the dialog
        /// closes the caller can read save to tell whether its boxes were overwritten.
        /// </summary>
        private bool saved;

        public bool save
        {
            get
            {
                return this.saved;
            }
            set
            {
                this.saved = value;
            }
        }

        /// <summary>
        /// Each pair maps to one row: the first box is the upper bound and the second the lower, so
        /// a1 fills textBox28 (the right "to" box) and a2 fills textBox29 (the left "from" box).
        /// Only the stored references are written later, by button2_Click.
        /// </summary>
        public FormLetters(ref TextBox a1, ref TextBox a2, ref TextBox am1, ref TextBox am2, ref TextBox b1, ref TextBox b2, ref TextBox bp1, ref TextBox bp2, ref TextBox bm1, ref TextBox bm2, ref TextBox c1, ref TextBox c2, ref TextBox cp1, ref TextBox cp2, ref TextBox cm1, ref TextBox cm2, ref TextBox d1, ref TextBox d2, ref TextBox dp1, ref TextBox dp2, ref TextBox dm1, ref TextBox dm2, ref TextBox f)
        {
            // This must run first, because every textBox field is null until InitializeComponent
            // creates it, and setting Text on one would throw.
            this.InitializeComponent();
            this.a1 = a1;
            this.a2 = a2;
            this.am1 = am1;
            this.am2 = am2;
            this.b1 = b1;
            this.b2 = b2;
            this.bm1 = bm1;
            this.bm2 = bm2;
            this.bp1 = bp1;
            this.bp2 = bp2;
            this.c1 = c1;
            this.c2 = c2;
            this.cp1 = cp1;
            this.cp2 = cp2;
            this.cm1 = cm1;
            this.cm2 = cm2;
            this.d1 = d1;
            this.d2 = d2;
            this.dp1 = dp1;
            this.dp2 = dp2;
            this.dm1 = dm1;
            this.dm2 = dm2;
            this.f = f;
            this.save = false;
            // These copies replace the designer defaults such as "99" and "95", so the dialog
            // opens showing the caller's current ranges.
            this.textBox28.Text = a1.Text;
            this.textBox29.Text = a2.Text;
            this.textBox37.Text = am1.Text;
            this.textBox38.Text = am2.Text;
            this.textBox30.Text = b1.Text;
            this.textBox31.Text = b2.Text;
            this.textBox47.Text = bp1.Text;
            this.textBox48.Text = bp2.Text;
            this.textBox39.Text = bm1.Text;
            this.textBox40.Text = bm2.Text;
            this.textBox32.Text = c1.Text;
            this.textBox33.Text = c2.Text;
            this.textBox49.Text = cp1.Text;
            this.textBox50.Text = cp2.Text;
            this.textBox41.Text = cm1.Text;
            this.textBox42.Text = cm2.Text;
            this.textBox34.Text = d1.Text;
            this.textBox35.Text = d2.Text;
            this.textBox51.Text = dp1.Text;
            this.textBox52.Text = dp2.Text;
            this.textBox43.Text = dm1.Text;
            this.textBox44.Text = dm2.Text;
            this.textBox36.Text = f.Text;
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
        /// Lays out three columns of rows (plain, minus, plus), each row reading label, lower box,
        /// "to", upper box; F has a single box. The default texts are only placeholders, because
        /// the constructor overwrites them.
        /// </summary>
        private void InitializeComponent()
        {
            this.button7 = new Button();
            this.textBox51 = new TextBox();
            this.textBox52 = new TextBox();
            this.label37 = new Label();
            this.textBox49 = new TextBox();
            this.textBox50 = new TextBox();
            this.label35 = new Label();
            this.textBox47 = new TextBox();
            this.listBox1 = new ListBox();
            this.textBox48 = new TextBox();
            this.label33 = new Label();
            this.button2 = new Button();
            this.textBox43 = new TextBox();
            this.textBox44 = new TextBox();
            this.label29 = new Label();
            this.textBox41 = new TextBox();
            this.textBox42 = new TextBox();
            this.label27 = new Label();
            this.textBox39 = new TextBox();
            this.textBox40 = new TextBox();
            this.label25 = new Label();
            this.textBox37 = new TextBox();
            this.textBox38 = new TextBox();
            this.label23 = new Label();
            this.textBox46 = new TextBox();
            this.textBox36 = new TextBox();
            this.label22 = new Label();
            this.textBox34 = new TextBox();
            this.textBox35 = new TextBox();
            this.label20 = new Label();
            this.textBox32 = new TextBox();
            this.textBox33 = new TextBox();
            this.label18 = new Label();
            this.textBox30 = new TextBox();
            this.textBox31 = new TextBox();
            this.label16 = new Label();
            this.textBox28 = new TextBox();
            this.textBox29 = new TextBox();
            this.label13 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.SuspendLayout();
            // 
            // button7
            // 
            this.button7.Location = new Point(339, 110);
            this.button7.Name = "button7";
            this.button7.Size = new Size(72, 23);
            this.button7.TabIndex = 137;
            this.button7.Text = "Cancel";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // textBox51
            // 
            this.textBox51.Location = new Point(459, 84);
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new Size(30, 20);
            this.textBox51.TabIndex = 133;
            this.textBox51.Text = "83";
            // 
            // textBox52
            // 
            this.textBox52.Location = new Point(400, 84);
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new Size(30, 20);
            this.textBox52.TabIndex = 134;
            this.textBox52.Text = "81";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new Point(343, 87);
            this.label37.Name = "label37";
            this.label37.Size = new Size(51, 13);
            this.label37.TabIndex = 135;
            this.label37.Text = "D+: from";
            // 
            // textBox49
            // 
            this.textBox49.Location = new Point(459, 58);
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new Size(30, 20);
            this.textBox49.TabIndex = 129;
            this.textBox49.Text = "83";
            // 
            // textBox50
            // 
            this.textBox50.Location = new Point(400, 58);
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new Size(30, 20);
            this.textBox50.TabIndex = 130;
            this.textBox50.Text = "81";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new Point(343, 61);
            this.label35.Name = "label35";
            this.label35.Size = new Size(51, 13);
            this.label35.TabIndex = 131;
            this.label35.Text = "C+: from";
            // 
            // textBox47
            // 
            this.textBox47.Location = new Point(459, 32);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new Size(30, 20);
            this.textBox47.TabIndex = 125;
            this.textBox47.Text = "91";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(214, 110);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(14, 17);
            this.listBox1.TabIndex = 88;
            this.listBox1.Visible = false;
            // 
            // textBox48
            // 
            this.textBox48.Location = new Point(400, 32);
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new Size(30, 20);
            this.textBox48.TabIndex = 126;
            this.textBox48.Text = "89";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new Point(344, 35);
            this.label33.Name = "label33";
            this.label33.Size = new Size(50, 13);
            this.label33.TabIndex = 127;
            this.label33.Text = "B+: from";
            // 
            // button2
            // 
            this.button2.Location = new Point(417, 110);
            this.button2.Name = "button2";
            this.button2.Size = new Size(72, 23);
            this.button2.TabIndex = 124;
            this.button2.Text = "Save";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // textBox43
            // 
            this.textBox43.Location = new Point(287, 84);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new Size(30, 20);
            this.textBox43.TabIndex = 120;
            this.textBox43.Text = "69";
            // 
            // textBox44
            // 
            this.textBox44.Location = new Point(228, 84);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new Size(30, 20);
            this.textBox44.TabIndex = 121;
            this.textBox44.Text = "68";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new Point(175, 87);
            this.label29.Name = "label29";
            this.label29.Size = new Size(47, 13);
            this.label29.TabIndex = 122;
            this.label29.Text = "D-: from";
            // 
            // textBox41
            // 
            this.textBox41.Location = new Point(287, 58);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new Size(30, 20);
            this.textBox41.TabIndex = 116;
            this.textBox41.Text = "77";
            // 
            // textBox42
            // 
            this.textBox42.Location = new Point(228, 58);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new Size(30, 20);
            this.textBox42.TabIndex = 117;
            this.textBox42.Text = "76";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new Point(175, 61);
            this.label27.Name = "label27";
            this.label27.Size = new Size(47, 13);
            this.label27.TabIndex = 118;
            this.label27.Text = "C-: from";
            // 
            // textBox39
            // 
            this.textBox39.Location = new Point(287, 32);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new Size(30, 20);
            this.textBox39.TabIndex = 112;
            this.textBox39.Text = "85";
            // 
            // textBox40
            // 
            this.textBox40.Location = new Point(228, 32);
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new Size(30, 20);
            this.textBox40.TabIndex = 113;
            this.textBox40.Text = "84";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new Point(176, 35);
            this.label25.Name = "label25";
            this.label25.Size = new Size(46, 13);
            this.label25.TabIndex = 114;
            this.label25.Text = "B-: from";
            // 
            // textBox37
            // 
            this.textBox37.Location = new Point(287, 6);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new Size(30, 20);
            this.textBox37.TabIndex = 108;
            this.textBox37.Text = "94";
            // 
            // textBox38
            // 
            this.textBox38.Location = new Point(228, 6);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new Size(30, 20);
            this.textBox38.TabIndex = 109;
            this.textBox38.Text = "92";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new Point(175, 9);
            this.label23.Name = "label23";
            this.label23.Size = new Size(47, 13);
            this.label23.TabIndex = 110;
            this.label23.Text = "A-: from";
            // 
            // textBox46
            // 
            this.textBox46.Location = new Point(178, 110);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new Size(30, 20);
            this.textBox46.TabIndex = 105;
            this.textBox46.Text = "67";
            this.textBox46.Visible = false;
            // 
            // textBox36
            // 
            this.textBox36.Location = new Point(61, 110);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new Size(30, 20);
            this.textBox36.TabIndex = 106;
            this.textBox36.Text = "67";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new Point(38, 113);
            this.label22.Name = "label22";
            this.label22.Size = new Size(17, 13);
            this.label22.TabIndex = 107;
            this.label22.Text = "F:";
            // 
            // textBox34
            // 
            this.textBox34.Location = new Point(119, 84);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new Size(30, 20);
            this.textBox34.TabIndex = 101;
            this.textBox34.Text = "72";
            // 
            // textBox35
            // 
            this.textBox35.Location = new Point(61, 84);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new Size(30, 20);
            this.textBox35.TabIndex = 102;
            this.textBox35.Text = "70";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(12, 87);
            this.label20.Name = "label20";
            this.label20.Size = new Size(43, 13);
            this.label20.TabIndex = 103;
            this.label20.Text = "D: from";
            // 
            // textBox32
            // 
            this.textBox32.Location = new Point(119, 58);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new Size(30, 20);
            this.textBox32.TabIndex = 97;
            this.textBox32.Text = "80";
            // 
            // textBox33
            // 
            this.textBox33.Location = new Point(61, 58);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new Size(30, 20);
            this.textBox33.TabIndex = 98;
            this.textBox33.Text = "78";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(12, 61);
            this.label18.Name = "label18";
            this.label18.Size = new Size(43, 13);
            this.label18.TabIndex = 99;
            this.label18.Text = "C: from";
            // 
            // textBox30
            // 
            this.textBox30.Location = new Point(119, 32);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new Size(30, 20);
            this.textBox30.TabIndex = 93;
            this.textBox30.Text = "88";
            // 
            // textBox31
            // 
            this.textBox31.Location = new Point(61, 32);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new Size(30, 20);
            this.textBox31.TabIndex = 94;
            this.textBox31.Text = "86";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(13, 35);
            this.label16.Name = "label16";
            this.label16.Size = new Size(42, 13);
            this.label16.TabIndex = 95;
            this.label16.Text = "B: from";
            // 
            // textBox28
            // 
            this.textBox28.Location = new Point(119, 6);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new Size(30, 20);
            this.textBox28.TabIndex = 89;
            this.textBox28.Text = "99";
            // 
            // textBox29
            // 
            this.textBox29.Location = new Point(61, 6);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new Size(30, 20);
            this.textBox29.TabIndex = 90;
            this.textBox29.Text = "95";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(12, 9);
            this.label13.Name = "label13";
            this.label13.Size = new Size(43, 13);
            this.label13.TabIndex = 91;
            this.label13.Text = "A: from";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(97, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(17, 13);
            this.label1.TabIndex = 138;
            this.label1.Text = "to";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(97, 35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(17, 13);
            this.label2.TabIndex = 138;
            this.label2.Text = "to";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(264, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(17, 13);
            this.label3.TabIndex = 138;
            this.label3.Text = "to";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(264, 35);
            this.label4.Name = "label4";
            this.label4.Size = new Size(17, 13);
            this.label4.TabIndex = 138;
            this.label4.Text = "to";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(97, 61);
            this.label5.Name = "label5";
            this.label5.Size = new Size(17, 13);
            this.label5.TabIndex = 138;
            this.label5.Text = "to";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(264, 61);
            this.label6.Name = "label6";
            this.label6.Size = new Size(17, 13);
            this.label6.TabIndex = 138;
            this.label6.Text = "to";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(436, 35);
            this.label7.Name = "label7";
            this.label7.Size = new Size(17, 13);
            this.label7.TabIndex = 138;
            this.label7.Text = "to";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(436, 61);
            this.label8.Name = "label8";
            this.label8.Size = new Size(17, 13);
            this.label8.TabIndex = 138;
            this.label8.Text = "to";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(264, 87);
            this.label9.Name = "label9";
            this.label9.Size = new Size(17, 13);
            this.label9.TabIndex = 138;
            this.label9.Text = "to";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(436, 87);
            this.label10.Name = "label10";
            this.label10.Size = new Size(17, 13);
            this.label10.TabIndex = 138;
            this.label10.Text = "to";
            // 
            // FormLetters
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(500, 140);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox51);
            this.Controls.Add(this.textBox52);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.textBox49);
            this.Controls.Add(this.textBox50);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.textBox47);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.textBox48);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox43);
            this.Controls.Add(this.textBox44);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.textBox41);
            this.Controls.Add(this.textBox42);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.textBox39);
            this.Controls.Add(this.textBox40);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.textBox37);
            this.Controls.Add(this.textBox38);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.textBox46);
            this.Controls.Add(this.textBox36);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.textBox34);
            this.Controls.Add(this.textBox35);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textBox32);
            this.Controls.Add(this.textBox33);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.textBox30);
            this.Controls.Add(this.textBox31);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.textBox28);
            this.Controls.Add(this.textBox29);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.button7);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FormLetters";
            this.Text = " Change Letter Grades";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Closes first and then shows the notice. The saved flag stays false and the caller's
        /// boxes are left unchanged.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            base.Close();
            MessageBox.Show("Changes to grades were NOT saved.");
        }

        /// <summary>
        /// Copies each editing box back into the matching caller box with no parsing or checking,
        /// so empty or non-numeric text is passed through as typed. The flag is set before the
        /// message and close, so it is already true when the caller regains control.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.a1.Text = this.textBox28.Text;
            this.a2.Text = this.textBox29.Text;
            this.am1.Text = this.textBox37.Text;
            this.am2.Text = this.textBox38.Text;
            this.b1.Text = this.textBox30.Text;
            this.b2.Text = this.textBox31.Text;
            this.bm1.Text = this.textBox39.Text;
            this.bm2.Text = this.textBox40.Text;
            this.bp1.Text = this.textBox47.Text;
            this.bp2.Text = this.textBox48.Text;
            this.c1.Text = this.textBox32.Text;
            this.c2.Text = this.textBox33.Text;
            this.cp1.Text = this.textBox49.Text;
            this.cp2.Text = this.textBox50.Text;
            this.cm1.Text = this.textBox41.Text;
            this.cm2.Text = this.textBox42.Text;
            this.d1.Text = this.textBox34.Text;
            this.d2.Text = this.textBox35.Text;
            this.dp1.Text = this.textBox51.Text;
            this.dp2.Text = this.textBox52.Text;
            this.dm1.Text = this.textBox43.Text;
            this.dm2.Text = this.textBox44.Text;
            this.f.Text = this.textBox36.Text;
            this.saved = true;
            MessageBox.Show("Grade Letters Saved!");
            base.Close();
        }
    }

    internal class YearArray
    {
        public string subjectName;
        public double semesterGrade1;
        public double semesterGrade2;
        public string letterGradeSem1;
        public string letterGradeSem2;
        /// <summary>
        /// The converter used for every number-to-letter lookup in this class, both in the
        /// constructor and in yearLetterGrade.
        /// </summary>
        public LetterGrade lgx;
        public double qtr11;
        public double qtr12;
        public double qtr21;
        public double qtr22;
        public string letterGradeYear;
        public string yearGrade;

        /// <summary>
        /// Recomputes the letter from the semester grades on each read, treating any value at or
        /// below zero as missing. For example, 0 and 88 gives the letter for 88, while 90 and 80
        /// gives the letter for 85. A value passed to the setter is kept in letterGradeYear, which
        /// this getter does not read.
        /// </summary>
        public string yearLetterGrade
        {
            get
            {
                if (this.semesterGrade1 <= 0.0)
                {
                    return this.lgx.GetLetterGrade(this.semesterGrade2);
                }
                if (this.semesterGrade2 <= 0.0)
                {
                    return this.lgx.GetLetterGrade(this.semesterGrade1);
                }
                return this.lgx.GetLetterGrade((this.semesterGrade1 + this.semesterGrade2) / 2.0);
            }
            set
            {
                this.letterGradeYear = value;
            }
        }

        /// <summary>
        /// If either semester is exactly zero, the sum returns the other grade alone, so 0 and
        /// 87.456 gives "87.46", and both zero gives "0". Otherwise the two are averaged, so 90 and
        /// 85 gives "87.5". Only exact zero counts as missing here, so a negative value is averaged
        /// in.
        /// </summary>
        public string YearGrade
        {
            get
            {
                if ((this.semesterGrade1 == 0.0) || (this.semesterGrade2 == 0.0))
                {
                    return Convert.ToString(Math.Round(this.semesterGrade1 + this.semesterGrade2, 2));
                }
                return Convert.ToString(Math.Round((this.semesterGrade1 + this.semesterGrade2) / 2.0, 2));
            }
            set
            {
                this.yearGrade = value;
            }
        }

        /// <summary>
        /// The semester letters are computed once here, so later changes to semesterGrade1 or
        /// semesterGrade2 do not update letterGradeSem1 or letterGradeSem2, unlike the properties
        /// above, which recompute. lgx must be usable here, since it is called immediately. q1 to
        /// q4 are stored in order and not used in any calculation in this class.
        /// </summary>
        public YearArray(string subjectName, double semesterGrade1, double semesterGrade2, LetterGrade lgx, double q1, double q2, double q3, double q4)
        {
            this.subjectName = subjectName;
            this.semesterGrade1 = semesterGrade1;
            this.semesterGrade2 = semesterGrade2;
            this.lgx = lgx;
            this.letterGradeSem1 = lgx.GetLetterGrade(semesterGrade1);
            this.letterGradeSem2 = lgx.GetLetterGrade(semesterGrade2);
            this.qtr11 = q1;
            this.qtr12 = q2;
            this.qtr21 = q3;
            this.qtr22 = q4;
        }
    }
}
