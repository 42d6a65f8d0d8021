/*
 * Holds a received-unit total for one stock type, period and location.
 */
namespace Now.Entities
{
	public class ReceivedUnitsInPeriod
	{
		public decimal TotalReceived { get; set; }
		public string StockType { get; set; }
		public string Period { get; set; }
		public string LocationCode { get; set; }
	}
}
