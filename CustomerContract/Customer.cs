/*
 * Carries a customer's ID, name and credit rating as strings; only the properties marked
 * DataMember are serialized by the data contract serializer, not their backing fields.
 */
using System.Runtime.Serialization;

namespace CustomerContract
{
	[DataContract]
	public class Customer
	{
		private string _CustomerID;
		[DataMember]
		public string CustomerID 
		{
			get { return _CustomerID;  }
			set { _CustomerID = value; }
		}

		private string _CustomerName;
		[DataMember]
		public string CustomerName 
		{
			get { return _CustomerName;  }
			set { _CustomerName = value; }
		}

		private string _CustomerCreditRating;
		[DataMember]
		public string CustomerCreditRating
		{
			get { return _CustomerCreditRating; }
			set { _CustomerCreditRating = value; }
		}
	}
}
