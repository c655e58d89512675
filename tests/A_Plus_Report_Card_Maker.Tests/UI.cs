using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using A_Plus_Report_Card_Maker;
using Xunit;

// The trial file and letters.txt land in the working folder, which is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace A_Plus_Report_Card_Maker.Tests
{
    /// <summary>Runs each test in a new empty working folder.</summary>
    public abstract class InFolder : IDisposable
    {
        readonly string home = Directory.GetCurrentDirectory();
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected InFolder()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(home);
            Directory.Delete(folder, true);
        }
    }

    static class UI
    {
        /// <summary>
        /// Calls open, which shows a modal window; once a visible form of the given type is open,
        /// runs inForm on it and closes it if it is still shown.
        /// </summary>
        public static void While(string typeName, Action open, Action<Form> inForm)
        {
            Exception error = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name != typeName || !form.Visible)
                        continue;
                    timer.Stop();
                    try { inForm(form); }
                    catch (Exception e) { error = e; }
                    if (form.Visible)
                        form.Close();
                    return;
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Starts the program as Program.Main does, through FormRegister's Try.</summary>
        public static void Start(Action<FormMain> job)
        {
            While("FormMain",
                () => While("FormRegister", Program.Main, register => Click(register, "button6")),
                main => job((FormMain)main));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        public static void AddSubject(FormMain main, string name, string quizzes, string tests, string exam)
        {
            Find<TextBox>(main, "textBox1").Text = name;
            Find<TextBox>(main, "textBox2").Text = quizzes;
            Find<TextBox>(main, "textBox3").Text = tests;
            Find<TextBox>(main, "textBox4").Text = exam;
            Click(main, "button1");
        }

        public static ArrayList Quarter(FormMain main, int q)
        {
            return ((ArrayList[])typeof(FormMain).GetField("quarters", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance).GetValue(main))[q];
        }

        /// <summary>The rows drawn on the card below its title row: each has a black left border.</summary>
        public static int Rows(FormMain main)
        {
            Bitmap card = (Bitmap)Find<PictureBox>(main, "pictureBox1").Image;
            int c = 1;
            while (card.GetPixel(1, c * 40 + 21).ToArgb() == Color.Black.ToArgb())
                c++;
            return c - 1;
        }

        /// <summary>Opens FormLetters from the main form, runs inDialog, then presses the named button.</summary>
        public static void Letters(FormMain main, Action<Form> inDialog, string button)
        {
            While("FormLetters", () => Click(main, "button2"), letters =>
            {
                inDialog(letters);
                While("MessageBoxForm", () => Click(letters, button), box => { });
            });
        }
    }
}
