/*
 * Shows every row of the Class table in a grid under Chinese column headings, with buttons that
 * open the add-class and class-query forms. The query runs once, in the constructor. Because the
 * single instance is only hidden on close, the grid keeps that first result and does not show
 * classes added later through add_class.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace StudentMangerSys
{
/// <summary>
/// 班级浏览：创建窗体时读出全部班级
/// </summary>
public class class_ll : System.Windows.Forms.Form
{
	private static volatile class_ll cll;
	private System.Windows.Forms.DataGrid UpdStuGrdDg;
	private System.Windows.Forms.Button button1;
	private System.Windows.Forms.Button button2;
	private System.Windows.Forms.Button ExitButton;
	private System.ComponentModel.IContainer components = null;
		private class_ll()
		{
			InitializeComponent();
			// The aliases become the grid's column headings, and the returned table is bound
			// directly as the data source.
			UpdStuGrdDg.DataSource=DbHelper.Query("select ClassId as '班级编号',ClassName as '班级名称',term as '学期',Manager as '班主任',SpecaName as '专业名称',Num as '人数',MeMO as '备注' from Class");
		}

		public static class_ll GetInstanse()
		{
			if(cll==null)
				cll=new class_ll();
			return cll;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			add_class.GetInstanse().Show();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			select_class.GetInstanse().Show();
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
		}

		/// <summary>
		/// 关闭时隐藏窗体，单例可以再次显示
		/// </summary>
		private void class_ll_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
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
			this.UpdStuGrdDg=new System.Windows.Forms.DataGrid();
			this.button1=new System.Windows.Forms.Button();
			this.button2=new System.Windows.Forms.Button();
			this.ExitButton=new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).BeginInit();
			this.SuspendLayout();
			// UpdStuGrdDg
			this.UpdStuGrdDg.DataMember="";
			this.UpdStuGrdDg.HeaderForeColor=System.Drawing.SystemColors.ControlText;
			this.UpdStuGrdDg.Location=new System.Drawing.Point(12,20);
			this.UpdStuGrdDg.Name="UpdStuGrdDg";
			this.UpdStuGrdDg.Size=new System.Drawing.Size(461,288);
			this.UpdStuGrdDg.TabIndex=0;
			// button1
			this.button1.Location=new System.Drawing.Point(490,30);
			this.button1.Name="button1";
			this.button1.Size=new System.Drawing.Size(96,24);
			this.button1.TabIndex=1;
			this.button1.Text="添加班级";
			this.button1.Click+=new System.EventHandler(this.button1_Click);
			// button2
			this.button2.Location=new System.Drawing.Point(490,140);
			this.button2.Name="button2";
			this.button2.Size=new System.Drawing.Size(96,24);
			this.button2.TabIndex=2;
			this.button2.Text="班级查询";
			this.button2.Click+=new System.EventHandler(this.button2_Click);
			// ExitButton
			this.ExitButton.Location=new System.Drawing.Point(490,280);
			this.ExitButton.Name="ExitButton";
			this.ExitButton.Size=new System.Drawing.Size(96,24);
			this.ExitButton.TabIndex=3;
			this.ExitButton.Text="退出";
			this.ExitButton.Click+=new System.EventHandler(this.ExitButton_Click);
			// class_ll
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,12F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor=System.Drawing.Color.SkyBlue;
			this.ClientSize=new System.Drawing.Size(600,330);
			this.Controls.Add(this.UpdStuGrdDg);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.ExitButton);
			this.Name="class_ll";
			this.Text="班级浏览";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.class_ll_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
}
}
