/*
 * Reads and rewrites one S_Student row, found by student number, through one reused form of
 * thirteen boxes. The query button fills the twelve boxes after the number from the first matching
 * row. The update button sends all thirteen boxes as parameters, with the number as the key.
 * Updating does not require a prior query, so boxes that were never filled are sent with whatever
 * text they hold.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 更新学生信息：按学号读出并改写S_Student表中的一行
/// </summary>
public class update : System.Windows.Forms.Form
{
	private static volatile update upd;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox s_number;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox s_name;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox s_spec;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.TextBox s_class;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.TextBox s_sex;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.TextBox s_idno;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.TextBox s_school;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.TextBox s_phone;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.TextBox s_address;
	private System.Windows.Forms.Label label10;
	private System.Windows.Forms.TextBox s_qq;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.TextBox s_createdate;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.TextBox s_birthday;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.TextBox s_score;
	private System.Windows.Forms.Button SelectButton;
	private System.Windows.Forms.Button UpdateButton;
	private System.Windows.Forms.Button ExitButton;
	private System.Windows.Forms.TextBox[] boxes;
	private System.ComponentModel.IContainer components = null;
		private update()
		{
			InitializeComponent();
			// Index i here lines up with column i of S_Student when reading and with @p{i} when
			// writing; index 0, s_number, is the key and @p0.
			boxes=new TextBox[] {s_number,s_name,s_spec,s_class,s_sex,s_idno,s_school,s_phone,s_address,s_qq,s_createdate,s_birthday,s_score};
		}

		public static update GetInstanse()
		{
			if(upd==null)
				upd=new update();
			return upd;
		}

		/// <summary>
		/// 按学号读出该学生的其余十二项信息
		/// </summary>
		private void SelectButton_Click(object sender, System.EventArgs e)
		{
			// Only the trimmed number is checked and searched, so leading or trailing spaces do
			// not prevent a match.
			if(s_number.Text.Trim()=="")
			{
				MessageBox.Show("学号不能为空,请输入后查询!");
				return;
			}
			DataTable student=DbHelper.Query("select * from S_Student where StudentNo=@p0",s_number.Text.Trim());
			if(student.Rows.Count==0)
			{
				MessageBox.Show("没有该学号的学生!");
				return;
			}
			// Starts at 1 so the typed number is kept. Copying goes by column position, so it only
			// works while S_Student's column order matches the boxes array. A NULL column shows as
			// empty text.
			for(int i=1;i<boxes.Length;i++)
				boxes[i].Text=student.Rows[0][i].ToString();
		}

		/// <summary>
		/// 把十二项信息写回该学号的学生
		/// </summary>
		private void UpdateButton_Click(object sender, System.EventArgs e)
		{
			// Only the number is required here; the other twelve boxes may be empty and are
			// written as they are.
			if(s_number.Text.Trim()=="")
			{
				MessageBox.Show("学号不能为空,请输入后查询!");
				return;
			}
			try
			{
				string sql="update S_Student set StudentName=@p1,specname=@p2,ClassName=@p3,Sex=@p4,StudentIDNo=@p5,schoolBefore=@p6,Phone=@p7,Address=@p8,QQ=@p9,CreateDateTime=@p10,Birthday=@p11,score=@p12 where StudentNo=@p0";
				// A zero count means no row has that number; nothing is inserted in that case.
				if(DbHelper.Execute(sql,DbHelper.Texts(boxes))>0)
					MessageBox.Show("学生信息更新成功");
				else
					MessageBox.Show("没有该学号的学生!");
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString(),"错误");
			}
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		/// <summary>
		/// 关闭时隐藏窗体，单例可以再次显示
		/// </summary>
		private void update_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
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
			this.s_spec=new System.Windows.Forms.TextBox();
			this.label4=new System.Windows.Forms.Label();
			this.s_class=new System.Windows.Forms.TextBox();
			this.label5=new System.Windows.Forms.Label();
			this.s_sex=new System.Windows.Forms.TextBox();
			this.label6=new System.Windows.Forms.Label();
			this.s_idno=new System.Windows.Forms.TextBox();
			this.label7=new System.Windows.Forms.Label();
			this.s_school=new System.Windows.Forms.TextBox();
			this.label8=new System.Windows.Forms.Label();
			this.s_phone=new System.Windows.Forms.TextBox();
			this.label9=new System.Windows.Forms.Label();
			this.s_address=new System.Windows.Forms.TextBox();
			this.label10=new System.Windows.Forms.Label();
			this.s_qq=new System.Windows.Forms.TextBox();
			this.label11=new System.Windows.Forms.Label();
			this.s_createdate=new System.Windows.Forms.TextBox();
			this.label12=new System.Windows.Forms.Label();
			this.s_birthday=new System.Windows.Forms.TextBox();
			this.label13=new System.Windows.Forms.Label();
			this.s_score=new System.Windows.Forms.TextBox();
			this.SelectButton=new System.Windows.Forms.Button();
			this.UpdateButton=new System.Windows.Forms.Button();
			this.ExitButton=new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.s_number);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.s_name);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.s_spec);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.s_class);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.s_sex);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.s_idno);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.s_school);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.s_phone);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.s_address);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.s_qq);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.s_createdate);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.s_birthday);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.s_score);
			this.groupBox1.Location=new System.Drawing.Point(12,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(470,255);
			this.groupBox1.TabIndex=0;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="学生信息";
			// label1
			this.label1.Location=new System.Drawing.Point(15,28);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(85,16);
			this.label1.TabIndex=1;
			this.label1.Text="学号：";
			// s_number
			this.s_number.Location=new System.Drawing.Point(103,25);
			this.s_number.Name="s_number";
			this.s_number.Size=new System.Drawing.Size(120,21);
			this.s_number.TabIndex=2;
			// label2
			this.label2.Location=new System.Drawing.Point(15,60);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(85,16);
			this.label2.TabIndex=3;
			this.label2.Text="姓名：";
			// s_name
			this.s_name.Location=new System.Drawing.Point(103,57);
			this.s_name.Name="s_name";
			this.s_name.Size=new System.Drawing.Size(120,21);
			this.s_name.TabIndex=4;
			// label3
			this.label3.Location=new System.Drawing.Point(15,92);
			this.label3.Name="label3";
			this.label3.Size=new System.Drawing.Size(85,16);
			this.label3.TabIndex=5;
			this.label3.Text="专业名称：";
			// s_spec
			this.s_spec.Location=new System.Drawing.Point(103,89);
			this.s_spec.Name="s_spec";
			this.s_spec.Size=new System.Drawing.Size(120,21);
			this.s_spec.TabIndex=6;
			// label4
			this.label4.Location=new System.Drawing.Point(15,124);
			this.label4.Name="label4";
			this.label4.Size=new System.Drawing.Size(85,16);
			this.label4.TabIndex=7;
			this.label4.Text="班级名称：";
			// s_class
			this.s_class.Location=new System.Drawing.Point(103,121);
			this.s_class.Name="s_class";
			this.s_class.Size=new System.Drawing.Size(120,21);
			this.s_class.TabIndex=8;
			// label5
			this.label5.Location=new System.Drawing.Point(15,156);
			this.label5.Name="label5";
			this.label5.Size=new System.Drawing.Size(85,16);
			this.label5.TabIndex=9;
			this.label5.Text="性别：";
			// s_sex
			this.s_sex.Location=new System.Drawing.Point(103,153);
			this.s_sex.Name="s_sex";
			this.s_sex.Size=new System.Drawing.Size(120,21);
			this.s_sex.TabIndex=10;
			// label6
			this.label6.Location=new System.Drawing.Point(15,188);
			this.label6.Name="label6";
			this.label6.Size=new System.Drawing.Size(85,16);
			this.label6.TabIndex=11;
			this.label6.Text="身份证号码：";
			// s_idno
			this.s_idno.Location=new System.Drawing.Point(103,185);
			this.s_idno.Name="s_idno";
			this.s_idno.Size=new System.Drawing.Size(120,21);
			this.s_idno.TabIndex=12;
			// label7
			this.label7.Location=new System.Drawing.Point(15,220);
			this.label7.Name="label7";
			this.label7.Size=new System.Drawing.Size(85,16);
			this.label7.TabIndex=13;
			this.label7.Text="高中毕业院校：";
			// s_school
			this.s_school.Location=new System.Drawing.Point(103,217);
			this.s_school.Name="s_school";
			this.s_school.Size=new System.Drawing.Size(120,21);
			this.s_school.TabIndex=14;
			// label8
			this.label8.Location=new System.Drawing.Point(245,28);
			this.label8.Name="label8";
			this.label8.Size=new System.Drawing.Size(85,16);
			this.label8.TabIndex=15;
			this.label8.Text="电话：";
			// s_phone
			this.s_phone.Location=new System.Drawing.Point(333,25);
			this.s_phone.Name="s_phone";
			this.s_phone.Size=new System.Drawing.Size(120,21);
			this.s_phone.TabIndex=16;
			// label9
			this.label9.Location=new System.Drawing.Point(245,60);
			this.label9.Name="label9";
			this.label9.Size=new System.Drawing.Size(85,16);
			this.label9.TabIndex=17;
			this.label9.Text="地址：";
			// s_address
			this.s_address.Location=new System.Drawing.Point(333,57);
			this.s_address.Name="s_address";
			this.s_address.Size=new System.Drawing.Size(120,21);
			this.s_address.TabIndex=18;
			// label10
			this.label10.Location=new System.Drawing.Point(245,92);
			this.label10.Name="label10";
			this.label10.Size=new System.Drawing.Size(85,16);
			this.label10.TabIndex=19;
			this.label10.Text="QQ号码：";
			// s_qq
			this.s_qq.Location=new System.Drawing.Point(333,89);
			this.s_qq.Name="s_qq";
			this.s_qq.Size=new System.Drawing.Size(120,21);
			this.s_qq.TabIndex=20;
			// label11
			this.label11.Location=new System.Drawing.Point(245,124);
			this.label11.Name="label11";
			this.label11.Size=new System.Drawing.Size(85,16);
			this.label11.TabIndex=21;
			this.label11.Text="入学日期：";
			// s_createdate
			this.s_createdate.Location=new System.Drawing.Point(333,121);
			this.s_createdate.Name="s_createdate";
			this.s_createdate.Size=new System.Drawing.Size(120,21);
			this.s_createdate.TabIndex=22;
			// label12
			this.label12.Location=new System.Drawing.Point(245,156);
			this.label12.Name="label12";
			this.label12.Size=new System.Drawing.Size(85,16);
			this.label12.TabIndex=23;
			this.label12.Text="出生日期：";
			// s_birthday
			this.s_birthday.Location=new System.Drawing.Point(333,153);
			this.s_birthday.Name="s_birthday";
			this.s_birthday.Size=new System.Drawing.Size(120,21);
			this.s_birthday.TabIndex=24;
			// label13
			this.label13.Location=new System.Drawing.Point(245,188);
			this.label13.Name="label13";
			this.label13.Size=new System.Drawing.Size(85,16);
			this.label13.TabIndex=25;
			this.label13.Text="入学成绩：";
			// s_score
			this.s_score.Location=new System.Drawing.Point(333,185);
			this.s_score.Name="s_score";
			this.s_score.Size=new System.Drawing.Size(120,21);
			this.s_score.TabIndex=26;
			// SelectButton
			this.SelectButton.Location=new System.Drawing.Point(40,280);
			this.SelectButton.Name="SelectButton";
			this.SelectButton.Size=new System.Drawing.Size(88,24);
			this.SelectButton.TabIndex=30;
			this.SelectButton.Text="查询";
			this.SelectButton.Click+=new System.EventHandler(this.SelectButton_Click);
			// UpdateButton
			this.UpdateButton.Location=new System.Drawing.Point(180,280);
			this.UpdateButton.Name="UpdateButton";
			this.UpdateButton.Size=new System.Drawing.Size(88,24);
			this.UpdateButton.TabIndex=31;
			this.UpdateButton.Text="更新";
			this.UpdateButton.Click+=new System.EventHandler(this.UpdateButton_Click);
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(320,280);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(88,24);
			this.ExitButton.TabIndex=32;
			this.ExitButton.Text="退出";
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// update
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(495,320);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.SelectButton);
			this.Controls.Add(this.UpdateButton);
			this.Controls.Add(this.ExitButton);
			this.Name="update";
			this.Text="更新学生信息";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.update_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
}
}
