using System;
using System.Collections;
using System.Drawing;

namespace A_Plus_Report_Card_Maker
{
    class Year
    {
        #region Variables, Constructor
        private ArrayList sem1;
        private ArrayList sem2;
        private ArrayList all;
        private Graphics g;
        private LetterGrade lgx;

        public Year(Graphics g, ArrayList sem1, ArrayList sem2, LetterGrade lgx)
        {
            this.g = g;
            this.sem1 = sem1;
            this.sem2 = sem2;
            this.lgx = lgx;
            all = new ArrayList();

            //Are There Matching Subjects
            int sem2Index = 0;
            int sem1Index = 0;
            int matchIndex = 0;
            bool matched = false;

            // Shallow copies, so removing matched entries leaves the caller's lists untouched.
            ArrayList sem1Clone = (ArrayList)sem1.Clone();
            ArrayList sem2Clone = (ArrayList)sem2.Clone();
            ArrayList listRemoveAtSem1 = new ArrayList();

            // Each match adds a row carrying both semester grades and all four quarter grades. If
            // several sem2 entries share a name, each adds a row but only the last one is removed
            // from sem2Clone.
            foreach (SemesterArray subj in sem1Clone)
            {
                if (sem2Clone.Count > 0)
                {
                    sem2Index = 0;
                    foreach (SemesterArray subj2 in sem2Clone)
                    {
                        if (subj.subjectName == subj2.subjectName)
                        {
                            all.Add(new YearArray(subj.subjectName,
                                Convert.ToDouble(subj.SemesterGrade),
                                Convert.ToDouble(subj2.SemesterGrade), 
                                lgx,
                                subj.quarterOneGrade,
                                subj.quarterTwoGrade,
                                subj2.quarterOneGrade,
                                subj2.quarterTwoGrade));
                            matched = true;
                            matchIndex = sem2Index;
                        }
                        sem2Index++;
                    }
                    if (matched)
                    {
                        matched = false;
                        sem2Clone.RemoveAt(matchIndex);
                        listRemoveAtSem1.Add(sem1Index);
                    }
                    sem1Index++;
                }
            }

            // Reverse order keeps the recorded indices valid while removing.
            for (int i = listRemoveAtSem1.Count - 1; i >= 0; i--)
                sem1Clone.RemoveAt((int)listRemoveAtSem1[i]);

            // Subjects found only in the first semester get 0 for the second semester grade and
            // its quarters; for example, a sem1 row Art with semester grade 88 becomes a year row
            // with 88 and 0.
            foreach (SemesterArray subj in sem1Clone)
            {
                all.Add(new YearArray(subj.subjectName,
                    Convert.ToDouble(subj.SemesterGrade),
                    0, 
                    lgx,
                    subj.quarterOneGrade, 
                    subj.quarterTwoGrade, 
                    0, 
                    0));
            }
            // Second-semester-only subjects get zeros in the first-semester slots and come last in
            // all.
            foreach (SemesterArray subj in sem2Clone)
            {
                all.Add(new YearArray(subj.subjectName,
                    0, 
                    Convert.ToDouble(subj.SemesterGrade),
                    lgx, 
                    0, 
                    0, 
                    subj.quarterOneGrade,
                    subj.quarterTwoGrade));
            }
        }
        #endregion 

        #region Draw
        /// <summary>
        /// Draws rows like Semester.draw, but with six columns after the subject name: quarter one,
        /// quarter two and the grade of the first semester, then the same three for the second
        /// semester. Positions follow x = 190 + i * ((width - 300) / 6). For width 900 the spacing
        /// is 100, so the columns sit at 290 through 790 and the year result at 840.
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

            foreach (YearArray subj in all)
            {
                c++;
                yPos = c * height + 1;
                g.DrawRectangle(new Pen(new SolidBrush(Color.Black), 2), new Rectangle(1, yPos, width - 2, height)); //1 Box
                g.DrawString(subj.subjectName, new Font("Tahoma", 14f), Brushes.Black, new Point(4, yPos + 6)); //SubjectName

                // i = 0 only sets a position; iterations 1 to 6 each draw at most one cell, and
                // each nonzero check hides the zero filler from unmatched semesters.
                for (int i = 0; i <= 6; i++)
                {
                    xPos = 190 + i * ((width - 300) / 6); //range multipleyed by spacing
                    if (i != 0)
                    {
                        if (i == 1 && subj.qtr11 != 0)
                        {
                            g.DrawString(Convert.ToString(subj.qtr11), miniFont, Brushes.Black, new Point(xPos, yPos + yGrade)); //Grade
                            // Quarter letters are computed now from the LetterGrade boxes, so they
                            // follow the current cutoffs, while the semester letters are read from
                            // stored fields.
                            g.DrawString(subj.lgx.GetLetterGrade(subj.qtr11), miniFont, Brushes.Black, new Point(xPos, yPos + yLetter)); //LetterGrade
                        }
                        if (i == 2 && subj.qtr12 != 0)
                        {
                            g.DrawString(Convert.ToString(subj.qtr12), miniFont, Brushes.Black, new Point(xPos, yPos + yGrade)); //Grade
                            g.DrawString(subj.lgx.GetLetterGrade(subj.qtr12), miniFont, Brushes.Black, new Point(xPos, yPos + yLetter)); //LetterGrade
                        }
                        if (i == 3 && subj.semesterGrade1 != 0)
                        {
                            // Semester grades are drawn in blue to set them apart from the quarter
                            // grades.
                            g.DrawString(Convert.ToString(subj.semesterGrade1), miniFont, Brushes.Blue, new Point(xPos, yPos + yGrade)); //Grade
                            g.DrawString(subj.letterGradeSem1, miniFont, Brushes.Blue, new Point(xPos, yPos + yLetter)); //LetterGrade
                        }
                        if (i == 4 && subj.qtr21 != 0)
                        {
                            g.DrawString(Convert.ToString(subj.qtr21), miniFont, Brushes.Black, new Point(xPos, yPos + yGrade)); //Grade
                            g.DrawString(subj.lgx.GetLetterGrade(subj.qtr21), miniFont, Brushes.Black, new Point(xPos, yPos + yLetter)); //LetterGrade
                        }
                        if (i == 5 && subj.qtr22 != 0)
                        {
                            g.DrawString(Convert.ToString(subj.qtr22), miniFont, Brushes.Black, new Point(xPos, yPos + yGrade)); //Grade
                            g.DrawString(subj.lgx.GetLetterGrade(subj.qtr22), miniFont, Brushes.Black, new Point(xPos, yPos + yLetter)); //LetterGrade
                        }
                        if (i == 6 && subj.semesterGrade2 != 0)
                        {
                            g.DrawString(Convert.ToString(subj.semesterGrade2), miniFont, Brushes.Blue, new Point(xPos, yPos + yGrade)); //Grade
                            g.DrawString(subj.letterGradeSem2, miniFont, Brushes.Blue, new Point(xPos, yPos + yLetter)); //LetterGrade
                        }
                    }
                    if (i != 0)
                        g.DrawLine(Pens.Gray, new Point(xPos - 4, yPos), new Point(xPos - 4, yPos + height));
                }

                // The year result is drawn in red at width - 60, with a black divider at width -
                // 64 separating it from the last semester column.
                g.DrawString(subj.YearGrade, miniFont, Brushes.Red, new Point(width - 60, yPos + yGrade)); //Grade
                g.DrawString(subj.yearLetterGrade, miniFont, Brushes.Black, new Point(width - 60, yPos + yLetter)); //LetterGrade
                g.DrawLine(Pens.Black, new Point(width - 64, yPos), new Point(width - 64, yPos + height));
            }
        }
        #endregion
    }
}
