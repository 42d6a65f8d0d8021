/*
 * Defines two flat records, consumer set-up rows and ranked recommendation rows, which can be
 * related through their shared ConfigurationId.
 */
using System;

namespace Now.Entities.Recommendations
{
	public class ConsumersSetUpDataItem
	{
		public Guid ConfigurationId { get; set; }
		public string Consumers { get; set; }
		public string UserGroup { get; set; }
		/// <summary>
		/// Nullable, unlike ConfigurationId, so a set-up row may carry no cohort.
		/// </summary>
		public Guid? UserCohort { get; set; }
	}
	public class RecommendationRawDataItem
	{
		public int Rank { get; set; }
		public string SaleName { get; set; }
		public string Suppliers { get; set; }
		public decimal ThresholdRevenue { get; set; }
		public long ThresholdCount { get; set; }
		public decimal Revenue { get; set; }
		public long Count { get; set; }
		public string LapTime { get; set; }
		public DateTime CreatedTime { get; set; }
		public Guid RecommendationId { get; set; }
		public Guid ConfigurationId { get; set; }
	}
}
