/*
 * Shows one reused form that writes three new score values over the score row matching a typed
 * student number and course name. GetInstanse builds the form on its first call and returns the
 * same object afterwards. Exiting or closing only hides the form, so typed text is still there
 * when it is shown again.
 */
using System;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 更新学生成绩：改写score表中一个学生一门课程的成绩
/// </summary>
public class UpdateGrad : System.Windows.Forms.Form
{
	private static volatile UpdateGrad updg;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox s_number;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox s_subject;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox score1;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.TextBox score2;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.TextBox score3;
	private System.Windows.Forms.Button UpdateButton;
	private System.Windows.Forms.Button ExitButton;
	private System.Windows.Forms.TextBox[] boxes;
	private System.ComponentModel.IContainer components = null;
		private UpdateGrad()
		{
			InitializeComponent();
			// Box order is the parameter order: s_number becomes @p0, s_subject @p1, and score1 to
			// score3 become @p2 to @p4.
			boxes=new TextBox[] {s_number,s_subject,score1,score2,score3};
		}

		public static UpdateGrad GetInstanse()
		{
			if(updg==null)
				updg=new UpdateGrad();
			return updg;
		}

		/// <summary>
		/// 学号和课程名称确定一行成绩，三项成绩替换为新输入的值
		/// </summary>
		private void UpdateButton_Click(object sender, System.EventArgs e)
		{
			// All five boxes go to the check, the three scores included; on a false result nothing
			// is sent to the database.
			if(!DbHelper.Filled(boxes,boxes.Length))
				return;
			try
			{
				int n=DbHelper.Execute("update score set Score1=@p2,Score2=@p3,Score3=@p4 where StudentNo=@p0 and SubjectName=@p1",DbHelper.Texts(boxes));
				// A zero count means no row had both that student number and that course name; it
				// does not mean the call failed.
				if(n>0)
					MessageBox.Show("成绩更新成功");
				else
					MessageBox.Show("没有找到该学生这门课程的成绩!");
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),"错误");
			}
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		/// <summary>
		/// 关闭时隐藏窗体，单例可以再次显示
		/// </summary>
		private void UpdateGrad_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			// Only a user close is cancelled, which keeps the instance usable; other close
			// reasons, such as the application exiting, let the form really close.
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
			this.s_number=new System.Windows.Forms.TextBox();
			this.label2=new System.Windows.Forms.Label();
			this.s_subject=new System.Windows.Forms.TextBox();
			this.label3=new System.Windows.Forms.Label();
			this.score1=new System.Windows.Forms.TextBox();
			this.label4=new System.Windows.Forms.Label();
			this.score2=new System.Windows.Forms.TextBox();
			this.label5=new System.Windows.Forms.Label();
			this.score3=new System.Windows.Forms.TextBox();
			this.UpdateButton=new System.Windows.Forms.Button();
			this.ExitButton=new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.s_number);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.s_subject);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.score1);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.score2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.score3);
			this.groupBox1.Location=new System.Drawing.Point(20,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(310,190);
			this.groupBox1.TabIndex=0;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="更新成绩";
			// label1
			this.label1.Location=new System.Drawing.Point(20,28);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(85,16);
			this.label1.TabIndex=1;
			this.label1.Text="学号：";
			// s_number
			this.s_number.Location=new System.Drawing.Point(108,25);
			this.s_number.Name="s_number";
			this.s_number.Size=new System.Drawing.Size(120,21);
			this.s_number.TabIndex=2;
			// label2
			this.label2.Location=new System.Drawing.Point(20,60);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(85,16);
			this.label2.TabIndex=3;
			this.label2.Text="课程名称：";
			// s_subject
			this.s_subject.Location=new System.Drawing.Point(108,57);
			this.s_subject.Name="s_subject";
			this.s_subject.Size=new System.Drawing.Size(120,21);
			this.s_subject.TabIndex=4;
			// label3
			this.label3.Location=new System.Drawing.Point(20,92);
			this.label3.Name="label3";
			this.label3.Size=new System.Drawing.Size(85,16);
			this.label3.TabIndex=5;
			this.label3.Text="平时成绩：";
			// score1
			this.score1.Location=new System.Drawing.Point(108,89);
			this.score1.Name="score1";
			this.score1.Size=new System.Drawing.Size(120,21);
			this.score1.TabIndex=6;
			// label4
			this.label4.Location=new System.Drawing.Point(20,124);
			this.label4.Name="label4";
			this.label4.Size=new System.Drawing.Size(85,16);
			this.label4.TabIndex=7;
			this.label4.Text="期末成绩：";
			// score2
			this.score2.Location=new System.Drawing.Point(108,121);
			this.score2.Name="score2";
			this.score2.Size=new System.Drawing.Size(120,21);
			this.score2.TabIndex=8;
			// label5
			this.label5.Location=new System.Drawing.Point(20,156);
			this.label5.Name="label5";
			this.label5.Size=new System.Drawing.Size(85,16);
			this.label5.TabIndex=9;
			this.label5.Text="总成绩：";
			// score3
			this.score3.Location=new System.Drawing.Point(108,153);
			this.score3.Name="score3";
			this.score3.Size=new System.Drawing.Size(120,21);
			this.score3.TabIndex=10;
			// UpdateButton
			this.UpdateButton.Location=new System.Drawing.Point(50,215);
			this.UpdateButton.Name="UpdateButton";
			this.UpdateButton.Size=new System.Drawing.Size(88,24);
			this.UpdateButton.TabIndex=20;
			this.UpdateButton.Text="更新";
			this.UpdateButton.Click+=new System.EventHandler(this.UpdateButton_Click);
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(200,215);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(88,24);
			this.ExitButton.TabIndex=21;
			this.ExitButton.Text="退出";
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// UpdateGrad
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(350,255);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.UpdateButton);
			this.Controls.Add(this.ExitButton);
			this.Name="UpdateGrad";
			this.Text="更新学生成绩";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.UpdateGrad_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
}
}
