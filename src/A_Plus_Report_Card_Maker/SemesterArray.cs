/*
 * Holds one subject's two quarter grades and derives semester values from them, using the supplied
 * LetterGrade for every letter conversion. A quarter grade of zero is treated as not entered, so
 * the semester figures then come from the other quarter alone.
 */
using System;

namespace A_Plus_Report_Card_Maker
{
    class SemesterArray
    {
        #region Variables
        public string subjectName;
        public double quarterOneGrade;
        public double quarterTwoGrade;
        public string letterGradeQtr1;
        public string letterGradeQtr2;
        public LetterGrade lgx;
        public string letterGradeSem;
        public string semesterGrade;
        #endregion

        #region SemesterLetterGrade
        public string SemesterLetterGrade
        {
            get
            {
                // Example: quarters 0 and 88 give the letter for 88, while 80 and 90 give the
                // letter for their average, 85.
                if (quarterOneGrade == 0)
                    return lgx.GetLetterGrade(quarterTwoGrade);
                else if (quarterTwoGrade == 0)
                    return lgx.GetLetterGrade(quarterOneGrade);
                else
                    return lgx.GetLetterGrade(((quarterOneGrade + quarterTwoGrade) / 2));
            }
            set 
            { 
                letterGradeSem = value; 
            }
        }
        #endregion

        #region SemesterGrade
        public string SemesterGrade
        {
            get
            {
                // When one quarter is zero, the sum equals the other quarter, so 0 and 87.456 give
                // "87.46"; otherwise 80 and 91 give "85.5".
                if (quarterOneGrade == 0 || quarterTwoGrade == 0)
                    return Convert.ToString(Math.Round(quarterOneGrade + quarterTwoGrade, 2));
                else
                    return Convert.ToString(Math.Round(((quarterOneGrade + quarterTwoGrade) / 2), 2));
            }
            set 
            { 
                semesterGrade = value; 
            }
        }
        #endregion

        #region Constructor
        public SemesterArray(string subjectName, double quarterOneGrade, double quarterTwoGrade, LetterGrade lgx)
        {
            this.subjectName = subjectName;
            this.quarterOneGrade = quarterOneGrade;
            this.quarterTwoGrade = quarterTwoGrade;
            this.lgx = lgx;
            // The quarter letters are fixed here, so changing a quarter grade later leaves them
            // stale, while the semester properties recompute on every read.
            this.letterGradeQtr1 = lgx.GetLetterGrade(quarterOneGrade);
            this.letterGradeQtr2 = lgx.GetLetterGrade(quarterTwoGrade);
        }
        #endregion
    }
}
