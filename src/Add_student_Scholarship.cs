/*
 * Window that records a scholarship award: student number, scholarship name and award date go to
 * the scholarships table as one row. GetInstanse creates a single instance on first use and
 * returns it afterwards. The buttons insert, clear or hide the window, and a user close is turned
 * into a hide so the same instance can be shown again.
 */
using System;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 授予奖学金：获奖记录写入scholarships表
/// </summary>
public class Add_student_Scholarship : System.Windows.Forms.Form
{
	private static volatile Add_student_Scholarship adds;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox s_number;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox s_name;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox s_date;
	private System.Windows.Forms.Button InputnewStu;
	private System.Windows.Forms.Button drawbackbutt;
	private System.Windows.Forms.Button ExitButton;
	/// <summary>
	/// Holds the boxes in the order student number, name, date, which is the order InsertRow
	/// receives. The date is plain text with no format check here.
	/// </summary>
	private System.Windows.Forms.TextBox[] boxes;
	private System.ComponentModel.IContainer components = null;
		private Add_student_Scholarship()
		{
			InitializeComponent();
			boxes=new TextBox[] {s_number,s_name,s_date};
		}

		public static Add_student_Scholarship GetInstanse()
		{
			if(adds==null)
				adds=new Add_student_Scholarship();
			return adds;
		}

		/// <summary>
		/// 学号、奖学金名称和获奖时间作为一行写入scholarships表
		/// </summary>
		private void InputnewStu_Click(object sender, System.EventArgs e)
		{
			DbHelper.InsertRow("scholarships",boxes,boxes.Length);
		}

		private void drawbackbutt_Click(object sender, System.EventArgs e)
		{
			foreach(TextBox box in boxes)
				box.Text="";
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			// Only hides the window, so the typed text is still there the next time it is shown.
			this.Visible=false;
		}

		/// <summary>
		/// 关闭时隐藏窗体，单例可以再次显示
		/// </summary>
		private void Add_student_Scholarship_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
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
			this.s_number=new System.Windows.Forms.TextBox();
			this.label2=new System.Windows.Forms.Label();
			this.s_name=new System.Windows.Forms.TextBox();
			this.label3=new System.Windows.Forms.Label();
			this.s_date=new System.Windows.Forms.TextBox();
			this.InputnewStu=new System.Windows.Forms.Button();
			this.drawbackbutt=new System.Windows.Forms.Button();
			this.ExitButton=new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.s_number);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.s_name);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.s_date);
			this.groupBox1.Location=new System.Drawing.Point(20,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(310,125);
			this.groupBox1.TabIndex=0;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="授予奖学金";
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
			this.label2.Text="奖学金名称：";
			// s_name
			this.s_name.Location=new System.Drawing.Point(108,57);
			this.s_name.Name="s_name";
			this.s_name.Size=new System.Drawing.Size(120,21);
			this.s_name.TabIndex=4;
			// label3
			this.label3.Location=new System.Drawing.Point(20,92);
			this.label3.Name="label3";
			this.label3.Size=new System.Drawing.Size(85,16);
			this.label3.TabIndex=5;
			this.label3.Text="获奖时间：";
			// s_date
			this.s_date.Location=new System.Drawing.Point(108,89);
			this.s_date.Name="s_date";
			this.s_date.Size=new System.Drawing.Size(120,21);
			this.s_date.TabIndex=6;
			// InputnewStu
			this.InputnewStu.Location=new System.Drawing.Point(30,150);
			this.InputnewStu.Name="InputnewStu";
			this.InputnewStu.Size=new System.Drawing.Size(88,24);
			this.InputnewStu.TabIndex=20;
			this.InputnewStu.Text="授予";
			this.InputnewStu.Click+=new System.EventHandler(this.InputnewStu_Click);
			// drawbackbutt
			this.drawbackbutt.Location=new System.Drawing.Point(130,150);
			this.drawbackbutt.Name="drawbackbutt";
			this.drawbackbutt.Size=new System.Drawing.Size(88,24);
			this.drawbackbutt.TabIndex=21;
			this.drawbackbutt.Text="撤销";
			this.drawbackbutt.Click+=new System.EventHandler(this.drawbackbutt_Click);
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(230,150);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(88,24);
			this.ExitButton.TabIndex=22;
			this.ExitButton.Text="退出";
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// Add_student_Scholarship
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(350,190);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.InputnewStu);
			this.Controls.Add(this.drawbackbutt);
			this.Controls.Add(this.ExitButton);
			this.Name="Add_student_Scholarship";
			this.Text="授予奖学金";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.Add_student_Scholarship_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
}
}
