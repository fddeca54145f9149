// Stand-in for SQL Server, which can't be had here: LINQ to SQL gets an open connection to the
// SQLite file that the named connection string points at, with that same file attached as dbo,
// so that the mapped tables "dbo.X" are found.
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public static class Database
    {
        public static IDbConnection Open(string connectionStringName)
        {
            var connection = new SqliteConnection(ConfigurationManager.ConnectionStrings[connectionStringName].ConnectionString);
            connection.Open();
            string file;
            using (var command = new SqliteCommand("PRAGMA database_list", connection))
            using (var reader = command.ExecuteReader())
            {
                reader.Read();
                file = reader.GetString(2);
            }
            using (var command = new SqliteCommand("ATTACH DATABASE @file AS dbo", connection))
            {
                command.Parameters.AddWithValue("@file", file);
                command.ExecuteNonQuery();
            }
            return connection;
        }
    }
}
