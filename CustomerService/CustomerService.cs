// Hosts the customer services and the protocol bridge in front of them, in place of IIS.
using System;
using System.ServiceModel;
using CustomerContract;

namespace CustomerService
{
    // Bridge service: takes the client's basicHttp calls and passes them on over net.tcp.
    public class CustomerService : ICustomer
    {
        const string PremiumAddress = "net.tcp://localhost:8001/PremiumCustomerService";
        const string OrdinaryAddress = "net.tcp://localhost:8002/OrdinaryCustomerService";

        /// <summary>
        /// The rating match is exact and case-sensitive, so "good", null or any other value goes to
        /// the ordinary service.
        /// </summary>
        public string GetCustomerDetails(Customer cust)
        {
            //customers with a good credit rating go to the premium service, all others to the ordinary one
            string address = cust.CustomerCreditRating == "Good" ? PremiumAddress : OrdinaryAddress;
            ICustomer channel = ChannelFactory<ICustomer>.CreateChannel(new NetTcpBinding(), new EndpointAddress(address));
            string data = channel.GetCustomerDetails(cust);
            ((IClientChannel)channel).Close();
            return data;
        }

        static void Main()
        {
            ServiceHost premium = new ServiceHost(typeof(PremiumCustomerService.PremiumCustomerService));
            premium.AddServiceEndpoint(typeof(ICustomer), new NetTcpBinding(), PremiumAddress);
            ServiceHost ordinary = new ServiceHost(typeof(OrdinaryCustomerService.OrdinaryCustomerService));
            ordinary.AddServiceEndpoint(typeof(ICustomer), new NetTcpBinding(), OrdinaryAddress);
            ServiceHost bridge = new ServiceHost(typeof(CustomerService));
            bridge.AddServiceEndpoint(typeof(ICustomer), new BasicHttpBinding(), "http://localhost/CustomerService/CustomerService.svc");
            // The backend services open before the bridge, so the bridge never accepts a call it
            // has nowhere to forward.
            premium.Open();
            ordinary.Open();
            bridge.Open();
            // The test waits for this line to know all three hosts are open.
            Console.WriteLine("CustomerService is running. Press Enter to stop.");
            Console.ReadLine();
            // Closed in reverse order so the bridge stops taking calls before the services it
            // forwards to go away.
            bridge.Close();
            ordinary.Close();
            premium.Close();
        }
    }
}
