/*
 * Maps a numeric grade to a letter using cutoffs typed into twenty-three text boxes, and saves or
 * loads those cutoffs as a plain text file with one number per line. The class keeps references to
 * the boxes instead of copying their values. Every GetLetterGrade call and every save therefore
 * reads whatever the boxes hold at that moment, and load writes straight back into them. All box
 * reads go through getValue, which treats an empty box as zero.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace A_Plus_Report_Card_Maker
{
    class LetterGrade
    {
        #region Variables and Constructor
        /// <summary>
        /// Each letter band has an upper box (the 1 suffix) and a lower box (the 2 suffix), as
        /// GetLetterGrade uses them; f has only an upper bound.
        /// </summary>
        TextBox a1;
        TextBox a2;
        TextBox am1;
        TextBox b1;
        TextBox am2;
        TextBox b2;
        TextBox bm1;
        TextBox bm2;
        TextBox bp1;
        TextBox bp2;
        TextBox c1;
        TextBox c2;
        TextBox cp1;
        TextBox cp2;
        TextBox cm1;
        TextBox cm2;
        TextBox d1;
        TextBox d2;
        TextBox dp1;
        TextBox dp2;
        TextBox dm1;
        TextBox dm2;
        TextBox f;

        /// <summary>
        /// Only the references are stored, so the fields point at the same TextBox objects the
        /// caller owns and see later edits in the form. The parameter order lists bp before bm,
        /// while save and load use bm before bp.
        /// </summary>
        public LetterGrade(ref TextBox a1, ref TextBox a2, ref TextBox am1, ref TextBox am2,
            ref TextBox b1, ref TextBox b2, ref TextBox bp1, ref TextBox bp2, ref TextBox bm1, ref TextBox bm2,
            ref TextBox c1, ref TextBox c2, ref TextBox cp1, ref TextBox cp2, ref TextBox cm1,
            ref TextBox cm2, ref TextBox d1, ref TextBox d2, ref TextBox dp1, ref TextBox dp2,
            ref TextBox dm1, ref TextBox dm2, ref TextBox f)
        {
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
        }
        #endregion

        #region GetLetterGrade
        /// <summary>
        /// Checks bands top to bottom and returns the first whose range holds the grade. A band
        /// covers lower &lt;= grade &lt; upper + 1, so with whole-number cutoffs the upper value is
        /// inclusive: with a1 = 99 and a2 = 93, both 99.5 and 93 give "A" but 92.9 falls through.
        /// Because the first match wins, overlapping bands resolve in this listed order.
        /// </summary>
        public string GetLetterGrade(double grade)
        {
            // Any grade of 100 or more is "A+" before any box is read.
            if (grade >= 100)
                return "A+";
            else if (grade < (getValue(a1) + 1) && grade >= getValue(a2))
                return "A";
            else if (grade < (getValue(am1) + 1) && grade >= getValue(am2))
                return "A-";
            else if (grade < (getValue(b1) + 1) && grade >= getValue(b2))
                return "B";
            else if (grade < (getValue(bp1) + 1) && grade >= getValue(bp2))
                return "B+";
            else if (grade < (getValue(bm1) + 1) && grade >= getValue(bm2))
                return "B-";
            else if (grade < (getValue(c1) + 1) && grade >= getValue(c2))
                return "C";
            else if (grade < (getValue(cp1) + 1) && grade >= getValue(cp2))
                return "C+";
            else if (grade < (getValue(cm1) + 1) && grade >= getValue(cm2))
                return "C-";
            else if (grade < (getValue(d1) + 1) && grade >= getValue(d2))
                return "D";
            else if (grade < (getValue(dp1) + 1) && grade >= getValue(dp2))
                return "D+";
            else if (grade < (getValue(dm1) + 1) && grade >= getValue(dm2))
                return "D-";
            else if (grade < (getValue(f) + 1))
                return "F";
            // Reached when the grade lies in a gap between bands or above every upper bound below
            // 100.
            return "X";
        }
        #endregion

        #region Save and Load
        /// <summary>
        /// Writes the 23 cutoffs one per line in a fixed order that load reads back, so the two
        /// lists must stay in step. Empty boxes are written as 0, so a save followed by a load
        /// turns blanks into zeros.
        /// </summary>
        public void save(string path)
        {
            if (File.Exists(path)) File.Delete(path);
            StreamWriter sw = new StreamWriter(path);
            sw.WriteLine(getValue(a1));
            sw.WriteLine(getValue(a2));
            sw.WriteLine(getValue(am1));
            sw.WriteLine(getValue(am2));
            sw.WriteLine(getValue(b1));
            sw.WriteLine(getValue(b2));
            sw.WriteLine(getValue(bm1));
            sw.WriteLine(getValue(bm2));
            sw.WriteLine(getValue(bp1));
            sw.WriteLine(getValue(bp2));
            sw.WriteLine(getValue(c1));
            sw.WriteLine(getValue(c2));
            sw.WriteLine(getValue(cp1));
            sw.WriteLine(getValue(cp2));
            sw.WriteLine(getValue(cm1));
            sw.WriteLine(getValue(cm2));
            sw.WriteLine(getValue(d1));
            sw.WriteLine(getValue(d2));
            sw.WriteLine(getValue(dp1));
            sw.WriteLine(getValue(dp2));
            sw.WriteLine(getValue(dm1));
            sw.WriteLine(getValue(dm2));
            sw.WriteLine(getValue(f));
            sw.Close();
        }

        /// <summary>
        /// Reads lines back in the order save wrote them; a missing file leaves the boxes
        /// unchanged. No parsing happens here, so text that is not a number only fails later when
        /// getValue reads it.
        /// </summary>
        public void load(string path)
        {
            if (File.Exists(path))
            {
                StreamReader sr = new StreamReader(path);
                a1.Text = sr.ReadLine();
                a2.Text = sr.ReadLine();
                am1.Text = sr.ReadLine();
                am2.Text = sr.ReadLine();
                b1.Text = sr.ReadLine();
                b2.Text = sr.ReadLine();
                bm1.Text = sr.ReadLine();
                bm2.Text = sr.ReadLine();
                bp1.Text = sr.ReadLine();
                bp2.Text = sr.ReadLine();
                c1.Text = sr.ReadLine();
                c2.Text = sr.ReadLine();
                cp1.Text = sr.ReadLine();
                cp2.Text = sr.ReadLine();
                cm1.Text = sr.ReadLine();
                cm2.Text = sr.ReadLine();
                d1.Text = sr.ReadLine();
                d2.Text = sr.ReadLine();
                dp1.Text = sr.ReadLine();
                dp2.Text = sr.ReadLine();
                dm1.Text = sr.ReadLine();
                dm2.Text = sr.ReadLine();
                f.Text = sr.ReadLine();
                sr.Close();
            }
        }
        #endregion

        private double getValue(TextBox t)
        {
            if (t.Text != "")
                return Convert.ToDouble(t.Text);
            return 0;
        }
    }
}
