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
    }
}
