using TempErLibrary;
using Xunit;

namespace TEMPApp1.Tests
{
    public class TemperClassTests
    {
        [Fact]
        public void ReadsThePluggedThermometerAndMarksTheUnpluggedOne()
        {
            TestBench.Plug("23.5");
            var temper = new TemperClass();

            // Not started yet: no reading.
            Assert.Equal(-100, temper.StartTemperatureReading());
            Assert.Equal(1, temper.TemperReader());
            // 23.5 from the sensor with the default calibration offset of -1.7.
            Assert.True(TestBench.WaitFor(() => temper.StartTemperatureReading() != -100));
            Assert.Equal(21.8, temper.StartTemperatureReading(), 6);
            // Below zero the sensor sends a negative value.
            TestBench.Plug("-5");
            temper.StartTemperatureReading();
            Assert.Equal(-6.7, temper.StartTemperatureReading(), 6);

            TestBench.Unplug();
            Assert.True(TestBench.WaitFor(() => temper.StartTemperatureReading() == -100));
        }
    }
}
