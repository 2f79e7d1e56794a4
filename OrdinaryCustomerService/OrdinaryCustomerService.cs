/*
 * Formats a customer's ID, name and credit rating into one labelled line of text that marks the
 * customer as ordinary.
 */
using CustomerContract;

namespace OrdinaryCustomerService
{
    // Service class implements the customer service interface.
    public class OrdinaryCustomerService: ICustomer
    {
        public string GetCustomerDetails(Customer cust)
        {
 	        // cust must not be null; a null field shows as empty text, because string
 	        // concatenation treats null as empty.
 	        return "Customer ID = "+cust.CustomerID +" Ordinary CustomerName = "+ cust.CustomerName + 
                " CustomerCreditRating = "+ cust.CustomerCreditRating;
        }
    }
}
