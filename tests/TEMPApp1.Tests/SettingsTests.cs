/*
 * Opens the settings dialog from the main form and edits its fields through a callback. It checks
 * what Save writes to the settings file, what the next tick does with it, and that a field that is
 * not a number blocks the save.
 */
using System.IO;
using Xunit;

namespace TEMPApp1.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavesTheFieldsAndTheMainWindowUsesThem()
        {
            // These are set inside the callback and checked after the dialog has closed.
            string strUp = null, strUpmess = null;

            TestBench.Plug("23.5");
            using (var form = TestBench.StartForm1())
            {
                TestBench.Tick(form);
                Assert.Equal("", form.labelAlert.Text);

                TestBench.OpenSettings(form, form2 =>
                {
                    form2.textBoxUp.Text = "20.5";
                    form2.textBoxUpmess.Text = "Too hot\r\nOpen the window";
                    form2.buttonSave.PerformClick();
                });
                Assert.Contains("up:20.5//", File.ReadAllText(TestBench.sSettings));
                // Saving the limit keeps the MaxTemp that the first tick stored.
                Assert.Contains("MaxTemp:21.8//", File.ReadAllText(TestBench.sSettings));

                // 21.8 is now above the up limit of 20.5, so the saved message shows, line break
                // and all.
                form.timer1_Tick(null, null);
                Assert.Equal("Too hot\r\nOpen the window", form.labelAlert.Text);

                TestBench.OpenSettings(form, form2 =>
                {
                    strUp = form2.textBoxUp.Text;
                    strUpmess = form2.textBoxUpmess.Text;
                    form2.buttonCancel.PerformClick();
                });
                Assert.Equal("20.5", strUp);
                Assert.Equal("Too hot\r\nOpen the window", strUpmess);
            }
        }

        [Fact]
        public void ANonNumberStopsTheSave()
        {
            string strMessage = null;

            TestBench.Unplug();
            using (var form = TestBench.StartForm1())
            {
                // Read before the dialog opens so the file can be compared in full after the
                // failed save.
                string strBefore = File.ReadAllText(TestBench.sSettings);

                TestBench.OpenSettings(form, form2 =>
                {
                    form2.textBoxUp.Text = "warm";
                    form2.buttonSave.PerformClick();
                    strMessage = form2.labelMessage.Text;
                    form2.buttonCancel.PerformClick();
                });
                Assert.Equal("up is not a number.", strMessage);
                Assert.Equal(strBefore, File.ReadAllText(TestBench.sSettings));
            }
        }
    }
}
