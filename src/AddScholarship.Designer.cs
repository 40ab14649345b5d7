namespace StudentMangerSys
{
    partial class AddScholarship
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddScholarship));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.s_level = new System.Windows.Forms.ComboBox();
            this.s_num = new System.Windows.Forms.ComboBox();
            this.s_pay = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.s_condetion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.number = new System.Windows.Forms.Label();
            this.s_name = new System.Windows.Forms.TextBox();
            this.name = new System.Windows.Forms.Label();
            this.s_form = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.InputnewStu = new System.Windows.Forms.Button();
            this.drawbackbutt = new System.Windows.Forms.Button();
            this.ExitNStu = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.s_level);
            this.groupBox1.Controls.Add(this.s_num);
            this.groupBox1.Controls.Add(this.s_pay);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.s_condetion);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.number);
            this.groupBox1.Controls.Add(this.s_name);
            this.groupBox1.Controls.Add(this.name);
            this.groupBox1.Controls.Add(this.s_form);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(33, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 156);
            this.groupBox1.TabIndex = 75;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "奖学金设置";
            // 
            // s_level
            // 
            this.s_level.FormattingEnabled = true;
            this.s_level.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.s_level.Location = new System.Drawing.Point(99, 60);
            this.s_level.Name = "s_level";
            this.s_level.Size = new System.Drawing.Size(101, 20);
            this.s_level.TabIndex = 71;
            // 
            // s_num
            // 
            this.s_num.FormattingEnabled = true;
            this.s_num.Location = new System.Drawing.Point(328, 98);
            this.s_num.Name = "s_num";
            this.s_num.Size = new System.Drawing.Size(59, 20);
            this.s_num.TabIndex = 70;
            // 
            // s_pay
            // 
            this.s_pay.FormattingEnabled = true;
            this.s_pay.Items.AddRange(new object[] {
            "400",
            "600",
            "800",
            "1000",
            "1500",
            "5000",
            "8000"});
            this.s_pay.Location = new System.Drawing.Point(331, 57);
            this.s_pay.Name = "s_pay";
            this.s_pay.Size = new System.Drawing.Size(70, 20);
            this.s_pay.TabIndex = 69;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 18);
            this.label4.TabIndex = 67;
            this.label4.Text = "获奖等级：";
            // 
            // s_condetion
            // 
            this.s_condetion.Location = new System.Drawing.Point(99, 95);
            this.s_condetion.Name = "s_condetion";
            this.s_condetion.Size = new System.Drawing.Size(112, 21);
            this.s_condetion.TabIndex = 66;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 18);
            this.label3.TabIndex = 65;
            this.label3.Text = "评奖条件：";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(244, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 18);
            this.label1.TabIndex = 63;
            this.label1.Text = "最大人数：";
            // 
            // number
            // 
            this.number.AutoSize = true;
            this.number.Location = new System.Drawing.Point(244, 20);
            this.number.Name = "number";
            this.number.Size = new System.Drawing.Size(77, 12);
            this.number.TabIndex = 50;
            this.number.Text = "奖学金来源：";
            // 
            // s_name
            // 
            this.s_name.Location = new System.Drawing.Point(100, 17);
            this.s_name.Name = "s_name";
            this.s_name.Size = new System.Drawing.Size(112, 21);
            this.s_name.TabIndex = 61;
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(15, 20);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(79, 18);
            this.name.TabIndex = 32;
            this.name.Text = "奖学金名称：";
            // 
            // s_form
            // 
            this.s_form.Location = new System.Drawing.Point(328, 17);
            this.s_form.Name = "s_form";
            this.s_form.Size = new System.Drawing.Size(112, 21);
            this.s_form.TabIndex = 49;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(244, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 23);
            this.label2.TabIndex = 33;
            this.label2.Text = "奖学金金额：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.InputnewStu);
            this.groupBox2.Controls.Add(this.drawbackbutt);
            this.groupBox2.Controls.Add(this.ExitNStu);
            this.groupBox2.Location = new System.Drawing.Point(33, 174);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 87);
            this.groupBox2.TabIndex = 76;
            this.groupBox2.TabStop = false;
            // 
            // InputnewStu
            // 
            this.InputnewStu.Location = new System.Drawing.Point(34, 38);
            this.InputnewStu.Name = "InputnewStu";
            this.InputnewStu.Size = new System.Drawing.Size(88, 24);
            this.InputnewStu.TabIndex = 68;
            this.InputnewStu.Text = "录入";
            this.InputnewStu.Click += new System.EventHandler(this.InputnewStu_Click);
            // 
            // drawbackbutt
            // 
            this.drawbackbutt.Location = new System.Drawing.Point(178, 38);
            this.drawbackbutt.Name = "drawbackbutt";
            this.drawbackbutt.Size = new System.Drawing.Size(88, 24);
            this.drawbackbutt.TabIndex = 69;
            this.drawbackbutt.Text = "撤销";
            this.drawbackbutt.Click += new System.EventHandler(this.drawbackbutt_Click);
            // 
            // ExitNStu
            // 
            this.ExitNStu.Location = new System.Drawing.Point(341, 38);
            this.ExitNStu.Name = "ExitNStu";
            this.ExitNStu.Size = new System.Drawing.Size(88, 24);
            this.ExitNStu.TabIndex = 70;
            this.ExitNStu.Text = "退出";
            this.ExitNStu.Click += new System.EventHandler(this.ExitNStu_Click);
            // 
            // AddScholarship
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(517, 283);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddScholarship";
            this.Text = "奖学金设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddScholarship_FormClosing);
            this.Load += new System.EventHandler(this.AddScholarship_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox s_condetion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label number;
        private System.Windows.Forms.TextBox s_name;
        private System.Windows.Forms.Label name;
        private System.Windows.Forms.TextBox s_form;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button InputnewStu;
        private System.Windows.Forms.Button drawbackbutt;
        private System.Windows.Forms.Button ExitNStu;
        private System.Windows.Forms.ComboBox s_num;
        private System.Windows.Forms.ComboBox s_pay;
        private System.Windows.Forms.ComboBox s_level;
    }
}
