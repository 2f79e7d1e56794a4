/*
 * Builds a WCF client channel over basic HTTP to a fixed local service address when the form
 * loads, sends two sample customers to GetCustomerDetails, and shows both returned strings, one
 * per line, in the read-only text box. Any exception raised during setup or either call replaces
 * that text with the error message. Closing the form forces a garbage collection.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using CustomerContract;

namespace ProtocolBridgingClient
{
    public partial class ProtocolBridgingForm : Form
    {
        public ProtocolBridgingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent wires this to Load, so it runs before the form is first shown.
        /// </summary>
        private void ProtocolBridgingForm_Load(object sender, EventArgs e)
        {
            try
            {
                //basicHttpBinding binding is used....
                BasicHttpBinding binding = new BasicHttpBinding();
                //service endpoint address
                EndpointAddress endpointAddress =
                    new EndpointAddress("http://localhost/CustomerService/CustomerService.svc");
                //channel factory which is used to call service operation
                ICustomer channel = ChannelFactory<ICustomer>.CreateChannel(binding, endpointAddress);

                Customer c1 = new Customer() { CustomerID = "jd0000001", CustomerName = "Jane Doe", CustomerCreditRating = "Good" };
                Customer c2 = new Customer() { CustomerID = "js0000002", CustomerName = "John Smith", CustomerCreditRating = "Bad" };

                // The calls run in order; if the first throws, the second is never made and only
                // that error is shown.
                string data1 = channel.GetCustomerDetails(c1);
                string data2 = channel.GetCustomerDetails(c2);

                txtCustomer.Text = data1 + "\n" + data2;
            }
            catch (Exception ee)
            {
                // When an inner exception exists, its message comes first, then the outer message,
                // separated by a tab.
                if (ee.InnerException != null)
                    txtCustomer.Text = ee.InnerException.Message + "\t" + ee.Message;
                else
                    txtCustomer.Text = ee.Message;
            }
        }

        private void ProtocolBridgingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            GC.Collect();
        }
    }
}
