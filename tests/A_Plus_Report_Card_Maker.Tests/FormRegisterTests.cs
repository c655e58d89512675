/*
 * Checks the trial and key handling of FormRegister and the help file placed beside the test
 * output. Trial counts live in the per-test folder, so each test starts with 5 uses.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using A_Plus_Report_Card_Maker;
using DALRITRO;
using Xunit;

namespace A_Plus_Report_Card_Maker.Tests
{
    public class FormRegisterTests : InFolder
    {
        [Fact]
        public void TryCountsAndUsesTheTrial()
        {
            FormRegister register = new FormRegister();
            Assert.EndsWith(" - 5 uses remaining", UI.Find<Button>(register, "button6").Text);

            // Pressing button6 closes the dialog with ok set and spends one use.
            UI.While("FormRegister", () => register.ShowDialog(), form => UI.Click(form, "button6"));
            Assert.True(register.ok);
            Assert.Equal(4, Register.getUsesLeft());

            // With no uses left, a new dialog's trial button is disabled.
            Register.setUsesLeft(0);
            Assert.False(UI.Find<Button>(new FormRegister(), "button6").Enabled);
        }

        [Fact]
        public void WrongKeyLeavesItUnregistered()
        {
            FormRegister register = new FormRegister();
            UI.While("FormRegister", () => register.ShowDialog(), form =>
            {
                UI.Find<TextBox>(form, "regName").Text = "Pat";
                UI.Find<TextBox>(form, "regKey").Text = "NOT-THE-KEY";
                // A wrong key from button9 brings up a message box and leaves the form open, so ok
                // stays false and the use count stays at 5.
                UI.While("MessageBoxForm", () => UI.Click(form, "button9"), box => { });
                Assert.True(form.Visible);
            });
            Assert.False(register.ok);
            Assert.False(Register.registered());
            Assert.Equal(5, Register.getUsesLeft());
        }

        [Fact]
        public void OutputHoldsTheHelpPage()
        {
            string chm = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help.chm");
            // The help file is read as ASCII and must contain the register page path.
            Assert.Contains("/register.html", Encoding.ASCII.GetString(File.ReadAllBytes(chm)));
        }
    }
}
