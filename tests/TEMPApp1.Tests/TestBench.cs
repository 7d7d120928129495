using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TEMPApp1;
using Xunit;

// FileIO's cache, TEMPer.txt and the stand-in's device file are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TEMPApp1.Tests
{
    /// <summary>
    /// The files beside the program that the tests set up: the settings and the stand-in
    /// thermometer's device file.
    /// </summary>
    static class TestBench
    {
        internal static readonly string sSettings = AppDomain.CurrentDomain.BaseDirectory + "TEMPer.txt";
        private static readonly string sDevice = AppDomain.CurrentDomain.BaseDirectory + "TEMPer-device.txt";

        internal static void Plug(string sTemp) { File.WriteAllText(sDevice, sTemp); }
        internal static void Unplug() { File.Delete(sDevice); }

        /// <summary>
        /// Writes TEMPer.txt anew from the default text with the given key, value pairs.
        /// </summary>
        internal static void Settings(params string[] strKeyValue)
        {
            File.Delete(sSettings);
            string strBuff = FileIO.FileIOR(1, Form1.strDefault);
            for (int i = 0; i < strKeyValue.Length; i += 2)
                strBuff = FileIO.FileIOR3(strBuff, strKeyValue[i], strKeyValue[i + 1]);
            FileIO.FileIOR(2, strBuff);
        }

        /// <summary>
        /// Starts the main window as the program does, on settings made by Settings.
        /// </summary>
        internal static Form1 StartForm1(params string[] strKeyValue)
        {
            Settings(strKeyValue);
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Calls the window's timer until a reading is shown: the stand-in starts the thermometer
        /// on its own thread within about half a second.
        /// </summary>
        internal static void Tick(Form1 form)
        {
            Assert.True(WaitFor(() =>
            {
                form.timer1_Tick(null, EventArgs.Empty);
                return form.labelTemp.Text != "No reading";
            }));
        }

        /// <summary>
        /// Clicks Settings on the main window and, once the dialog is shown, hands it to use, which
        /// ends by closing it. Assertions belong after the call: use runs in the dialog's loop.
        /// </summary>
        internal static void OpenSettings(Form1 form, Action<Form2> use)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    var form2 = Application.OpenForms.OfType<Form2>().FirstOrDefault();
                    if (form2 != null)
                    {
                        timer.Stop();
                        use(form2);
                    }
                };
                timer.Start();
                form.buttonSettings.PerformClick();
            }
        }

        internal static bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 50; i++)
            {
                if (done())
                    return true;
                Thread.Sleep(100);
            }
            return false;
        }
    }
}
