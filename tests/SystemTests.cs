/*
 * Checks sign-in, re-login, password change, user creation with roles, and how windows answer
 * close requests; each test starts from a new database signed in as admin. Tests read the shared
 * LoginUser fields, the main window's status label and its menu items to see the signed-in user
 * and role.
 */
using System.Windows.Forms;
using Xunit;

namespace StudentMangerSys.Tests
{
    /// <summary>Sign-in, re-login and the 系统管理 menu.</summary>
    public class SystemTests
    {
        public SystemTests()
        {
            // Each test starts signed in as admin on a new database.
            Ui.FreshStart();
        }

        [Fact]
        public void SignInOpensTheMainWindowWithUserAndRole()
        {
            MainForm main = MainForm.GetInstanse();
            Assert.True(main.Visible && main.Enabled);
            // After a good sign-in the login window is hidden.
            Assert.False(Login.GetInstance().Visible);
            Assert.Contains("admin 身份：管理员", main.toolStripStatusLabel1.Text);
        }

        [Fact]
        public void WrongPasswordOrEmptyBoxIsRefusedAndKeepsTheUser()
        {
            Assert.Equal(new[] { "用户名或密码错误!" }, Ui.SignIn("admin", "wrong"));
            // Refused sign-ins leave LoginUser holding the admin account from the fresh start.
            Assert.Equal(new[] { "用户名和密码不能为空!" }, Ui.SignIn("admin", ""));
            Assert.Equal("admin", LoginUser.user);
            Assert.Equal("admin", LoginUser.pwd);
            Assert.Equal("管理员", LoginUser.role);
        }

        [Fact]
        public void ReloginDisablesTheMainWindowUntilSignInOrExit()
        {
            MainForm main = MainForm.GetInstanse();
            Ui.Menu("重新登入ToolStripMenuItem");
            // Re-login disables the main window while the login window is shown; ExitButton then
            // re-enables it and hides the login window.
            Assert.False(main.Enabled);
            Assert.True(Login.GetInstance().Visible);
            Ui.Click(Login.GetInstance(), "ExitButton");
            Assert.True(main.Enabled);
            Assert.False(Login.GetInstance().Visible);

            Ui.Menu("重新登入ToolStripMenuItem");
            Assert.Empty(Ui.SignIn("admin", "admin"));
            Assert.True(main.Enabled && main.Visible);
        }

        [Fact]
        public void ChangedPasswordSignsInAndTheOldOneNot()
        {
            Ui.Menu("修改密码ToolStripMenuItem");
            UpdatePassword form = UpdatePassword.GetInstanse();
            // The wrong old password is refused first, then a confirmation that differs from the
            // new password.
            Ui.Fill(form, "oldpwd", "bad", "newpwd", "abc", "repwd", "abc");
            Assert.Equal(new[] { "原密码错误!" }, Ui.Click(form, "OkButton"));
            Ui.Fill(form, "oldpwd", "admin", "repwd", "abd");
            Assert.Equal(new[] { "两次输入的新密码不一致!" }, Ui.Click(form, "OkButton"));
            Ui.Fill(form, "repwd", "abc");
            Assert.Equal(new[] { "密码修改成功!" }, Ui.Click(form, "OkButton"));
            // A successful change clears the boxes.
            Assert.Equal("", Ui.Get<TextBox>(form, "newpwd").Text);

            // The old password no longer signs in, and the new one does.
            Assert.Equal(new[] { "用户名或密码错误!" }, Ui.SignIn("admin", "admin"));
            Assert.Empty(Ui.SignIn("admin", "abc"));
        }

        [Fact]
        public void StudentAccountIsRefusedStudentEntry()
        {
            Ui.Menu("添加用户ToolStripMenuItem");
            RegistForm form = RegistForm.GetInstanse();
            Ui.Fill(form, "username", "stu", "password", "1", "repassword", "2");
            Assert.Equal(new[] { "两次输入的密码不一致!" }, Ui.Click(form, "AddButton"));
            Ui.Fill(form, "repassword", "1");
            // Index 1 of the role box gives the role that shows as 学员 after sign-in below.
            Ui.Get<ComboBox>(form, "role").SelectedIndex = 1;
            Assert.Equal(new[] { "成功添加了一个用户" }, Ui.Click(form, "AddButton"));
            Ui.Fill(form, "username", "stu", "password", "1", "repassword", "1");
            // A second user with the same name shows one message that is not the success text.
            Assert.NotEqual("成功添加了一个用户", Assert.Single(Ui.Click(form, "AddButton")));

            Assert.Empty(Ui.SignIn("stu", "1"));
            Assert.Equal("学员", LoginUser.role);
            // The entry window is hidden first, so the assertion shows the menu click did not open
            // it while the item is disabled for this role.
            AddStudent.GetInstanse().Visible = false;
            Ui.Menu("学生信息录入ToolStripMenuItem");
            Assert.False(MainForm.GetInstanse().学生信息录入ToolStripMenuItem.Enabled);
            Assert.False(AddStudent.GetInstanse().Visible);
        }

        [Fact]
        public void WindowsHideWhenTheUserClosesThemAndLetShutdownThrough()
        {
            Form[] forms = { Login.GetInstance(), UpdatePassword.GetInstanse(), RegistForm.GetInstanse(), AddStudent.GetInstanse(),
                SelectStudent.GetInstanse(), update.GetInstanse(), SelectGrade.GetInstanse(), AddGrade.GetInstanse(),
                UpdateGrad.GetInstanse(), select_StudentScore.GetInstanse(), subject.GetInstanse(), subject_L.GetInstanse(),
                select_subject.GetInstanse(), class_ll.GetInstanse(), add_class.GetInstanse(), select_class.GetInstanse(),
                AddScholarship.GetInstanse(), Select_Scholarship.GetInstanse(), select_scholarship_student.GetInstanse(),
                Select_HJ.GetInstanse(), Add_student_Scholarship.GetInstanse() };
            foreach (Form form in forms)
            {
                // A user close must be cancelled, while a shutdown close must go through; the form
                // name labels a failing window.
                Assert.False(Ui.Closes(form, CloseReason.UserClosing), form.Name);
                Assert.True(Ui.Closes(form, CloseReason.WindowsShutDown), form.Name);
            }
        }

        [Fact]
        public void ExitItemAsksBeforeClosing()
        {
            // The exit item asks for confirmation, and once Ui closes that box the main window is
            // still visible.
            Assert.Equal(new[] { "您确认要退出？" }, Ui.Menu("退出ToolStripMenuItem"));
            Assert.True(MainForm.GetInstanse().Visible);
        }
    }
}
