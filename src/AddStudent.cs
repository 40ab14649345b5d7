/*
 * A Windows Forms dialog that collects one new student's details, checks them, and inserts a
 * single row into S_Student. GetInstanse hands out one shared instance, and the exit and close
 * paths only hide it, so entered text survives between showings. Load presets the sex choice and
 * fills the year, month and day combos. The enter button then checks for blank boxes, a
 * digits-only score and two valid dates, and runs a parameterised insert on the shared
 * DbHelper.connection, opening it just before and closing it afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace StudentMangerSys
{
	public class AddStudent : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button drawbackbutt;
		private System.Windows.Forms.Button ExitNStu;
		private System.Windows.Forms.Button InputnewStu;
		private System.Windows.Forms.TextBox st_tell;
		private System.Windows.Forms.TextBox st_number;
		private System.Windows.Forms.TextBox st_address;
		private System.Windows.Forms.TextBox s_school;
		private System.Windows.Forms.TextBox st_name;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label name;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label number;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox st_CJ;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox s_classname;
		private System.Windows.Forms.TextBox s_spec;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox s_idno;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox s_qq;
		private System.Windows.Forms.ComboBox cboSex;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox d2;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox m2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox y2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox d1;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox m1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox y1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the one shared form and stays null until GetInstanse is first called.
		/// </summary>
		private static volatile AddStudent student;
		/// <summary>
		/// Private, so the only way to get the form is through GetInstanse.
		/// </summary>
		private AddStudent()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		//只有第一次加载时才执行构造函数。
		public static AddStudent GetInstanse()
		{
			// Later calls get the same object, with whatever its text boxes still hold.
			if(student == null)
			{
				student = new AddStudent();

			}
			return student;

		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddStudent));
			this.drawbackbutt = new System.Windows.Forms.Button();
			this.ExitNStu = new System.Windows.Forms.Button();
			this.InputnewStu = new System.Windows.Forms.Button();
			this.st_tell = new System.Windows.Forms.TextBox();
			this.st_number = new System.Windows.Forms.TextBox();
			this.st_address = new System.Windows.Forms.TextBox();
			this.s_school = new System.Windows.Forms.TextBox();
			this.st_name = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.name = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.d2 = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.m2 = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.y2 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.d1 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.m1 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.y1 = new System.Windows.Forms.ComboBox();
			this.cboSex = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.s_qq = new System.Windows.Forms.TextBox();
			this.s_idno = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.s_classname = new System.Windows.Forms.TextBox();
			this.s_spec = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.st_CJ = new System.Windows.Forms.TextBox();
			this.number = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// drawbackbutt
			// 
			this.drawbackbutt.Location = new System.Drawing.Point(196, 338);
			this.drawbackbutt.Name = "drawbackbutt";
			this.drawbackbutt.Size = new System.Drawing.Size(88, 24);
			this.drawbackbutt.TabIndex = 55;
			this.drawbackbutt.Text = "撤销";
			this.drawbackbutt.Click += new System.EventHandler(this.drawbackbutt_Click);
			// 
			// ExitNStu
			// 
			this.ExitNStu.Location = new System.Drawing.Point(300, 338);
			this.ExitNStu.Name = "ExitNStu";
			this.ExitNStu.Size = new System.Drawing.Size(88, 24);
			this.ExitNStu.TabIndex = 54;
			this.ExitNStu.Text = "退出";
			this.ExitNStu.Click += new System.EventHandler(this.ExitNStu_Click);
			// 
			// InputnewStu
			// 
			this.InputnewStu.Location = new System.Drawing.Point(92, 338);
			this.InputnewStu.Name = "InputnewStu";
			this.InputnewStu.Size = new System.Drawing.Size(88, 24);
			this.InputnewStu.TabIndex = 53;
			this.InputnewStu.Text = "录入";
			this.InputnewStu.Click += new System.EventHandler(this.InputnewStu_Click);
			// 
			// st_tell
			// 
			this.st_tell.Location = new System.Drawing.Point(288, 135);
			this.st_tell.Name = "st_tell";
			this.st_tell.Size = new System.Drawing.Size(110, 21);
			this.st_tell.TabIndex = 52;
			// 
			// st_number
			// 
			this.st_number.Location = new System.Drawing.Point(88, 20);
			this.st_number.Name = "st_number";
			this.st_number.Size = new System.Drawing.Size(112, 21);
			this.st_number.TabIndex = 49;
			// 
			// st_address
			// 
			this.st_address.Location = new System.Drawing.Point(88, 179);
			this.st_address.Name = "st_address";
			this.st_address.Size = new System.Drawing.Size(112, 21);
			this.st_address.TabIndex = 42;
			// 
			// s_school
			// 
			this.s_school.Location = new System.Drawing.Point(88, 132);
			this.s_school.Name = "s_school";
			this.s_school.Size = new System.Drawing.Size(112, 21);
			this.s_school.TabIndex = 37;
			// 
			// st_name
			// 
			this.st_name.Location = new System.Drawing.Point(288, 20);
			this.st_name.Name = "st_name";
			this.st_name.Size = new System.Drawing.Size(110, 21);
			this.st_name.TabIndex = 36;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 182);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 16);
			this.label5.TabIndex = 43;
			this.label5.Text = "地址：";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(17, 215);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 23);
			this.label6.TabIndex = 41;
			this.label6.Text = "入学日期：";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(24, 132);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(58, 33);
			this.label7.TabIndex = 40;
			this.label7.Text = "高中毕业院校：";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(17, 285);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(70, 16);
			this.label8.TabIndex = 39;
			this.label8.Text = "入学成绩：";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(17, 247);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 16);
			this.label4.TabIndex = 38;
			this.label4.Text = "出生年月：";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(224, 135);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 23);
			this.label3.TabIndex = 34;
			this.label3.Text = "电话：";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 92);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 23);
			this.label2.TabIndex = 33;
			this.label2.Text = "性别：";
			// 
			// name
			// 
			this.name.Location = new System.Drawing.Point(224, 24);
			this.name.Name = "name";
			this.name.Size = new System.Drawing.Size(48, 18);
			this.name.TabIndex = 32;
			this.name.Text = "姓名：";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.d2);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.m2);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.y2);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.d1);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.m1);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.y1);
			this.groupBox1.Controls.Add(this.cboSex);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.s_qq);
			this.groupBox1.Controls.Add(this.s_idno);
			this.groupBox1.Controls.Add(this.st_name);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.s_classname);
			this.groupBox1.Controls.Add(this.s_spec);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.st_CJ);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.number);
			this.groupBox1.Controls.Add(this.st_tell);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.name);
			this.groupBox1.Controls.Add(this.st_address);
			this.groupBox1.Controls.Add(this.st_number);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.s_school);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(36, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(416, 304);
			this.groupBox1.TabIndex = 59;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "学生信息";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(308, 247);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(17, 12);
			this.label15.TabIndex = 81;
			this.label15.Text = "日";
			// 
			// d2
			// 
			this.d2.FormattingEnabled = true;
			this.d2.Location = new System.Drawing.Point(253, 244);
			this.d2.Name = "d2";
			this.d2.Size = new System.Drawing.Size(49, 20);
			this.d2.TabIndex = 80;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(218, 247);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(29, 12);
			this.label16.TabIndex = 79;
			this.label16.Text = "月：";
			// 
			// m2
			// 
			this.m2.FormattingEnabled = true;
			this.m2.Location = new System.Drawing.Point(174, 244);
			this.m2.Name = "m2";
			this.m2.Size = new System.Drawing.Size(43, 20);
			this.m2.TabIndex = 78;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(147, 247);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(29, 12);
			this.label17.TabIndex = 77;
			this.label17.Text = "年：";
			// 
			// y2
			// 
			this.y2.FormattingEnabled = true;
			this.y2.Location = new System.Drawing.Point(88, 244);
			this.y2.Name = "y2";
			this.y2.Size = new System.Drawing.Size(53, 20);
			this.y2.TabIndex = 76;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(308, 215);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(17, 12);
			this.label14.TabIndex = 75;
			this.label14.Text = "日";
			// 
			// d1
			// 
			this.d1.FormattingEnabled = true;
			this.d1.Location = new System.Drawing.Point(253, 212);
			this.d1.Name = "d1";
			this.d1.Size = new System.Drawing.Size(49, 20);
			this.d1.TabIndex = 74;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(218, 215);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(29, 12);
			this.label13.TabIndex = 73;
			this.label13.Text = "月：";
			// 
			// m1
			// 
			this.m1.FormattingEnabled = true;
			this.m1.Location = new System.Drawing.Point(174, 212);
			this.m1.Name = "m1";
			this.m1.Size = new System.Drawing.Size(43, 20);
			this.m1.TabIndex = 72;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(147, 215);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(29, 12);
			this.label12.TabIndex = 71;
			this.label12.Text = "年：";
			// 
			// y1
			// 
			this.y1.FormattingEnabled = true;
			this.y1.Location = new System.Drawing.Point(88, 212);
			this.y1.Name = "y1";
			this.y1.Size = new System.Drawing.Size(53, 20);
			this.y1.TabIndex = 70;
			// 
			// cboSex
			// 
			this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSex.FormattingEnabled = true;
			this.cboSex.Items.AddRange(new object[] {
														"男",
														"女"});
			this.cboSex.Location = new System.Drawing.Point(88, 88);
			this.cboSex.Name = "cboSex";
			this.cboSex.Size = new System.Drawing.Size(60, 20);
			this.cboSex.TabIndex = 69;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(223, 182);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 12);
			this.label11.TabIndex = 68;
			this.label11.Text = "QQ号码：";
			// 
			// s_qq
			// 
			this.s_qq.Location = new System.Drawing.Point(288, 177);
			this.s_qq.Name = "s_qq";
			this.s_qq.Size = new System.Drawing.Size(110, 21);
			this.s_qq.TabIndex = 67;
			// 
			// s_idno
			// 
			this.s_idno.Location = new System.Drawing.Point(288, 89);
			this.s_idno.Name = "s_idno";
			this.s_idno.Size = new System.Drawing.Size(110, 21);
			this.s_idno.TabIndex = 66;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(218, 91);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(77, 12);
			this.label10.TabIndex = 65;
			this.label10.Text = "身份证号码：";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(223, 59);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(65, 12);
			this.label9.TabIndex = 64;
			this.label9.Text = "班级名称：";
			// 
			// s_classname
			// 
			this.s_classname.Location = new System.Drawing.Point(288, 56);
			this.s_classname.Name = "s_classname";
			this.s_classname.Size = new System.Drawing.Size(110, 21);
			this.s_classname.TabIndex = 63;
			// 
			// s_spec
			// 
			this.s_spec.Location = new System.Drawing.Point(88, 53);
			this.s_spec.Name = "s_spec";
			this.s_spec.Size = new System.Drawing.Size(112, 21);
			this.s_spec.TabIndex = 62;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 61;
			this.label1.Text = "专业名称：";
			// 
			// st_CJ
			// 
			this.st_CJ.Location = new System.Drawing.Point(88, 282);
			this.st_CJ.Name = "st_CJ";
			this.st_CJ.Size = new System.Drawing.Size(112, 21);
			this.st_CJ.TabIndex = 61;
			// 
			// number
			// 
			this.number.AutoSize = true;
			this.number.Location = new System.Drawing.Point(24, 24);
			this.number.Name = "number";
			this.number.Size = new System.Drawing.Size(41, 12);
			this.number.TabIndex = 50;
			this.number.Text = "学号：";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(36, 322);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(416, 48);
			this.groupBox2.TabIndex = 60;
			this.groupBox2.TabStop = false;
			// 
			// AddStudent
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(481, 399);
			this.Controls.Add(this.drawbackbutt);
			this.Controls.Add(this.ExitNStu);
			this.Controls.Add(this.InputnewStu);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AddStudent";
			this.Text = "新生录入";
			this.Load += new System.EventHandler(this.AddStudent_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddStudent_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Years run from 1970 to 2059 (90 entries), months from 1 to 12 and days from 1 to 31. The
		/// day list ignores the month, so a choice like 2-30 is only caught by the date parse on
		/// insert.
		/// </summary>
		private void AddStudent_Load(object sender, System.EventArgs e)
		{
			cboSex.SelectedIndex=0;//将性别设置为男

			for(int i=1970;i<2060;i++)
			{
				y1.Items.Add(i.ToString());
				y2.Items.Add(i.ToString());
			}

			for(int i=1;i<13;i++)
			{
				m1.Items.Add(i.ToString());
				m2.Items.Add(i.ToString());
			}

			for(int i=1;i<32;i++)
			{
				d1.Items.Add(i.ToString());
				d2.Items.Add(i.ToString());
			}
		}

		/// <summary>
		/// Returns true only if every character is an ASCII digit: "85" gives true, while "8.5" and
		/// "-3" give false at the first non-digit. An empty string gives true because the loop
		/// never runs, but the caller has already rejected an empty score.
		/// </summary>
		public bool isnumeric(string str)
		{
		
			char[] cn = str.ToCharArray();
			for(int i=0;i<cn.Length;i++)
			{
				if (cn[i] >= '0' && cn[i] <= '9')
					continue;

				return false;
			}

			return true;
		}
			private void InputnewStu_Click(object sender, System.EventArgs e)
		{
			// Tests the raw Text, so a box holding only spaces passes here and is then trimmed to
			// an empty value in the insert.
			if (st_number.Text=="" || st_name.Text=="" || s_spec.Text==""  || s_classname.Text=="" || s_idno.Text==""||s_school.Text==""|| st_tell.Text==""||st_address.Text==""||s_qq.Text==""||st_CJ.Text=="")
			{
				MessageBox.Show("输入框内的内容不允许为空，请检查!!");
			}
			else
			{
				bool res=isnumeric(st_CJ.Text);
				if (res==false)
				{
					MessageBox.Show("成绩为字符!!");
				}
				else
				{
					try
					{
						string t1,t2;
						DateTime date;
						// Dates are sent as year-month-day text from the combo values, for example
						// 2015, 9 and 1 give "2015-9-1"; a date left unchosen or past the month's end is refused.
						t1=y1.Text+"-"+m1.Text+"-"+d1.Text;
						t2=y2.Text+"-"+m2.Text+"-"+d2.Text;
						// Both parses write to the same variable and only success matters; the
						// untouched strings t1 and t2 are what get stored.
						if(!DateTime.TryParseExact(t1,"yyyy-M-d",null,System.Globalization.DateTimeStyles.None,out date)||!DateTime.TryParseExact(t2,"yyyy-M-d",null,System.Globalization.DateTimeStyles.None,out date))
						{
							MessageBox.Show("日期选择有错误，请检查!");
							return;
						}

						string sql;

						// The insert is positional: the thirteen parameters must follow
						// S_Student's column order, with both dates passed as text.
						sql = "insert  into S_Student values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12) ";
						SqlCommand myCommad = new SqlCommand(sql, DbHelper.connection);
						myCommad.Parameters.AddWithValue("@p0", st_number.Text.Trim());
						myCommad.Parameters.AddWithValue("@p1", st_name.Text.Trim());
						myCommad.Parameters.AddWithValue("@p2", s_spec.Text.Trim());
						myCommad.Parameters.AddWithValue("@p3", s_classname.Text.Trim());
						myCommad.Parameters.AddWithValue("@p4", cboSex.Text.Trim());//性别
						myCommad.Parameters.AddWithValue("@p5", s_idno.Text.Trim());
						myCommad.Parameters.AddWithValue("@p6", s_school.Text.Trim());
						myCommad.Parameters.AddWithValue("@p7", st_tell.Text.Trim());
						myCommad.Parameters.AddWithValue("@p8", st_address.Text.Trim());
						myCommad.Parameters.AddWithValue("@p9", s_qq.Text.Trim());
						myCommad.Parameters.AddWithValue("@p10", t1);
						myCommad.Parameters.AddWithValue("@p11", t2);
						myCommad.Parameters.AddWithValue("@p12", st_CJ.Text.Trim());
						// The early return for a bad date happens before this Open, and the
						// finally still calls Close on the unopened connection, which does
						// nothing.
						DbHelper.connection.Open();
						int n = myCommad.ExecuteNonQuery();

						// n is the affected-row count. On success only the text boxes are cleared;
						// the sex and date combos keep their values for the next entry.
						if(n>0)
						{
							MessageBox.Show("成功添加了一条记录");
							st_number.Text="";
							st_name.Text="";
							s_spec.Text="";
							s_classname.Text="";
							s_idno.Text="";
							s_school.Text="";
							st_tell.Text="";
							st_address.Text="";
							s_qq.Text="";
							st_CJ.Text="";
						}
						else
						{
							MessageBox.Show("添加失败");
							return;
						}
					}
					catch(Exception ex)
					{
						// Shows the full exception text, for example a database error raised by
						// the insert.
						MessageBox.Show(ex.ToString(), "错误");
					}
					finally
					{
						DbHelper.connection.Close();
					}
				}
			}
		}

		/// <summary>
		/// Clears the same ten text boxes as a successful insert and leaves the combos untouched.
		/// </summary>
		private void drawbackbutt_Click(object sender, System.EventArgs e)
		{
			st_number.Text="";
			st_name.Text="";
			s_spec.Text="";
			s_classname.Text="";
			s_idno.Text="";
			s_school.Text="";
			st_tell.Text="";
			st_address.Text="";
			s_qq.Text="";
			st_CJ.Text="";
		}

		private void ExitNStu_Click(object sender, System.EventArgs e)
		{
			// Hides rather than closes, so the shared instance stays usable for the next
			// GetInstanse caller.
			this.Visible=false;
		}

		private void AddStudent_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible=false;
			// Cancelling a user's close keeps the single instance undisposed, so GetInstanse never
			// hands out a disposed form; the program's exit and Windows shutdown still close it.
			e.Cancel=e.CloseReason==CloseReason.UserClosing;
		}
	}
}
