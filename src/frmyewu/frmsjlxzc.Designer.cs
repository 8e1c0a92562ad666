namespace dalralia.frmyewu
{
    partial class frmsjlxzc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmsjlxzc));
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblbl = new System.Windows.Forms.Label();
            this.lblsytime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblsjname = new System.Windows.Forms.Label();
            this.lblyhzy = new System.Windows.Forms.Label();
            this.lblyhname = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.lblsjnameaa = new System.Windows.Forms.Label();
            this.panbtn = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button5 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pandiv = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.lbldiv = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panbtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel4.SuspendLayout();
            this.pandiv.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblbl);
            this.panel2.Controls.Add(this.lblsytime);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblsjname);
            this.panel2.Controls.Add(this.lblyhzy);
            this.panel2.Controls.Add(this.lblyhname);
            this.panel2.Controls.Add(this.lblname);
            this.panel2.Controls.Add(this.lblsjnameaa);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(764, 82);
            this.panel2.TabIndex = 1;
            // 
            // lblbl
            // 
            this.lblbl.AutoSize = true;
            this.lblbl.ForeColor = System.Drawing.Color.White;
            this.lblbl.Location = new System.Drawing.Point(666, 16);
            this.lblbl.Name = "lblbl";
            this.lblbl.Size = new System.Drawing.Size(47, 12);
            this.lblbl.TabIndex = 7;
            this.lblbl.Text = "120/120";
            // 
            // lblsytime
            // 
            this.lblsytime.AutoSize = true;
            this.lblsytime.Font = new System.Drawing.Font("宋体", 17.75F, System.Drawing.FontStyle.Bold);
            this.lblsytime.ForeColor = System.Drawing.Color.White;
            this.lblsytime.Location = new System.Drawing.Point(585, 43);
            this.lblsytime.Name = "lblsytime";
            this.lblsytime.Size = new System.Drawing.Size(75, 24);
            this.lblsytime.TabIndex = 4;
            this.lblsytime.Text = "00:00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(526, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "剩余时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(357, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "考试进度";
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.Color.White;
            this.progressBar1.Location = new System.Drawing.Point(416, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(244, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(12, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(77, 65);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(95, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "专业";
            // 
            // lblsjname
            // 
            this.lblsjname.AutoSize = true;
            this.lblsjname.ForeColor = System.Drawing.Color.White;
            this.lblsjname.Location = new System.Drawing.Point(154, 55);
            this.lblsjname.Name = "lblsjname";
            this.lblsjname.Size = new System.Drawing.Size(0, 12);
            this.lblsjname.TabIndex = 0;
            // 
            // lblyhzy
            // 
            this.lblyhzy.AutoSize = true;
            this.lblyhzy.ForeColor = System.Drawing.Color.White;
            this.lblyhzy.Location = new System.Drawing.Point(141, 35);
            this.lblyhzy.Name = "lblyhzy";
            this.lblyhzy.Size = new System.Drawing.Size(0, 12);
            this.lblyhzy.TabIndex = 0;
            // 
            // lblyhname
            // 
            this.lblyhname.AutoSize = true;
            this.lblyhname.ForeColor = System.Drawing.Color.White;
            this.lblyhname.Location = new System.Drawing.Point(141, 13);
            this.lblyhname.Name = "lblyhname";
            this.lblyhname.Size = new System.Drawing.Size(0, 12);
            this.lblyhname.TabIndex = 0;
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.ForeColor = System.Drawing.Color.White;
            this.lblname.Location = new System.Drawing.Point(95, 13);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(29, 12);
            this.lblname.TabIndex = 0;
            this.lblname.Text = "姓名";
            // 
            // lblsjnameaa
            // 
            this.lblsjnameaa.AutoSize = true;
            this.lblsjnameaa.ForeColor = System.Drawing.Color.White;
            this.lblsjnameaa.Location = new System.Drawing.Point(95, 55);
            this.lblsjnameaa.Name = "lblsjnameaa";
            this.lblsjnameaa.Size = new System.Drawing.Size(53, 12);
            this.lblsjnameaa.TabIndex = 0;
            this.lblsjnameaa.Text = "试卷名称";
            // 
            // panbtn
            // 
            this.panbtn.Controls.Add(this.button3);
            this.panbtn.Controls.Add(this.button4);
            this.panbtn.Controls.Add(this.pictureBox2);
            this.panbtn.Controls.Add(this.button5);
            this.panbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panbtn.Enabled = false;
            this.panbtn.Location = new System.Drawing.Point(0, 509);
            this.panbtn.Name = "panbtn";
            this.panbtn.Size = new System.Drawing.Size(764, 53);
            this.panbtn.TabIndex = 2;
            // 
            // button3
            // 
            this.button3.BackgroundImage = global::dalralia.Properties.Resources.jisuan;
            this.button3.Location = new System.Drawing.Point(13, 9);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 34);
            this.button3.TabIndex = 2;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Image = global::dalralia.Properties.Resources.lic;
            this.button4.Location = new System.Drawing.Point(537, 9);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 35);
            this.button4.TabIndex = 4;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Image = global::dalralia.Properties.Resources.help;
            this.pictureBox2.Location = new System.Drawing.Point(729, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(35, 53);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // button5
            // 
            this.button5.Image = global::dalralia.Properties.Resources.jiao;
            this.button5.Location = new System.Drawing.Point(633, 9);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 35);
            this.button5.TabIndex = 2;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pandiv);
            this.panel4.Controls.Add(this.webBrowser1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 82);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(764, 427);
            this.panel4.TabIndex = 3;
            // 
            // pandiv
            // 
            this.pandiv.Controls.Add(this.button6);
            this.pandiv.Controls.Add(this.lbldiv);
            this.pandiv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pandiv.Location = new System.Drawing.Point(0, 0);
            this.pandiv.Name = "pandiv";
            this.pandiv.Size = new System.Drawing.Size(764, 427);
            this.pandiv.TabIndex = 1;
            // 
            // button6
            // 
            this.button6.BackgroundImage = global::dalralia.Properties.Resources.kk_97;
            this.button6.Location = new System.Drawing.Point(283, 317);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(114, 40);
            this.button6.TabIndex = 1;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // lbldiv
            // 
            this.lbldiv.Font = new System.Drawing.Font("宋体", 13F);
            this.lbldiv.Location = new System.Drawing.Point(190, 25);
            this.lbldiv.Name = "lbldiv";
            this.lbldiv.Size = new System.Drawing.Size(411, 225);
            this.lbldiv.TabIndex = 0;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(764, 427);
            this.webBrowser1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmsjlxzc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 562);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panbtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmsjlxzc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "在线考试";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmsjlx_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmsjlx_FormClosed);
            this.Load += new System.EventHandler(this.frmsjlx_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panbtn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.pandiv.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panbtn;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Label lblsjnameaa;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label lblbl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblsytime;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblsjname;
        private System.Windows.Forms.Label lblyhzy;
        private System.Windows.Forms.Label lblyhname;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Panel pandiv;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label lbldiv;
    }
}
