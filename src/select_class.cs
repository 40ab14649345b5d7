/*
 * Searches the Class table by head teacher or by major name and shows the matches in the grid. The
 * grid stays empty until the first search, because the constructor loads nothing. Each search runs
 * a parameterized equality query, replaces the grid's data with the new result and clears the box
 * it read from. Other buttons open the add-class and class-browse windows. The form is a single
 * instance that hides when the user closes it.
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
	/// Summary description for select_class.
	/// </summary>
	public class select_class : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button AddClass;
		private System.Windows.Forms.Button BrowseClass;
		private System.Windows.Forms.Button ExitUpdStu;
		private System.Windows.Forms.Button SelectSpec;
		private System.Windows.Forms.Button SelectManager;
		private System.Windows.Forms.DataGrid UpdStuGrdDg;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox specaname;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox manager;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// 该类单例
		/// </summary>
		private static volatile select_class s_class;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(select_class));
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.AddClass = new System.Windows.Forms.Button();
			this.BrowseClass = new System.Windows.Forms.Button();
			this.ExitUpdStu = new System.Windows.Forms.Button();
			this.SelectSpec = new System.Windows.Forms.Button();
			this.SelectManager = new System.Windows.Forms.Button();
			this.UpdStuGrdDg = new System.Windows.Forms.DataGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.specaname = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.manager = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.AddClass);
			this.groupBox3.Controls.Add(this.BrowseClass);
			this.groupBox3.Controls.Add(this.ExitUpdStu);
			this.groupBox3.Location = new System.Drawing.Point(473, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(109, 368);
			this.groupBox3.TabIndex = 58;
			this.groupBox3.TabStop = false;
			// 
			// AddClass
			// 
			this.AddClass.Location = new System.Drawing.Point(6, 48);
			this.AddClass.Name = "AddClass";
			this.AddClass.Size = new System.Drawing.Size(96, 24);
			this.AddClass.TabIndex = 49;
			this.AddClass.Text = "添加班级";
			this.AddClass.Click += new System.EventHandler(this.AddClass_Click);
			// 
			// BrowseClass
			// 
			this.BrowseClass.Location = new System.Drawing.Point(6, 174);
			this.BrowseClass.Name = "BrowseClass";
			this.BrowseClass.Size = new System.Drawing.Size(96, 24);
			this.BrowseClass.TabIndex = 48;
			this.BrowseClass.Text = "班级浏览";
			this.BrowseClass.Click += new System.EventHandler(this.BrowseClass_Click);
			// 
			// ExitUpdStu
			// 
			this.ExitUpdStu.Location = new System.Drawing.Point(6, 318);
			this.ExitUpdStu.Name = "ExitUpdStu";
			this.ExitUpdStu.Size = new System.Drawing.Size(96, 24);
			this.ExitUpdStu.TabIndex = 46;
			this.ExitUpdStu.Text = "退出";
			this.ExitUpdStu.Click += new System.EventHandler(this.ExitUpdStu_Click);
			// 
			// SelectSpec
			// 
			this.SelectSpec.Location = new System.Drawing.Point(350, 51);
			this.SelectSpec.Name = "SelectSpec";
			this.SelectSpec.Size = new System.Drawing.Size(96, 24);
			this.SelectSpec.TabIndex = 55;
			this.SelectSpec.Text = "开始";
			this.SelectSpec.Click += new System.EventHandler(this.SelectSpec_Click);
			// 
			// SelectManager
			// 
			this.SelectManager.Location = new System.Drawing.Point(350, 19);
			this.SelectManager.Name = "SelectManager";
			this.SelectManager.Size = new System.Drawing.Size(96, 24);
			this.SelectManager.TabIndex = 54;
			this.SelectManager.Text = "开始";
			this.SelectManager.Click += new System.EventHandler(this.SelectManager_Click);
			// 
			// UpdStuGrdDg
			// 
			this.UpdStuGrdDg.DataMember = "";
			this.UpdStuGrdDg.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.UpdStuGrdDg.Location = new System.Drawing.Point(18, 107);
			this.UpdStuGrdDg.Name = "UpdStuGrdDg";
			this.UpdStuGrdDg.Size = new System.Drawing.Size(437, 256);
			this.UpdStuGrdDg.TabIndex = 53;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.specaname);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.manager);
			this.groupBox1.Location = new System.Drawing.Point(6, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(461, 80);
			this.groupBox1.TabIndex = 56;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "检索项";
			// 
			// specaname
			// 
			this.specaname.Location = new System.Drawing.Point(150, 51);
			this.specaname.Name = "specaname";
			this.specaname.Size = new System.Drawing.Size(144, 21);
			this.specaname.TabIndex = 41;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(48, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 16);
			this.label1.TabIndex = 42;
			this.label1.Text = "班主任：";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(48, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 16);
			this.label2.TabIndex = 43;
			this.label2.Text = "专业名称：";
			// 
			// manager
			// 
			this.manager.Location = new System.Drawing.Point(150, 16);
			this.manager.Name = "manager";
			this.manager.Size = new System.Drawing.Size(144, 21);
			this.manager.TabIndex = 41;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(6, 83);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(461, 288);
			this.groupBox2.TabIndex = 57;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "检索结果";
			// 
			// select_class
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.ClientSize = new System.Drawing.Size(593, 380);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.SelectSpec);
			this.Controls.Add(this.SelectManager);
			this.Controls.Add(this.UpdStuGrdDg);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "select_class";
			this.Text = "班级查询";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.select_class_FormClosing);
			this.Load += new System.EventHandler(this.select_class_Load);
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UpdStuGrdDg)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private select_class()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// The form is created lazily on the first call. Since user closing only hides it, later
		/// calls return the same form with its last search result still shown.
		/// </summary>
		public static select_class GetInstanse()
		{
			if ( s_class == null )
			{
				s_class = new select_class();
			}
			return s_class;
		}

		private void SelectManager_Click(object sender, System.EventArgs e)
		{
			// Trim makes whitespace-only input count as empty, so the prompt is shown and no query
			// runs.
			if(manager.Text.Trim()=="")
			{
				MessageBox.Show("请输入要查询的班主任姓名!"); 
			}
			else
			{
				string select = "select ClassId as '班级编号',ClassName as '班级名称',term as '学期',Manager as '班主任',SpecaName as '专业名称',Num as '人数',MeMO as '备注' from Class where Manager=@Manager";
				SqlDataAdapter da = new SqlDataAdapter(select,DbHelper.connection);
				// The trimmed text is passed as a parameter and compared with '='. A name must
				// match exactly: entering "Li" does not find a class whose Manager is "Li Wei".
				da.SelectCommand.Parameters.AddWithValue("@Manager",manager.Text.Trim());
				DataSet ds=new DataSet();
				da.Fill(ds,"Class");
				// Each search binds a fresh DataSet, so earlier results are replaced rather than
				// added to.
				UpdStuGrdDg.DataSource=ds.Tables[0];
				// The box is cleared after searching, so pressing the same button again without
				// typing shows the empty-input prompt instead of repeating the query.
				manager.Text ="";
				DbHelper.connection.Close();
			}

		}

		/// <summary>
		/// Searches classes by major name (专业名称), using the same
		/// exact, trimmed matching as the head-teacher search.
		/// </summary>
		private void SelectSpec_Click(object sender, System.EventArgs e)
		{
			if(specaname.Text.Trim()=="")
			{
				MessageBox.Show("请输入要查询的专业名!");
			}
			else
			{
				string select = "select ClassId as '班级编号',ClassName as '班级名称',term as '学期',Manager as '班主任',SpecaName as '专业名称',Num as '人数',MeMO as '备注' from Class where SpecaName=@SpecaName";
				SqlDataAdapter da = new SqlDataAdapter(select,DbHelper.connection);
				da.SelectCommand.Parameters.AddWithValue("@SpecaName",specaname.Text.Trim());
				DataSet ds=new DataSet();
				da.Fill(ds,"Class");
				UpdStuGrdDg.DataSource=ds.Tables[0];
				// The same clearing applies here, which leaves both boxes empty after a major-name
				// search only if the other was already empty.
				specaname.Text ="";
				DbHelper.connection.Close();
			}
		}

		private void AddClass_Click(object sender, System.EventArgs e)
		{
			add_class.GetInstanse().Show();
		}

		private void BrowseClass_Click(object sender, System.EventArgs e)
		{
			// The browse button opens the class browse window.
			class_ll.GetInstanse().Show();
		}

		private void ExitUpdStu_Click(object sender, System.EventArgs e)
		{
			// Hiding keeps the instance alive, so the next GetInstanse returns it with its last
			// results.
			this.Visible = false;

		}

		/// <summary>
		/// 关闭时隐藏窗体
		/// </summary>
		/// <param name="e"></param>
		private void select_class_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.Visible = false;

			// 用户关闭时不释放该窗体；程序退出或关机时才关闭该窗体
			// Close方法实际上使关闭按钮事件被触发，该行代码告诉Close方法该事件不被处理
			e.Cancel = e.CloseReason == CloseReason.UserClosing; 
		}

		private void select_class_Load(object sender, System.EventArgs e)
		{

		}


	}
}
