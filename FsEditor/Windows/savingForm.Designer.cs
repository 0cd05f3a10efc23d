namespace FsEditor
{
    partial class savingForm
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
            this.lbTip = new System.Windows.Forms.Label();
            this.list = new System.Windows.Forms.ListView();
            this.colFile = new System.Windows.Forms.ColumnHeader();
            this.btSave = new System.Windows.Forms.Button();
            this.btNoSave = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Location = new System.Drawing.Point(12, 12);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(245, 12);
            this.lbTip.TabIndex = 0;
            this.lbTip.Text = "以下文件尚未保存，是否保存选中的文件？";
            // 
            // list
            // 
            this.list.CheckBoxes = true;
            this.list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFile});
            this.list.FullRowSelect = true;
            this.list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.list.Location = new System.Drawing.Point(12, 32);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(376, 150);
            this.list.TabIndex = 1;
            this.list.UseCompatibleStateImageBehavior = false;
            this.list.View = System.Windows.Forms.View.Details;
            // 
            // colFile
            // 
            this.colFile.Text = "文件";
            this.colFile.Width = 350;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(151, 192);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 2;
            this.btSave.Text = "保存(&S)";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btNoSave
            // 
            this.btNoSave.Location = new System.Drawing.Point(232, 192);
            this.btNoSave.Name = "btNoSave";
            this.btNoSave.Size = new System.Drawing.Size(75, 23);
            this.btNoSave.TabIndex = 3;
            this.btNoSave.Text = "不保存(&N)";
            this.btNoSave.UseVisualStyleBackColor = true;
            this.btNoSave.Click += new System.EventHandler(this.btNoSave_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(313, 192);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // savingForm
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(400, 227);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.list);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btNoSave);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "savingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "保存文件 - FsEditor";
            this.VisibleChanged += new System.EventHandler(this.savingForm_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbTip;
        public System.Windows.Forms.ListView list;
        private System.Windows.Forms.ColumnHeader colFile;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btNoSave;
        private System.Windows.Forms.Button btCancel;
    }
}
