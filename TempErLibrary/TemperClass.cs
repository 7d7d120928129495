/*
 * Finds a two-interface USB HID thermometer, runs a fixed start-up command sequence when it is
 * inserted, and then reads temperatures on request. TemperReader must run first: it picks the
 * control and bulk interfaces and subscribes to insertion and removal events. Device_Inserted
 * opens both interfaces, reads the descriptor strings, writes the start-up reports and sets
 * IsInitialised; Device_Removed closes both interfaces and clears it. StartTemperatureReading
 * sends the temperature request on the bulk interface, and ReadTemperatureHandler stores the
 * converted reply in the shared deg field.
 */
namespace TempErLibrary
{
    using System;
    using System.Linq;
    using System.Text;
    
    using HidLibrary;
    
    public class TemperClass
    {
        /// <summary>
        /// Interface whose device path contains mi_00; it is null until TemperReader finds it, and
        /// Bulk is the mi_01 interface.
        /// </summary>
        private HidDevice Control;
        private HidDevice Bulk;
        /// <summary>
        /// Set true only at the end of Device_Inserted and cleared on removal; both reading methods
        /// return -100 while it is false.
        /// </summary>
        private bool IsInitialised = false;
        private string Manufacturer = string.Empty;
        private string Product = string.Empty;
        private string Serial = string.Empty;
        /// <summary>
        /// Added after scaling, so a raw 23.5 becomes 21.8 with these defaults.
        /// </summary>
        private double Calibration_Offset=-1.7;
        private double Calibration_Scale=1.0;

        /// <summary>
        /// Last reading in °C, or -100 when there is none.
        /// </summary>
        private double deg=-100;

        byte[] ini = new byte[] { 0x01,0x01 };
        byte[] temp = new byte[] { 0x01, 0x80, 0x33, 0x01, 0x00, 0x00, 0x00, 0x00 };
        byte[] ini1 = new byte[] { 0x01, 0x82,0x77,0x01,0x00,0x00,0x00,0x00 };
        byte[] ini2 = new byte[] { 0x01, 0x86,0xff, 0x01,0x00,0x00,0x00,0x00 };

        public delegate void ReadHandlerDelegate(HidReport report);

        /// <summary>
        /// Returns 1 when both interfaces are found and 0 otherwise, and it subscribes to events
        /// only on success; with several matching devices, Find keeps the first path of each kind.
        /// </summary>
        public int TemperReader()
        {
            var prod = "0x7401";
            var ven = "0x0C45";

            var hidDevices = HidDevices.Enumerate().ToArray();
            var usbDevices = hidDevices.ToList().Where(x => x.Attributes.ProductHexId == prod && x.Attributes.VendorHexId == ven);
            Control = usbDevices.ToList().Find(x => x.DevicePath.Contains("mi_00"));
            Bulk = usbDevices.ToList().Find(x => x.DevicePath.Contains("mi_01"));

            if (Control == null || Bulk == null)
                return 0;

            Control.Inserted += Device_Inserted;
            Control.Removed += Device_Removed;

            // The Inserted and Removed handlers run only while monitoring is on.
            Control.MonitorDeviceEvents = true;
            return 1;
        }
        
        private void ReadBogus(HidReport report)
        {

        }

        private void Device_Inserted()
        {
            Control.OpenDevice();
            Bulk.OpenDevice();
            // Cleared first so that readings requested during the sequence below return -100.
            IsInitialised = false;

            var manufacturer = new byte[64];
            var product = new byte[64];
            var serial = new byte[64];

            Control.ReadManufacturer(out manufacturer);
            Control.ReadProduct(out product);
            Control.ReadSerialNumber(out serial);
            // The 64-byte descriptor buffer is taken as UTF-16, narrowed to ASCII, and its
            // trailing NUL padding is trimmed.
            Manufacturer = Encoding.UTF8.GetString(Encoding.Convert(Encoding.Unicode, Encoding.ASCII, manufacturer)).TrimEnd('\0');
            Product = Encoding.UTF8.GetString(Encoding.Convert(Encoding.Unicode, Encoding.ASCII, product)).TrimEnd('\0');
            Serial = Encoding.UTF8.GetString(Encoding.Convert(Encoding.Unicode, Encoding.ASCII, serial)).TrimEnd('\0');

            HidReport report = Control.CreateReport();
            report.ReportId =0x01;
            report.Data = ini;
            Control.WriteReport(report);
            while (report.ReadStatus != HidDeviceData.ReadStatus.Success) ;
            // Each start-up reply is read only to consume it; ReadBogus discards the contents.
            Control.ReadReport(ReadBogus);

            HidReport report1 = Bulk.CreateReport();
            report1.ReportId = 0x00;
            report1.Data = ini1;
            Bulk.WriteReport(report1);
            while (report1.ReadStatus != HidDeviceData.ReadStatus.Success) ;
            Bulk.ReadReport(ReadBogus);

            HidReport report2 = Bulk.CreateReport();
            report2.ReportId = 0x00;
            report2.Data = ini2;
            Bulk.WriteReport(report2);
            while (report2.ReadStatus != HidDeviceData.ReadStatus.Success) ;
            Bulk.ReadReport(ReadBogus);

            HidReport report3 = Bulk.CreateReport();
            report3.ReportId = 0x00;
            report3.Data = temp;
            Bulk.WriteReport(report3);
            while (report3.ReadStatus != HidDeviceData.ReadStatus.Success) ;
            Bulk.ReadReport(ReadBogus);

            // The temperature request is sent a second time, and both replies are discarded before
            // initialisation is marked complete.
            Bulk.WriteReport(report3);
            while (report3.ReadStatus != HidDeviceData.ReadStatus.Success) ;
            Bulk.ReadReport(ReadBogus);



            IsInitialised = true;
        }
        
        private void Device_Removed()
        {
            // Closing both interfaces and clearing the flag makes later calls to
            // StartTemperatureReading take the -100 branch.
            Bulk.CloseDevice(); 
            Control.CloseDevice(); 
            IsInitialised = false;
        }

        public double StartTemperatureReading()
        {

            // All three conditions must hold, because Bulk is null before TemperReader succeeds
            // and closed after removal.
            if (Bulk != null && Bulk.IsOpen && IsInitialised)
            {

                HidReport report3 = Bulk.CreateReport();
                report3.ReportId = 0x00;
                report3.Data = temp;
                Bulk.WriteReport(report3);
                while (report3.ReadStatus == HidDeviceData.ReadStatus.NoDataRead) ;

                Bulk.ReadReport(ReadTemperatureHandler);

                return deg;
            }
            else
            {
                // -100 marks "no reading" whenever the bulk interface is missing or closed, or the
                // start-up sequence has not finished.
                deg = -100;
                return deg;
            }
        }

        private void ReadTemperatureHandler(HidReport report)
        {
            // Checked again because the device can be removed between the request and the reply.
            if (IsInitialised)
            {
                // Bytes 2 and 3 form a big-endian signed 16-bit value; 125/32000 equals 1/256. For
                // example, 0x17 and 0x80 give 6016, which is 23.5, and with the default offset the
                // result is 21.8 °C. 0xFB and 0x00 give -1280, which is -5.
                int data = (short)((report.Data[3] & 0xFF) + (report.Data[2] << 8));
                // The scale multiplies the raw value before the offset is added.
                double tempC = Calibration_Scale * (data * (125.0 / 32000.0)) + Calibration_Offset;
                deg = tempC;
            }
            else
                deg = -100;
        }
    }
}
