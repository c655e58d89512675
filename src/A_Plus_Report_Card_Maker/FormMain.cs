/*
 * Builds report cards from typed grades. Add Subject parses the boxes into a Subject and stores it
 * in the chosen quarter, replacing one of the same name, then redraws. Every view paints onto one
 * bitmap through one shared Graphics that Subject, Semester and Year all draw with. Semester and
 * year views are rebuilt from the quarter lists on each draw. Letter grades come from LetterGrade,
 * which reads the 23 hidden bound boxes that FormLetters edits and letters.txt stores.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace A_Plus_Report_Card_Maker
{
    public class FormMain : Form
    {
        /// <summary>
        /// Indexes 0 to 3 match the first four combo items, so SelectedIndex picks a list directly
        /// only while it is below 4; button1 is disabled otherwise.
        /// </summary>
        private ArrayList[] quarters = { new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList() };
        private LetterGrade lgx;
        private Bitmap card;
        private Graphics g;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These 23 boxes are never added to Controls and only hold the letter bounds; LetterGrade
        /// and FormLetters receive these same box objects.
        /// </summary>
        private System.Windows.Forms.TextBox a1;
        private System.Windows.Forms.TextBox a2;
        private System.Windows.Forms.TextBox am1;
        private System.Windows.Forms.TextBox am2;
        private System.Windows.Forms.TextBox b1;
        private System.Windows.Forms.TextBox b2;
        private System.Windows.Forms.TextBox bp1;
        private System.Windows.Forms.TextBox bp2;
        private System.Windows.Forms.TextBox bm1;
        private System.Windows.Forms.TextBox bm2;
        private System.Windows.Forms.TextBox c1;
        private System.Windows.Forms.TextBox c2;
        private System.Windows.Forms.TextBox cp1;
        private System.Windows.Forms.TextBox cp2;
        private System.Windows.Forms.TextBox cm1;
        private System.Windows.Forms.TextBox cm2;
        private System.Windows.Forms.TextBox d1;
        private System.Windows.Forms.TextBox d2;
        private System.Windows.Forms.TextBox dp1;
        private System.Windows.Forms.TextBox dp2;
        private System.Windows.Forms.TextBox dm1;
        private System.Windows.Forms.TextBox dm2;
        private System.Windows.Forms.TextBox f;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pictureBox1;

        public FormMain()
        {
            // Must run first, because the boxes passed by ref below and pictureBox1 are null until
            // created here.
            this.InitializeComponent();

            card = new Bitmap(760, 530);
            g = Graphics.FromImage(card);
            pictureBox1.Image = card;

            lgx = new LetterGrade(ref a1, ref a2, ref am1, ref am2, ref b1, ref b2, ref bp1, ref bp2, ref bm1, ref bm2, ref c1, ref c2, ref cp1, ref cp2, ref cm1, ref cm2, ref d1, ref d2, ref dp1, ref dp2, ref dm1, ref dm2, ref f);
            // Saved bounds overwrite the designer defaults; if the file is absent, the defaults
            // stay.
            lgx.load("letters.txt");

            // Set last: moving from no selection to 0 fires SelectedIndexChanged, and its drawCard
            // needs g, card and lgx already set.
            comboBox1.SelectedIndex = 0;
        }

        private void drawCard()
        {
            int view = comboBox1.SelectedIndex;
            g.Clear(Color.White);
            g.DrawString(comboBox1.Text, new Font("Tahoma", 14f), Brushes.Black, new Point(4, 8));

            // View 4 maps to quarters 0 and 1 and view 5 to quarters 2 and 3 through (view - 4) *
            // 2; view 6 builds both semesters and pairs their subject lists into a Year.
            if (view < 4)
            {
                for (int i = 0; i < quarters[view].Count; i++)
                {
                    Subject subj = (Subject)quarters[view][i];
                    // The letter is recomputed on every draw, so changed bounds show without
                    // re-entering subjects.
                    subj.letterGrade = lgx.GetLetterGrade(subj.getQuarterGrade());
                    subj.Draw(i + 1, checkBox1.Checked, checkBox2.Checked);
                }
            }
            else if (view < 6)
                new Semester(g, quarters[(view - 4) * 2], quarters[(view - 4) * 2 + 1], lgx).draw(card.Width);
            else
                new Year(g, new Semester(g, quarters[0], quarters[1], lgx).subjects,
                    new Semester(g, quarters[2], quarters[3], lgx).subjects, lgx).draw(card.Width);

            // The bitmap changed in place, so the picture box must be told to repaint.
            pictureBox1.Invalidate();
        }

        private ArrayList readGrades(string text, int count)
        {
            string[] numbers = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (numbers.Length > count)
                return null;
            ArrayList grades = new ArrayList();
            for (int i = 0; i < count; i++)
                grades.Add(i < numbers.Length ? Convert.ToDouble(numbers[i]) : -1.0);
            return grades;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ArrayList quizGrades = readGrades(textBox2.Text, 18);
            ArrayList testGrades = readGrades(textBox3.Text, 9);
            if (quizGrades == null || testGrades == null)
            {
                MessageBox.Show("A quarter holds up to 18 daily/quiz grades and 9 test grades.");
                return;
            }

            Subject subj = new Subject(g, textBox1.Text, card.Width, card.Height);
            subj.quizGrades = quizGrades;
            subj.testGrades = testGrades;
            // A blank exam becomes -1, the same empty marker readGrades uses.
            if (textBox4.Text.Trim() != "")
                subj.qtrExam = Convert.ToDouble(textBox4.Text);
            else
                subj.qtrExam = -1;

            ArrayList qtr = quarters[comboBox1.SelectedIndex];
            int i = 0;
            // The name match is exact and case-sensitive; a replaced subject keeps its row, and a
            // new name is appended as the last row.
            while (i < qtr.Count && ((Subject)qtr[i]).subjectName != subj.subjectName)
                i++;
            if (i < qtr.Count)
                qtr[i] = subj;
            else
                qtr.Add(subj);
            drawCard();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            FormLetters letters = new FormLetters(ref a1, ref a2, ref am1, ref am2, ref b1, ref b2, ref bp1, ref bp2, ref bm1, ref bm2, ref c1, ref c2, ref cp1, ref cp2, ref cm1, ref cm2, ref d1, ref d2, ref dp1, ref dp2, ref dm1, ref dm2, ref f);
            letters.ShowDialog();
            if (letters.save)
            {
                lgx.save("letters.txt");
                drawCard();
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Semester and year views are derived, so adding is blocked there, which also keeps
            // button1_Click's index inside quarters.
            button1.Enabled = comboBox1.SelectedIndex < 4;
            drawCard();
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            drawCard();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.a1 = new System.Windows.Forms.TextBox();
            this.a2 = new System.Windows.Forms.TextBox();
            this.am1 = new System.Windows.Forms.TextBox();
            this.am2 = new System.Windows.Forms.TextBox();
            this.b1 = new System.Windows.Forms.TextBox();
            this.b2 = new System.Windows.Forms.TextBox();
            this.bp1 = new System.Windows.Forms.TextBox();
            this.bp2 = new System.Windows.Forms.TextBox();
            this.bm1 = new System.Windows.Forms.TextBox();
            this.bm2 = new System.Windows.Forms.TextBox();
            this.c1 = new System.Windows.Forms.TextBox();
            this.c2 = new System.Windows.Forms.TextBox();
            this.cp1 = new System.Windows.Forms.TextBox();
            this.cp2 = new System.Windows.Forms.TextBox();
            this.cm1 = new System.Windows.Forms.TextBox();
            this.cm2 = new System.Windows.Forms.TextBox();
            this.d1 = new System.Windows.Forms.TextBox();
            this.d2 = new System.Windows.Forms.TextBox();
            this.dp1 = new System.Windows.Forms.TextBox();
            this.dp2 = new System.Windows.Forms.TextBox();
            this.dm1 = new System.Windows.Forms.TextBox();
            this.dm2 = new System.Windows.Forms.TextBox();
            this.f = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // letter grade ranges, kept off the form: the first box of a pair is the upper bound
            // 
            this.a1.Text = "99";
            this.a2.Text = "95";
            this.am1.Text = "94";
            this.am2.Text = "92";
            this.b1.Text = "88";
            this.b2.Text = "86";
            this.bp1.Text = "91";
            this.bp2.Text = "89";
            this.bm1.Text = "85";
            this.bm2.Text = "84";
            this.c1.Text = "80";
            this.c2.Text = "78";
            this.cp1.Text = "83";
            this.cp2.Text = "81";
            this.cm1.Text = "77";
            this.cm2.Text = "76";
            this.d1.Text = "72";
            this.d2.Text = "70";
            this.dp1.Text = "75";
            this.dp2.Text = "73";
            this.dm1.Text = "69";
            this.dm2.Text = "68";
            this.f.Text = "67";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Subject:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(100, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Daily/Quiz:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(100, 38);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(672, 20);
            this.textBox2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Test:";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(100, 64);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(400, 20);
            this.textBox3.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(512, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Quarter Exam:";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(600, 64);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(60, 20);
            this.textBox4.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(672, 62);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Add Subject";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "1st Quarter",
            "2nd Quarter",
            "3rd Quarter",
            "4th Quarter",
            "1st Semester",
            "2nd Semester",
            "Year"});
            this.comboBox1.Location = new System.Drawing.Point(12, 92);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(150, 21);
            this.comboBox1.TabIndex = 9;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(180, 94);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(77, 17);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "Grid lines";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(280, 94);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(140, 17);
            this.checkBox2.TabIndex = 11;
            this.checkBox2.Text = "Label both quiz rows";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(652, 90);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 23);
            this.button2.TabIndex = 12;
            this.button2.Text = "Letter Grades...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 122);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(760, 530);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 664);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FormMain";
            this.Text = "Report Card";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
