/*
 * Shows the scholarship list from the Scholarship table in a grid and offers buttons that open
 * three related windows. Only one instance is kept, through GetInstanse. The query runs once, in
 * the constructor. Closing the window by the user only hides it, so showing it again displays the
 * same rows loaded when it was first created.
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
	/// Summary description for Select_Scholarship.
	/// </summary>
	public class Select_Scholarship : System.Windows.Forms.Form
	{
		/// <summary>
		/// 该类的静态对象
		/// </summary>
		private static volatile Select_Scholarship sscholarship;
		private System.Windows.Forms.Button s_hj;
		private System.Windows.Forms.Button Addschol;
		private System.Windows.Forms.Button s_scholar;
		private System.Windows.Forms.DataGrid UpdStuGrdDg;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button exit;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Select_Scholarship()
		{
			//
			// Windows 窗体设计器支持所必需的
			//

			InitializeComponent();
			// The aliases become the grid's column headers, so renaming one changes what users
			// see.
			string select = "select ScholarshipName as '奖学金名称', Form as '奖学金来源', [Level] as '等级',Pay as '金额', Condition as '获奖条件',num as '人数' from Scholarship";
			SqlDataAdapter da = new SqlDataAdapter(select,DbHelper.connection);
			DataSet ds=new DataSet();
			// Fill opens the shared connection if it is closed. It loads every row into a table
			// named Scholarship, which is the only table and so is Tables[0].
			da.Fill(ds,"Scholarship");
			UpdStuGrdDg.DataSource=ds.Tables[0];
			DbHelper.connection.Close();
		}

		// 该类的静态访问器。
		public static Select_Scholarship GetInstanse()
		{
			// The form is built on the first call only. Later calls return the same form, because
			// closing it hides it instead of disposing it.
			if ( sscholarship == null )
			{
				sscholarship = new Select_Scholarship();
			}
			return sscholarship;
		}

		private void Select_Scholarship_Load(object sender, System.EventArgs e)
		{

		}

		private void UpdStuGrdDg_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{

		}

		/// <summary>
		/// Opens the scholarship setup window.
		/// </summary>
		private void Addschol_Click(object sender, System.EventArgs e)
		{	
			AddScholarship.GetInstanse().Show();
		}

		private void s_hj_Click(object sender, System.EventArgs e)
		{
			// Each button opens its target through that window's own GetInstanse, so repeated
			// clicks bring up the same window rather than a new copy.
			Select_HJ.GetInstanse().Show();
		}

		private void s_scholar_Click(object sender, System.EventArgs e)
		{
			Add_student_Scholarship.GetInstanse().Show();
		}

		private void exit_Click(object sender, System.EventArgs e)
		{
			// Hiding keeps the instance and its loaded grid for the next GetInstanse().Show().
			this.Visible=false;
		}
		/// <summary>
		/// 关闭时隐藏窗体
		/// </summary>
		/// <param name="e"></param>
		private void Select_Scholarship_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible = false;

			// 用户关闭时不释放该窗体；程序退出或关机时才关闭该窗体
			// Close方法实际上使关闭按钮事件被触发，该行代码告诉Close方法该事件不被处理
			e.Cancel = e.CloseReason == CloseReason.UserClosing; 
		}

		#region Windows 窗体设计器生成的代码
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
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Select_Scholarship));
			this.s_hj = new System.Windows.Forms.Button();
			this.Addschol = new System.Windows.Forms.Button();
			this.s_scholar = new System.Windows.Forms.Button();
			this.UpdStuGrdDg = new System.Windows.Forms.DataGrid();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.exit = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// s_hj
			// 
			this.s_hj.Location = new System.Drawing.Point(156, 29);
			this.s_hj.Name = "s_hj";
			this.s_hj.Size = new System.Drawing.Size(101, 24);
			this.s_hj.TabIndex = 49;
			this.s_hj.Text = "查看获奖情况";
			this.s_hj.Click += new System.EventHandler(this.s_hj_Click);
			// 
			// Addschol
			// 
			this.Addschol.Location = new System.Drawing.Point(25, 29);
			this.Addschol.Name = "Addschol";
			this.Addschol.Size = new System.Drawing.Size(96, 24);
			this.Addschol.TabIndex = 48;
			this.Addschol.Text = "奖学金设置";
			this.Addschol.Click += new System.EventHandler(this.Addschol_Click);
			// 
			// s_scholar
			// 
			this.s_scholar.Location = new System.Drawing.Point(280, 29);
			this.s_scholar.Name = "s_scholar";
			this.s_scholar.Size = new System.Drawing.Size(96, 24);
			this.s_scholar.TabIndex = 46;
			this.s_scholar.Text = "授予奖学金";
			this.s_scholar.Click += new System.EventHandler(this.s_scholar_Click);
			// 
			// UpdStuGrdDg
			// 
			this.UpdStuGrdDg.DataMember = "";
			this.UpdStuGrdDg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.UpdStuGrdDg.Location = new System.Drawing.Point(24, 36);
			this.UpdStuGrdDg.Name = "UpdStuGrdDg";
			this.UpdStuGrdDg.Size = new System.Drawing.Size(437, 256);
			this.UpdStuGrdDg.TabIndex = 53;
			this.UpdStuGrdDg.Navigate += new System.Windows.Forms.NavigateEventHandler(this.UpdStuGrdDg_Navigate);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(461, 288);
			this.groupBox2.TabIndex = 54;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "检索结果";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.Addschol);
			this.groupBox1.Controls.Add(this.s_hj);
			this.groupBox1.Controls.Add(this.s_scholar);
			this.groupBox1.Location = new System.Drawing.Point(12, 306);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(461, 71);
			this.groupBox1.TabIndex = 55;
			this.groupBox1.TabStop = false;
			// 
			// exit
			// 
			this.exit.Location = new System.Drawing.Point(168, 396);
			this.exit.Name = "exit";
			this.exit.Size = new System.Drawing.Size(96, 24);
			this.exit.TabIndex = 50;
			this.exit.Text = "退出";
			this.exit.Click += new System.EventHandler(this.exit_Click);
			// 
			// Select_Scholarship
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(492, 432);
			this.Controls.Add(this.exit);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.UpdStuGrdDg);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Select_Scholarship";
			this.Text = "查看奖学金的类别";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Select_Scholarship_FormClosing);
			this.Load += new System.EventHandler(this.Select_Scholarship_Load);
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
