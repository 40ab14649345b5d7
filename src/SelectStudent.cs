/*
 * Looks up rows of S_Student by exact student name or by exact major name and shows them in a
 * grid. GetInstanse hands out one form kept in a static field, and both the exit button and a user
 * close only hide it, so the next show brings back the same form with its last results. Each
 * search builds a parameterized query on DbHelper.connection, fills a fresh DataSet, binds its
 * first table to the grid, clears the input box and closes the connection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace StudentMangerSys
{
	/// <summary>
	/// Summary description for SelectStudent.
	/// </summary>
	public class SelectStudent : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the form handed out by GetInstanse; it stays set after the form is hidden, so
		/// later calls reuse it.
		/// </summary>
		private static volatile SelectStudent s_student;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox SelectStuName;
		private System.Windows.Forms.Button SelectStuN;
		private System.Windows.Forms.Button Exit;
		private System.Windows.Forms.Button SelectStuSpec;
		private System.Windows.Forms.DataGrid SelectStuDg;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox select_spec;
		/// <summary>
		/// Private, so instances come only through GetInstanse.
		/// </summary>
		private SelectStudent()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// The first call builds the form; later calls return the cached object, which a user close
		/// leaves undisposed because the close is cancelled.
		/// </summary>
		public static SelectStudent GetInstanse()
		{
			if(s_student==null)
			{
				s_student=new SelectStudent();
			}
			return s_student;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectStudent));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.SelectStuDg = new System.Windows.Forms.DataGrid();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.select_spec = new System.Windows.Forms.TextBox();
			this.Exit = new System.Windows.Forms.Button();
			this.SelectStuName = new System.Windows.Forms.TextBox();
			this.SelectStuN = new System.Windows.Forms.Button();
			this.SelectStuSpec = new System.Windows.Forms.Button();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SelectStuDg)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.SelectStuDg);
			this.groupBox2.Location = new System.Drawing.Point(27, 100);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(555, 288);
			this.groupBox2.TabIndex = 20;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "查找结果";
			// 
			// SelectStuDg
			// 
			this.SelectStuDg.DataMember = "";
			this.SelectStuDg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.SelectStuDg.Location = new System.Drawing.Point(6, 20);
			this.SelectStuDg.Name = "SelectStuDg";
			this.SelectStuDg.Size = new System.Drawing.Size(539, 256);
			this.SelectStuDg.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 51);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(115, 16);
			this.label2.TabIndex = 13;
			this.label2.Text = "按专业查找：";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 12;
			this.label1.Text = "按学生姓名查找：";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.select_spec);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.Exit);
			this.groupBox1.Location = new System.Drawing.Point(27, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(555, 80);
			this.groupBox1.TabIndex = 19;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "查找条件";
			// 
			// select_spec
			// 
			this.select_spec.Location = new System.Drawing.Point(128, 46);
			this.select_spec.Name = "select_spec";
			this.select_spec.Size = new System.Drawing.Size(179, 21);
			this.select_spec.TabIndex = 21;
			// 
			// Exit
			// 
			this.Exit.Location = new System.Drawing.Point(437, 30);
			this.Exit.Name = "Exit";
			this.Exit.Size = new System.Drawing.Size(96, 24);
			this.Exit.TabIndex = 16;
			this.Exit.Text = "退出";
			this.Exit.Click += new System.EventHandler(this.Exit_Click);
			// 
			// SelectStuName
			// 
			this.SelectStuName.Location = new System.Drawing.Point(155, 28);
			this.SelectStuName.Name = "SelectStuName";
			this.SelectStuName.Size = new System.Drawing.Size(179, 21);
			this.SelectStuName.TabIndex = 11;
			// 
			// SelectStuN
			// 
			this.SelectStuN.Location = new System.Drawing.Point(348, 28);
			this.SelectStuN.Name = "SelectStuN";
			this.SelectStuN.Size = new System.Drawing.Size(96, 24);
			this.SelectStuN.TabIndex = 15;
			this.SelectStuN.Text = "开始";
			this.SelectStuN.Click += new System.EventHandler(this.SelectStuN_Click);
			// 
			// SelectStuSpec
			// 
			this.SelectStuSpec.Location = new System.Drawing.Point(348, 60);
			this.SelectStuSpec.Name = "SelectStuSpec";
			this.SelectStuSpec.Size = new System.Drawing.Size(96, 24);
			this.SelectStuSpec.TabIndex = 17;
			this.SelectStuSpec.Text = "开始";
			this.SelectStuSpec.Click += new System.EventHandler(this.SelectStuSpec_Click);
			// 
			// SelectStudent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(594, 401);
			this.Controls.Add(this.SelectStuSpec);
			this.Controls.Add(this.SelectStuN);
			this.Controls.Add(this.SelectStuName);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SelectStudent";
			this.Text = "查看学生信息";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectStudent_FormClosing);
			this.Load += new System.EventHandler(this.SelectStudent_Load);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SelectStuDg)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void SelectStudent_Load(object sender, System.EventArgs e)
		{
		}

		private void ClassList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		
		private void SelectStuN_Click(object sender, System.EventArgs e)
		{	
			// Whitespace-only input counts as empty, so no query runs.
			if(this.SelectStuName.Text.Trim()=="")
			{
				MessageBox.Show("学生姓名不能为空,请输入后查询!");
				return;
			}
			try{
				// The aliases become the grid's column headers, and the where clause matches the
				// whole name exactly, with no wildcards.
				string sql="select StudentNo as '学号',StudentName as '姓名',specname as '专业名称',ClassName as '班级',Sex as '性别',StudentIDNo as '身份证号码',schoolBefore as '高中毕业院校',Phone as '电话号码',Address as '地址',QQ,CreateDateTime as '入学年份',Birthday as '出生日期',score as '入学成绩' from S_Student where StudentName=@name";
				SqlDataAdapter sda=new SqlDataAdapter(sql,DbHelper.connection);
				sda.SelectCommand.Parameters.AddWithValue("@name",this.SelectStuName.Text.Trim());
				DataSet ds=new DataSet();
				// Fill opens the connection itself when it is closed; the DataSet holds only the
				// "Student" table, so Tables[0] is that table.
				sda.Fill(ds,"Student");
				// With no match the grid keeps whatever results it showed before.
				if(ds.Tables[0].Rows.Count==0)
				{
					MessageBox.Show("输入有错误" );
				}
				else
				{
					this.SelectStuDg.DataSource=ds.Tables[0];
				}
				// The box is cleared whether or not rows were found, but not when the query
				// throws.
				this.SelectStuName.Text="";
			
				DbHelper.connection.Close();
			}
			catch
			{
				// Any exception from building, filling or binding ends here, and the typed name
				// stays in the box.
				MessageBox.Show("检索学生信息失败!!!!!!\n请检查看是否是输入错误!!","信息");
			}
		}	

		private void Exit_Click(object sender, System.EventArgs e)
		{
			// Only hides the form, so the cached instance and its grid contents survive.
			this.Visible=false;
		}

		/// <summary>
		/// Matches specname exactly against the text in select_spec and shows the same columns as
		/// the name search.
		/// </summary>
		private void SelectStuSpec_Click(object sender, System.EventArgs e)
		{
			if(this.select_spec.Text.Trim()=="")
			{
				MessageBox.Show("班级不能为空,请输入后查询!");
				return;
			}
			try{
				// Same columns as the name search, but filtered on an exact specname match.
				string sql="select StudentNo as '学号',StudentName as '姓名',specname as '专业名称',ClassName as '班级',Sex as '性别',StudentIDNo as '身份证号码',schoolBefore as '高中毕业院校',Phone as '电话号码',Address as '地址',QQ,CreateDateTime as '入学年份',Birthday as '出生日期',score as '入学成绩'  from S_Student where specname=@spec";
				SqlDataAdapter sda=new SqlDataAdapter(sql,DbHelper.connection);
				sda.SelectCommand.Parameters.AddWithValue("@spec",this.select_spec.Text.Trim());
				DataSet ds=new DataSet();
				sda.Fill(ds,"Student");
				if(ds.Tables[0].Rows.Count==0)
				{
					MessageBox.Show("输入有错误" );
				}
				else
				{
					this.SelectStuDg.DataSource=ds.Tables[0];
				}
				this.select_spec.Text="";
				
				DbHelper.connection.Close();
			}
			catch
			{
				MessageBox.Show("检索学生信息失败!!!!!!\n请检查看是否是输入错误!!","信息");
			}
		}

		private void SelectStudent_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			// Only a close started by the user is cancelled; for other reasons, such as
			// application shutdown, the form really closes after being hidden.
			e.Cancel=e.CloseReason==CloseReason.UserClosing;
		}


	}
}
