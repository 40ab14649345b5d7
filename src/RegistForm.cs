/*
 * Window that adds a login account to the Users table once all fields are filled in and the two
 * passwords match. GetInstanse creates one shared instance, and the exit button or a user close
 * only hides it.
 */
using System;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 添加可以登录本系统的用户
/// </summary>
public class RegistForm : System.Windows.Forms.Form
{
	private static volatile RegistForm regist;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.TextBox username;
	private System.Windows.Forms.TextBox password;
	private System.Windows.Forms.TextBox repassword;
	private System.Windows.Forms.ComboBox role;
	private System.Windows.Forms.Button AddButton;
	private System.Windows.Forms.Button ExitButton;
	private System.ComponentModel.IContainer components = null;
		private RegistForm()
		{
			InitializeComponent();
			// Selects the first entry at startup. The list style allows no typed text, so
			// role.Text holds one of the two listed roles.
			role.SelectedIndex=0;
		}

		public static RegistForm GetInstanse()
		{
			if(regist==null)
				regist=new RegistForm();
			return regist;
		}

		private void AddButton_Click(object sender, System.EventArgs e)
		{
			// The user name is checked after trimming, but passwords are not trimmed, so a
			// password made only of spaces passes.
			if(username.Text.Trim()==""||password.Text==""||repassword.Text=="")
			{
				MessageBox.Show("输入框内的内容不允许为空，请检查!!");
				return;
			}
			if(password.Text!=repassword.Text)
			{
				MessageBox.Show("两次输入的密码不一致!");
				return;
			}
			try
			{
				// 不写列名，参数顺序与Users表的列顺序一致
				if(DbHelper.Execute("insert into Users values(@p0,@p1,@p2)",username.Text.Trim(),password.Text,role.Text)>0)
				{
					MessageBox.Show("成功添加了一个用户");
					// Only the text boxes are cleared; the chosen role stays selected for the next
					// entry.
					username.Text="";
					password.Text="";
					repassword.Text="";
				}
				else
				{
					MessageBox.Show("添加失败");
				}
			}
			catch(Exception ex)
			{
				// Any exception from the insert is shown in full, and the inputs are left as
				// typed.
				MessageBox.Show(ex.ToString(),"错误");
			}
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		private void RegistForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			e.Cancel=e.CloseReason==CloseReason.UserClosing;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing&&components!=null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox1=new System.Windows.Forms.GroupBox();
			this.label1=new System.Windows.Forms.Label();
			this.label2=new System.Windows.Forms.Label();
			this.label3=new System.Windows.Forms.Label();
			this.label4=new System.Windows.Forms.Label();
			this.username=new System.Windows.Forms.TextBox();
			this.password=new System.Windows.Forms.TextBox();
			this.repassword=new System.Windows.Forms.TextBox();
			this.role=new System.Windows.Forms.ComboBox();
			this.AddButton=new System.Windows.Forms.Button();
			this.ExitButton=new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.username);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.password);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.repassword);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.role);
			this.groupBox1.Location=new System.Drawing.Point(12,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(286,164);
			this.groupBox1.TabIndex=0;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="添加用户";
			// label1
			this.label1.Location=new System.Drawing.Point(20,28);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(80,16);
			this.label1.TabIndex=0;
			this.label1.Text="用户名：";
			// username
			this.username.Location=new System.Drawing.Point(110,25);
			this.username.Name="username";
			this.username.Size=new System.Drawing.Size(144,21);
			this.username.TabIndex=1;
			// label2
			this.label2.Location=new System.Drawing.Point(20,62);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(80,16);
			this.label2.TabIndex=2;
			this.label2.Text="密码：";
			// password
			this.password.Location=new System.Drawing.Point(110,59);
			this.password.Name="password";
			this.password.PasswordChar='*';
			this.password.Size=new System.Drawing.Size(144,21);
			this.password.TabIndex=3;
			// label3
			this.label3.Location=new System.Drawing.Point(20,96);
			this.label3.Name="label3";
			this.label3.Size=new System.Drawing.Size(80,16);
			this.label3.TabIndex=4;
			this.label3.Text="确认密码：";
			// repassword
			this.repassword.Location=new System.Drawing.Point(110,93);
			this.repassword.Name="repassword";
			this.repassword.PasswordChar='*';
			this.repassword.Size=new System.Drawing.Size(144,21);
			this.repassword.TabIndex=5;
			// label4
			this.label4.Location=new System.Drawing.Point(20,130);
			this.label4.Name="label4";
			this.label4.Size=new System.Drawing.Size(80,16);
			this.label4.TabIndex=6;
			this.label4.Text="身份：";
			// role
			this.role.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.role.FormattingEnabled=true;
			this.role.Items.AddRange(new object[] {
				"管理员",
				"学员"});
			this.role.Location=new System.Drawing.Point(110,127);
			this.role.Name="role";
			this.role.Size=new System.Drawing.Size(90,20);
			this.role.TabIndex=7;
			// AddButton
			this.AddButton.Location=new System.Drawing.Point(60,190);
			this.AddButton.Name="AddButton";
			this.AddButton.Size=new System.Drawing.Size(75,23);
			this.AddButton.TabIndex=8;
			this.AddButton.Text="添加";
			this.AddButton.UseVisualStyleBackColor=true;
			this.AddButton.Click+=new System.EventHandler(this.AddButton_Click);
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(176,190);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(75,23);
			this.ExitButton.TabIndex=9;
			this.ExitButton.Text="退出";
			this.ExitButton.UseVisualStyleBackColor=true;
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// RegistForm
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(310,230);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.AddButton);
			this.Controls.Add(this.ExitButton);
			this.Name="RegistForm";
			this.Text="添加用户";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.RegistForm_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
}
}
