namespace FsEditor
{
    partial class createByDropTextForm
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
            this.groupType = new System.Windows.Forms.GroupBox();
            this.rbC = new System.Windows.Forms.RadioButton();
            this.rbCHead = new System.Windows.Forms.RadioButton();
            this.rbASM = new System.Windows.Forms.RadioButton();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupType
            // 
            this.groupType.Controls.Add(this.rbC);
            this.groupType.Controls.Add(this.rbCHead);
            this.groupType.Controls.Add(this.rbASM);
            this.groupType.Location = new System.Drawing.Point(12, 12);
            this.groupType.Name = "groupType";
            this.groupType.Size = new System.Drawing.Size(240, 96);
            this.groupType.TabIndex = 0;
            this.groupType.TabStop = false;
            this.groupType.Text = "用拖放的文本新建文件，文件类型：";
            // 
            // rbC
            // 
            this.rbC.AutoSize = true;
            this.rbC.Checked = true;
            this.rbC.Location = new System.Drawing.Point(16, 22);
            this.rbC.Name = "rbC";
            this.rbC.Size = new System.Drawing.Size(95, 16);
            this.rbC.TabIndex = 0;
            this.rbC.TabStop = true;
            this.rbC.Text = "C 源文件(&C)";
            this.rbC.UseVisualStyleBackColor = true;
            // 
            // rbCHead
            // 
            this.rbCHead.AutoSize = true;
            this.rbCHead.Location = new System.Drawing.Point(16, 46);
            this.rbCHead.Name = "rbCHead";
            this.rbCHead.Size = new System.Drawing.Size(95, 16);
            this.rbCHead.TabIndex = 1;
            this.rbCHead.Text = "C 头文件(&H)";
            this.rbCHead.UseVisualStyleBackColor = true;
            // 
            // rbASM
            // 
            this.rbASM.AutoSize = true;
            this.rbASM.Location = new System.Drawing.Point(16, 70);
            this.rbASM.Name = "rbASM";
            this.rbASM.Size = new System.Drawing.Size(107, 16);
            this.rbASM.TabIndex = 2;
            this.rbASM.Text = "ASM 源文件(&A)";
            this.rbASM.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(96, 118);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "确定";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(177, 118);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // createByDropTextForm
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(264, 153);
            this.Controls.Add(this.groupType);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "createByDropTextForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建文件";
            this.groupType.ResumeLayout(false);
            this.groupType.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupType;
        private System.Windows.Forms.RadioButton rbC;
        private System.Windows.Forms.RadioButton rbCHead;
        private System.Windows.Forms.RadioButton rbASM;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
    }
}
