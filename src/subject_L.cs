/*
 * Lists all courses from the Subject table in a grid, loaded once when the single instance is
 * constructed. Two buttons open the course-setup and course-query windows. The exit button and
 * user closing both hide the form, so later GetInstanse calls show the same loaded rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace  StudentMangerSys
{
	/// <summary>
	/// 查看课程信息
	/// </summary>
	public class subject_L : System.Windows.Forms.Form
	{
		/// <summary>
		/// 课程浏览单例
		/// </summary>
		private static volatile subject_L sbjl;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button ExitUpdStu;
		private System.Windows.Forms.DataGrid UpdStuGrdDg;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// The form is created only on the first call. Later calls return that same form.
		/// </summary>
		public static subject_L GetInstanse()
		{
			if ( sbjl == null )
			{
				sbjl = new subject_L();
			}
			return sbjl;
		}

		/// <summary>
		/// The query has no WHERE clause, so every Subject row is listed. The aliases set the
		/// grid's column headers.
		/// </summary>
		private string sql = "select SubJectName as '课程名称',Hourse as '学时',GradeID as '学期',Specname as '专业名称'from Subject ";
		/// <summary>
		/// The DataSet is a field and lives as long as the form. The grid stays bound to it after
		/// the constructor returns.
		/// </summary>
		private DataSet MyData = new DataSet();
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private subject_L()
		{
			InitializeComponent();
			SqlDataAdapter da=new SqlDataAdapter(sql,DbHelper.connection);
			// Fill opens the connection if it is closed. Because this runs only in the
			// constructor, courses added later do not appear in this grid.
			da.Fill(MyData,"Subject");
			UpdStuGrdDg.DataSource=MyData.Tables[0];
		}



		private void subject_L_Load(object sender, System.EventArgs e)
		{

		}



		private void button1_Click(object sender, System.EventArgs e)
		{
			subject.GetInstanse().Show();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			select_subject.GetInstanse().Show();
		}

		private void ExitUpdStu_Click(object sender, System.EventArgs e)
		{
			// Hiding keeps the instance and its grid data for the next Show.
			this.Visible = false;
		}

		/// <summary>
		/// 关闭时隐藏窗体
		/// </summary>
		/// <param name="e"></param>
		private void subject_L_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible = false;

			// 用户关闭时不释放该窗体；程序退出或关机时才关闭该窗体
			// Close方法实际上使关闭按钮事件被触发，该行代码告诉Close方法该事件不被处理
			e.Cancel = e.CloseReason == CloseReason.UserClosing; 	
		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(subject_L));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ExitUpdStu = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.UpdStuGrdDg = new System.Windows.Forms.DataGrid();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ExitUpdStu);
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Location = new System.Drawing.Point(450, 26);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(106, 288);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// ExitUpdStu
			// 
			this.ExitUpdStu.Location = new System.Drawing.Point(4, 252);
			this.ExitUpdStu.Name = "ExitUpdStu";
			this.ExitUpdStu.Size = new System.Drawing.Size(96, 24);
			this.ExitUpdStu.TabIndex = 42;
			this.ExitUpdStu.Text = "退出";
			this.ExitUpdStu.Click += new System.EventHandler(this.ExitUpdStu_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(4, 134);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(96, 24);
			this.button2.TabIndex = 44;
			this.button2.Text = "查询课程";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(4, 20);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(96, 24);
			this.button1.TabIndex = 43;
			this.button1.Text = "课程设置";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// UpdStuGrdDg
			// 
			this.UpdStuGrdDg.DataMember = "";
			this.UpdStuGrdDg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.UpdStuGrdDg.Location = new System.Drawing.Point(18, 20);
			this.UpdStuGrdDg.Name = "UpdStuGrdDg";
			this.UpdStuGrdDg.Size = new System.Drawing.Size(520, 256);
			this.UpdStuGrdDg.TabIndex = 41;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UpdStuGrdDg);
			this.groupBox2.Location = new System.Drawing.Point(12, 26);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(432, 288);
			this.groupBox2.TabIndex = 45;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "课程浏览";
			// 
			// subject_L
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(577, 349);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "subject_L";
			this.Text = "课程浏览";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.subject_L_FormClosing);
			this.Load += new System.EventHandler(this.subject_L_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
