/*
 * Declares one service operation that takes a Customer and returns a string.
 */
using System.ServiceModel;

namespace CustomerContract
{
	[ServiceContract]
	public interface ICustomer
	{
		[OperationContract]
		string GetCustomerDetails(Customer cust);
	}
}
