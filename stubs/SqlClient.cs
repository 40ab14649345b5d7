// Stand-in for SQL Server's System.Data.SqlClient, which can't be had on these machines.
// It holds only the members the program calls and hands every statement unchanged to SQLite
// through Mono.Data.Sqlite. The connection string's Initial Catalog names the file
// <catalog>.db in the program's folder; a missing file is first created from <catalog>.sql.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
	public class SqlConnection
	{
		internal readonly SqliteConnection sqlite;
		private readonly string schema;
		private readonly string file;

		public SqlConnection(string connectionString)
		{
			string catalog = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Initial Catalog"];
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			schema = Path.Combine(folder, catalog + ".sql");
			file = Path.Combine(folder, catalog + ".db");
			sqlite = new SqliteConnection("Data Source=" + file);
		}

		public void Open()
		{
			bool fresh = !File.Exists(file);
			sqlite.Open();
			if (fresh)
				new SqliteCommand(File.ReadAllText(schema), sqlite).ExecuteNonQuery();
		}

		public void Close()
		{
			sqlite.Close();
		}
	}

	public class SqlCommand
	{
		internal readonly SqliteCommand sqlite;
		private readonly SqlConnection connection;

		public SqlCommand(string commandText, SqlConnection connection)
		{
			this.connection = connection;
			sqlite = new SqliteCommand(commandText, connection.sqlite);
		}

		public SqliteParameterCollection Parameters
		{
			get { return sqlite.Parameters; }
		}

		public int ExecuteNonQuery()
		{
			return sqlite.ExecuteNonQuery();
		}

		/// <summary>
		/// Like SqlDataAdapter.Fill, opens a closed connection for the read and closes it again.
		/// </summary>
		internal int Fill(DataSet dataSet, string srcTable)
		{
			bool closed = connection.sqlite.State == ConnectionState.Closed;
			if (closed)
				connection.Open();
			try
			{
				return new SqliteDataAdapter(sqlite).Fill(dataSet, srcTable);
			}
			finally
			{
				if (closed)
					connection.Close();
			}
		}
	}

	public class SqlDataAdapter
	{
		public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
		{
			SelectCommand = new SqlCommand(selectCommandText, selectConnection);
		}

		public SqlCommand SelectCommand { get; private set; }

		public int Fill(DataSet dataSet, string srcTable)
		{
			return SelectCommand.Fill(dataSet, srcTable);
		}
	}
}
