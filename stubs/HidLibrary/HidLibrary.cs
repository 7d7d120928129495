// Stand-in for the HidLibrary package together with one TEMPer USB thermometer: the package is not
// served here and these machines have no USB device. It holds only the members TemperClass calls.
// The thermometer is plugged in while TEMPer-device.txt exists beside the program; the file's text
// is the sensor's temperature in °C (invariant culture, e.g. 23.5).
namespace HidLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Threading;

    public static class HidDevices
    {
        /// <summary>
        /// The thermometer's two interfaces while it is plugged in, none otherwise.
        /// </summary>
        public static IEnumerable<HidDevice> Enumerate()
        {
            if (!HidDevice.IsPlugged)
                return new HidDevice[0];
            return new[] { new HidDevice("mi_00"), new HidDevice("mi_01") };
        }
    }

    public class HidDeviceAttributes
    {
        public string VendorHexId { get; } = "0x0C45";
        public string ProductHexId { get; } = "0x7401";
    }

    public class HidDeviceData
    {
        public enum ReadStatus { NoDataRead, Success, NotConnected }
    }

    public class HidReport
    {
        public byte ReportId { get; set; }
        public byte[] Data { get; set; }
        public HidDeviceData.ReadStatus ReadStatus { get; set; }
    }

    public class HidDevice
    {
        private static readonly string sDeviceFile = AppDomain.CurrentDomain.BaseDirectory + "TEMPer-device.txt";

        // The last command written; the reply handed to ReadReport depends on it.
        private byte[] command = new byte[0];
        private Thread monitor;

        internal HidDevice(string sInterface)
        {
            DevicePath = @"\\?\hid#vid_0c45&pid_7401&" + sInterface + "#stand-in";
        }

        internal static bool IsPlugged => File.Exists(sDeviceFile);

        public HidDeviceAttributes Attributes { get; } = new HidDeviceAttributes();
        public string DevicePath { get; }
        public bool IsOpen { get; private set; }

        public event Action Inserted;
        public event Action Removed;

        /// <summary>
        /// Set true, starts a background thread that looks at the device file about every half
        /// second: Inserted when it is there (at the first look too), Removed when it has gone.
        /// </summary>
        public bool MonitorDeviceEvents
        {
            set
            {
                if (value && monitor == null)
                {
                    monitor = new Thread(Monitor) { IsBackground = true };
                    monitor.Start();
                }
            }
        }

        private void Monitor()
        {
            bool bPlugged = false;
            while (true)
            {
                if (IsPlugged != bPlugged)
                {
                    bPlugged = !bPlugged;
                    if (bPlugged)
                        Inserted?.Invoke();
                    else
                        Removed?.Invoke();
                }
                Thread.Sleep(500);
            }
        }

        public void OpenDevice() { IsOpen = IsPlugged; }
        public void CloseDevice() { IsOpen = false; }

        // The device strings come back as UTF-16 bytes.
        public void ReadManufacturer(out byte[] data) { data = Encoding.Unicode.GetBytes("stand-in"); }
        public void ReadProduct(out byte[] data) { data = Encoding.Unicode.GetBytes("TEMPer"); }
        public void ReadSerialNumber(out byte[] data) { data = Encoding.Unicode.GetBytes("0001"); }

        public HidReport CreateReport() { return new HidReport(); }

        public void WriteReport(HidReport report)
        {
            if (IsOpen && IsPlugged)
            {
                command = report.Data;
                report.ReadStatus = HidDeviceData.ReadStatus.Success;
            }
            else
                report.ReadStatus = HidDeviceData.ReadStatus.NotConnected;
        }

        /// <summary>
        /// Hands the callback the device's reply to the last command. After the temperature
        /// command (0x01 0x80 0x33 ...) bytes 2 and 3 hold the temperature x 256 as a big-endian
        /// 16-bit value. An unplugged device, or a file that holds no number, gives no reply.
        /// </summary>
        public void ReadReport(Action<HidReport> callback)
        {
            double dTemp;

            if (!IsOpen || !IsPlugged)
                return;
            var report = new HidReport { Data = new byte[8], ReadStatus = HidDeviceData.ReadStatus.Success };
            if (command.Length > 2 && command[1] == 0x80 && command[2] == 0x33)
            {
                if (!double.TryParse(File.ReadAllText(sDeviceFile), NumberStyles.Float, CultureInfo.InvariantCulture, out dTemp))
                    return;
                int iData = (int)Math.Round(dTemp * 256);
                report.Data[2] = (byte)(iData >> 8);
                report.Data[3] = (byte)iData;
            }
            callback(report);
        }
    }
}
