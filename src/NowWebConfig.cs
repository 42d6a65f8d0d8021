/*
 * Exposes typed configuration values as extension methods on AppSettings and ConnectionStrings,
 * each reading one named key and most passing a fallback value, plus two static helpers that build
 * an HTML-marked summary of the database name, WCF client endpoints and login service address.
 * GetSettings relies on GetAllServiceUrls and on the MeasureDB connection string being present.
 */
using System;
using System.ServiceModel.Configuration;
using System.Text;
using System.Web.Configuration;
using ApacKernel;
using ApacKernel.Configuration;
using ApacKernel.Extensions;
using ApacSale.Authentication;

namespace Now.Entities
{
	public static class NowWebConfig
	{
		#region Web settings

		public static string TimeZone(this AppSettings settings)
		{
			return settings.GetStringSetting("TimeZone", "AUS Eastern Standard Time");
		}
		public static string MeasureDB(this ConnectionStrings settings)
		{
			return settings.GetString("MeasureDB");
		}
		public static string MeasureApiUrl(this AppSettings settings)
		{
			return settings.GetStringSetting("MeasureServiceEndpoint");
		}
		public static string FlasFrenzyName(this AppSettings settings)
		{
			return settings.GetStringSetting("FlasFrenzyName", "Oct'14");
		}
		public static DateTime FlasFrenzyStart(this AppSettings settings)
		{

			// The setting is read with the "yyyyMMdd" pattern, so it must be eight digits, year
			// then month then day, with no separators.
			return settings.GetDateTimeSetting("FlasFrenzyStart", new DateTime(2014, 10, 12)
				, new string[] { "yyyyMMdd" });
		}
		public static DateTime CookiesActualFrom(this AppSettings settings)
		{
			return settings.GetDateTimeSetting("CookiesActualFrom", new DateTime(2015, 4, 17)
				, new string[] { "yyyyMMdd" });
		}
		public static bool UseRandomNumbers(this AppSettings settings)
		{
			return settings.GetBoolSetting("UseRandomNumbers", false);
		}
		public static string MeasureFileFolder(this AppSettings settings)
		{
			return settings.GetStringSetting("MeasureFileFolder", "~/App_Data/Measure/Summary");
		}
		public static string MeasureBudgetFileName(this AppSettings settings)
		{
			return settings.GetStringSetting("MeasureBudgetFileName", "sales data - budget.csv");
		}
		public static string MeasureActualFileName(this AppSettings settings)
		{
			return settings.GetStringSetting("MeasureActualFileName", "combined data - actual.csv");
		}
		public static TimeSpan FlashFrenzyTicks(this AppSettings settings)
		{
			return settings.GetTimeSpanSetting("FlashFrenzyTicks", new TimeSpan(0, 1, 0));
		}
		public static TimeSpan DistributionCenterTicks(this AppSettings settings)
		{
			return settings.GetTimeSpanSetting("DistributionCenterTicks", new TimeSpan(0, 5, 0));
		}
		public static TimeSpan DcStatisticsTicks(this AppSettings settings)
		{
			// Unlike the other interval settings this parses the string itself with
			// TimeSpan.Parse, which throws FormatException on malformed text; "00:05:00" is five
			// minutes, while a bare "5" would be read as five days.
			var str = settings.GetStringSetting("DcStatisticsTicks", "00:05:00");
			return TimeSpan.Parse(str);
		}
		public static TimeSpan NowTicks(this AppSettings settings)
		{
			return settings.GetTimeSpanSetting("NowTicks", new TimeSpan(0, 0, 1));
		}
		public static int MaxOrigin(this AppSettings settings)
		{
			return settings.GetIntSetting("MaxOrigin", 12);
		}
		public static bool NoCheckPermissions(this AppSettings settings)
		{
			return settings.GetBoolSetting("NoCheckPermissions", false);
		}
		public static bool ShowMeasureTeams(this AppSettings settings)
		{
			return settings.GetBoolSetting("ShowMeasureTeams", false);
		}
		public static bool BlockMainMenu(this AppSettings settings)
		{
			return settings.GetBoolSetting("BlockMainMenu", false);
		}


		#endregion

		#region [Get All Config settings]

		public static string GetAllServiceUrls()
		{
			var serviceModel = (ClientSection)WebConfigurationManager.GetSection(
				"system.serviceModel/client");
			var sb = new StringBuilder();
			// Joins endpoints in configuration order, writing " , " before every entry but the
			// first; two endpoints A and B yield <i> A </i>: "addrA" , <i> B </i>: "addrB", and no
			// endpoints yield an empty string.
			for (int i = 0; i < serviceModel.Endpoints.Count; i++)
			{
				if (sb.Length != 0) sb.Append(" , ");
				var endpoint = serviceModel.Endpoints[i];
				sb.AppendFormat("<i> {0} </i>: \"{1}\"", endpoint.Name, endpoint.Address);
			}
			return sb.ToString();
		}

		public static string GetSettings()
		{
			var db = ApacConfig.ConnectionStrings.MeasureDB();
			// Takes the text after the last '=' and strips trailing semicolons, so
			// "Server=s;Database=Measure;" gives "Measure"; with no '=' LastIndexOf returns -1 and
			// the whole string is kept.
			var database = db.Substring(db.LastIndexOf("=", StringComparison.Ordinal) + 1).TrimEnd(';');
			var serviceUrls = GetAllServiceUrls();
			// The endpoint list is inserted only when GetAllServiceUrls returned text, so an empty
			// list leaves no blank ", ," gap in the output.
			return (serviceUrls.IsNotNullOrEmpty())
				? "<i>DataBase: </i><b>\"{0}\"</b>, {1}, <i>LoginServiceUrl</i>: \"{2}\"".F(
					database, serviceUrls
					, ApacSaleAuthenticationAppSettings.LoginServiceUrl(ApacConfig.AppSettings))
				: "<i>DataBase: </i><b>\"{0}\"</b>, <i>LoginServiceUrl</i>: \"{1}\"".F(
					database
					, ApacSaleAuthenticationAppSettings.LoginServiceUrl(ApacConfig.AppSettings));
		}

		public static string DefaultTimeZone(this AppSettings settings)
		{
			// Reads its own key, separate from TimeZone, though both share the same fallback zone
			// name.
			return settings.GetStringSetting("DefaultTimeZone", "AUS Eastern Standard Time");
		}
		#endregion
	}
}
