/*
 * Exposes the stored connection string by reading and writing
 * Properties.Settings.Default.HibaseNeoPgmConnectionString directly.
 */
namespace Selvavel.HibaseNeo.Models
{
    public static class Settings
    {
        public static string ConnectionString
        {
            get { return Properties.Settings.Default.HibaseNeoPgmConnectionString; }
            set { Properties.Settings.Default.HibaseNeoPgmConnectionString = value; }
        }

    }
}
