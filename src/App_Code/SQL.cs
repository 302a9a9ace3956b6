/*
 * Runs one SQL statement per call on a new SQLite connection, built from the EvreTix connection
 * string, and returns the rows as a DataTable. For example, Query(sql, "x", 5) binds @p0 to "x"
 * and @p1 to 5.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace EvreTix.SQLDAL.SQL
{
    // The values are bound as @p0, @p1, ... in their order.
    public static class SqlHelper
    {
        public static DataTable Query(string sql, params object[] values)
        {
            using (SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["EvreTix"].ConnectionString))
            {
                conn.Open();
                SqliteCommand cmd = new SqliteCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                DataTable table = new DataTable();
                // The rows are loaded before the connection closes.
                table.Load(cmd.ExecuteReader());
                return table;
            }
        }
    }
}
