namespace dalralia.frmyewu
{
    partial class onerow3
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
            this.lblxh = new System.Windows.Forms.Label();
            this.lbltitel = new System.Windows.Forms.Label();
            this.lbltime = new System.Windows.Forms.Label();
            this.lblksdf = new System.Windows.Forms.Label();
            this.lbljqzt = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblxh
            // 
            this.lblxh.AutoSize = true;
            this.lblxh.Location = new System.Drawing.Point(12, 12);
            this.lblxh.Name = "lblxh";
            this.lblxh.TabIndex = 0;
            // 
            // lbltitel
            // 
            this.lbltitel.AutoSize = true;
            this.lbltitel.Location = new System.Drawing.Point(80, 12);
            this.lbltitel.Name = "lbltitel";
            this.lbltitel.TabIndex = 1;
            // 
            // lbltime
            // 
            this.lbltime.AutoSize = true;
            this.lbltime.Location = new System.Drawing.Point(360, 12);
            this.lbltime.Name = "lbltime";
            this.lbltime.TabIndex = 2;
            // 
            // lblksdf
            // 
            this.lblksdf.AutoSize = true;
            this.lblksdf.Location = new System.Drawing.Point(520, 12);
            this.lblksdf.Name = "lblksdf";
            this.lblksdf.TabIndex = 3;
            // 
            // lbljqzt
            // 
            this.lbljqzt.AutoSize = true;
            this.lbljqzt.Location = new System.Drawing.Point(620, 12);
            this.lbljqzt.Name = "lbljqzt";
            this.lbljqzt.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(720, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 5;
            this.button1.Text = "查看";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // onerow3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lbljqzt);
            this.Controls.Add(this.lblksdf);
            this.Controls.Add(this.lbltime);
            this.Controls.Add(this.lbltitel);
            this.Controls.Add(this.lblxh);
            this.Name = "onerow3";
            this.Size = new System.Drawing.Size(820, 38);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblxh;
        private System.Windows.Forms.Label lbltitel;
        private System.Windows.Forms.Label lbltime;
        private System.Windows.Forms.Label lblksdf;
        private System.Windows.Forms.Label lbljqzt;
        private System.Windows.Forms.Button button1;
    }
}
