/*
 * Startup and re-login window that checks a user name and password against the Users table. On
 * success it stores the user, password and role in LoginUser, fills in the main form's status
 * text, re-enables its menu items, shows it and hides itself. This form runs the message loop, so
 * it is hidden rather than closed. Its closing handler decides whether a close ends the program.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 登录窗口：程序启动时显示，"重新登入"时再次显示
/// </summary>
public class Login : System.Windows.Forms.Form
{
	private static volatile Login login;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox username;
	private System.Windows.Forms.TextBox password;
	private System.Windows.Forms.Button LoginButton;
	private System.Windows.Forms.Button ExitButton;
	private System.ComponentModel.IContainer components = null;
		private Login()
		{
			InitializeComponent();
		}

		public static Login GetInstance()
		{
			if(login==null)
				login=new Login();
			return login;
		}

		/// <summary>
		/// 在Users表中查找用户名和密码，找到后记下用户和身份，打开主窗体
		/// </summary>
		private void LoginButton_Click(object sender, System.EventArgs e)
		{
			if(username.Text.Trim()==""||password.Text=="")
			{
				MessageBox.Show("用户名和密码不能为空!");
				return;
			}
			// Parameterised query. The user name is trimmed, but the password is compared exactly
			// as typed. Only the role from the first matching row is used.
			DataTable users=DbHelper.Query("select UserRole from Users where UserName=@p0 and UserPwd=@p1",username.Text.Trim(),password.Text);
			if(users.Rows.Count==0)
			{
				MessageBox.Show("用户名或密码错误!");
				return;
			}
			LoginUser.user=username.Text.Trim();
			LoginUser.pwd=password.Text;
			LoginUser.role=users.Rows[0][0].ToString();
			MainForm main=MainForm.GetInstanse();
			main.toolStripStatusLabel1.Text="欢迎进入学生管理系统："+LoginUser.user+" 身份："+LoginUser.role;
			// 学员点击过的菜单项已被禁用，新用户登录时重新启用
			main.学生信息录入ToolStripMenuItem.Enabled=true;
			main.更新学生信息ToolStripMenuItem.Enabled=true;
			main.学生成绩录入ToolStripMenuItem.Enabled=true;
			main.更新学生成绩ToolStripMenuItem.Enabled=true;
			main.基本课程设置ToolStripMenuItem.Enabled=true;
			main.添加班级ToolStripMenuItem.Enabled=true;
			main.奖学金设置ToolStripMenuItem.Enabled=true;
			main.授予奖学金ToolStripMenuItem.Enabled=true;
			main.添加用户ToolStripMenuItem.Enabled=true;
			main.Enabled=true;
			main.Show();
			// Hidden, not closed, because closing this form would end Application.Run and the
			// program.
			this.Visible=false;
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			// Goes through Login_FormClosing, so after someone has logged in this only hides the
			// window.
			this.Close();
		}

		/// <summary>
		/// 首次启动时关闭即退出程序；重新登入时用户关闭只隐藏本窗口，并启用主窗体；关机时照常关闭
		/// </summary>
		private void Login_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(LoginUser.user!=""&&e.CloseReason==CloseReason.UserClosing)
			{
				this.Visible=false;
				e.Cancel=true;
				MainForm.GetInstanse().Enabled=true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing&&components!=null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1=new System.Windows.Forms.Label();
			this.label2=new System.Windows.Forms.Label();
			this.username=new System.Windows.Forms.TextBox();
			this.password=new System.Windows.Forms.TextBox();
			this.LoginButton=new System.Windows.Forms.Button();
			this.ExitButton=new System.Windows.Forms.Button();
			this.SuspendLayout();
			// label1
			this.label1.AutoSize=true;
			this.label1.Location=new System.Drawing.Point(40,33);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(53,12);
			this.label1.TabIndex=0;
			this.label1.Text="用户名：";
			// label2
			this.label2.AutoSize=true;
			this.label2.Location=new System.Drawing.Point(40,73);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(53,12);
			this.label2.TabIndex=2;
			this.label2.Text="密  码：";
			// username
			this.username.Location=new System.Drawing.Point(104,30);
			this.username.Name="username";
			this.username.Size=new System.Drawing.Size(144,21);
			this.username.TabIndex=1;
			// password
			this.password.Location=new System.Drawing.Point(104,70);
			this.password.Name="password";
			this.password.PasswordChar='*';
			this.password.Size=new System.Drawing.Size(144,21);
			this.password.TabIndex=3;
			// LoginButton
			this.LoginButton.Location=new System.Drawing.Point(60,118);
			this.LoginButton.Name="LoginButton";
			this.LoginButton.Size=new System.Drawing.Size(75,23);
			this.LoginButton.TabIndex=4;
			this.LoginButton.Text="登录";
			this.LoginButton.UseVisualStyleBackColor=true;
			this.LoginButton.Click+=new System.EventHandler(this.LoginButton_Click);
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(166,118);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(75,23);
			this.ExitButton.TabIndex=5;
			this.ExitButton.Text="退出";
			this.ExitButton.UseVisualStyleBackColor=true;
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// Login
			this.AcceptButton=this.LoginButton;
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(300,170);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.username);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.password);
			this.Controls.Add(this.LoginButton);
			this.Controls.Add(this.ExitButton);
			this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox=false;
			this.Name="Login";
			this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text="学生管理系统登录";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.Login_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
}
}
