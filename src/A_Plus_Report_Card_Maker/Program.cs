/*
 * Shows FormRegister as a modal dialog when DALRITRO.Register.registered() returns false, and runs
 * FormMain only once that dialog has set ok.
 */
using System;
using System.Windows.Forms;

namespace A_Plus_Report_Card_Maker
{
    static class Program
    {
        [STAThread]
        public static void Main()
        {
            if (!DALRITRO.Register.registered())
            {
                FormRegister register = new FormRegister();
                register.ShowDialog();
                if (!register.ok)
                    return;
            }
            Application.Run(new FormMain());
        }
    }
}
