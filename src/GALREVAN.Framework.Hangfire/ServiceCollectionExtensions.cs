/*
 * Looks up the connection string named "HangfireDatabase" from application configuration.
 */
using Microsoft.Extensions.Configuration;

namespace GALREVAN.Framework.Hangfire
{
    public static class ServiceCollectionExtensions
    {
        public static string GetHangfireDatabaseConnectionString(IConfiguration configuration)
        {
            // Reads the "ConnectionStrings:HangfireDatabase" key and returns null when that key is
            // absent.
            return configuration.GetConnectionString("HangfireDatabase");
        }
    }
}
