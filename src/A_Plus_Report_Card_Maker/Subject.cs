/*
 * Holds one subject's quiz grades, test grades and quarter exam score, and draws them as one
 * bordered row of a report card on a shared Graphics surface. The constructor stores the Graphics
 * object and the sizes. Draw reads the grade lists directly and calls getQuarterGrade to print the
 * computed quarter grade beside the stored letter grade. A value of -1 in any grade list, or in
 * qtrExam, marks an empty slot.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace A_Plus_Report_Card_Maker
{
    class Subject
    {
        public string subjectName;
        ArrayList grades;
        int width;
        int height;
        int space;

        /// <summary>
        /// Draw reads indexes 0 to 17 of this list, across two rows of nine, so it must hold at
        /// least 18 entries before Draw is called.
        /// </summary>
        public ArrayList quizGrades;
        /// <summary>
        /// Draw reads indexes 0 to 8 of this list, so it needs at least nine entries.
        /// </summary>
        public ArrayList testGrades;
        public string letterGrade;
        /// <summary>
        /// The constructor sets this to 0, not -1, so the exam counts as a real zero score until it
        /// is set.
        /// </summary>
        public double qtrExam;

        Font font;

        Graphics g;
        /// <summary>
        /// Each list is averaged over its entries that are not -1. If a list has no such entries,
        /// its average becomes NaN from 0/0, but the branches below never use that average. For
        /// example, quizzes 80 and 90 (average 85) with no tests and an exam of 75 give (85 + 75) /
        /// 2 = 80.
        /// </summary>
        public double getQuarterGrade()
        {
            double quizAverage = 0;
            int quizCount = 0;
            foreach (double x in quizGrades)
            {
                if (x != -1)
                {
                    quizAverage += x;
                    quizCount++;
                }
            }
            quizAverage = quizAverage / quizCount;
            double testAverage = 0;
            int testCount = 0;
            foreach (double x in testGrades)
            {
                if (x != -1)
                {
                    testAverage += x;
                    testCount++;
                }
            }
            testAverage = testAverage / testCount;
            // With no quiz or test grades, the exam score alone is the result, or 0 if it is also
            // empty.
            if (quizCount == 0 && testCount == 0)
                return qtrExam == -1 ? 0 : qtrExam;
            if (qtrExam != -1)
            {
                if (testCount == 0)
                {
                    return ((Math.Round(quizAverage, 2)) + qtrExam) / 2;
                }
                else if (quizCount == 0)
                {
                    return (Math.Round(testAverage, 2) + qtrExam) / 2;
                }
                else return Math.Round((quizAverage + testAverage + qtrExam) / 3, 2);
            }
            else
            {
                if (testCount == 0)
                {
                    return Math.Round(quizAverage, 2);
                }
                else if (quizCount == 0)
                {
                    return Math.Round(testAverage, 2);
                }
                else return Math.Round((quizAverage + testAverage + testAverage) / 3, 2);
            }

        }

        public Subject(Graphics g, string subjectName, int width, int height)
        {
            this.g = g;
            this.subjectName = subjectName;
            this.grades = new ArrayList();
            this.width = width;
            this.height = height;
            this.space = 40;
            font = new Font("Tahoma", 8);
            quizGrades = new ArrayList();
            testGrades = new ArrayList();
            letterGrade = "X";
            qtrExam = 0;
        }
        public void Draw(int index, bool lines, bool second)
        {
            // Each row is 40 pixels tall, so index 2 starts at y = 81.
            int y = (index * space) + 1;
            g.DrawRectangle(new Pen(new SolidBrush(Color.Black), 2), new Rectangle(1, y, width - 2, space));
            g.DrawString(subjectName, new Font("Tahoma", 12), Brushes.Black, new System.Drawing.Point(4, y + 8));

            // Draw Quiz Grades
            int gradeIndex = 0;

            string text = "";
            int x = 0;
            int last = 0;
            for (int i = 0; i <= 9; i++)
            {
                // With width 800, the column step is (800 - 260) / 9 = 60, so columns fall at 180,
                // 240 and so on up to 660.
                x = 180 + (i * ((width - 80 - 180) / 9));
                if (i != 0)
                {
                    // This first pass reads quizGrades 0 to 8. The second pass keeps the same
                    // gradeIndex and goes on from entry 9.
                    text = Convert.ToString(quizGrades[gradeIndex++]);
                    if (text == "-1") text = "";
                    else g.DrawString(text, font, Brushes.Black, new Point(x, y + 2));
                }
                else
                    g.DrawString("Daily/Quiz:", font, Brushes.Black, new Point(x - 24, y + 2));

                if (lines && i != 0)
                    g.DrawLine(Pens.Gray, new Point(x-4, y), new Point(x-4, y + space));

                // This records the left edge of the first grade column, where the horizontal row
                // lines start.
                if (i == 1) last = x - 4;

                if (lines && i == 9)
                {
                    g.DrawLine(Pens.Gray, new Point(last, y + 14), new Point((width - 44), y + 14));
                    g.DrawLine(Pens.Gray, new Point(last, y + 26), new Point((width - 44), y + 26));
                }
            }

            for (int i = 0; i <= 9; i++)
            {
                x = 180 + (i * ((width - 80 - 180) / 9));
                if (i != 0)
                {
                    text = Convert.ToString(quizGrades[gradeIndex++]);
                    if (text == "-1") text = "";
                    g.DrawString(text, font, Brushes.Black, new Point(x, y + 14));
                }
                else if (second)
                    g.DrawString("Daily/Quiz:", font, Brushes.Black, new Point(x - 24, y + 14));
            }

            // Draw Test Grades.
            gradeIndex = 0;
            for (int i = 0; i <= 9; i++)
            {
                x = 180 + (i * ((width - 80 - 180) / 9));

                if (i != 0)
                {
                    text = Convert.ToString(testGrades[gradeIndex++]);
                    if (text == "-1") text = "";
                    // In the last test column, a set exam score is drawn in blue in place of the
                    // ninth test grade.
                    if (i == 9 && qtrExam != -1)
                        g.DrawString(Convert.ToString(qtrExam), font, Brushes.Blue, new Point(x, y + 26));
                    else
                        g.DrawString(text, font, Brushes.Black, new Point(x, y + 26));
                }
                else
                    g.DrawString("Test:", font, Brushes.Black, new Point(x+3 , y + 26));

            }
            // Draw Quarter grade
            g.DrawString(Convert.ToString(getQuarterGrade()), font, Brushes.Red, new Point(width - 40, y + 8));
            // Both the quarter grade and the letter grade sit in the 40-pixel strip to the right
            // of the divider at width - 44.
            g.DrawString(letterGrade, font, Brushes.Black, new Point(width - 40, y + 19)); // letter grade on the right
            g.DrawLine(Pens.Black, new Point(width - 44, y), new Point(width - 44, y + space));
        }
    }
}
