/*
 * Drives FormMain through UI helpers to check subject entry, the quarter, semester and year views,
 * and the letter-grade settings dialog. UI.Start opens FormMain past the trial dialog, and the
 * grade lists are read back by reflection. Each test gets a fresh folder from InFolder, so whether
 * letters.txt exists shows what a test saved.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using A_Plus_Report_Card_Maker;
using Xunit;

namespace A_Plus_Report_Card_Maker.Tests
{
    public class FormMainTests : InFolder
    {
        /// <summary>
        /// Returns the first entry of quarter q's list, cast to Subject.
        /// </summary>
        static Subject First(FormMain main, int q)
        {
            return (Subject)UI.Quarter(main, q)[0];
        }

        [Fact]
        public void QuarterDrawsSubjectWithGradeAndLetter()
        {
            UI.Start(main =>
            {
                UI.AddSubject(main, "Math", "90 100", "80", "");
                Subject math = First(main, 0);
                // These values come from the grades computed by FormMain for quizzes 90 and 100
                // with one test of 80.
                Assert.Equal(85, math.getQuarterGrade());
                Assert.Equal("B-", math.letterGrade);

                // The quarter grade is written in red at the right of row 1.
                Bitmap card = (Bitmap)UI.Find<PictureBox>(main, "pictureBox1").Image;
                // Looks for a strongly red pixel (R over 200, G under 80) in the rightmost 40
                // columns of rows 49 to 61.
                bool red = false;
                for (int x = card.Width - 40; x < card.Width; x++)
                    for (int y = 49; y < 62; y++)
                        red |= card.GetPixel(x, y).R > 200 && card.GetPixel(x, y).G < 80;
                Assert.True(red);
                Assert.Equal(1, UI.Rows(main));
            });
        }

        [Fact]
        public void AddSubjectReplacesByNameAndRefusesLongLists()
        {
            UI.Start(main =>
            {
                UI.AddSubject(main, "Math", "90", "", "");
                // A second entry with the same name replaces the first, so the grade of 75 comes
                // only from quiz 70 and exam 80.
                UI.AddSubject(main, "Math", "70", "", "80");
                Assert.Single(UI.Quarter(main, 0));
                Assert.Equal(75, First(main, 0).getQuarterGrade());

                // Nineteen quiz scores make AddSubject show a message box, which While closes
                // unanswered, and the list keeps its single entry.
                UI.While("MessageBoxForm", () => UI.AddSubject(main, "Art", "1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19", "", ""), box => { });
                Assert.Single(UI.Quarter(main, 0));

                // With the view at index 4, the add button is disabled.
                UI.Find<ComboBox>(main, "comboBox1").SelectedIndex = 4;
                Assert.False(UI.Find<Button>(main, "button1").Enabled);
            });
        }

        [Fact]
        public void SemestersAndYearCombineSubjectsByName()
        {
            UI.Start(main =>
            {
                ComboBox view = UI.Find<ComboBox>(main, "comboBox1");
                string[] names = { "Math", "Math", "Math", "Art" };
                for (int q = 0; q < 4; q++)
                {
                    view.SelectedIndex = q;
                    UI.AddSubject(main, names[q], "90", "", "");
                }
                // Index 4 merges quarters 0 and 1 (Math twice, one row), index 5 merges quarters 2
                // and 3 (Math and Art, two rows), and index 6 merges all four (two rows).
                view.SelectedIndex = 4;
                Assert.Equal(1, UI.Rows(main));
                view.SelectedIndex = 5;
                Assert.Equal(2, UI.Rows(main));
                view.SelectedIndex = 6;
                Assert.Equal(2, UI.Rows(main));
            });
        }

        [Fact]
        public void SavedLetterChangeChangesLettersAndLoadsAgain()
        {
            UI.Start(main =>
            {
                UI.AddSubject(main, "Math", "90", "", "");
                Assert.Equal("B+", First(main, 0).letterGrade);
                // Setting textBox29 to 90 and pressing button2 turns the earlier B+ into an A and
                // writes letters.txt.
                UI.Letters(main, letters => UI.Find<TextBox>(letters, "textBox29").Text = "90", "button2");
                Assert.Equal("A", First(main, 0).letterGrade);
            });
            Assert.True(File.Exists("letters.txt"));

            // A second start in the same folder loads letters.txt, so a new score of 90 is graded
            // A.
            UI.Start(main =>
            {
                UI.AddSubject(main, "Math", "90", "", "");
                Assert.Equal("A", First(main, 0).letterGrade);
            });
        }

        [Fact]
        public void CancelInFormLettersChangesNothing()
        {
            UI.Start(main =>
            {
                UI.AddSubject(main, "Math", "90", "", "");
                // button7 closes the dialog without keeping the edit, and adding Math again
                // regrades it with the unchanged letter settings.
                UI.Letters(main, letters => UI.Find<TextBox>(letters, "textBox29").Text = "90", "button7");
                UI.AddSubject(main, "Math", "90", "", "");
                Assert.Equal("B+", First(main, 0).letterGrade);
            });
            Assert.False(File.Exists("letters.txt"));
        }

        [Fact]
        public void BPlusRowShowsAndSetsBPlus()
        {
            UI.Start(main =>
            {
                UI.AddSubject(main, "Math", "84 85", "", "");
                Assert.Equal("B-", First(main, 0).letterGrade);
                UI.Letters(main, letters =>
                {
                    // textBox47 and textBox48 start at 91 and 89, and setting them to 85 and 84
                    // changes the grade of quizzes 84 and 85 from B- to B+.
                    Assert.Equal("91", UI.Find<TextBox>(letters, "textBox47").Text);
                    Assert.Equal("89", UI.Find<TextBox>(letters, "textBox48").Text);
                    UI.Find<TextBox>(letters, "textBox47").Text = "85";
                    UI.Find<TextBox>(letters, "textBox48").Text = "84";
                }, "button2");
                Assert.Equal("B+", First(main, 0).letterGrade);
            });
        }
    }
}
