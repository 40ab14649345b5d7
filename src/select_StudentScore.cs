/*
 * Shows the rows of the score table for one course, sorted by total score, in a single reusable
 * window. GetInstanse hands out the one instance. Load preselects the first sort order and course.
 * button1_Click then queries through DbHelper.connection with the course as a parameter and binds
 * the result to the grid. A user close only hides the window, so the next GetInstanse returns the
 * same instance with its last results.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace StudentMangerSys
{	
public class select_StudentScore : System.Windows.Forms.Form
{
	/// <summary>
	/// Holds the one instance, which GetInstanse creates on first use; it stays set after the
	/// window is hidden.
	/// </summary>
	private static volatile select_StudentScore s_score;
	private System.Windows.Forms.DataGrid UpdStuGrdDg;
	private System.Windows.Forms.GroupBox groupBox2;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Button button1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.ComboBox order2;
	private System.Windows.Forms.ComboBox order1;
	private System.Windows.Forms.Button button2;
	private System.ComponentModel.IContainer components = null;
		private select_StudentScore()
		{
			InitializeComponent();
		}

		public static select_StudentScore GetInstanse()
		{
			// The first call builds the form and later calls return that same object, so all
			// callers share its controls and state.
			if(s_score==null)
				s_score=new select_StudentScore();
			return s_score;
		}

		private void select_StudentScore_Load(object sender, System.EventArgs e)
		{
			// Index 0 picks the first entry of each list, so a search can run without the user
			// choosing anything.
			order1.SelectedIndex=0;
			order2.SelectedIndex=0;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The first sort entry maps to asc and the second to desc; any other text in
				// order1 runs no query and changes nothing.
				if(order1.Text=="升序")
				{
					string sqlcl="select StudentNo as '学号',ClassName as '班级名称',SubjectName as '课程名称',Score1 as '平时成绩',Score2 as '期末成绩',Score3 as '总成绩'from score where SubjectName=@SubjectName order by Score3 asc";
					SqlDataAdapter sda=new SqlDataAdapter(sqlcl,DbHelper.connection);
					sda.SelectCommand.Parameters.AddWithValue("@SubjectName",order2.Text.Trim());
					DataSet ds=new DataSet();
					sda.Fill(ds,"score");
					// When no rows match, the grid keeps whatever it showed before.
					if(ds.Tables[0].Rows.Count==0)
					{
						MessageBox.Show("输入有错误");
						
					}
					else
					{
						UpdStuGrdDg.DataSource=ds.Tables[0];
          
					}
					DbHelper.connection.Close();

				}
				else
					if(order1.Text=="降序")
				{
					string sqlcl="select StudentNo as '学号',ClassName as '班级名称',SubjectName as '课程名称',Score1 as '平时成绩',Score2 as '期末成绩',Score3 as '总成绩'from score where SubjectName=@SubjectName order by Score3 desc";
					SqlDataAdapter sda=new SqlDataAdapter(sqlcl,DbHelper.connection);
					sda.SelectCommand.Parameters.AddWithValue("@SubjectName",order2.Text.Trim());
					DataSet ds=new DataSet();
					sda.Fill(ds,"score");
					if(ds.Tables[0].Rows.Count==0)
					{
						MessageBox.Show("输入有错误");
					}
					else
					{
						UpdStuGrdDg.DataSource=ds.Tables[0];
          
					}
					DbHelper.connection.Close();
				}

			}
			catch
			{
				MessageBox.Show("检索学生信息失败!!!!!!\n请检查看是否是输入错误!!","信息");
          
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		private void select_StudentScore_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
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
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(select_StudentScore));
			this.UpdStuGrdDg=new System.Windows.Forms.DataGrid();
			this.groupBox2=new System.Windows.Forms.GroupBox();
			this.groupBox1=new System.Windows.Forms.GroupBox();
			this.button1=new System.Windows.Forms.Button();
			this.label2=new System.Windows.Forms.Label();
			this.label1=new System.Windows.Forms.Label();
			this.order2=new System.Windows.Forms.ComboBox();
			this.order1=new System.Windows.Forms.ComboBox();
			this.button2=new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// UpdStuGrdDg
			this.UpdStuGrdDg.DataMember="";
			this.UpdStuGrdDg.HeaderForeColor=System.Drawing.SystemColors.ControlText;
			this.UpdStuGrdDg.Location=new System.Drawing.Point(10,20);
			this.UpdStuGrdDg.Name="UpdStuGrdDg";
			this.UpdStuGrdDg.Size=new System.Drawing.Size(437,256);
			this.UpdStuGrdDg.TabIndex=59;
			// groupBox2
			this.groupBox2.Controls.Add(this.UpdStuGrdDg);
			this.groupBox2.Location=new System.Drawing.Point(12,86);
			this.groupBox2.Name="groupBox2";
			this.groupBox2.Size=new System.Drawing.Size(461,288);
			this.groupBox2.TabIndex=60;
			this.groupBox2.TabStop=false;
			this.groupBox2.Text="检索结果";
			// groupBox1
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.order2);
			this.groupBox1.Controls.Add(this.order1);
			this.groupBox1.Location=new System.Drawing.Point(12,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(461,68);
			this.groupBox1.TabIndex=60;
			this.groupBox1.TabStop=false;
			// button1
			this.button1.Location=new System.Drawing.Point(306,38);
			this.button1.Name="button1";
			this.button1.Size=new System.Drawing.Size(75,23);
			this.button1.TabIndex=4;
			this.button1.Text="确定";
			this.button1.UseVisualStyleBackColor=true;
			this.button1.Click+=new System.EventHandler(this.button1_Click);
			// label2
			this.label2.AutoSize=true;
			this.label2.Location=new System.Drawing.Point(6,49);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(65,12);
			this.label2.TabIndex=3;
			this.label2.Text="课程名称：";
			// label1
			this.label1.AutoSize=true;
			this.label1.Location=new System.Drawing.Point(8,17);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(65,12);
			this.label1.TabIndex=2;
			this.label1.Text="排序规则：";
			// order2
			this.order2.FormattingEnabled=true;
			this.order2.Items.AddRange(new object[] {
				"C",
				"C++",
				"c#",
				"java",
				"jsp",
				"web",
				"数据库",
				"计算机科学与技术",
				"计算机网络基础",
				"高数",
				"大学英语",
				""});
			this.order2.Location=new System.Drawing.Point(77,46);
			this.order2.Name="order2";
			this.order2.Size=new System.Drawing.Size(143,20);
			this.order2.TabIndex=1;
			// order1
			this.order1.FormattingEnabled=true;
			this.order1.Items.AddRange(new object[] {
				"升序",
				"降序"});
			this.order1.Location=new System.Drawing.Point(77,14);
			this.order1.Name="order1";
			this.order1.Size=new System.Drawing.Size(84,20);
			this.order1.TabIndex=0;
			// button2
			this.button2.Location=new System.Drawing.Point(185,380);
			this.button2.Name="button2";
			this.button2.Size=new System.Drawing.Size(75,23);
			this.button2.TabIndex=61;
			this.button2.Text="退出";
			this.button2.UseVisualStyleBackColor=true;
			this.button2.Click+=new System.EventHandler(this.button2_Click);
			// select_StudentScore
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(490,414);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name="select_StudentScore";
			this.Text="查看成绩排名";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.select_StudentScore_FormClosing);
			this.Load+=new System.EventHandler(this.select_StudentScore_Load);
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
}
}
