/*
 * Lookup window that lists every score row for one student number in a grid. GetInstanse returns
 * the single shared instance. A query runs only when the trimmed number is not empty, and the exit
 * button or a user close hides the window instead of closing it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 学生成绩查询：按学号列出score表中的成绩
/// </summary>
public class SelectGrade : System.Windows.Forms.Form
{
	/// <summary>
	/// Holds the one shared instance; it stays null until the first GetInstanse call.
	/// </summary>
	private static volatile SelectGrade sgrade;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox s_number;
	private System.Windows.Forms.Button SelectButton;
	private System.Windows.Forms.DataGrid UpdStuGrdDg;
	private System.Windows.Forms.Button ExitButton;
	private System.ComponentModel.IContainer components = null;
		private SelectGrade()
		{
			InitializeComponent();
		}

		public static SelectGrade GetInstanse()
		{
			if(sgrade==null)
				sgrade=new SelectGrade();
			return sgrade;
		}

		/// <summary>
		/// 列出该学号的全部成绩，列标题与查看成绩排名相同
		/// </summary>
		private void SelectButton_Click(object sender, System.EventArgs e)
		{
			if(s_number.Text.Trim()=="")
			{
				MessageBox.Show("学号不能为空,请输入后查询!");
				return;
			}
			// The trimmed number is passed as a parameter, and the aliases become the grid's
			// column headers.
			DataTable scores=DbHelper.Query("select StudentNo as '学号',ClassName as '班级名称',SubjectName as '课程名称',Score1 as '平时成绩',Score2 as '期末成绩',Score3 as '总成绩' from score where StudentNo=@p0",s_number.Text.Trim());
			// With no rows the grid is not cleared, so the results of an earlier search stay on
			// screen.
			if(scores.Rows.Count==0)
				MessageBox.Show("没有该学号的成绩!");
			else
				UpdStuGrdDg.DataSource=scores;
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		/// <summary>
		/// 关闭时隐藏窗体，单例可以再次显示
		/// </summary>
		private void SelectGrade_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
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
			this.SelectButton=new System.Windows.Forms.Button();
			this.UpdStuGrdDg=new System.Windows.Forms.DataGrid();
			this.ExitButton=new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.s_number);
			this.groupBox1.Controls.Add(this.SelectButton);
			this.groupBox1.Location=new System.Drawing.Point(12,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(461,60);
			this.groupBox1.TabIndex=0;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="查找条件";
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
			// SelectButton
			this.SelectButton.Location=new System.Drawing.Point(300,22);
			this.SelectButton.Name="SelectButton";
			this.SelectButton.Size=new System.Drawing.Size(88,24);
			this.SelectButton.TabIndex=3;
			this.SelectButton.Text="开始";
			this.SelectButton.Click+=new System.EventHandler(this.SelectButton_Click);
			// UpdStuGrdDg
			this.UpdStuGrdDg.DataMember="";
			this.UpdStuGrdDg.HeaderForeColor=System.Drawing.SystemColors.ControlText;
			this.UpdStuGrdDg.Location=new System.Drawing.Point(12,80);
			this.UpdStuGrdDg.Name="UpdStuGrdDg";
			this.UpdStuGrdDg.Size=new System.Drawing.Size(461,256);
			this.UpdStuGrdDg.TabIndex=10;
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(190,350);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(88,24);
			this.ExitButton.TabIndex=11;
			this.ExitButton.Text="退出";
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// SelectGrade
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(490,390);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.UpdStuGrdDg);
			this.Controls.Add(this.ExitButton);
			this.Name="SelectGrade";
			this.Text="学生成绩查询";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.SelectGrade_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
}
}
