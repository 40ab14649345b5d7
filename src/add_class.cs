/*
 * Collects seven class fields in one reused form and inserts them as one row of the Class table.
 * The boxes array fixes the field order handed to DbHelper.InsertRow, with the memo box last. The
 * undo button only empties the boxes and touches no data. Exit and the window close button both
 * hide the form instead of destroying it.
 */
using System;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 添加班级：一个班级写入Class表
/// </summary>
public class add_class : System.Windows.Forms.Form
{
	private static volatile add_class addc;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.TextBox s_classid;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.TextBox s_classname;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.TextBox s_term;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.TextBox s_manager;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.TextBox s_spec;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.TextBox s_num;
	private System.Windows.Forms.Label label7;
	private System.Windows.Forms.TextBox s_memo;
	private System.Windows.Forms.Button InputnewStu;
	private System.Windows.Forms.Button drawbackbutt;
	private System.Windows.Forms.Button ExitButton;
	private System.Windows.Forms.TextBox[] boxes;
	private System.ComponentModel.IContainer components = null;
		private add_class()
		{
			InitializeComponent();
			// s_memo must stay last, because the insert call below counts the boxes from the
			// front.
			boxes=new TextBox[] {s_classid,s_classname,s_term,s_manager,s_spec,s_num,s_memo};
		}

		public static add_class GetInstanse()
		{
			if(addc==null)
				addc=new add_class();
			return addc;
		}

		/// <summary>
		/// 班级信息作为一行写入Class表，备注可以为空
		/// </summary>
		private void InputnewStu_Click(object sender, System.EventArgs e)
		{
			// With seven boxes the count passed is 6, one less than the full length. The position
			// left out is the last one, s_memo, which matches the memo being allowed to stay
			// empty. Adding a box after s_memo would change which box falls outside the count.
			DbHelper.InsertRow("Class",boxes,boxes.Length-1);
		}

		private void drawbackbutt_Click(object sender, System.EventArgs e)
		{
			// Clears the memo too. The form stays open, ready for the next class.
			foreach(TextBox box in boxes)
				box.Text="";
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		/// <summary>
		/// 关闭时隐藏窗体，单例可以再次显示
		/// </summary>
		private void add_class_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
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
			this.s_classid=new System.Windows.Forms.TextBox();
			this.label2=new System.Windows.Forms.Label();
			this.s_classname=new System.Windows.Forms.TextBox();
			this.label3=new System.Windows.Forms.Label();
			this.s_term=new System.Windows.Forms.TextBox();
			this.label4=new System.Windows.Forms.Label();
			this.s_manager=new System.Windows.Forms.TextBox();
			this.label5=new System.Windows.Forms.Label();
			this.s_spec=new System.Windows.Forms.TextBox();
			this.label6=new System.Windows.Forms.Label();
			this.s_num=new System.Windows.Forms.TextBox();
			this.label7=new System.Windows.Forms.Label();
			this.s_memo=new System.Windows.Forms.TextBox();
			this.InputnewStu=new System.Windows.Forms.Button();
			this.drawbackbutt=new System.Windows.Forms.Button();
			this.ExitButton=new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.s_classid);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.s_classname);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.s_term);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.s_manager);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.s_spec);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.s_num);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.s_memo);
			this.groupBox1.Location=new System.Drawing.Point(20,12);
			this.groupBox1.Name="groupBox1";
			this.groupBox1.Size=new System.Drawing.Size(310,255);
			this.groupBox1.TabIndex=0;
			this.groupBox1.TabStop=false;
			this.groupBox1.Text="添加班级";
			// label1
			this.label1.Location=new System.Drawing.Point(20,28);
			this.label1.Name="label1";
			this.label1.Size=new System.Drawing.Size(85,16);
			this.label1.TabIndex=1;
			this.label1.Text="班级编号：";
			// s_classid
			this.s_classid.Location=new System.Drawing.Point(108,25);
			this.s_classid.Name="s_classid";
			this.s_classid.Size=new System.Drawing.Size(120,21);
			this.s_classid.TabIndex=2;
			// label2
			this.label2.Location=new System.Drawing.Point(20,60);
			this.label2.Name="label2";
			this.label2.Size=new System.Drawing.Size(85,16);
			this.label2.TabIndex=3;
			this.label2.Text="班级名称：";
			// s_classname
			this.s_classname.Location=new System.Drawing.Point(108,57);
			this.s_classname.Name="s_classname";
			this.s_classname.Size=new System.Drawing.Size(120,21);
			this.s_classname.TabIndex=4;
			// label3
			this.label3.Location=new System.Drawing.Point(20,92);
			this.label3.Name="label3";
			this.label3.Size=new System.Drawing.Size(85,16);
			this.label3.TabIndex=5;
			this.label3.Text="学期：";
			// s_term
			this.s_term.Location=new System.Drawing.Point(108,89);
			this.s_term.Name="s_term";
			this.s_term.Size=new System.Drawing.Size(120,21);
			this.s_term.TabIndex=6;
			// label4
			this.label4.Location=new System.Drawing.Point(20,124);
			this.label4.Name="label4";
			this.label4.Size=new System.Drawing.Size(85,16);
			this.label4.TabIndex=7;
			this.label4.Text="班主任：";
			// s_manager
			this.s_manager.Location=new System.Drawing.Point(108,121);
			this.s_manager.Name="s_manager";
			this.s_manager.Size=new System.Drawing.Size(120,21);
			this.s_manager.TabIndex=8;
			// label5
			this.label5.Location=new System.Drawing.Point(20,156);
			this.label5.Name="label5";
			this.label5.Size=new System.Drawing.Size(85,16);
			this.label5.TabIndex=9;
			this.label5.Text="专业名称：";
			// s_spec
			this.s_spec.Location=new System.Drawing.Point(108,153);
			this.s_spec.Name="s_spec";
			this.s_spec.Size=new System.Drawing.Size(120,21);
			this.s_spec.TabIndex=10;
			// label6
			this.label6.Location=new System.Drawing.Point(20,188);
			this.label6.Name="label6";
			this.label6.Size=new System.Drawing.Size(85,16);
			this.label6.TabIndex=11;
			this.label6.Text="人数：";
			// s_num
			this.s_num.Location=new System.Drawing.Point(108,185);
			this.s_num.Name="s_num";
			this.s_num.Size=new System.Drawing.Size(120,21);
			this.s_num.TabIndex=12;
			// label7
			this.label7.Location=new System.Drawing.Point(20,220);
			this.label7.Name="label7";
			this.label7.Size=new System.Drawing.Size(85,16);
			this.label7.TabIndex=13;
			this.label7.Text="备注：";
			// s_memo
			this.s_memo.Location=new System.Drawing.Point(108,217);
			this.s_memo.Name="s_memo";
			this.s_memo.Size=new System.Drawing.Size(120,21);
			this.s_memo.TabIndex=14;
			// InputnewStu
			this.InputnewStu.Location=new System.Drawing.Point(30,280);
			this.InputnewStu.Name="InputnewStu";
			this.InputnewStu.Size=new System.Drawing.Size(88,24);
			this.InputnewStu.TabIndex=20;
			this.InputnewStu.Text="录入";
			this.InputnewStu.Click+=new System.EventHandler(this.InputnewStu_Click);
			// drawbackbutt
			this.drawbackbutt.Location=new System.Drawing.Point(130,280);
			this.drawbackbutt.Name="drawbackbutt";
			this.drawbackbutt.Size=new System.Drawing.Size(88,24);
			this.drawbackbutt.TabIndex=21;
			this.drawbackbutt.Text="撤销";
			this.drawbackbutt.Click+=new System.EventHandler(this.drawbackbutt_Click);
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(230,280);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(88,24);
			this.ExitButton.TabIndex=22;
			this.ExitButton.Text="退出";
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// add_class
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(350,320);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.InputnewStu);
			this.Controls.Add(this.drawbackbutt);
			this.Controls.Add(this.ExitButton);
			this.Name="add_class";
			this.Text="添加班级";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.add_class_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
}
}
