using System.Windows.Forms;
using ProtocolBridgingClient;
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
    }
}
