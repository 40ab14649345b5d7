/*
 * Lets the logged-in user change their password through one reused form. The click handler checks
 * in order that all three boxes are filled, that the old password equals LoginUser.pwd, and that
 * the two new entries match; the first failed check shows a message and stops. After the database
 * call returns, LoginUser.pwd takes the new value, so a later change compares against it. Closing
 * hides the form and re-enables the main form.
 */
using System;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 修改当前登录用户的密码
/// </summary>
public class UpdatePassword : System.Windows.Forms.Form
{
	private static volatile UpdatePassword upwd;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox oldpwd;
	private System.Windows.Forms.TextBox newpwd;
	private System.Windows.Forms.TextBox repwd;
	private System.Windows.Forms.Button OkButton;
	private System.Windows.Forms.Button ExitButton;
	private System.ComponentModel.IContainer components = null;
		private UpdatePassword()
		{
			InitializeComponent();
		}

		public static UpdatePassword GetInstanse()
		{
			if(upwd==null)
				upwd=new UpdatePassword();
			return upwd;
		}

		private void OkButton_Click(object sender, System.EventArgs e)
		{
			if(oldpwd.Text==""||newpwd.Text==""||repwd.Text=="")
			{
				MessageBox.Show("密码不能为空,请输入!");
				return;
			}
			if(oldpwd.Text!=LoginUser.pwd)
			{
				MessageBox.Show("原密码错误!");
				return;
			}
			if(newpwd.Text!=repwd.Text)
			{
				MessageBox.Show("两次输入的新密码不一致!");
				return;
			}
			try
			{
				// Parameter order matters: @p0 is the new password and @p1 the user name from
				// LoginUser.user. Success is reported whenever this call returns without an
				// exception.
				DbHelper.Execute("update Users set UserPwd=@p0 where UserName=@p1",newpwd.Text,LoginUser.user);
				// Set only after Execute returns, so a write that throws leaves the in-memory
				// password unchanged.
				LoginUser.pwd=newpwd.Text;
				MessageBox.Show("密码修改成功!");
				oldpwd.Text="";
				newpwd.Text="";
				repwd.Text="";
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),"错误");
			}
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			// Goes through Close rather than hiding directly, so FormClosing runs and the main
			// form is enabled again.
			this.Close();
		}

		/// <summary>
		/// 关闭时隐藏窗体，并启用被禁用的主窗体
		/// </summary>
		private void UpdatePassword_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			e.Cancel=e.CloseReason==CloseReason.UserClosing;
			// Runs for every close reason, so the main form is re-enabled whether or not the close
			// is cancelled.
			MainForm.GetInstanse().Enabled=true;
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
			this.oldpwd=new System.Windows.Forms.TextBox();
			this.newpwd=new System.Windows.Forms.TextBox();
			this.repwd=new System.Windows.Forms.TextBox();
			this.OkButton=new System.Windows.Forms.Button();
			this.ExitButton=new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.oldpwd);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.newpwd);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.repwd);
			this.groupBox1.Location=new System.Drawing.Point(12,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(286,130);
			this.groupBox1.TabIndex=0;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="修改密码";
			// label1
			this.label1.Location=new System.Drawing.Point(20,28);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(80,16);
			this.label1.TabIndex=0;
			this.label1.Text="原密码：";
			// oldpwd
			this.oldpwd.Location=new System.Drawing.Point(110,25);
			this.oldpwd.Name="oldpwd";
			this.oldpwd.PasswordChar='*';
			this.oldpwd.Size=new System.Drawing.Size(144,21);
			this.oldpwd.TabIndex=1;
			// label2
			this.label2.Location=new System.Drawing.Point(20,62);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(80,16);
			this.label2.TabIndex=2;
			this.label2.Text="新密码：";
			// newpwd
			this.newpwd.Location=new System.Drawing.Point(110,59);
			this.newpwd.Name="newpwd";
			this.newpwd.PasswordChar='*';
			this.newpwd.Size=new System.Drawing.Size(144,21);
			this.newpwd.TabIndex=3;
			// label3
			this.label3.Location=new System.Drawing.Point(20,96);
			this.label3.Name="label3";
			this.label3.Size=new System.Drawing.Size(80,16);
			this.label3.TabIndex=4;
			this.label3.Text="确认新密码：";
			// repwd
			this.repwd.Location=new System.Drawing.Point(110,93);
			this.repwd.Name="repwd";
			this.repwd.PasswordChar='*';
			this.repwd.Size=new System.Drawing.Size(144,21);
			this.repwd.TabIndex=5;
			// OkButton
			this.OkButton.Location=new System.Drawing.Point(60,155);
			this.OkButton.Name="OkButton";
			this.OkButton.Size=new System.Drawing.Size(75,23);
			this.OkButton.TabIndex=6;
			this.OkButton.Text="确定";
			this.OkButton.UseVisualStyleBackColor=true;
			this.OkButton.Click+=new System.EventHandler(this.OkButton_Click);
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(176,155);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(75,23);
			this.ExitButton.TabIndex=7;
			this.ExitButton.Text="退出";
			this.ExitButton.UseVisualStyleBackColor=true;
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// UpdatePassword
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(310,195);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.ExitButton);
			this.Name="UpdatePassword";
			this.Text="修改密码";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.UpdatePassword_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
}
}
