using System.Data;
using System.Data.SqlClient;

namespace StudentMangerSys
{
    class DbHelper
    {
        /// <summary>
        /// One connection for all callers, signed in with the current Windows account.
        /// </summary>
        private static string connString = "Data Source=localhost;Initial Catalog=StuMangerSystem;Integrated Security=True";
        public static SqlConnection connection = new SqlConnection(connString);

        /// <summary>
        /// Runs one statement on the shared connection with the values bound in order to @p0, @p1
        /// and so on, and returns the number of rows it changed. The connection is closed again.
        /// </summary>
        public static int Execute(string sql, params object[] values)
        {
            SqlCommand cmd = new SqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            connection.Open();
            try
            {
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Reads the rows of one query, with the values bound in order to @p0, @p1 and so on.
        /// </summary>
        public static DataTable Query(string sql, params object[] values)
        {
            SqlDataAdapter sda = new SqlDataAdapter(sql, connection);
            for (int i = 0; i < values.Length; i++)
                sda.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
            DataSet ds = new DataSet();
            sda.Fill(ds, "Table");
            return ds.Tables[0];
        }
    }
}
