/*
 * Checks the course, class and scholarship windows end to end through the Ui helper. Each test
 * adds records in an entry window, then reads them back in a browse window and a query window. It
 * asserts both the message box texts a click returns and the grid column values. The constructor
 * starts every test from a new database signed in as admin, so the expected row lists are exact.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace StudentMangerSys.Tests
{
    /// <summary>课程管理, 班级管理, 奖惩管理 and 帮助.</summary>
    public class CatalogueTests
    {
        public CatalogueTests()
        {
            // xUnit makes a new instance for each test, so this runs before every test and the
            // rows asserted below start from an empty database.
            Ui.FreshStart();
        }

        [Fact]
        public void CourseSetShowsInBrowseAndInQueryByHoursAndMajor()
        {
            Ui.Menu("基本课程设置ToolStripMenuItem");
            subject form = subject.GetInstanse();
            Ui.Fill(form, "st_name", "数据库", "s_hourse", "48", "grade", "2", "st_spec", "计算机");
            Assert.Equal(new[] { "成功添加了一条记录" }, Ui.Click(form, "InputnewStu"));
            // An empty hours box is expected to get the same refusal as a negative value; the
            // other boxes keep their text for the retry.
            Ui.Fill(form, "st_name", "高数", "s_hourse", "", "grade", "1", "st_spec", "数学");
            Assert.Equal(new[] { "学时跟课时不能为负数，请检查输入的内容!" }, Ui.Click(form, "InputnewStu"));
            // Only the hours box is refilled, so the name, grade and major from the refused
            // attempt stay in place and this click adds the second course.
            Ui.Fill(form, "s_hourse", "64");
            Ui.Click(form, "InputnewStu");

            // A new browse window is made rather than the shared instance, so its grid is read
            // after both inserts; the expected order is the insertion order.
            Assert.Equal(new object[] { "数据库", "高数" }, Ui.Column(Ui.New<subject_L>(), "课程名称"));

            Ui.Menu("查询课程ToolStripMenuItem");
            select_subject query = select_subject.GetInstanse();
            Ui.Fill(query, "hourses", "64");
            // A successful query shows no message box, so the returned list is empty.
            Assert.Empty(Ui.Click(query, "SelectHours"));
            Assert.Equal(new object[] { "高数" }, Ui.Column(query, "课程名称"));
            Ui.Fill(query, "specaname", "计算机");
            Assert.Empty(Ui.Click(query, "SelectSpec"));
            Assert.Equal(new object[] { "数据库" }, Ui.Column(query, "课程名称"));
            // With no course at 99 hours, the query is expected to show the input-error message
            // rather than an empty grid, and the major query below behaves the same.
            Ui.Fill(query, "hourses", "99");
            Assert.Equal(new[] { "输入有错误" }, Ui.Click(query, "SelectHours"));
            Ui.Fill(query, "specaname", "化学");
            Assert.Equal(new[] { "输入有错误" }, Ui.Click(query, "SelectSpec"));
        }

        [Fact]
        public void ClassAddedShowsInQueryAndBrowse()
        {
            Ui.Menu("添加班级ToolStripMenuItem");
            add_class form = add_class.GetInstanse();
            // s_num is left empty to get the empty-field refusal; the later success with s_memo
            // empty shows that box is not required.
            Ui.Fill(form, "s_classid", "C1", "s_classname", "一班", "s_term", "1", "s_manager", "王老师", "s_spec", "计算机", "s_num", "");
            Assert.Equal(new[] { "输入框内的内容不允许为空，请检查!!" }, Ui.Click(form, "InputnewStu"));
            Ui.Fill(form, "s_num", "40", "s_memo", "");
            Assert.Equal(new[] { "成功添加了一条记录" }, Ui.Click(form, "InputnewStu"));
            // A successful add clears the entry boxes, checked here on the class number.
            Assert.Equal("", Ui.Get<TextBox>(form, "s_classid").Text);

            Ui.Menu("班级查询ToolStripMenuItem");
            select_class query = select_class.GetInstanse();
            Ui.Fill(query, "manager", "王老师");
            Assert.Empty(Ui.Click(query, "SelectManager"));
            Assert.Equal(new object[] { "一班" }, Ui.Column(query, "班级名称"));
            Ui.Fill(query, "specaname", "数学");
            // Unlike the course query, a class query with no match asserts no message and only
            // expects an empty grid.
            Ui.Click(query, "SelectSpec");
            Assert.Empty(Ui.Grid(query).Rows);

            Assert.Equal(new object[] { "C1" }, Ui.Column(Ui.New<class_ll>(), "班级编号"));
            // Hiding the browse window first lets the next assertion show that BrowseClass makes
            // it visible again.
            class_ll.GetInstanse().Visible = false;
            Ui.Click(query, "BrowseClass");
            Assert.True(class_ll.GetInstanse().Visible);
        }

        [Fact]
        public void ScholarshipSetShowsInBrowseAndInSearchBySourceAndAmount()
        {
            Ui.Menu("奖学金设置ToolStripMenuItem");
            AddScholarship form = AddScholarship.GetInstanse();
            Ui.Fill(form, "s_name", "国家奖学金", "s_form", "国家", "s_level", "1", "s_pay", "8000", "s_condetion", "优秀", "s_num", "3");
            Assert.Equal(new[] { "成功添加了一条记录" }, Ui.Click(form, "InputnewStu"));
            Ui.Fill(form, "s_name", "校奖学金", "s_form", "学校", "s_level", "2", "s_pay", "1000", "s_condetion", "良好", "s_num", "5");
            Ui.Click(form, "InputnewStu");

            // A new browse window lists both sources in insertion order.
            Assert.Equal(new object[] { "国家", "学校" }, Ui.Column(Ui.New<Select_Scholarship>(), "奖学金来源"));

            Ui.Menu("查找奖学金ToolStripMenuItem");
            select_scholarship_student search = select_scholarship_student.GetInstanse();
            Ui.Fill(search, "s_form", "学校");
            Ui.Click(search, "SelectSource");
            Assert.Equal(new object[] { "校奖学金" }, Ui.Column(search, "奖学金名称"));
            // A non-numeric amount gets the digits-only message.
            Ui.Fill(search, "s_pay", "八千");
            Assert.Equal(new[] { "金额必须为数字!" }, Ui.Click(search, "SelectPay"));
            Ui.Fill(search, "s_pay", "8000");
            Ui.Click(search, "SelectPay");
            Assert.Equal(new object[] { "国家奖学金" }, Ui.Column(search, "奖学金名称"));
        }

        [Fact]
        public void AwardGrantedShowsInTheAwardView()
        {
            Ui.Menu("授予奖学金ToolStripMenuItem");
            Add_student_Scholarship form = Add_student_Scholarship.GetInstanse();
            // An empty s_date gets the refusal; the number and name stay filled, so filling the
            // date alone makes the next click succeed.
            Ui.Fill(form, "s_number", "1001", "s_name", "国家奖学金", "s_date", "");
            Assert.Equal(new[] { "输入框内的内容不允许为空，请检查!!" }, Ui.Click(form, "InputnewStu"));
            Ui.Fill(form, "s_date", "2026-12-01");
            Assert.Equal(new[] { "成功添加了一条记录" }, Ui.Click(form, "InputnewStu"));
            Assert.Equal("", Ui.Get<TextBox>(form, "s_number").Text);

            Ui.Menu("查看获奖情况ToolStripMenuItem");
            // The award view is made new so its grid includes the grant just added.
            Assert.Equal(new object[] { "1001" }, Ui.Column(Ui.New<Select_HJ>(), "学号"));

            // Hiding the grant window lets the test show that s_scholar in the scholarship
            // category window brings it back.
            form.Visible = false;
            Ui.Menu("查看奖学金的类别ToolStripMenuItem");
            Ui.Click(Select_Scholarship.GetInstanse(), "s_scholar");
            Assert.True(form.Visible);
        }

        [Fact]
        public void HelpFileShipsInTheProgramFolder()
        {
            // Read as text, the file must begin with the RTF header, so the .doc name holds an RTF
            // document.
            string help = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "帮助.doc"));
            Assert.StartsWith("{\\rtf1", help);
        }
    }
}
