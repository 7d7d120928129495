using System;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Windows.Forms;
using TempErLibrary;

namespace TEMPApp1
{
    /// <summary>
    /// The main window: reads the thermometer at set intervals, shows each reading and keeps the
    /// highest and lowest readings in TEMPer.txt.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The settings file in its plainest form, written by FileIO.FileIOR when TEMPer.txt does
        /// not exist yet: one "key:value//" a line, "up:" first.
        /// </summary>
        internal const string strDefault =
            "up:30//\r\n" +
            "upmess:The temperature is above the upper limit.//\r\n" +
            "low:10//\r\n" +
            "lowmess:The temperature is below the lower limit.//\r\n" +
            "interval1:10//\r\n" +
            "minafter:5//\r\n" +
            "interval2:60//\r\n" +
            "SMTPdomain:localhost//\r\n" +
            "SMTPport:25//\r\n" +
            "SMTPuser://\r\n" +
            "SMTPpass://\r\n" +
            "Mailaddr1://\r\n" +
            "Mailaddr2://\r\n" +
            "Mailaddr3://\r\n" +
            "Mailaddr4://\r\n" +
            "MaxTime://\r\n" +
            "MaxTemp://\r\n" +
            "MinTime://\r\n" +
            "MinTemp://\r\n";

        // The settings text in "|%" form. FileIOR returns the text of its last read, so the window
        // keeps its own copy and changes it with FileIOR3 before each save.
        private string strBuff;
        private TemperClass temper;
        private DateTime dtStart;
        // Set by the reading that first goes beyond a limit and cleared by one within the limits,
        // so that one mail goes out each time the temperature leaves them.
        private bool bAlert;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Creates TEMPer.txt from the default text the first time.
            strBuff = FileIO.FileIOR(1, strDefault);
            ShowMaxMin();

            temper = new TemperClass();
            if (temper.TemperReader() == 0)
            {
                labelTemp.Text = "No thermometer found.";
                return;
            }
            dtStart = DateTime.Now;
            SetInterval();
            timer1.Start();
        }

        /// <summary>
        /// interval1 seconds until minafter minutes have passed since the start, interval2 seconds
        /// after that.
        /// </summary>
        private void SetInterval()
        {
            string strKey = "interval1";

            if (DateTime.Now - dtStart >= TimeSpan.FromMinutes(double.Parse(FileIO.FileIOR2(strBuff, "minafter"))))
                strKey = "interval2";
            timer1.Interval = int.Parse(FileIO.FileIOR2(strBuff, strKey)) * 1000;
        }

        internal void timer1_Tick(object sender, EventArgs e)
        {
            double dTemp;

            SetInterval();
            dTemp = temper.StartTemperatureReading();
            // -100 means no reading: the thermometer is unplugged or still starting.
            if (dTemp == -100)
            {
                labelTemp.Text = "No reading";
                return;
            }
            // Kept to the one decimal that is shown, so the stored highest and lowest match the
            // screen.
            dTemp = Math.Round(dTemp, 1);
            labelTemp.Text = dTemp.ToString("0.0") + " °C";

            Record("MaxTemp", "MaxTime", dTemp, 1);
            Record("MinTemp", "MinTime", dTemp, -1);
            ShowMaxMin();
            Alert(dTemp);
        }

        /// <summary>
        /// Shows upmess above up and lowmess below low, and mails it when the reading has just gone
        /// beyond the limit. A limit left empty is not checked.
        /// </summary>
        private void Alert(double dTemp)
        {
            string strUp = FileIO.FileIOR2(strBuff, "up");
            string strLow = FileIO.FileIOR2(strBuff, "low");
            string strMess = "";
            string strSubject = "";

            if (strUp != "" && dTemp > double.Parse(strUp))
            {
                strMess = FileIO.FileIOR2(strBuff, "upmess");
                strSubject = "TEMPer: above the upper limit";
            }
            else if (strLow != "" && dTemp < double.Parse(strLow))
            {
                strMess = FileIO.FileIOR2(strBuff, "lowmess");
                strSubject = "TEMPer: below the lower limit";
            }
            labelAlert.Text = strMess;

            if (strSubject == "")
                bAlert = false;
            else if (!bAlert)
            {
                bAlert = true;
                SendMail(strSubject, strMess + "\r\n" + dTemp.ToString("0.0") + " °C\r\n" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            }
        }

        /// <summary>
        /// Sends one mail through SMTPdomain:SMTPport, from Mailaddr1 to each of Mailaddr1-4 that is
        /// set, logging in when SMTPuser is set. No address set: no mail. A failed send is shown in
        /// the window and the readings go on.
        /// </summary>
        private void SendMail(string strSubject, string strBody)
        {
            string strUser = FileIO.FileIOR2(strBuff, "SMTPuser");

            try
            {
                using (var mail = new MailMessage())
                using (var smtp = new SmtpClient(FileIO.FileIOR2(strBuff, "SMTPdomain"), int.Parse(FileIO.FileIOR2(strBuff, "SMTPport"))))
                {
                    for (int i = 1; i <= 4; i++)
                    {
                        string strAddr = FileIO.FileIOR2(strBuff, "Mailaddr" + i);
                        if (strAddr != "")
                            mail.To.Add(strAddr);
                    }
                    if (mail.To.Count == 0)
                        return;
                    mail.From = new MailAddress(FileIO.FileIOR2(strBuff, "Mailaddr1"));
                    mail.Subject = strSubject;
                    mail.SubjectEncoding = Encoding.UTF8;
                    // UTF-8 in quoted-printable, which keeps the message readable in the raw mail.
                    var view = AlternateView.CreateAlternateViewFromString(strBody, Encoding.UTF8, "text/plain");
                    view.TransferEncoding = TransferEncoding.QuotedPrintable;
                    mail.AlternateViews.Add(view);
                    if (strUser != "")
                        smtp.Credentials = new NetworkCredential(strUser, FileIO.FileIOR2(strBuff, "SMTPpass"));
                    smtp.Send(mail);
                }
                labelMail.Text = "Mail sent: " + strSubject;
            }
            catch (Exception ex)
            {
                labelMail.Text = "Mail failed: " + ex.GetBaseException().Message;
            }
        }

        /// <summary>
        /// Stores dTemp and the time under strTempKey and strTimeKey and writes the file when the
        /// key is still empty or dTemp goes past the stored value: above it for iSign 1, below it
        /// for iSign -1.
        /// </summary>
        private void Record(string strTempKey, string strTimeKey, double dTemp, int iSign)
        {
            string strOld = FileIO.FileIOR2(strBuff, strTempKey);

            if (strOld == "" || (dTemp - double.Parse(strOld)) * iSign > 0)
            {
                strBuff = FileIO.FileIOR3(strBuff, strTempKey, dTemp.ToString("0.0"));
                strBuff = FileIO.FileIOR3(strBuff, strTimeKey, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                FileIO.FileIOR(2, strBuff);
            }
        }

        /// <summary>
        /// Opens the settings screen. After a save the settings are read again, and the new values
        /// count from the next reading on.
        /// </summary>
        private void buttonSettings_Click(object sender, EventArgs e)
        {
            using (var form2 = new Form2())
            {
                if (form2.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            strBuff = FileIO.FileIOR(1, strDefault);
            if (timer1.Enabled)
                SetInterval();
        }

        private void ShowMaxMin()
        {
            labelMax.Text = "Highest: " + FileIO.FileIOR2(strBuff, "MaxTemp") + " °C  " + FileIO.FileIOR2(strBuff, "MaxTime");
            labelMin.Text = "Lowest: " + FileIO.FileIOR2(strBuff, "MinTemp") + " °C  " + FileIO.FileIOR2(strBuff, "MinTime");
        }
    }
}
