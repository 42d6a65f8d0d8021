/*
 * Groups a list of recommendation rows under a single UTC timestamp.
 */
using System;
using System.Collections.Generic;

namespace Now.Entities.Recommendations
{
	public class RecommendationSummary
	{
		public DateTime UtcTime { get; set; }
		public IList<RecommendationRawDataItem> Recommendations { get; set; }
	}
}
