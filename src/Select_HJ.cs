/*
 * Lists every row of the scholarships table in a grid and opens three other windows from its
 * buttons. The list is loaded once, in the private constructor, so it shows the table as it was
 * when GetInstanse first created the form. Later shows reuse that form and its data, and a user
 * close only hides the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;

namespace StudentMangerSys
{
	/// <summary>
	/// Summary description for Select_HJ.
	/// </summary>
	public class Select_HJ : System.Windows.Forms.Form
	{
		private static volatile Select_HJ s_hj;
		private Select_HJ ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Runs after InitializeComponent because UpdStuGrdDg must exist before its DataSource
            // is set.
            String sql = "select student_id as '学号', ScholarshipName as '奖学名称', dateTime as '获奖时间' from scholarships";
            SqlDataAdapter sda = new SqlDataAdapter(sql, DbHelper.connection);
            DataSet ds = new DataSet();
            // If Fill throws, the exception leaves the constructor, s_hj stays null, and the next
            // GetInstanse call tries again.
            sda.Fill(ds, "scholarships");
            this.UpdStuGrdDg.DataSource = ds.Tables[0];
            DbHelper.connection.Close();			
		}
		/// <summary>
		/// Creates the form, and with it the one-time load of the grid, only on the first call.
		/// </summary>
		public static Select_HJ GetInstanse()
		{
			if(s_hj==null)
			{
				s_hj=new Select_HJ();
			}
			return s_hj;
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
		private System.Windows.Forms.Button exit;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button Addschol;
		private System.Windows.Forms.Button s_select_scholar;
		private System.Windows.Forms.Button s_scholar;
		private System.Windows.Forms.DataGrid UpdStuGrdDg;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Select_HJ));
			this.exit = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Addschol = new System.Windows.Forms.Button();
			this.s_select_scholar = new System.Windows.Forms.Button();
			this.s_scholar = new System.Windows.Forms.Button();
			this.UpdStuGrdDg = new System.Windows.Forms.DataGrid();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).BeginInit();
			this.SuspendLayout();
			// 
			// exit
			// 
			this.exit.Location = new System.Drawing.Point(182, 396);
			this.exit.Name = "exit";
			this.exit.Size = new System.Drawing.Size(96, 24);
			this.exit.TabIndex = 56;
			this.exit.Text = "退出";
			this.exit.Click += new System.EventHandler(this.exit_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.Addschol);
			this.groupBox1.Controls.Add(this.s_select_scholar);
			this.groupBox1.Controls.Add(this.s_scholar);
			this.groupBox1.Location = new System.Drawing.Point(21, 306);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(461, 75);
			this.groupBox1.TabIndex = 59;
			this.groupBox1.TabStop = false;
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
			// s_select_scholar
			// 
			this.s_select_scholar.Location = new System.Drawing.Point(156, 29);
			this.s_select_scholar.Name = "s_select_scholar";
			this.s_select_scholar.Size = new System.Drawing.Size(101, 24);
			this.s_select_scholar.TabIndex = 49;
			this.s_select_scholar.Text = "奖学金浏览";
			this.s_select_scholar.Click += new System.EventHandler(this.s_select_scholar_Click);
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
			this.UpdStuGrdDg.Location = new System.Drawing.Point(33, 36);
			this.UpdStuGrdDg.Name = "UpdStuGrdDg";
			this.UpdStuGrdDg.Size = new System.Drawing.Size(437, 256);
			this.UpdStuGrdDg.TabIndex = 57;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(21, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(461, 288);
			this.groupBox2.TabIndex = 58;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "检索结果";
			// 
			// Select_HJ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(507, 427);
			this.Controls.Add(this.exit);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.UpdStuGrdDg);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Select_HJ";
			this.Text = "获奖状况";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Select_HJ_FormClosing);
			this.Load += new System.EventHandler(this.Select_HJ_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		private void Select_HJ_Load(object sender, System.EventArgs e)
		{									
		}

		
		private void Addschol_Click(object sender, System.EventArgs e)
		{
			AddScholarship.GetInstanse().Show();
		}

		private void s_select_scholar_Click(object sender, System.EventArgs e)
		{
			Select_Scholarship.GetInstanse().Show();

		}	

		private void s_scholar_Click(object sender, System.EventArgs e)
		{
			Add_student_Scholarship.GetInstanse().Show();
			}

		private void exit_Click(object sender, System.EventArgs e)
		{
			// Hiding keeps the loaded grid for the next show.
			this.Visible=false;
		}

		private void Select_HJ_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			// Cancels only user closes, so the hidden instance stays usable; other close reasons
			// let the form close.
			e.Cancel=e.CloseReason==CloseReason.UserClosing;
		
		}
	}
}
