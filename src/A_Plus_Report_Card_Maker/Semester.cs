/*
 * Pairs each subject from two quarter lists by name into one SemesterArray row per subject, then
 * draws those rows as a table on a supplied Graphics. The constructor does all the matching, so
 * subjects is complete once it returns and draw only reads it. A quarter with no matching subject
 * is filled with 0, and draw treats 0 as a blank cell. The shared LetterGrade is handed to every
 * row.
 */
using System;
using System.Collections;
using System.Drawing;

namespace A_Plus_Report_Card_Maker
{
    class Semester
    {
        #region Variables, Constructor
        private ArrayList qtr1;
        private ArrayList qtr2;
        public ArrayList subjects;
        private Graphics g;
        private LetterGrade lgx;

        public Semester(Graphics g, ArrayList qtr1, ArrayList qtr2, LetterGrade lgx)
        {
            this.qtr1 = qtr1;
            this.qtr2 = qtr2;
            subjects = new ArrayList();
            this.g = g;
            this.lgx = lgx;

            //Are There Matching Subjects
            int qtr2Index = 0;
            int qtr1Index = 0;
            int matchIndex = 0;
            bool matched = false;

            // Matching removes entries, so it works on shallow copies and leaves the caller's
            // quarter lists in their original order.
            ArrayList qtr1Clone = (ArrayList)qtr1.Clone();
            ArrayList qtr2Clone = (ArrayList)qtr2.Clone();
            ArrayList listRemoveAtQtr1 = new ArrayList();

            // For each first-quarter subject, every second-quarter entry with the same name adds a
            // paired row, but only the last match's index is kept and removed afterward. Example:
            // qtr1 [Math, Art] and qtr2 [Gym, Math] pair Math, remove Math from qtr2Clone and
            // record qtr1 index 0.
            foreach (Subject subj in qtr1Clone)
            {
                if (qtr2Clone.Count > 0)
                {
                    qtr2Index = 0;
                    foreach (Subject subj2 in qtr2Clone)
                    {
                        if (subj.subjectName == subj2.subjectName)
                        {
                            subjects.Add(new SemesterArray(subj.subjectName, subj.getQuarterGrade(), subj2.getQuarterGrade(), lgx));
                            matched = true;
                            matchIndex = qtr2Index;
                        }
                        qtr2Index++;
                    }
                    if (matched)
                    {
                        matched = false;
                        qtr2Clone.RemoveAt(matchIndex);
                        listRemoveAtQtr1.Add(qtr1Index);
                    }
                    // The index only advances while qtr2Clone has entries, which is enough because
                    // no match can be recorded once it is empty.
                    qtr1Index++;
                }
            }

            // Removes from the highest recorded index down, so each removal does not shift the
            // positions still to be removed.
            for (int i = listRemoveAtQtr1.Count - 1; i >= 0; i--)
                qtr1Clone.RemoveAt((int)listRemoveAtQtr1[i]);

            // Leftovers become one-quarter rows appended after all paired rows: continuing the
            // example, Art gets a second-quarter grade of 0 and Gym a first-quarter grade of 0.
            foreach (Subject subj in qtr1Clone)
            {
                subjects.Add(new SemesterArray(subj.subjectName, subj.getQuarterGrade(), 0, lgx));
            }
            foreach (Subject subj in qtr2Clone)
            {
                subjects.Add(new SemesterArray(subj.subjectName, 0, subj.getQuarterGrade(), lgx));
            }
        }
        #endregion 

        #region Draw
        /// <summary>
        /// Draws one 40-pixel row per subject, starting at y = 41. The two quarter columns sit at x
        /// = 150 + i * ((width - 210) / 3) with integer division. For width 810 the spacing is 200,
        /// which puts quarter one at 350 and quarter two at 550, each with a gray divider 4 pixels
        /// to its left.
        /// </summary>
        public void draw(int width)
        {
            int height = 40;
            Font miniFont = new Font("Tahoma", 12f);

            int yPos = 0;
            int xPos = 0;

            int yGrade = 5;
            int yLetter = 19;

            int c = 0;

            foreach (SemesterArray subj in subjects)
            {
                c++;
                yPos = c * height + 1;
                g.DrawRectangle(new Pen(new SolidBrush(Color.Black), 2), new Rectangle(1, yPos, width - 2, height)); //1 Box
                g.DrawString(subj.subjectName, new Font("Tahoma", 14f), Brushes.Black, new Point(4, yPos + 6)); //SubjectName

                // Iteration 0 only computes a position and draws nothing.
                for (int i = 0; i <= 2; i++)
                {
                    xPos = 150 + i * ((width - 210) / 3); //range multipleyed by spacing
                    if (i != 0)
                    {
                        // A grade of 0 is the filler for a missing quarter, so that cell is left
                        // empty.
                        if (i == 1 && subj.quarterOneGrade != 0)
                        {
                            g.DrawString(Convert.ToString(subj.quarterOneGrade), miniFont, Brushes.Black, new Point(xPos, yPos + yGrade)); //Grade
                            g.DrawString(subj.letterGradeQtr1, miniFont, Brushes.Black, new Point(xPos, yPos + yLetter)); //LetterGrade
                        }
                        if (i == 2 && subj.quarterTwoGrade != 0)
                        {
                            g.DrawString(Convert.ToString(subj.quarterTwoGrade), miniFont, Brushes.Black, new Point(xPos, yPos + yGrade)); //Grade
                            g.DrawString(subj.letterGradeQtr2, miniFont, Brushes.Black, new Point(xPos, yPos + yLetter)); //LetterGrade
                        }
                    }
                    if (i != 0)
                        g.DrawLine(Pens.Gray, new Point(xPos - 4, yPos), new Point(xPos - 4, yPos + height));
                }

                // The semester result is drawn 60 pixels from the right edge, with a black divider
                // at width - 64.
                g.DrawString(subj.SemesterGrade, miniFont, Brushes.Red, new Point(width - 60, yPos + yGrade)); //Grade
                g.DrawString(subj.SemesterLetterGrade, miniFont, Brushes.Black, new Point(width - 60, yPos + yLetter)); //LetterGrade
                g.DrawLine(Pens.Black, new Point(width - 64, yPos), new Point(width - 64, yPos + height));
            }
        }
        #endregion
    }
}
