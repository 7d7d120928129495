/*
 * Ticks the main form with plugged readings and checks the shown temperature and the highest and
 * lowest kept in the settings file. It also checks the timer interval chosen from the settings and
 * the text shown when no thermometer is found.
 */
using System.IO;
using Xunit;

namespace TEMPApp1.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void ShowsEachReadingAndStoresTheHighestAndLowest()
        {
            TestBench.Plug("23.5");
            using (var form = TestBench.StartForm1())
            {
                TestBench.Tick(form);
                Assert.Equal("21.8 °C", form.labelTemp.Text);
                Assert.Contains("MaxTemp:21.8//", File.ReadAllText(TestBench.sSettings));
                Assert.Contains("MinTemp:21.8//", File.ReadAllText(TestBench.sSettings));

                // "25" shows as 23.3, which raises MaxTemp while MinTemp stays at the first
                // reading of 21.8.
                TestBench.Plug("25");
                form.timer1_Tick(null, null);
                Assert.Equal("23.3 °C", form.labelTemp.Text);
                Assert.Contains("MaxTemp:23.3//", File.ReadAllText(TestBench.sSettings));
                Assert.Contains("MinTemp:21.8//", File.ReadAllText(TestBench.sSettings));
                Assert.StartsWith("Highest: 23.3 °C", form.labelMax.Text);
            }
        }

        [Fact]
        public void ReadsEveryInterval1UntilMinafterThenEveryInterval2()
        {
            TestBench.Plug("23.5");
            // Intervals are set in seconds and the timer counts milliseconds, so 3 s gives 3000.
            using (var form = TestBench.StartForm1("interval1", "3"))
                Assert.Equal(3000, form.timer1.Interval);
            // minafter 0 makes interval2 apply from the start, so 7 s gives 7000.
            using (var form = TestBench.StartForm1("minafter", "0", "interval2", "7"))
                Assert.Equal(7000, form.timer1.Interval);
        }

        [Fact]
        public void SaysSoWhenNoThermometerIsFound()
        {
            TestBench.Unplug();
            using (var form = TestBench.StartForm1())
                Assert.Equal("No thermometer found.", form.labelTemp.Text);
        }
    }
}
