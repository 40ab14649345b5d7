/*
 * Data-entry window that sends a student number, class, course and three scores to the score table
 * as one row. GetInstanse creates one shared instance on first use. The buttons insert the row,
 * clear the boxes or hide the window. A close by the user is turned into a hide, so later calls
 * return the same window with its text still in place.
 */
using System;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 学生成绩录入：一条成绩写入score表
/// </summary>
public class AddGrade : System.Windows.Forms.Form
{
	/// <summary>
	/// Holds the one shared instance; it stays null until the first GetInstanse call.
	/// </summary>
	private static volatile AddGrade addg;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox s_number;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox s_class;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox s_subject;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.TextBox score1;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.TextBox score2;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.TextBox score3;
	private System.Windows.Forms.Button InputGrade;
	private System.Windows.Forms.Button drawbackbutt;
	private System.Windows.Forms.Button ExitButton;
	private System.Windows.Forms.TextBox[] boxes;
	private System.ComponentModel.IContainer components = null;
		private AddGrade()
		{
			InitializeComponent();
			// This must run after InitializeComponent, or the array would hold nulls. Its order is
			// the order in which values reach InsertRow and the order the reset button clears.
			boxes=new TextBox[] {s_number,s_class,s_subject,score1,score2,score3};
		}

		public static AddGrade GetInstanse()
		{
			if(addg==null)
				addg=new AddGrade();
			return addg;
		}

		/// <summary>
		/// 学号、班级、课程和三项成绩作为一行写入score表
		/// </summary>
		private void InputGrade_Click(object sender, System.EventArgs e)
		{
			DbHelper.InsertRow("score",boxes,boxes.Length);
		}

		private void drawbackbutt_Click(object sender, System.EventArgs e)
		{
			foreach(TextBox box in boxes)
				box.Text="";
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		/// <summary>
		/// 关闭时隐藏窗体，单例可以再次显示
		/// </summary>
		private void AddGrade_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			// Only a user close is cancelled; other reasons, such as the application shutting
			// down, let the form close.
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
			this.s_class=new System.Windows.Forms.TextBox();
			this.label3=new System.Windows.Forms.Label();
			this.s_subject=new System.Windows.Forms.TextBox();
			this.label4=new System.Windows.Forms.Label();
			this.score1=new System.Windows.Forms.TextBox();
			this.label5=new System.Windows.Forms.Label();
			this.score2=new System.Windows.Forms.TextBox();
			this.label6=new System.Windows.Forms.Label();
			this.score3=new System.Windows.Forms.TextBox();
			this.InputGrade=new System.Windows.Forms.Button();
			this.drawbackbutt=new System.Windows.Forms.Button();
			this.ExitButton=new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.s_number);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.s_class);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.s_subject);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.score1);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.score2);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.score3);
			this.groupBox1.Location=new System.Drawing.Point(20,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(310,225);
			this.groupBox1.TabIndex=0;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="成绩录入";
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
			this.label2.Text="班级名称：";
			// s_class
			this.s_class.Location=new System.Drawing.Point(108,57);
			this.s_class.Name="s_class";
			this.s_class.Size=new System.Drawing.Size(120,21);
			this.s_class.TabIndex=4;
			// label3
			this.label3.Location=new System.Drawing.Point(20,92);
			this.label3.Name="label3";
			this.label3.Size=new System.Drawing.Size(85,16);
			this.label3.TabIndex=5;
			this.label3.Text="课程名称：";
			// s_subject
			this.s_subject.Location=new System.Drawing.Point(108,89);
			this.s_subject.Name="s_subject";
			this.s_subject.Size=new System.Drawing.Size(120,21);
			this.s_subject.TabIndex=6;
			// label4
			this.label4.Location=new System.Drawing.Point(20,124);
			this.label4.Name="label4";
			this.label4.Size=new System.Drawing.Size(85,16);
			this.label4.TabIndex=7;
			this.label4.Text="平时成绩：";
			// score1
			this.score1.Location=new System.Drawing.Point(108,121);
			this.score1.Name="score1";
			this.score1.Size=new System.Drawing.Size(120,21);
			this.score1.TabIndex=8;
			// label5
			this.label5.Location=new System.Drawing.Point(20,156);
			this.label5.Name="label5";
			this.label5.Size=new System.Drawing.Size(85,16);
			this.label5.TabIndex=9;
			this.label5.Text="期末成绩：";
			// score2
			this.score2.Location=new System.Drawing.Point(108,153);
			this.score2.Name="score2";
			this.score2.Size=new System.Drawing.Size(120,21);
			this.score2.TabIndex=10;
			// label6
			this.label6.Location=new System.Drawing.Point(20,188);
			this.label6.Name="label6";
			this.label6.Size=new System.Drawing.Size(85,16);
			this.label6.TabIndex=11;
			this.label6.Text="总成绩：";
			// score3
			this.score3.Location=new System.Drawing.Point(108,185);
			this.score3.Name="score3";
			this.score3.Size=new System.Drawing.Size(120,21);
			this.score3.TabIndex=12;
			// InputGrade
			this.InputGrade.Location=new System.Drawing.Point(30,250);
			this.InputGrade.Name="InputGrade";
			this.InputGrade.Size=new System.Drawing.Size(88,24);
			this.InputGrade.TabIndex=20;
			this.InputGrade.Text="录入";
			this.InputGrade.Click+=new System.EventHandler(this.InputGrade_Click);
			// drawbackbutt
			this.drawbackbutt.Location=new System.Drawing.Point(130,250);
			this.drawbackbutt.Name="drawbackbutt";
			this.drawbackbutt.Size=new System.Drawing.Size(88,24);
			this.drawbackbutt.TabIndex=21;
			this.drawbackbutt.Text="撤销";
			this.drawbackbutt.Click+=new System.EventHandler(this.drawbackbutt_Click);
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(230,250);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(88,24);
			this.ExitButton.TabIndex=22;
			this.ExitButton.Text="退出";
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// AddGrade
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(350,290);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.InputGrade);
			this.Controls.Add(this.drawbackbutt);
			this.Controls.Add(this.ExitButton);
			this.Name="AddGrade";
			this.Text="学生成绩录入";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.AddGrade_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
}
}
