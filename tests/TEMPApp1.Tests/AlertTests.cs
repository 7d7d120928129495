/*
 * Runs the main form against a local SMTP listener and checks the alert label and the mails sent
 * as readings cross the up and low limits. It also checks that a failed send shows on the mail
 * label without stopping the readings.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace TEMPApp1.Tests
{
    public class AlertTests
    {
        [Fact]
        public void ShowsTheMessageBeyondALimitAndMailsItOnceEachTime()
        {
            // With "23.5" plugged, the form shows 21.8, which is above the up limit of 20.
            TestBench.Plug("23.5");
            using (var smtp = new SmtpListener())
            using (var form = TestBench.StartForm1("up", "20", "upmess", "Too hot", "low", "10", "lowmess", "Too cold",
                "SMTPdomain", "127.0.0.1", "SMTPport", smtp.Port, "Mailaddr1", "watch@example.com", "Mailaddr3", "boss@example.com"))
            {
                TestBench.Tick(form);
                Assert.Equal("Too hot", form.labelAlert.Text);
                Assert.Single(smtp.Mails);
                Assert.Contains("Too hot", smtp.Mails[0]);
                Assert.Contains("21.8", smtp.Mails[0]);
                Assert.Contains("boss@example.com", smtp.Mails[0]);

                // A repeat hot tick and then a cold one leave the count at one mail.
                form.timer1_Tick(null, null);
                TestBench.Plug("5");
                form.timer1_Tick(null, null);
                Assert.Equal("Too cold", form.labelAlert.Text);
                Assert.Single(smtp.Mails);

                // A reading of 15 is inside both limits and clears the alert, so the next hot
                // reading mails again.
                TestBench.Plug("15");
                form.timer1_Tick(null, null);
                Assert.Equal("", form.labelAlert.Text);
                TestBench.Plug("23.5");
                form.timer1_Tick(null, null);
                Assert.Equal(2, smtp.Mails.Count);
            }
        }

        [Fact]
        public void ShowsAFailedSendAndReadsOn()
        {
            // Port 0 takes a free port, and stopping the listener at once leaves a port that
            // nothing in the test listens on, so the send fails.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            string strPort = ((IPEndPoint)closed.LocalEndpoint).Port.ToString();
            closed.Stop();

            TestBench.Plug("23.5");
            using (var form = TestBench.StartForm1("up", "20", "SMTPdomain", "127.0.0.1", "SMTPport", strPort, "Mailaddr1", "watch@example.com"))
            {
                TestBench.Tick(form);
                Assert.StartsWith("Mail failed", form.labelMail.Text);
                Assert.Equal("21.8 °C", form.labelTemp.Text);
            }
        }
    }
}
