/*
 * Takes a scholarship's name, source, level, amount, condition and maximum count from this form
 * and inserts them as one row of the Scholarship table on the shared DbHelper.connection.
 * GetInstanse hands out a single form. Exiting or closing it by the user only hides it, so the
 * next call returns the same form with its fields as they were left.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace StudentMangerSys
{
    public partial class AddScholarship : Form
    {
        /// <summary>
        /// The one form GetInstanse returns. It stays set because a user's close hides the form
        /// rather than disposing it.
        /// </summary>
        private static volatile AddScholarship adds;
        // 单例管理
        private AddScholarship()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the form on the first call only; every later call returns that same object.
        /// </summary>
        public static AddScholarship GetInstanse()
        {
            if (adds == null)
            {
                adds = new AddScholarship();
            }
            return adds;
        }

        private void AddScholarship_Load(object sender, EventArgs e)
        {
            // 下拉框初始化
            s_pay.SelectedIndex = 0;
            s_level.SelectedIndex = 0;
            // Offers "1" through "10" as the maximum count but selects none, so s_num starts
            // empty.
            for (int i = 1; i < 11; i++)
            {
                this.s_num.Items.Add(i.ToString());
            }
        }

        private void InputnewStu_Click(object sender, EventArgs e)
        {
            //检查输入
            if (s_name.Text == "" || s_form.Text == "" || s_condetion.Text == "" || s_level.Text == "" || s_pay.Text == "")
            {
                MessageBox.Show("请输入内容!");
                return;
            }
            // s_num is not in the check above: if it is empty or not a number, int.Parse throws
            // and the catch below shows the exception text.
            try
            {
                // 录入Scholarship记录
                int num = int.Parse(s_num.Text);
                // With no column list, the six parameters must follow the table's column order:
                // name, source, level, amount, condition, count.
                string strsql = "insert  into Scholarship  values(@name,@form,@level,@pay,@condetion,@num) ";
                SqlCommand com = new SqlCommand(strsql, DbHelper.connection);
                com.Parameters.AddWithValue("@name", s_name.Text.Trim());
                com.Parameters.AddWithValue("@form", s_form.Text.Trim());
                com.Parameters.AddWithValue("@level", s_level.Text.Trim());
                com.Parameters.AddWithValue("@pay", s_pay.Text.Trim());
                com.Parameters.AddWithValue("@condetion", s_condetion.Text.Trim());
                com.Parameters.AddWithValue("@num", num);
                // The finally block closes the shared connection on every path, including a parse
                // failure before this line.
                DbHelper.connection.Open();
                int result = com.ExecuteNonQuery();
                if (result > 0)
                {
                    MessageBox.Show("成功添加了一条记录");
                    s_name.Text = "";
                    s_form.Text = "";
                    s_condetion.Text = "";
                    s_level.Text = "";
                    s_pay.Text = "";
                    s_num.Text = "";
                }
                else
                {
                    MessageBox.Show("添加失败");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "错误");
            }
            finally
            {
                DbHelper.connection.Close();
            }
        }

        /// <summary>
        /// Clears all six inputs without touching the database.
        /// </summary>
        private void drawbackbutt_Click(object sender, EventArgs e)
        {
            this.s_name.Text = "";
            this.s_form.Text = "";
            this.s_condetion.Text = "";
            this.s_level.Text = "";
            this.s_pay.Text = "";
            this.s_num.Text = "";
        }

        private void ExitNStu_Click(object sender, EventArgs e)
        {
            // Hides instead of closing so GetInstanse can show this same form again.
            Visible = false;
        }

        private void AddScholarship_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Visible = false;
            // Cancelling a user's close keeps this form undisposed, so the instance GetInstanse
            // hands out stays reusable; the program's exit and Windows shutdown still close it.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }
    }
}
