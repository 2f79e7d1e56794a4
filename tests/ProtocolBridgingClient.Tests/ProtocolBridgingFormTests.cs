/*
 * Each test shows the client form and returns the text of its txtCustomer control. One test runs
 * with nothing listening and expects non-empty text without customer details. The other starts
 * CustomerService.exe under mono and expects both customers, then ends the host.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ProtocolBridgingClient.Tests
{
    public class ProtocolBridgingFormTests
    {
        static string ShownText()
        {
            using (ProtocolBridgingForm form = new ProtocolBridgingForm())
            {
                form.Show();
                return form.Controls["txtCustomer"].Text;
            }
        }

        [Fact]
        public void ShowsTheCallsErrorWhenNothingListens()
        {
            string text = ShownText();

            Assert.NotEqual("", text);
            Assert.DoesNotContain("Customer ID", text);
        }

        [Fact]
        public void ShowsBothCustomersThroughTheHostedServices()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomerService.exe");
            Process host = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            try
            {
                // Blocks until the host prints its first line, which follows opening all three
                // hosts.
                host.StandardOutput.ReadLine();
                Assert.Equal("Customer ID = jd0000001 Premium CustomerName = Jane Doe CustomerCreditRating = Good" + "\n"
                    + "Customer ID = js0000002 Ordinary CustomerName = John Smith CustomerCreditRating = Bad", ShownText());
            }
            finally
            {
                // An empty line ends the host's Console.ReadLine, so it closes and exits;
                // otherwise WaitForExit would wait forever.
                host.StandardInput.WriteLine();
                host.WaitForExit();
            }
        }
    }
}
