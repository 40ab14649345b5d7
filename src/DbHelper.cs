using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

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

        /// <summary>
        /// True when the first <paramref name="required"/> boxes are filled; otherwise tells so in a
        /// message box.
        /// </summary>
        public static bool Filled(TextBox[] boxes, int required)
        {
            for (int i = 0; i < required; i++)
            {
                if (boxes[i].Text.Trim() == "")
                {
                    MessageBox.Show("输入框内的内容不允许为空，请检查!!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The trimmed texts of the boxes, in their order, as values for @p0, @p1 and so on.
        /// </summary>
        public static object[] Texts(TextBox[] boxes)
        {
            object[] values = new object[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
                values[i] = boxes[i].Text.Trim();
            return values;
        }

        /// <summary>
        /// Inserts the trimmed texts of the boxes as one row of the table, in its column order,
        /// once the first <paramref name="required"/> boxes are filled; the boxes clear on success
        /// and every outcome is told in a message box.
        /// </summary>
        public static void InsertRow(string table, TextBox[] boxes, int required)
        {
            if (!Filled(boxes, required))
                return;
            try
            {
                string[] names = new string[boxes.Length];
                for (int i = 0; i < boxes.Length; i++)
                    names[i] = "@p" + i;
                if (Execute("insert into " + table + " values(" + string.Join(",", names) + ")", Texts(boxes)) > 0)
                {
                    MessageBox.Show("成功添加了一条记录");
                    foreach (TextBox box in boxes)
                        box.Text = "";
                }
                else
                {
                    MessageBox.Show("添加失败");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "错误");
            }
        }
    }
}
