/*
 * Checks student entry, query and update, then grade entry, query, ranking and update through the
 * Ui helper, each test starting from a new database signed in as admin. EnterStudent fills the
 * student entry window and returns the message texts; AddStudent and AddGrade wrap entry with an
 * assertion of the success message, so setup takes one line. Assertions read rows back through the
 * query windows, by whole grid column or by single cell. The grade test reuses its query and
 * ranking windows after an update to show they re-read the database.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StudentMangerSys.Tests
{
    /// <summary>学生信息管理 and 学生成绩管理.</summary>
    public class StudentTests
    {
        public StudentTests()
        {
            // Deletes the database file and signs in as admin again, so no rows survive from an
            // earlier test.
            Ui.FreshStart();
        }

        /// <summary>
        /// Every box besides number, name and major gets a fixed value, so tests tell students
        /// apart only by those three.
        /// </summary>
        static List<string> EnterStudent(string number, string name, string major)
        {
            Ui.Menu("学生信息录入ToolStripMenuItem");
            Form form = StudentMangerSys.AddStudent.GetInstanse();
            Ui.Fill(form, "st_number", number, "st_name", name, "s_spec", major, "s_classname", "一班", "s_idno", "110",
                "s_school", "一中", "st_tell", "139", "st_address", "北京", "s_qq", "10000", "st_CJ", "560",
                "y1", "2015", "m1", "9", "d1", "1", "y2", "2000", "m2", "2", "d2", "29");
            // The texts are returned, not asserted, so a caller can check a refusal.
            return Ui.Click(form, "InputnewStu");
        }

        static void AddStudent(string number, string name, string major)
        {
            Assert.Equal(new[] { "成功添加了一条记录" }, EnterStudent(number, name, major));
        }

        /// <summary>
        /// Expects the grade window already opened through its menu item. score1 and score2 are
        /// fixed and only the total score3 varies, which is the value the ranking orders by.
        /// </summary>
        static void AddGrade(string number, string subject, string total)
        {
            // GetInstanse returns the shared window, so every box is refilled on each call.
            Form form = StudentMangerSys.AddGrade.GetInstanse();
            Ui.Fill(form, "s_number", number, "s_class", "一班", "s_subject", subject, "score1", "80", "score2", "70", "score3", total);
            Assert.Equal(new[] { "成功添加了一条记录" }, Ui.Click(form, "InputGrade"));
        }

        [Fact]
        public void NewStudentIsFoundByNameAndByMajor()
        {
            AddStudent("1001", "张三", "计算机");
            Ui.Menu("学生信息查询ToolStripMenuItem");
            SelectStudent form = SelectStudent.GetInstanse();
            Ui.Fill(form, "SelectStuName", "张三");
            Assert.Empty(Ui.Click(form, "SelectStuN"));
            Assert.Equal(new object[] { "1001" }, Ui.Column(form, "学号"));
            // 入学成绩 holds the 560 typed into st_CJ; it is compared through ToString.
            Assert.Equal("560", Ui.Grid(form).Rows[0]["入学成绩"].ToString());

            // This student is added after the query window is open, and the major query still
            // finds them, so the query reads the database on each click.
            AddStudent("1002", "李四", "数学");
            Ui.Fill(form, "select_spec", "数学");
            Assert.Empty(Ui.Click(form, "SelectStuSpec"));
            Assert.Equal(new object[] { "李四" }, Ui.Column(form, "姓名"));
        }

        [Fact]
        public void RefusedStudentNumberLeavesTheEntryWindowWorking()
        {
            AddStudent("1001", "张三", "计算机");
            // A repeated number must show exactly one message that is not the success text; the
            // exact refusal text is left open.
            Assert.NotEqual("成功添加了一条记录", Assert.Single(EnterStudent("1001", "张三", "计算机")));
            // The entry window must still accept a new student after that refusal.
            AddStudent("1002", "李四", "数学");
        }

        [Fact]
        public void StudentUpdateChangesWhatTheQueryFinds()
        {
            AddStudent("1001", "张三", "计算机");
            Ui.Menu("更新学生信息ToolStripMenuItem");
            update form = update.GetInstanse();
            // An empty number box is refused first, and an unknown number is refused by both the
            // select and the update button.
            Assert.Equal(new[] { "学号不能为空,请输入后查询!" }, Ui.Click(form, "SelectButton"));
            Ui.Fill(form, "s_number", "9999");
            Assert.Equal(new[] { "没有该学号的学生!" }, Ui.Click(form, "SelectButton"));
            Assert.Equal(new[] { "没有该学号的学生!" }, Ui.Click(form, "UpdateButton"));

            Ui.Fill(form, "s_number", "1001");
            Assert.Empty(Ui.Click(form, "SelectButton"));
            // Selecting fills the edit boxes from the stored row.
            Assert.Equal("张三", Ui.Get<TextBox>(form, "s_name").Text);
            Assert.Equal("560", Ui.Get<TextBox>(form, "s_score").Text);
            // Only name and major change; the school checked below shows the other columns survive
            // the update.
            Ui.Fill(form, "s_name", "张三丰", "s_spec", "物理");
            Assert.Equal(new[] { "学生信息更新成功" }, Ui.Click(form, "UpdateButton"));

            Ui.Menu("学生信息查询ToolStripMenuItem");
            SelectStudent select = SelectStudent.GetInstanse();
            Ui.Fill(select, "select_spec", "物理");
            Ui.Click(select, "SelectStuSpec");
            Assert.Equal(new object[] { "张三丰" }, Ui.Column(select, "姓名"));
            // 高中毕业院校 still holds the school typed at entry.
            Assert.Equal("一中", Ui.Grid(select).Rows[0]["高中毕业院校"]);
        }

        [Fact]
        public void GradesShowInTheQueryAndTheRankingAndFollowAnUpdate()
        {
            Ui.Menu("学生成绩录入ToolStripMenuItem");
            Form add = StudentMangerSys.AddGrade.GetInstanse();
            // Clicking with every box empty gets the empty-field refusal.
            Assert.Equal(new[] { "输入框内的内容不允许为空，请检查!!" }, Ui.Click(add, "InputGrade"));
            AddGrade("1001", "数据库", "75");
            AddGrade("1002", "数据库", "90");
            Ui.Fill(add, "s_number", "x");
            // drawbackbutt clears the boxes, checked on s_number.
            Ui.Click(add, "drawbackbutt");
            Assert.Equal("", Ui.Get<TextBox>(add, "s_number").Text);

            Ui.Menu("学生成绩查询ToolStripMenuItem");
            SelectGrade query = SelectGrade.GetInstanse();
            Assert.Equal(new[] { "学号不能为空,请输入后查询!" }, Ui.Click(query, "SelectButton"));
            Ui.Fill(query, "s_number", "9999");
            Assert.Equal(new[] { "没有该学号的成绩!" }, Ui.Click(query, "SelectButton"));
            Ui.Fill(query, "s_number", "1001");
            Assert.Empty(Ui.Click(query, "SelectButton"));
            // 总成绩 comes back as a double, 75.0, taken from score3.
            Assert.Equal(new object[] { 75.0 }, Ui.Column(query, "总成绩"));

            Ui.Menu("查看成绩排名ToolStripMenuItem");
            select_StudentScore rank = select_StudentScore.GetInstanse();
            // order1 picks ascending or descending and order2 the course; ascending totals 75 then
            // 90 put 1001 first.
            Ui.Fill(rank, "order1", "升序", "order2", "数据库");
            Ui.Click(rank, "button1");
            Assert.Equal(new object[] { "1001", "1002" }, Ui.Column(rank, "学号"));
            Ui.Fill(rank, "order1", "降序");
            Ui.Click(rank, "button1");
            Assert.Equal(new object[] { "1002", "1001" }, Ui.Column(rank, "学号"));
            // An empty course gives the input-error message under either order.
            Ui.Fill(rank, "order2", "");
            Assert.Equal(new[] { "输入有错误" }, Ui.Click(rank, "button1"));
            Ui.Fill(rank, "order1", "升序");
            Assert.Equal(new[] { "输入有错误" }, Ui.Click(rank, "button1"));
            // Restores descending by course, so the final ranking check reuses these settings.
            Ui.Fill(rank, "order1", "降序", "order2", "数据库");

            Ui.Menu("更新学生成绩ToolStripMenuItem");
            UpdateGrad change = UpdateGrad.GetInstanse();
            // 1001 has no 高数 grade, so once score3 is filled the update is refused as not found;
            // switching to 数据库 succeeds.
            Ui.Fill(change, "s_number", "1001", "s_subject", "高数", "score1", "90", "score2", "100", "score3", "");
            Assert.Equal(new[] { "输入框内的内容不允许为空，请检查!!" }, Ui.Click(change, "UpdateButton"));
            Ui.Fill(change, "score3", "95");
            Assert.Equal(new[] { "没有找到该学生这门课程的成绩!" }, Ui.Click(change, "UpdateButton"));
            Ui.Fill(change, "s_subject", "数据库");
            Assert.Equal(new[] { "成绩更新成功" }, Ui.Click(change, "UpdateButton"));

            // Re-running the earlier windows shows the new total of 95; descending 95 then 90 now
            // puts 1001 first.
            Ui.Click(query, "SelectButton");
            Assert.Equal(new object[] { 95.0 }, Ui.Column(query, "总成绩"));
            Ui.Click(rank, "button1");
            Assert.Equal(new object[] { "1001", "1002" }, Ui.Column(rank, "学号"));
        }
    }
}
