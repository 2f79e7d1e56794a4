/*
 * Formats a customer's ID, name and credit rating as one premium-labelled text line through the
 * ICustomer contract.
 */
using CustomerContract;
namespace PremiumCustomerService
{
    public class PremiumCustomerService:ICustomer
    {
        public string GetCustomerDetails(Customer cust)
        { 
            // A null cust throws NullReferenceException; null fields are concatenated as empty
            // text.
            return "Customer ID = " + cust.CustomerID +  " Premium CustomerName = " + cust.CustomerName + " CustomerCreditRating = " + cust.CustomerCreditRating;
        }
    }
}
