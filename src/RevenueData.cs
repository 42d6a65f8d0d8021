/*
 * Holds a revenue amount for one integer Date and Time pair.
 */
namespace Now.Entities
{
	public class RevenueData
	{
		public int Date { get; set; }  
		public int Time { get; set; }
		public decimal Revenue { get; set; }  
	}
}
