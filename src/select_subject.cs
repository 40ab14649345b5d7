/*
 * Searches the Subject table by class hours or by major and shows the matches in a grid, with
 * buttons that open other course windows. Each search handler validates its text box and runs a
 * parameterised select through DbHelper.connection inside a try block. It binds the rows or
 * reports an empty result, then clears the box and closes the connection. GetInstanse keeps one
 * instance, and a user close only hides it.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace StudentMangerSys
{	
public class select_subject : System.Windows.Forms.Form
{
	/// <summary>
	/// Lazily created single instance handed out by GetInstanse.
	/// </summary>
	private static volatile select_subject sbj;
	private System.Windows.Forms.Button SetSubject;
	private System.Windows.Forms.Button BrowseSubject;
	private System.Windows.Forms.Button SelectSpec;
	private System.Windows.Forms.Button ExitUpdStu;
	private System.Windows.Forms.Button SelectHours;
	private System.Windows.Forms.DataGrid UpdStuGrdDg;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox hourses;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.TextBox specaname;
	private System.Windows.Forms.GroupBox groupBox2;
	private System.Windows.Forms.GroupBox groupBox3;
	private System.ComponentModel.IContainer components = null;
		private select_subject()
		{
			InitializeComponent();
		}

		public static select_subject GetInstanse()
		{
			if(sbj==null)
				sbj=new select_subject();
			return sbj;
		}

		private void SelectHours_Click(object sender, System.EventArgs e)
		{
			int hours;
			// The test short-circuits in order, so TryParse runs only on non-empty text and hours
			// is read only after it parsed; "-3" parses but is rejected, while "40" passes.
			if(hourses.Text==""||!int.TryParse(hourses.Text,out hours)||hours<0)
			{
				MessageBox.Show("课时不能为空且课时不能为负数!");
			}
				
			else
			{
				try
				{
					string sqlcl="select SubJectName as '课程名称',Hourse as '学时',GradeID as '学期',Specname as '专业名称'from Subject where Hourse=@Hourse";
					SqlDataAdapter sda=new SqlDataAdapter(sqlcl,DbHelper.connection);
					// The parameter receives the trimmed text, not the parsed int, so for the
					// example input the value sent is the string "40".
					sda.SelectCommand.Parameters.AddWithValue("@Hourse",hourses.Text.Trim());
					DataSet ds=new DataSet();
					sda.Fill(ds,"Subject");
					if(ds.Tables[0].Rows.Count==0)
					{
						MessageBox.Show("输入有错误");
						
					}
					else
					{
						UpdStuGrdDg.DataSource=ds.Tables[0];
          
					}
					hourses.Text="";
					DbHelper.connection.Close();
				}
				catch
				{
					MessageBox.Show("检索学生信息失败!!!!!!\n请检查看是否是输入错误!!","信息");
          
				}
			}
          
		}

		private void SelectSpec_Click(object sender, System.EventArgs e)
		{
			// This compares the untrimmed text, so input of only spaces passes and is trimmed to
			// an empty major name in the query.
			if(specaname.Text=="")
			{
				MessageBox.Show("专业不能不能为空!");
			}
				
			else
			{
				try
				{
					string sqlcl="select SubJectName as '课程名称',Hourse as '学时',GradeID as '学期',Specname as '专业名称'from Subject where Specname=@Specname";
					SqlDataAdapter sda=new SqlDataAdapter(sqlcl,DbHelper.connection);
					sda.SelectCommand.Parameters.AddWithValue("@Specname",specaname.Text.Trim());
					DataSet ds=new DataSet();
					sda.Fill(ds,"Subject");
					if(ds.Tables[0].Rows.Count==0)
					{
						MessageBox.Show("输入有错误");
						
					}
					else
					{
						UpdStuGrdDg.DataSource=ds.Tables[0];
          
					}
					// As in SelectHours, clearing happens whether or not rows matched, but is
					// skipped when the query throws, because control jumps to the catch first.
					specaname.Text="";
					DbHelper.connection.Close();
				}
				catch
				{
					MessageBox.Show("检索学生信息失败!!!!!!\n请检查看是否是输入错误!!","信息");
          
				}
			}
          
			
		}

		/// <summary>
		/// Opens the shared course setup window and the shared course browse window.
		/// </summary>
		private void SetSubject_Click(object sender, System.EventArgs e)
		{
			subject.GetInstanse().Show();
		}

		private void BrowseSubject_Click(object sender, System.EventArgs e)
		{
			subject_L.GetInstanse().Show();
		}

		private void ExitUpdStu_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		private void select_subject_Load(object sender, System.EventArgs e)
		{
		}

		private void select_subject_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			// Only user closes are cancelled, keeping the hidden instance alive for the next
			// GetInstanse; other close reasons proceed.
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
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(select_subject));
			this.SetSubject=new System.Windows.Forms.Button();
			this.BrowseSubject=new System.Windows.Forms.Button();
			this.SelectSpec=new System.Windows.Forms.Button();
			this.ExitUpdStu=new System.Windows.Forms.Button();
			this.SelectHours=new System.Windows.Forms.Button();
			this.UpdStuGrdDg=new System.Windows.Forms.DataGrid();
			this.label2=new System.Windows.Forms.Label();
			this.label1=new System.Windows.Forms.Label();
			this.hourses=new System.Windows.Forms.TextBox();
			this.groupBox1=new System.Windows.Forms.GroupBox();
			this.specaname=new System.Windows.Forms.TextBox();
			this.groupBox2=new System.Windows.Forms.GroupBox();
			this.groupBox3=new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// SetSubject
			this.SetSubject.Location=new System.Drawing.Point(6,48);
			this.SetSubject.Name="SetSubject";
			this.SetSubject.Size=new System.Drawing.Size(96,24);
			this.SetSubject.TabIndex=49;
			this.SetSubject.Text="课程设置";
			this.SetSubject.Click+=new System.EventHandler(this.SetSubject_Click);
			// BrowseSubject
			this.BrowseSubject.Location=new System.Drawing.Point(6,174);
			this.BrowseSubject.Name="BrowseSubject";
			this.BrowseSubject.Size=new System.Drawing.Size(96,24);
			this.BrowseSubject.TabIndex=48;
			this.BrowseSubject.Text="课程浏览";
			this.BrowseSubject.Click+=new System.EventHandler(this.BrowseSubject_Click);
			// SelectSpec
			this.SelectSpec.Location=new System.Drawing.Point(356,71);
			this.SelectSpec.Name="SelectSpec";
			this.SelectSpec.Size=new System.Drawing.Size(96,24);
			this.SelectSpec.TabIndex=47;
			this.SelectSpec.Text="开始";
			this.SelectSpec.Click+=new System.EventHandler(this.SelectSpec_Click);
			// ExitUpdStu
			this.ExitUpdStu.Location=new System.Drawing.Point(6,318);
			this.ExitUpdStu.Name="ExitUpdStu";
			this.ExitUpdStu.Size=new System.Drawing.Size(96,24);
			this.ExitUpdStu.TabIndex=46;
			this.ExitUpdStu.Text="退出";
			this.ExitUpdStu.Click+=new System.EventHandler(this.ExitUpdStu_Click);
			// SelectHours
			this.SelectHours.Location=new System.Drawing.Point(356,39);
			this.SelectHours.Name="SelectHours";
			this.SelectHours.Size=new System.Drawing.Size(96,24);
			this.SelectHours.TabIndex=45;
			this.SelectHours.Text="开始";
			this.SelectHours.Click+=new System.EventHandler(this.SelectHours_Click);
			// UpdStuGrdDg
			this.UpdStuGrdDg.DataMember="";
			this.UpdStuGrdDg.HeaderForeColor=System.Drawing.SystemColors.ControlText;
			this.UpdStuGrdDg.Location=new System.Drawing.Point(24,127);
			this.UpdStuGrdDg.Name="UpdStuGrdDg";
			this.UpdStuGrdDg.Size=new System.Drawing.Size(437,256);
			this.UpdStuGrdDg.TabIndex=44;
			// label2
			this.label2.Location=new System.Drawing.Point(56,54);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(80,16);
			this.label2.TabIndex=43;
			this.label2.Text="专业名称：";
			// label1
			this.label1.Location=new System.Drawing.Point(56,22);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(88,16);
			this.label1.TabIndex=42;
			this.label1.Text="学时：";
			// hourses
			this.hourses.Location=new System.Drawing.Point(150,16);
			this.hourses.Name="hourses";
			this.hourses.Size=new System.Drawing.Size(144,21);
			this.hourses.TabIndex=41;
			// groupBox1
			this.groupBox1.Controls.Add(this.specaname);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.hourses);
			this.groupBox1.Location=new System.Drawing.Point(12,23);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(461,80);
			this.groupBox1.TabIndex=50;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="检索项";
			// specaname
			this.specaname.Location=new System.Drawing.Point(150,51);
			this.specaname.Name="specaname";
			this.specaname.Size=new System.Drawing.Size(144,21);
			this.specaname.TabIndex=41;
			// groupBox2
			this.groupBox2.Location=new System.Drawing.Point(12,103);
			this.groupBox2.Name="groupBox2";
			this.groupBox2.Size=new System.Drawing.Size(461,288);
			this.groupBox2.TabIndex=51;
			this.groupBox2.TabStop=false;
			this.groupBox2.Text="检索结果";
			// groupBox3
			this.groupBox3.Controls.Add(this.SetSubject);
			this.groupBox3.Controls.Add(this.BrowseSubject);
			this.groupBox3.Controls.Add(this.ExitUpdStu);
			this.groupBox3.Location=new System.Drawing.Point(479,23);
			this.groupBox3.Name="groupBox3";
			this.groupBox3.Size=new System.Drawing.Size(109,368);
			this.groupBox3.TabIndex=52;
			this.groupBox3.TabStop=false;
			// select_subject
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(600,417);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.SelectSpec);
			this.Controls.Add(this.SelectHours);
			this.Controls.Add(this.UpdStuGrdDg);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name="select_subject";
			this.Text="课程查询";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.select_subject_FormClosing);
			this.Load+=new System.EventHandler(this.select_subject_Load);
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
}
}
