/*
 * Searches the Scholarship table by source or by exact amount and shows the matches in a grid, and
 * also opens other windows from its side buttons. Each search handler checks its text box and runs
 * a parameterised select through DbHelper.connection. It then binds the first table of the filled
 * DataSet to the grid and clears the box. GetInstanse keeps one instance, and a user close only
 * hides it, so that instance is reused.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace StudentMangerSys
{	
public class select_scholarship_student:System.Windows.Forms.Form
{
	/// <summary>
	/// The single instance returned by GetInstanse, created on the first call.
	/// </summary>
	private static volatile select_scholarship_student sscholarship;
	private System.Windows.Forms.GroupBox groupBox3;
	private System.Windows.Forms.Button s_addscholarship;
	private System.Windows.Forms.Button s_selectscholarship;
	private System.Windows.Forms.Button ExitUpdStu;
	private System.Windows.Forms.Button SelectPay;
	private System.Windows.Forms.Button SelectSource;
	private System.Windows.Forms.DataGrid UpdStuGrdDg;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.TextBox s_pay;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox s_form;
	private System.Windows.Forms.GroupBox groupBox2;
	private System.Windows.Forms.Button s_scholarships;
	private System.Windows.Forms.Button s_hj;
	private System.ComponentModel.IContainer components = null;
		private select_scholarship_student()
		{
			InitializeComponent();
		}

		public static select_scholarship_student GetInstanse()
		{
			if(sscholarship==null)
				sscholarship=new select_scholarship_student();
			return sscholarship;
		}

		private void select_scholarship_student_Load(object sender, System.EventArgs e)
		{
		}

		private void SelectSource_Click(object sender, System.EventArgs e)
		{
			// The check uses the trimmed text, so input of only spaces counts as empty; an empty
			// match list is bound as an empty grid with no message.
			if(s_form.Text.Trim()=="")
				MessageBox.Show("该输入框不能为空!");
			else
			{
				string strSql="select ScholarshipName as '奖学金名称', Form as '奖学金来源', [Level] as '等级',Pay as '金额', Condition as '获奖条件',num as '人数' from Scholarship where Form=@Form";
				SqlDataAdapter sda=new SqlDataAdapter(strSql,DbHelper.connection);
				sda.SelectCommand.Parameters.AddWithValue("@Form",s_form.Text.Trim());
				DataSet ds=new DataSet();
				sda.Fill(ds,"Scholarship");
				UpdStuGrdDg.DataSource=ds.Tables[0];
				s_form.Text="";
				DbHelper.connection.Close();
			}
		}

		/// <summary>
		/// Searches by exact amount. Only a whole number is searched for, as Pay holds one.
		/// </summary>
		private void SelectPay_Click(object sender, System.EventArgs e)
		{
			int pay;
			// Example: "500" parses to 500 and is sent as an int parameter, while "abc" or "1,000"
			// fails TryParse with its default style and shows the number message.
			if(s_pay.Text.Trim()=="")
				MessageBox.Show("该输入框不能为空!");
			else if(!int.TryParse(s_pay.Text.Trim(),out pay))
				MessageBox.Show("金额必须为数字!");
			else
			{
				string strSql="select ScholarshipName as '奖学金名称', Form as '奖学金来源', [Level] as '等级',Pay as '金额', Condition as '获奖条件',num as '人数' from Scholarship where Pay=@Pay";
				SqlDataAdapter sda=new SqlDataAdapter(strSql,DbHelper.connection);
				sda.SelectCommand.Parameters.AddWithValue("@Pay",pay);
				DataSet ds=new DataSet();
				sda.Fill(ds,"Scholarship");
				UpdStuGrdDg.DataSource=ds.Tables[0];
				// The box is cleared only after a query ran; on rejected input the text stays for
				// editing.
				s_pay.Text="";
				DbHelper.connection.Close();
			}
		}

		private void s_addscholarship_Click(object sender, System.EventArgs e)
		{
			// Each of these buttons shows whatever the named class's GetInstanse returns; this
			// form keeps no reference to it.
			AddScholarship.GetInstanse().Show();
		}

		private void s_selectscholarship_Click(object sender, System.EventArgs e)
		{
			Select_Scholarship.GetInstanse().Show();
		}

		private void s_hj_Click(object sender, System.EventArgs e)
		{
			Select_HJ.GetInstanse().Show();
		}

		private void s_scholarships_Click(object sender, System.EventArgs e)
		{
			Add_student_Scholarship.GetInstanse().Show();
		}

		private void ExitUpdStu_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		private void select_scholarship_student_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			// Cancelling only user closes hides the window and keeps the instance for reuse;
			// closes for other reasons, such as application exit, go ahead.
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
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(select_scholarship_student));
			this.groupBox3=new System.Windows.Forms.GroupBox();
			this.s_scholarships=new System.Windows.Forms.Button();
			this.s_hj=new System.Windows.Forms.Button();
			this.s_addscholarship=new System.Windows.Forms.Button();
			this.s_selectscholarship=new System.Windows.Forms.Button();
			this.ExitUpdStu=new System.Windows.Forms.Button();
			this.SelectPay=new System.Windows.Forms.Button();
			this.SelectSource=new System.Windows.Forms.Button();
			this.UpdStuGrdDg=new System.Windows.Forms.DataGrid();
			this.groupBox1=new System.Windows.Forms.GroupBox();
			this.s_pay=new System.Windows.Forms.TextBox();
			this.label1=new System.Windows.Forms.Label();
			this.label2=new System.Windows.Forms.Label();
			this.s_form=new System.Windows.Forms.TextBox();
			this.groupBox2=new System.Windows.Forms.GroupBox();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// groupBox3
			this.groupBox3.Controls.Add(this.s_scholarships);
			this.groupBox3.Controls.Add(this.s_hj);
			this.groupBox3.Controls.Add(this.s_addscholarship);
			this.groupBox3.Controls.Add(this.s_selectscholarship);
			this.groupBox3.Controls.Add(this.ExitUpdStu);
			this.groupBox3.Location=new System.Drawing.Point(497,12);
			this.groupBox3.Name="groupBox3";
			this.groupBox3.Size=new System.Drawing.Size(109,367);
			this.groupBox3.TabIndex=64;
			this.groupBox3.TabStop=false;
			// s_scholarships
			this.s_scholarships.Location=new System.Drawing.Point(6,244);
			this.s_scholarships.Name="s_scholarships";
			this.s_scholarships.Size=new System.Drawing.Size(96,24);
			this.s_scholarships.TabIndex=51;
			this.s_scholarships.Text="颁奖";
			this.s_scholarships.Click+=new System.EventHandler(this.s_scholarships_Click);
			// s_hj
			this.s_hj.Location=new System.Drawing.Point(7,170);
			this.s_hj.Name="s_hj";
			this.s_hj.Size=new System.Drawing.Size(96,24);
			this.s_hj.TabIndex=50;
			this.s_hj.Text="获奖情况";
			this.s_hj.Click+=new System.EventHandler(this.s_hj_Click);
			// s_addscholarship
			this.s_addscholarship.Location=new System.Drawing.Point(6,22);
			this.s_addscholarship.Name="s_addscholarship";
			this.s_addscholarship.Size=new System.Drawing.Size(96,24);
			this.s_addscholarship.TabIndex=49;
			this.s_addscholarship.Text="奖学金设置";
			this.s_addscholarship.Click+=new System.EventHandler(this.s_addscholarship_Click);
			// s_selectscholarship
			this.s_selectscholarship.Location=new System.Drawing.Point(6,94);
			this.s_selectscholarship.Name="s_selectscholarship";
			this.s_selectscholarship.Size=new System.Drawing.Size(96,24);
			this.s_selectscholarship.TabIndex=48;
			this.s_selectscholarship.Text="奖学金浏览";
			this.s_selectscholarship.Click+=new System.EventHandler(this.s_selectscholarship_Click);
			// ExitUpdStu
			this.ExitUpdStu.Location=new System.Drawing.Point(6,322);
			this.ExitUpdStu.Name="ExitUpdStu";
			this.ExitUpdStu.Size=new System.Drawing.Size(96,24);
			this.ExitUpdStu.TabIndex=46;
			this.ExitUpdStu.Text="退出";
			this.ExitUpdStu.Click+=new System.EventHandler(this.ExitUpdStu_Click);
			// SelectPay
			this.SelectPay.Location=new System.Drawing.Point(333,56);
			this.SelectPay.Name="SelectPay";
			this.SelectPay.Size=new System.Drawing.Size(96,24);
			this.SelectPay.TabIndex=61;
			this.SelectPay.Text="开始";
			this.SelectPay.Click+=new System.EventHandler(this.SelectPay_Click);
			// SelectSource
			this.SelectSource.Location=new System.Drawing.Point(333,20);
			this.SelectSource.Name="SelectSource";
			this.SelectSource.Size=new System.Drawing.Size(96,22);
			this.SelectSource.TabIndex=60;
			this.SelectSource.Text="开始";
			this.SelectSource.Click+=new System.EventHandler(this.SelectSource_Click);
			// UpdStuGrdDg
			this.UpdStuGrdDg.DataMember="";
			this.UpdStuGrdDg.HeaderForeColor=System.Drawing.SystemColors.ControlText;
			this.UpdStuGrdDg.Location=new System.Drawing.Point(42,153);
			this.UpdStuGrdDg.Name="UpdStuGrdDg";
			this.UpdStuGrdDg.Size=new System.Drawing.Size(437,218);
			this.UpdStuGrdDg.TabIndex=59;
			// groupBox1
			this.groupBox1.Controls.Add(this.s_pay);
			this.groupBox1.Controls.Add(this.SelectSource);
			this.groupBox1.Controls.Add(this.SelectPay);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.s_form);
			this.groupBox1.Location=new System.Drawing.Point(30,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(461,100);
			this.groupBox1.TabIndex=62;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="检索项";
			// s_pay
			this.s_pay.Location=new System.Drawing.Point(142,56);
			this.s_pay.Name="s_pay";
			this.s_pay.Size=new System.Drawing.Size(144,21);
			this.s_pay.TabIndex=41;
			// label1
			this.label1.Location=new System.Drawing.Point(40,22);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(88,16);
			this.label1.TabIndex=42;
			this.label1.Text="来源：";
			// label2
			this.label2.Location=new System.Drawing.Point(40,61);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(80,16);
			this.label2.TabIndex=43;
			this.label2.Text="金额：";
			// s_form
			this.s_form.Location=new System.Drawing.Point(142,17);
			this.s_form.Name="s_form";
			this.s_form.Size=new System.Drawing.Size(144,21);
			this.s_form.TabIndex=41;
			// groupBox2
			this.groupBox2.Location=new System.Drawing.Point(30,129);
			this.groupBox2.Name="groupBox2";
			this.groupBox2.Size=new System.Drawing.Size(461,250);
			this.groupBox2.TabIndex=63;
			this.groupBox2.TabStop=false;
			this.groupBox2.Text="检索结果";
			// select_scholarship_student
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(616,405);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.UpdStuGrdDg);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name="select_scholarship_student";
			this.Text="查找奖学金";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.select_scholarship_student_FormClosing);
			this.Load+=new System.EventHandler(this.select_scholarship_student_Load);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
}
}
