/*
 * Inserts one row into the subject table from four text boxes: course name, hours, term and major
 * name. Before the insert it checks for empty name fields and for whole, non-negative hours and
 * term. After a successful insert the boxes are cleared, and the undo button clears them without
 * touching the database. The constructor is public, so other code can create copies besides the
 * cached one from GetInstanse; a user close only hides the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace StudentMangerSys
{
	/// <summary>
	/// Summary description for subject.
	/// </summary>
	public class subject : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button ExitNStu;
		private System.Windows.Forms.Button drawbackbutt;
		private System.Windows.Forms.Button InputnewStu;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox grade;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label number;
		private System.Windows.Forms.TextBox s_hourse;
		private System.Windows.Forms.Label name;
		private System.Windows.Forms.TextBox st_name;
		private System.Windows.Forms.TextBox st_spec;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Cached form returned by GetInstanse.
		/// </summary>
		private static volatile subject sj;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(subject));
			this.ExitNStu = new System.Windows.Forms.Button();
			this.drawbackbutt = new System.Windows.Forms.Button();
			this.InputnewStu = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.grade = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.number = new System.Windows.Forms.Label();
			this.s_hourse = new System.Windows.Forms.TextBox();
			this.name = new System.Windows.Forms.Label();
			this.st_name = new System.Windows.Forms.TextBox();
			this.st_spec = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ExitNStu
			// 
			this.ExitNStu.Location = new System.Drawing.Point(29, 129);
			this.ExitNStu.Name = "ExitNStu";
			this.ExitNStu.Size = new System.Drawing.Size(88, 24);
			this.ExitNStu.TabIndex = 70;
			this.ExitNStu.Text = "退出";
			this.ExitNStu.Click += new System.EventHandler(this.ExitNStu_Click);
			// 
			// drawbackbutt
			// 
			this.drawbackbutt.Location = new System.Drawing.Point(29, 76);
			this.drawbackbutt.Name = "drawbackbutt";
			this.drawbackbutt.Size = new System.Drawing.Size(88, 24);
			this.drawbackbutt.TabIndex = 69;
			this.drawbackbutt.Text = "撤销";
			this.drawbackbutt.Click += new System.EventHandler(this.drawbackbutt_Click);
			// 
			// InputnewStu
			// 
			this.InputnewStu.Location = new System.Drawing.Point(29, 16);
			this.InputnewStu.Name = "InputnewStu";
			this.InputnewStu.Size = new System.Drawing.Size(88, 24);
			this.InputnewStu.TabIndex = 68;
			this.InputnewStu.Text = "录入";
			this.InputnewStu.Click += new System.EventHandler(this.InputnewStu_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.grade);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.number);
			this.groupBox1.Controls.Add(this.s_hourse);
			this.groupBox1.Controls.Add(this.name);
			this.groupBox1.Controls.Add(this.st_name);
			this.groupBox1.Controls.Add(this.st_spec);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(8, 22);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(227, 193);
			this.groupBox1.TabIndex = 71;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "课程设置";
			// 
			// grade
			// 
			this.grade.Location = new System.Drawing.Point(69, 99);
			this.grade.Name = "grade";
			this.grade.Size = new System.Drawing.Size(112, 21);
			this.grade.TabIndex = 64;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 102);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 18);
			this.label1.TabIndex = 63;
			this.label1.Text = "学期：";
			// 
			// number
			// 
			this.number.AutoSize = true;
			this.number.Location = new System.Drawing.Point(4, 23);
			this.number.Name = "number";
			this.number.Size = new System.Drawing.Size(65, 12);
			this.number.TabIndex = 50;
			this.number.Text = "课程名称：";
			// 
			// s_hourse
			// 
			this.s_hourse.Location = new System.Drawing.Point(69, 58);
			this.s_hourse.Name = "s_hourse";
			this.s_hourse.Size = new System.Drawing.Size(112, 21);
			this.s_hourse.TabIndex = 61;
			// 
			// name
			// 
			this.name.Location = new System.Drawing.Point(6, 61);
			this.name.Name = "name";
			this.name.Size = new System.Drawing.Size(66, 18);
			this.name.TabIndex = 32;
			this.name.Text = "课时：";
			// 
			// st_name
			// 
			this.st_name.Location = new System.Drawing.Point(69, 19);
			this.st_name.Name = "st_name";
			this.st_name.Size = new System.Drawing.Size(112, 21);
			this.st_name.TabIndex = 49;
			// 
			// st_spec
			// 
			this.st_spec.Location = new System.Drawing.Point(69, 147);
			this.st_spec.Name = "st_spec";
			this.st_spec.Size = new System.Drawing.Size(112, 21);
			this.st_spec.TabIndex = 35;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(4, 150);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 23);
			this.label2.TabIndex = 33;
			this.label2.Text = "专业名称：";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.InputnewStu);
			this.groupBox2.Controls.Add(this.drawbackbutt);
			this.groupBox2.Controls.Add(this.ExitNStu);
			this.groupBox2.Location = new System.Drawing.Point(241, 22);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(157, 193);
			this.groupBox2.TabIndex = 72;
			this.groupBox2.TabStop = false;
			// 
			// subject
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(418, 253);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "subject";
			this.Text = "课程设置";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.subject_FormClosing);
			this.Load += new System.EventHandler(this.subject_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Public, unlike the other windows, so a new subject() bypasses the cached instance.
		/// </summary>
		public subject()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		public static subject GetInstanse()
		{
			if(sj==null)
			{
				sj=new subject();
			}
			return sj;
		}

		private void subject_Load(object sender, System.EventArgs e)
		{
		}

		private void InputnewStu_Click(object sender, System.EventArgs e)
		{
			int hours,term;
			// Only the two name boxes are checked, against raw Text; whitespace-only input passes
			// and is stored as an empty string after trimming.
			if(st_name.Text==""||st_spec.Text=="" )
			{
				MessageBox.Show("不能为空，请输入后查询!");
				return;
			}
			else if(!int.TryParse(s_hourse.Text,out hours)||!int.TryParse(grade.Text,out term)||hours<0||term<0)
			{
				// Reached when either number box is not a whole number or is below zero; for
				// example hours "-2" or term "abc" end here, while "0" is accepted.
				MessageBox.Show("学时跟课时不能为负数，请检查输入的内容!");
				return;
			}
			
				try
				{
					// The values list has no column list, so the four parameters must match the
					// table's columns in count and order.
					string sql="insert  into subject values(@name,@hours,@grade,@spec) ";
								
					SqlCommand cmd=new SqlCommand(sql,DbHelper.connection);
					cmd.Parameters.AddWithValue("@name",st_name.Text.Trim());
					// The trimmed strings are sent, not the parsed hours and term, which serve
					// only for the check above.
					cmd.Parameters.AddWithValue("@hours",s_hourse.Text.Trim());
					cmd.Parameters.AddWithValue("@grade",grade.Text.Trim());
					cmd.Parameters.AddWithValue("@spec",st_spec.Text.Trim());
					// The shared connection is opened only for this insert, and the finally block
					// closes it again, also when the insert fails.
					DbHelper.connection.Open();
					int count=cmd.ExecuteNonQuery();
					// ExecuteNonQuery returns the number of affected rows, 1 for this single-row
					// insert when it succeeds.
					if(count>0)
					{
						MessageBox.Show("成功添加了一条记录");
						st_name.Text="";
						s_hourse.Text="";
						grade.Text="";
						st_spec.Text="";
					}
					else
					{
						MessageBox.Show("添加失败");
					}																														   			  
				}
				catch(Exception eq)
				{
					// Shows the full exception text, and the boxes keep their input so the user
					// can correct it.
					MessageBox.Show(eq.ToString(),"错误");               
				}
				finally
				{
					DbHelper.connection.Close();
				}
			}
				
			

		private void drawbackbutt_Click(object sender, System.EventArgs e)
		{
			// Only resets the four boxes; nothing already inserted is undone.
			st_name.Text="";
			s_hourse.Text="";
			grade.Text="";
			st_spec.Text="";
		}	


		private void ExitNStu_Click(object sender, System.EventArgs e)
		{
this.Visible=false;		}

	

		private void subject_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			// Only a user close is cancelled, so the form can be shown again.
			e.Cancel=e.CloseReason==CloseReason.UserClosing;
		}

	
	}
}
