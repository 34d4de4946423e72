/*
 * Builds the MySQL connection settings from the appSettings of App.config. The schema name is read
 * alone, and a full connection string is built from the server, port, schema, user and password
 * keys. Both are read again on every access, so edits to the config take effect on the next call.
 */
using System.Configuration;
using MySql.Data.MySqlClient;

namespace TI_99_Asset_Cloud_Database
{
    /// <summary>
    /// The database connection settings, read from the program's App.config.
    /// </summary>
    public static class Conn
    {
        public static string Schema
        {
            get { return ConfigurationManager.AppSettings["DbSchema"]; }
        }

        public static string ConnectionString
        {
            get
            {
                // A missing or non-numeric DbPort makes uint.Parse throw here, and Dba.Run catches
                // that like any other failed connection, because it reads this property inside its
                // try.
                return new MySqlConnectionStringBuilder
                {
                    Server = ConfigurationManager.AppSettings["DbServer"],
                    Port = uint.Parse(ConfigurationManager.AppSettings["DbPort"]),
                    Database = Schema,
                    UserID = ConfigurationManager.AppSettings["DbUser"],
                    Password = ConfigurationManager.AppSettings["DbPassword"]
                }.ConnectionString;
            }
        }
    }
}
