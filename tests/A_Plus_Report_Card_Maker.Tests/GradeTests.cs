/*
 * Checks LetterGrade, Subject, Semester and Year against the form's default bounds, building
 * inputs the way FormMain does: grade lists padded with -1 to 18 quizzes and 9 tests, and -1 for
 * no exam. Letters hands back its boxes, so a test can change a bound after construction. Quarter
 * gives each subject one quiz grade, so its quarter grade equals that grade.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using A_Plus_Report_Card_Maker;
using Xunit;

namespace A_Plus_Report_Card_Maker.Tests
{
    public class GradeTests : InFolder
    {
        // a1 a2 am1 am2 b1 b2 bp1 bp2 bm1 bm2 c1 c2 cp1 cp2 cm1 cm2 d1 d2 dp1 dp2 dm1 dm2 f
        static readonly string[] scale = "99 95 94 92 88 86 91 89 85 84 80 78 83 81 77 76 72 70 75 73 69 68 67".Split(' ');

        readonly Graphics g = Graphics.FromImage(new Bitmap(760, 530));

        static LetterGrade Letters(out TextBox[] b)
        {
            b = new TextBox[scale.Length];
            for (int i = 0; i < b.Length; i++)
                b[i] = new TextBox { Text = scale[i] };
            return new LetterGrade(ref b[0], ref b[1], ref b[2], ref b[3], ref b[4], ref b[5], ref b[6], ref b[7],
                ref b[8], ref b[9], ref b[10], ref b[11], ref b[12], ref b[13], ref b[14], ref b[15], ref b[16],
                ref b[17], ref b[18], ref b[19], ref b[20], ref b[21], ref b[22]);
        }

        static ArrayList Grades(int count, params double[] grades)
        {
            ArrayList list = new ArrayList();
            for (int i = 0; i < count; i++)
                list.Add(i < grades.Length ? grades[i] : -1.0);
            return list;
        }

        Subject Subject(string name, double[] quizzes, double[] tests, double exam)
        {
            Subject subj = new Subject(g, name, 760, 530);
            subj.quizGrades = Grades(18, quizzes);
            subj.testGrades = Grades(9, tests);
            subj.qtrExam = exam;
            return subj;
        }

        [Fact]
        public void LetterGradeGradesAgainstItsBoxes()
        {
            TextBox[] b;
            LetterGrade lgx = Letters(out b);
            // 100 is above A's top of 99 and reads A+; 95 is A's bottom and still reads A.
            Assert.Equal("A+", lgx.GetLetterGrade(100));
            Assert.Equal("A", lgx.GetLetterGrade(95));
            // 94.99 falls between A-'s top of 94 and A's bottom of 95 and is graded A-.
            Assert.Equal("A-", lgx.GetLetterGrade(94.99));
            Assert.Equal("B+", lgx.GetLetterGrade(90));
            Assert.Equal("B-", lgx.GetLetterGrade(84));
            Assert.Equal("F", lgx.GetLetterGrade(12));

            b[1].Text = "90";
            // Lowering A's bottom to 90 takes effect without rebuilding, so the bounds are read
            // from the boxes at grading time.
            Assert.Equal("A", lgx.GetLetterGrade(90));
            b[22].Text = "";
            // With the F box blank, a grade below every range gets X.
            Assert.Equal("X", lgx.GetLetterGrade(12));
        }

        [Fact]
        public void LetterGradeSavesAndLoads()
        {
            TextBox[] b;
            LetterGrade lgx = Letters(out b);
            b[9].Text = "80";
            lgx.save("letters.txt");

            TextBox[] other;
            LetterGrade loaded = Letters(out other);
            // A missing file leaves the boxes untouched.
            loaded.load("missing.txt");
            Assert.Equal("84", other[9].Text);
            loaded.load("letters.txt");
            Assert.Equal("80", other[9].Text);
            // 82 reads B- once B-'s bottom is 80, although C+ spans 81 to 83.
            Assert.Equal("B-", loaded.GetLetterGrade(82));
        }

        /// <summary>
        /// The quiz average is 95, the test average 80 and the exam 86. With an exam the result is
        /// the mean of the parts present: (95+80+86)/3 = 87, (95+86)/2 = 90.5 and (80+86)/2 = 83.
        /// Without one, 85 equals 95/3 + 80×2/3. A single part stands alone, and no grades at all
        /// give 0.
        /// </summary>
        [Theory]
        [InlineData(true, true, 86, 87)]
        [InlineData(true, false, 86, 90.5)]
        [InlineData(false, true, 86, 83)]
        [InlineData(true, true, -1, 85)]
        [InlineData(true, false, -1, 95)]
        [InlineData(false, true, -1, 80)]
        [InlineData(false, false, 86, 86)]
        [InlineData(false, false, -1, 0)]
        public void SubjectQuarterGrade(bool quizzes, bool tests, double exam, double expected)
        {
            Subject subj = Subject("Math", quizzes ? new double[] { 90, 100 } : new double[0],
                tests ? new double[] { 80 } : new double[0], exam);
            Assert.Equal(expected, subj.getQuarterGrade());
        }

        ArrayList Quarter(params object[] namesAndGrades)
        {
            ArrayList qtr = new ArrayList();
            for (int i = 0; i < namesAndGrades.Length; i += 2)
                qtr.Add(Subject((string)namesAndGrades[i], new double[] { (double)namesAndGrades[i + 1] }, new double[0], -1));
            return qtr;
        }

        [Fact]
        public void SemesterPairsSubjectsByName()
        {
            TextBox[] b;
            // Subjects are listed in first-seen order. Math averages 90 and 80 to 85, while Art
            // and Music appear in one quarter each and keep their lone grade.
            Semester sem = new Semester(g, Quarter("Math", 90.0, "Art", 80.0), Quarter("Music", 70.0, "Math", 80.0), Letters(out b));

            Assert.Equal(3, sem.subjects.Count);
            SemesterArray math = (SemesterArray)sem.subjects[0], art = (SemesterArray)sem.subjects[1], music = (SemesterArray)sem.subjects[2];
            Assert.Equal(new[] { "Math", "Art", "Music" }, new[] { math.subjectName, art.subjectName, music.subjectName });
            Assert.Equal(new[] { 90.0, 80.0 }, new[] { math.quarterOneGrade, math.quarterTwoGrade });
            Assert.Equal(new[] { "85", "80", "70" }, new[] { math.SemesterGrade, art.SemesterGrade, music.SemesterGrade });
            Assert.Equal(new[] { "B-", "C", "D" }, new[] { math.SemesterLetterGrade, art.SemesterLetterGrade, music.SemesterLetterGrade });
            // A quarter where the subject is absent records 0, yet it is left out of the semester
            // average, as Music's 70 shows.
            Assert.Equal(0, music.quarterOneGrade);
        }

        [Fact]
        public void YearPairsTwoSemesters()
        {
            TextBox[] b;
            LetterGrade lgx = Letters(out b);
            // Math's semesters are 85 (from 90 and 80) and 75, which give a year grade of 80, and
            // its empty fourth quarter is 0. Gym exists only in the second semester, so its grade
            // lands in semesterGrade2.
            Semester sem1 = new Semester(g, Quarter("Math", 90.0, "Art", 80.0), Quarter("Math", 80.0), lgx);
            Semester sem2 = new Semester(g, Quarter("Gym", 95.0, "Math", 75.0), new ArrayList(), lgx);
            Year year = new Year(g, sem1.subjects, sem2.subjects, lgx);

            // all is private, so it is read through reflection.
            ArrayList all = (ArrayList)typeof(Year).GetField("all", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance).GetValue(year);
            Assert.Equal(3, all.Count);
            YearArray math = (YearArray)all[0], art = (YearArray)all[1], gym = (YearArray)all[2];
            Assert.Equal(new[] { "Math", "Art", "Gym" }, new[] { math.subjectName, art.subjectName, gym.subjectName });
            Assert.Equal(new[] { 90.0, 80.0, 75.0, 0 }, new[] { math.qtr11, math.qtr12, math.qtr21, math.qtr22 });
            Assert.Equal(new[] { "80", "80", "95" }, new[] { math.YearGrade, art.YearGrade, gym.YearGrade });
            Assert.Equal(new[] { "C", "C", "A" }, new[] { math.yearLetterGrade, art.yearLetterGrade, gym.yearLetterGrade });
            Assert.Equal(95.0, gym.semesterGrade2);
        }
    }
}
