/*
 * Holds a user count for one integer Date and Time pair.
 */
namespace Now.Entities
{
	public class RegistrationData
	{
		public int Date { get; set; }
		public int Time { get; set; }
		public long Users { get; set; }
	}
}
