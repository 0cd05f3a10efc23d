namespace FsEditor
{
    partial class startupForm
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
            this.startupPanel = new System.Windows.Forms.Panel();
            this.startupTitle = new System.Windows.Forms.Label();
            this.startupMessage = new System.Windows.Forms.Label();
            this.startupPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // startupPanel
            // 
            this.startupPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.startupPanel.Controls.Add(this.startupTitle);
            this.startupPanel.Controls.Add(this.startupMessage);
            this.startupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startupPanel.Location = new System.Drawing.Point(0, 0);
            this.startupPanel.Name = "startupPanel";
            this.startupPanel.Size = new System.Drawing.Size(400, 180);
            this.startupPanel.TabIndex = 0;
            this.startupPanel.Click += new System.EventHandler(this.startupForm_Click);
            // 
            // startupTitle
            // 
            this.startupTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.startupTitle.ForeColor = System.Drawing.Color.White;
            this.startupTitle.Location = new System.Drawing.Point(10, 50);
            this.startupTitle.Name = "startupTitle";
            this.startupTitle.Size = new System.Drawing.Size(378, 40);
            this.startupTitle.TabIndex = 0;
            this.startupTitle.Text = "FlyStudio Editor 1.0.4(beta)";
            this.startupTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.startupTitle.Click += new System.EventHandler(this.startupForm_Click);
            // 
            // startupMessage
            // 
            this.startupMessage.ForeColor = System.Drawing.Color.White;
            this.startupMessage.Location = new System.Drawing.Point(10, 146);
            this.startupMessage.Name = "startupMessage";
            this.startupMessage.Size = new System.Drawing.Size(378, 20);
            this.startupMessage.TabIndex = 1;
            this.startupMessage.Text = "正在启动...";
            this.startupMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.startupMessage.Click += new System.EventHandler(this.startupForm_Click);
            // 
            // startupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.Add(this.startupPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "startupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于 FlyStudio Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.startupForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.startupForm_KeyDown);
            this.startupPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel startupPanel;
        private System.Windows.Forms.Label startupTitle;
        public System.Windows.Forms.Label startupMessage;
    }
}
