namespace FsEditor
{
    partial class findForm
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
            this.groupFind = new System.Windows.Forms.GroupBox();
            this.lbFind = new System.Windows.Forms.Label();
            this.txtfind = new System.Windows.Forms.TextBox();
            this.btfindNext = new System.Windows.Forms.Button();
            this.groupReplace = new System.Windows.Forms.GroupBox();
            this.lbReplacefind = new System.Windows.Forms.Label();
            this.txtReplacefind = new System.Windows.Forms.TextBox();
            this.lbReplace = new System.Windows.Forms.Label();
            this.txtReplace = new System.Windows.Forms.TextBox();
            this.btReplace = new System.Windows.Forms.Button();
            this.btReplaceAll = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.groupFind.SuspendLayout();
            this.groupReplace.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupFind
            // 
            this.groupFind.Controls.Add(this.lbFind);
            this.groupFind.Controls.Add(this.txtfind);
            this.groupFind.Controls.Add(this.btfindNext);
            this.groupFind.Location = new System.Drawing.Point(12, 12);
            this.groupFind.Name = "groupFind";
            this.groupFind.Size = new System.Drawing.Size(360, 80);
            this.groupFind.TabIndex = 0;
            this.groupFind.TabStop = false;
            this.groupFind.Text = "查找";
            // 
            // lbFind
            // 
            this.lbFind.AutoSize = true;
            this.lbFind.Location = new System.Drawing.Point(10, 23);
            this.lbFind.Name = "lbFind";
            this.lbFind.Size = new System.Drawing.Size(83, 12);
            this.lbFind.TabIndex = 0;
            this.lbFind.Text = "查找内容(&N):";
            // 
            // txtfind
            // 
            this.txtfind.Location = new System.Drawing.Point(100, 20);
            this.txtfind.Name = "txtfind";
            this.txtfind.Size = new System.Drawing.Size(250, 21);
            this.txtfind.TabIndex = 1;
            // 
            // btfindNext
            // 
            this.btfindNext.Location = new System.Drawing.Point(250, 47);
            this.btfindNext.Name = "btfindNext";
            this.btfindNext.Size = new System.Drawing.Size(100, 23);
            this.btfindNext.TabIndex = 2;
            this.btfindNext.Text = "查找下一个(&F)";
            this.btfindNext.UseVisualStyleBackColor = true;
            this.btfindNext.Click += new System.EventHandler(this.btfindNext_Click);
            // 
            // groupReplace
            // 
            this.groupReplace.Controls.Add(this.lbReplacefind);
            this.groupReplace.Controls.Add(this.txtReplacefind);
            this.groupReplace.Controls.Add(this.lbReplace);
            this.groupReplace.Controls.Add(this.txtReplace);
            this.groupReplace.Controls.Add(this.btReplace);
            this.groupReplace.Controls.Add(this.btReplaceAll);
            this.groupReplace.Location = new System.Drawing.Point(12, 98);
            this.groupReplace.Name = "groupReplace";
            this.groupReplace.Size = new System.Drawing.Size(360, 107);
            this.groupReplace.TabIndex = 1;
            this.groupReplace.TabStop = false;
            this.groupReplace.Text = "替换";
            // 
            // lbReplacefind
            // 
            this.lbReplacefind.AutoSize = true;
            this.lbReplacefind.Location = new System.Drawing.Point(10, 23);
            this.lbReplacefind.Name = "lbReplacefind";
            this.lbReplacefind.Size = new System.Drawing.Size(83, 12);
            this.lbReplacefind.TabIndex = 0;
            this.lbReplacefind.Text = "查找内容(&I):";
            // 
            // txtReplacefind
            // 
            this.txtReplacefind.Location = new System.Drawing.Point(100, 20);
            this.txtReplacefind.Name = "txtReplacefind";
            this.txtReplacefind.Size = new System.Drawing.Size(250, 21);
            this.txtReplacefind.TabIndex = 1;
            // 
            // lbReplace
            // 
            this.lbReplace.AutoSize = true;
            this.lbReplace.Location = new System.Drawing.Point(10, 50);
            this.lbReplace.Name = "lbReplace";
            this.lbReplace.Size = new System.Drawing.Size(71, 12);
            this.lbReplace.TabIndex = 2;
            this.lbReplace.Text = "替换为(&P):";
            // 
            // txtReplace
            // 
            this.txtReplace.Location = new System.Drawing.Point(100, 47);
            this.txtReplace.Name = "txtReplace";
            this.txtReplace.Size = new System.Drawing.Size(250, 21);
            this.txtReplace.TabIndex = 3;
            // 
            // btReplace
            // 
            this.btReplace.Location = new System.Drawing.Point(144, 74);
            this.btReplace.Name = "btReplace";
            this.btReplace.Size = new System.Drawing.Size(100, 23);
            this.btReplace.TabIndex = 4;
            this.btReplace.Text = "替换(&R)";
            this.btReplace.UseVisualStyleBackColor = true;
            this.btReplace.Click += new System.EventHandler(this.btReplace_Click);
            // 
            // btReplaceAll
            // 
            this.btReplaceAll.Location = new System.Drawing.Point(250, 74);
            this.btReplaceAll.Name = "btReplaceAll";
            this.btReplaceAll.Size = new System.Drawing.Size(100, 23);
            this.btReplaceAll.TabIndex = 5;
            this.btReplaceAll.Text = "全部替换(&A)";
            this.btReplaceAll.UseVisualStyleBackColor = true;
            this.btReplaceAll.Click += new System.EventHandler(this.btReplaceAll_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(272, 213);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(100, 23);
            this.btClose.TabIndex = 2;
            this.btClose.Text = "关闭";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // findForm
            // 
            this.AcceptButton = this.btfindNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(384, 246);
            this.Controls.Add(this.groupFind);
            this.Controls.Add(this.groupReplace);
            this.Controls.Add(this.btClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "findForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查找和替换";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.findForm_FormClosing);
            this.Load += new System.EventHandler(this.findForm_Load);
            this.VisibleChanged += new System.EventHandler(this.findForm_VisibleChanged);
            this.groupFind.ResumeLayout(false);
            this.groupFind.PerformLayout();
            this.groupReplace.ResumeLayout(false);
            this.groupReplace.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupFind;
        private System.Windows.Forms.Label lbFind;
        public System.Windows.Forms.TextBox txtfind;
        private System.Windows.Forms.Button btfindNext;
        private System.Windows.Forms.GroupBox groupReplace;
        private System.Windows.Forms.Label lbReplacefind;
        public System.Windows.Forms.TextBox txtReplacefind;
        private System.Windows.Forms.Label lbReplace;
        public System.Windows.Forms.TextBox txtReplace;
        private System.Windows.Forms.Button btReplace;
        private System.Windows.Forms.Button btReplaceAll;
        private System.Windows.Forms.Button btClose;
    }
}
