// Stand-in for EF Core's SQL Server provider (its Microsoft.Data.SqlClient does not run under Mono on Linux):
// UseSqlServer hands on to EF Core's SQLite provider, on the SQLite file that the SQL Server stand-in
// (stubs/SqlServer) keeps for the database the connection string names. The file is asked of that server.
using System;
using System.Collections.Concurrent;
using System.Data.SqlClient;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        static readonly ConcurrentDictionary<string, string> Files = new ConcurrentDictionary<string, string>();

        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString)
        {
            string file = Files.GetOrAdd(connectionString ?? "", DatabaseFile);
            return optionsBuilder.UseSqlite("Data Source=" + file);
        }

        static string DatabaseFile(string connectionString)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand("select physical_name from sys.database_files", conn))
                {
                    return (string)cmd.ExecuteScalar();
                }
            }
        }
    }
}
