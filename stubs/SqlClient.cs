// Stand-in for SQL Server Express, which can't be had here; Mono's SqlClient also refuses
// |DataDirectory| in AttachDbFilename. Opens that file as an SQLite database instead.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public SqlConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Sqlite = new SqliteConnection("Data Source=" + builder["AttachDbFilename"]);
        }

        public void Open() { Sqlite.Open(); }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter(string selectCommandText, SqlConnection connection)
        {
            SelectCommand = new SqliteCommand(selectCommandText, connection.Sqlite);
        }
    }
}
