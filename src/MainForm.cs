/*
 * Builds the application's main window: a menu bar with seven top menus, a status bar showing the
 * logged-in user and role from LoginUser, and a clock label refreshed every second by a timer.
 * Each menu item's click handler opens another window through that window's static GetInstanse or
 * GetInstance accessor. Nine handlers first compare LoginUser.role with "学员" and, on a match, grey
 * out their own item on the shared MainForm and open nothing. MainForm is reached through
 * GetInstanse because its constructor is private. Closing asks for confirmation and, on Yes,
 * disposes the Login window.
 */
using StudentMangerSys.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
 

namespace StudentMangerSys
{
    /// <summary>
    /// The constructor is private, so code outside this class gets the form only from GetInstanse,
    /// which stores it in the static field mf.
    /// </summary>
    public class MainForm : Form
    {

        //主窗体的唯一实例
        private static volatile MainForm mf;
       
        /// <summary>
        /// components owns timer1 because the timer is created with this.components, so disposing
        /// the container also stops the clock updates.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))            
            {
                components.Dispose();
            }
            base.Dispose(disposing);           
        }

        /// <summary>
        /// Layout is suspended before any property is set and resumed at the end, so it is
        /// calculated once. Only the leaf items and 帮助 get Click handlers. Some display texts
        /// differ from field names: 学生信息录入 shows "新生信息录入" and 查看奖学金的类别 shows "浏览奖学金的类别". 查找奖学金 is
        /// nested one level deeper, under 查看奖学金的类别. timer1 is enabled here with a 1000 ms interval,
        /// so it starts ticking as soon as the form is built.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.系统管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改密码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重新登入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加用户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.学生信息管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.学生信息录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.学生信息查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新学生信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.学生成绩管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.学生成绩查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.学生成绩录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新学生成绩ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看成绩排名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.课程管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基本课程设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.课程浏览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查询课程ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.班级管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.班级浏览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加班级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.班级查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.奖惩管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.奖学金设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看奖学金的类别ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查找奖学金ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看获奖情况ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.授予奖学金ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统管理ToolStripMenuItem,
            this.学生信息管理ToolStripMenuItem,
            this.学生成绩管理ToolStripMenuItem,
            this.课程管理ToolStripMenuItem,
            this.班级管理ToolStripMenuItem,
            this.奖惩管理ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1025, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 系统管理ToolStripMenuItem
            // 
            this.系统管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改密码ToolStripMenuItem,
            this.重新登入ToolStripMenuItem,
            this.添加用户ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.系统管理ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("系统管理ToolStripMenuItem.Image")));
            this.系统管理ToolStripMenuItem.Name = "系统管理ToolStripMenuItem";
            this.系统管理ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.系统管理ToolStripMenuItem.Text = "系统管理";
            // 
            // 修改密码ToolStripMenuItem
            // 
            this.修改密码ToolStripMenuItem.Name = "修改密码ToolStripMenuItem";
            this.修改密码ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.修改密码ToolStripMenuItem.Text = "修改密码";
            this.修改密码ToolStripMenuItem.Click += new System.EventHandler(this.修改密码ToolStripMenuItem_Click);
            // 
            // 重新登入ToolStripMenuItem
            // 
            this.重新登入ToolStripMenuItem.Name = "重新登入ToolStripMenuItem";
            this.重新登入ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.重新登入ToolStripMenuItem.Text = "重新登入";
            this.重新登入ToolStripMenuItem.Click += new System.EventHandler(this.重新登入ToolStripMenuItem_Click);
            // 
            // 添加用户ToolStripMenuItem
            // 
            this.添加用户ToolStripMenuItem.Name = "添加用户ToolStripMenuItem";
            this.添加用户ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.添加用户ToolStripMenuItem.Text = "添加用户";
            this.添加用户ToolStripMenuItem.Click += new System.EventHandler(this.添加用户ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 学生信息管理ToolStripMenuItem
            // 
            this.学生信息管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.学生信息录入ToolStripMenuItem,
            this.学生信息查询ToolStripMenuItem,
            this.更新学生信息ToolStripMenuItem});
            this.学生信息管理ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("学生信息管理ToolStripMenuItem.Image")));
            this.学生信息管理ToolStripMenuItem.Name = "学生信息管理ToolStripMenuItem";
            this.学生信息管理ToolStripMenuItem.Size = new System.Drawing.Size(108, 21);
            this.学生信息管理ToolStripMenuItem.Text = "学生信息管理";
            // 
            // 学生信息录入ToolStripMenuItem
            // 
            this.学生信息录入ToolStripMenuItem.Name = "学生信息录入ToolStripMenuItem";
            this.学生信息录入ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.学生信息录入ToolStripMenuItem.Text = "新生信息录入";
            this.学生信息录入ToolStripMenuItem.Click += new System.EventHandler(this.学生信息录入ToolStripMenuItem_Click);
            // 
            // 学生信息查询ToolStripMenuItem
            // 
            this.学生信息查询ToolStripMenuItem.Name = "学生信息查询ToolStripMenuItem";
            this.学生信息查询ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.学生信息查询ToolStripMenuItem.Text = "学生信息查询";
            this.学生信息查询ToolStripMenuItem.Click += new System.EventHandler(this.学生信息查询ToolStripMenuItem_Click);
            // 
            // 更新学生信息ToolStripMenuItem
            // 
            this.更新学生信息ToolStripMenuItem.Name = "更新学生信息ToolStripMenuItem";
            this.更新学生信息ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更新学生信息ToolStripMenuItem.Text = "更新学生信息";
            this.更新学生信息ToolStripMenuItem.Click += new System.EventHandler(this.更新学生信息ToolStripMenuItem_Click);
            // 
            // 学生成绩管理ToolStripMenuItem
            // 
            this.学生成绩管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.学生成绩查询ToolStripMenuItem,
            this.学生成绩录入ToolStripMenuItem,
            this.更新学生成绩ToolStripMenuItem,
            this.查看成绩排名ToolStripMenuItem});
            this.学生成绩管理ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("学生成绩管理ToolStripMenuItem.Image")));
            this.学生成绩管理ToolStripMenuItem.Name = "学生成绩管理ToolStripMenuItem";
            this.学生成绩管理ToolStripMenuItem.Size = new System.Drawing.Size(108, 21);
            this.学生成绩管理ToolStripMenuItem.Text = "学生成绩管理";
            // 
            // 学生成绩查询ToolStripMenuItem
            // 
            this.学生成绩查询ToolStripMenuItem.Name = "学生成绩查询ToolStripMenuItem";
            this.学生成绩查询ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.学生成绩查询ToolStripMenuItem.Text = "学生成绩查询";
            this.学生成绩查询ToolStripMenuItem.Click += new System.EventHandler(this.学生成绩查询ToolStripMenuItem_Click);
            // 
            // 学生成绩录入ToolStripMenuItem
            // 
            this.学生成绩录入ToolStripMenuItem.Name = "学生成绩录入ToolStripMenuItem";
            this.学生成绩录入ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.学生成绩录入ToolStripMenuItem.Text = "学生成绩录入";
            this.学生成绩录入ToolStripMenuItem.Click += new System.EventHandler(this.学生成绩录入ToolStripMenuItem_Click);
            // 
            // 更新学生成绩ToolStripMenuItem
            // 
            this.更新学生成绩ToolStripMenuItem.Name = "更新学生成绩ToolStripMenuItem";
            this.更新学生成绩ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更新学生成绩ToolStripMenuItem.Text = "更新学生成绩";
            this.更新学生成绩ToolStripMenuItem.Click += new System.EventHandler(this.更新学生成绩ToolStripMenuItem_Click);
            // 
            // 查看成绩排名ToolStripMenuItem
            // 
            this.查看成绩排名ToolStripMenuItem.Name = "查看成绩排名ToolStripMenuItem";
            this.查看成绩排名ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.查看成绩排名ToolStripMenuItem.Text = "查看成绩排名";
            this.查看成绩排名ToolStripMenuItem.Click += new System.EventHandler(this.查看成绩排名ToolStripMenuItem_Click);
            // 
            // 课程管理ToolStripMenuItem
            // 
            this.课程管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.基本课程设置ToolStripMenuItem,
            this.课程浏览ToolStripMenuItem,
            this.查询课程ToolStripMenuItem});
            this.课程管理ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("课程管理ToolStripMenuItem.Image")));
            this.课程管理ToolStripMenuItem.Name = "课程管理ToolStripMenuItem";
            this.课程管理ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.课程管理ToolStripMenuItem.Text = "课程管理";
            // 
            // 基本课程设置ToolStripMenuItem
            // 
            this.基本课程设置ToolStripMenuItem.Name = "基本课程设置ToolStripMenuItem";
            this.基本课程设置ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.基本课程设置ToolStripMenuItem.Text = "基本课程设置";
            this.基本课程设置ToolStripMenuItem.Click += new System.EventHandler(this.基本课程设置ToolStripMenuItem_Click);
            // 
            // 课程浏览ToolStripMenuItem
            // 
            this.课程浏览ToolStripMenuItem.Name = "课程浏览ToolStripMenuItem";
            this.课程浏览ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.课程浏览ToolStripMenuItem.Text = "课程浏览";
            this.课程浏览ToolStripMenuItem.Click += new System.EventHandler(this.课程浏览ToolStripMenuItem_Click);
            // 
            // 查询课程ToolStripMenuItem
            // 
            this.查询课程ToolStripMenuItem.Name = "查询课程ToolStripMenuItem";
            this.查询课程ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.查询课程ToolStripMenuItem.Text = "查询课程";
            this.查询课程ToolStripMenuItem.Click += new System.EventHandler(this.查询课程ToolStripMenuItem_Click);
            // 
            // 班级管理ToolStripMenuItem
            // 
            this.班级管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.班级浏览ToolStripMenuItem,
            this.添加班级ToolStripMenuItem,
            this.班级查询ToolStripMenuItem});
            this.班级管理ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("班级管理ToolStripMenuItem.Image")));
            this.班级管理ToolStripMenuItem.Name = "班级管理ToolStripMenuItem";
            this.班级管理ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.班级管理ToolStripMenuItem.Text = "班级管理";
            // 
            // 班级浏览ToolStripMenuItem
            // 
            this.班级浏览ToolStripMenuItem.Name = "班级浏览ToolStripMenuItem";
            this.班级浏览ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.班级浏览ToolStripMenuItem.Text = "班级浏览";
            this.班级浏览ToolStripMenuItem.Click += new System.EventHandler(this.班级浏览ToolStripMenuItem_Click);
            // 
            // 添加班级ToolStripMenuItem
            // 
            this.添加班级ToolStripMenuItem.Name = "添加班级ToolStripMenuItem";
            this.添加班级ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.添加班级ToolStripMenuItem.Text = "添加班级";
            this.添加班级ToolStripMenuItem.Click += new System.EventHandler(this.添加班级ToolStripMenuItem_Click);
            // 
            // 班级查询ToolStripMenuItem
            // 
            this.班级查询ToolStripMenuItem.Name = "班级查询ToolStripMenuItem";
            this.班级查询ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.班级查询ToolStripMenuItem.Text = "班级查询";
            this.班级查询ToolStripMenuItem.Click += new System.EventHandler(this.班级查询ToolStripMenuItem_Click);
            // 
            // 奖惩管理ToolStripMenuItem
            // 
            this.奖惩管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.奖学金设置ToolStripMenuItem,
            this.查看奖学金的类别ToolStripMenuItem,
            this.查看获奖情况ToolStripMenuItem,
            this.授予奖学金ToolStripMenuItem});
            this.奖惩管理ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("奖惩管理ToolStripMenuItem.Image")));
            this.奖惩管理ToolStripMenuItem.Name = "奖惩管理ToolStripMenuItem";
            this.奖惩管理ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.奖惩管理ToolStripMenuItem.Text = "奖惩管理";
            // 
            // 奖学金设置ToolStripMenuItem
            // 
            this.奖学金设置ToolStripMenuItem.Name = "奖学金设置ToolStripMenuItem";
            this.奖学金设置ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.奖学金设置ToolStripMenuItem.Text = "奖学金设置";
            this.奖学金设置ToolStripMenuItem.Click += new System.EventHandler(this.奖学金设置ToolStripMenuItem_Click);
            // 
            // 查看奖学金的类别ToolStripMenuItem
            // 
            this.查看奖学金的类别ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查找奖学金ToolStripMenuItem});
            this.查看奖学金的类别ToolStripMenuItem.Name = "查看奖学金的类别ToolStripMenuItem";
            this.查看奖学金的类别ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看奖学金的类别ToolStripMenuItem.Text = "浏览奖学金的类别";
            this.查看奖学金的类别ToolStripMenuItem.Click += new System.EventHandler(this.查看奖学金的类别ToolStripMenuItem_Click);
            // 
            // 查找奖学金ToolStripMenuItem
            // 
            this.查找奖学金ToolStripMenuItem.Name = "查找奖学金ToolStripMenuItem";
            this.查找奖学金ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.查找奖学金ToolStripMenuItem.Text = "查找奖学金";
            this.查找奖学金ToolStripMenuItem.Click += new System.EventHandler(this.查找奖学金ToolStripMenuItem_Click);
            // 
            // 查看获奖情况ToolStripMenuItem
            // 
            this.查看获奖情况ToolStripMenuItem.Name = "查看获奖情况ToolStripMenuItem";
            this.查看获奖情况ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.查看获奖情况ToolStripMenuItem.Text = "查看获奖情况";
            this.查看获奖情况ToolStripMenuItem.Click += new System.EventHandler(this.查看获奖情况ToolStripMenuItem_Click);
            // 
            // 授予奖学金ToolStripMenuItem
            // 
            this.授予奖学金ToolStripMenuItem.Name = "授予奖学金ToolStripMenuItem";
            this.授予奖学金ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.授予奖学金ToolStripMenuItem.Text = "授予奖学金";
            this.授予奖学金ToolStripMenuItem.Click += new System.EventHandler(this.授予奖学金ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Image = global::StudentMangerSys.Properties.Resources.help;
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.Click += new System.EventHandler(this.帮助ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 673);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1025, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.RightToLeftAutoMirrorImage = true;
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(300, 17);
            this.toolStripStatusLabel1.Text = "学生管理系统：";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(240, 17);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::StudentMangerSys.Properties.Resources._002018;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1025, 695);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "学生管理系统V1.1";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 学生信息管理ToolStripMenuItem;
        /// <summary>
        /// The internal items are the nine whose handlers check the role, plus
        /// toolStripStatusLabel1, so other classes in the assembly can reach them.
        /// </summary>
        internal System.Windows.Forms.ToolStripMenuItem 学生信息录入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 学生信息查询ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 更新学生信息ToolStripMenuItem;         
        private System.Windows.Forms.ToolStripMenuItem 系统管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改密码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重新登入ToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Receives the date and time text, first from MainForm_Load and then from every timer1
        /// tick.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 学生成绩管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 学生成绩查询ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 学生成绩录入ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 更新学生成绩ToolStripMenuItem;  

        private System.Windows.Forms.ToolStripMenuItem 课程管理ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 基本课程设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 课程浏览ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 班级浏览ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 添加班级ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 班级查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查询课程ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 班级管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 奖惩管理ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 奖学金设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看奖学金的类别ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看获奖情况ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 授予奖学金ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查找奖学金ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 添加用户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看成绩排名ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;





        //类的初始化
        private MainForm()
        {
            // This must run before anything else touches the controls, since every menu item,
            // label and the timer are created here.
            InitializeComponent();

        }

        //设置为MainForm类的对象变量
        public static MainForm GetInstanse()
        {
            // The form is created on the first call, and every later call returns that same object
            // from mf.
            if (mf == null)
            { mf = new MainForm(); }
            return mf;
        }


        /// <summary>
        /// Stays null until InitializeComponent fills it, which is why Dispose checks it before
        /// use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //主窗体加载事件完成系统时间的显示和主窗体状态条的显示
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Writing the time on load keeps label2 from staying blank until the first tick, up to
            // a second later.
            DateTime cTime = System.DateTime.Now;//设置状态栏显示日期
            string date = cTime.ToLongDateString();
            string time = cTime.ToLongTimeString();
            // The long date and long time strings are joined with no separator, and both follow
            // the current culture's format.
            this.toolStripStatusLabel2.Text = date+time;
            // user and role are read once here, so changing LoginUser after load does not update
            // this text. If the fields were never set, they stay empty and the text ends with
            // blank values.
            this.toolStripStatusLabel1.Text = "欢迎进入学生管理系统："+LoginUser.user+" 身份："+LoginUser.role;
        }

        private void 学生信息录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An exact match on "学员" makes the first click disable this item for the rest of the
            // form's life and open nothing. Any other role, including an empty one, goes straight
            // through to the window.
            if (LoginUser.role == "学员")
            {
                MainForm.GetInstanse().学生信息录入ToolStripMenuItem.Enabled = false;
                return;
            }

            AddStudent.GetInstanse().Visible = true;
            AddStudent.GetInstanse().Show();
        }

        private void 学生信息查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectStudent.GetInstanse().Visible = true;
            SelectStudent.GetInstanse().Show();
        }

        private void 更新学生信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same role check as above: a "学员" user gets the item disabled and no window.
            if(LoginUser.role=="学员")
            {
                MainForm.GetInstanse().更新学生信息ToolStripMenuItem.Enabled = false;
                    return;
            }
            update.GetInstanse().Visible = true;
            update.GetInstanse().Show();
        }

       

        /// <summary>
        /// Fires every 1000 ms from the designer settings and rewrites label2 in the same format as
        /// MainForm_Load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime cTime = System.DateTime.Now;//设置状态栏显示日期
            string date = cTime.ToLongDateString();
            string time = cTime.ToLongTimeString();
            this.toolStripStatusLabel2.Text = date + time;
        }

        private void 修改密码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the password window is already visible, it is shown again and the main form is
            // disabled. Otherwise the window is only made visible and the main form stays enabled.
            // No code in this class sets Enabled back to true.
            if(UpdatePassword.GetInstanse().Visible==true)
            {
                UpdatePassword.GetInstanse().Show();
                MainForm.GetInstanse().Enabled = false;
                return;
            }
            
            UpdatePassword.GetInstanse().Visible = true;
        }


        /// <summary>
        /// The main form is disabled before the login window is shown, and no code in this class
        /// enables it again.
        /// </summary>
        private void 重新登入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //把主窗口禁用
            MainForm.GetInstanse().Enabled = false;
            //把登陆页面拉出来
            Login.GetInstance().Show();
            
        }

        private void 添加用户ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only non-"学员" roles reach RegistForm. For a "学员" user, the item is disabled on the
            // shared form.
            if (LoginUser.role == "学员")
            {
                MainForm.GetInstanse().添加用户ToolStripMenuItem.Enabled = false;
                return;
            }
            RegistForm.GetInstanse().Visible = true;
            RegistForm.GetInstanse().Show();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form open. Yes calls Close, which still passes through
            // MainForm_FormClosing.
            if (MessageBox.Show("您确认要退出？", "确认", MessageBoxButtons.YesNo) == DialogResult.Yes)
                this.Close();
        }

        private void 学生成绩录入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LoginUser.role == "学员")
            {
                MainForm.GetInstanse().学生成绩录入ToolStripMenuItem.Enabled = false;
                return;
            }
            AddGrade.GetInstanse().Visible = true;
            AddGrade.GetInstanse().Show();
        }

        private void 学生成绩查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectGrade.GetInstanse().Visible = true;
            SelectGrade.GetInstanse().Show();
        }

        private void 更新学生成绩ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same role check, applied to the grade update item.
            if (LoginUser.role == "学员")
            {
                MainForm.GetInstanse().更新学生成绩ToolStripMenuItem.Enabled = false;
                return;
            }
            UpdateGrad.GetInstanse().Visible = true;
            UpdateGrad.GetInstanse().Show();
        }

        private void 基本课程设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
             if (LoginUser.role == "学员")
            {
                MainForm.GetInstanse().基本课程设置ToolStripMenuItem.Enabled = false;
                return;
            }
             // This handler only calls Show, unlike its siblings, which also set Visible first.
             subject.GetInstanse().Show();
        }

        private void 课程浏览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Browsing courses has no role check, so every role can open this window.
            subject_L.GetInstanse().Visible = true;
            subject_L.GetInstanse().Show();
        }

        private void 查询课程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            select_subject.GetInstanse().Visible = true;
            select_subject.GetInstanse().Show();
        }

        private void 添加班级ToolStripMenuItem_Click(object sender, EventArgs e)
        {
             // Same role check, applied to the add-class item.
             if (LoginUser.role == "学员")
            {
                MainForm.GetInstanse().添加班级ToolStripMenuItem.Enabled = false;
                return;
            }
            add_class.GetInstanse().Visible = true;
            add_class.GetInstanse().Show();
        }

        private void 班级查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            select_class.GetInstanse().Visible = true;
            select_class.GetInstanse().Show();
        }

        private void 班级浏览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            class_ll.GetInstanse().Visible = true;
            class_ll.GetInstanse().Show();
        }

        private void 奖学金设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //如果是学员权限，禁用此菜单项
            if (LoginUser.role == "学员")
            {
                MainForm.GetInstanse().奖学金设置ToolStripMenuItem.Enabled = false;
                return;
            }
            
            AddScholarship.GetInstanse().Visible = true;
            AddScholarship.GetInstanse().Show();
        }

        private void 查看奖学金的类别ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Select_Scholarship.GetInstanse().Visible = true;
            Select_Scholarship.GetInstanse().Show();
        }

        private void 查看获奖情况ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Select_HJ.GetInstanse().Visible = true;
            Select_HJ.GetInstanse().Show();
        }

        /// <summary>
        /// The item is a child of 查看奖学金的类别, and clicking that parent item also opens its own window
        /// through the handler above.
        /// </summary>
        private void 查找奖学金ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            select_scholarship_student.GetInstanse().Visible = true;
            select_scholarship_student.GetInstanse().Show();
        }

        private void 授予奖学金ToolStripMenuItem_Click(object sender, EventArgs e)
        {
              //如果是学员权限，禁用此菜单项
            if (LoginUser.role == "学员")
            {
                MainForm.GetInstanse().授予奖学金ToolStripMenuItem.Enabled = false;
                return;
            }
            Add_student_Scholarship.GetInstanse().Visible = true;
            Add_student_Scholarship.GetInstanse().Show();
        }

        /// <summary>
        /// Viewing the ranking is open to every role.
        /// </summary>
        private void 查看成绩排名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            select_StudentScore.GetInstanse().Visible = true;
            select_StudentScore.GetInstanse().Show();
        }

        /// <summary>
        /// Asked on every close, including the title-bar button and 退出ToolStripMenuItem_Click,
        /// which has already asked once; answering No sets Cancel and keeps the window open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)//主窗体的关闭事件
        {
            if (MessageBox.Show("真的要退出系统吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                // On Yes this form goes on closing, and the Login instance is disposed, so the
                // shared Login window does not outlive the main window.
                Login.GetInstance().Dispose();
                Login.GetInstance().Close();
            }
        }

        private void 帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path is built from the program's startup folder, and the .doc file opens through
            // the shell's file association. If the file is missing, Process.Start throws.
            Process.Start(Application.StartupPath+"\\帮助.doc");
        }
    }
    //保存登录用户信息的静态类
    public static class LoginUser
    {
        //定义登录所需要的数据
        public static string user = string.Empty;
        /// <summary>
        /// Not read anywhere in MainForm.
        /// </summary>
        public static string pwd = string.Empty;
        /// <summary>
        /// Compared with "学员" in the menu handlers. Any other value, including the initial empty
        /// string, leaves every menu item usable.
        /// </summary>
        public static string role = string.Empty;

    }

}
