// Stand-in for the maker's ApacSale library: only what Now.Entities calls.
using ApacKernel.Configuration;

namespace ApacSale.Authentication
{
    public static class ApacSaleAuthenticationAppSettings
    {
        public static string LoginServiceUrl(AppSettings settings)
        {
            return settings.GetStringSetting("LoginServiceUrl");
        }
    }
}
