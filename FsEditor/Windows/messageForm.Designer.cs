namespace FsEditor
{
    partial class messageForm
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
            this.messageTool = new System.Windows.Forms.ToolStrip();
            this.messageTool_Error = new System.Windows.Forms.ToolStripButton();
            this.messageTool_Warnning = new System.Windows.Forms.ToolStripButton();
            this.messageList = new System.Windows.Forms.ListView();
            this.columnType = new System.Windows.Forms.ColumnHeader();
            this.columnLine = new System.Windows.Forms.ColumnHeader();
            this.columnContent = new System.Windows.Forms.ColumnHeader();
            this.messageTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // messageTool
            // 
            this.messageTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.messageTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messageTool_Error,
            this.messageTool_Warnning});
            this.messageTool.Location = new System.Drawing.Point(0, 0);
            this.messageTool.Name = "messageTool";
            this.messageTool.Size = new System.Drawing.Size(600, 25);
            this.messageTool.TabIndex = 0;
            // 
            // messageTool_Error
            // 
            this.messageTool_Error.Checked = true;
            this.messageTool_Error.CheckOnClick = true;
            this.messageTool_Error.CheckState = System.Windows.Forms.CheckState.Checked;
            this.messageTool_Error.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.messageTool_Error.Name = "messageTool_Error";
            this.messageTool_Error.Size = new System.Drawing.Size(59, 22);
            this.messageTool_Error.Text = "0 个错误";
            this.messageTool_Error.ToolTipText = "显示错误";
            this.messageTool_Error.CheckedChanged += new System.EventHandler(this.messageTool_Error_CheckedChanged);
            // 
            // messageTool_Warnning
            // 
            this.messageTool_Warnning.Checked = true;
            this.messageTool_Warnning.CheckOnClick = true;
            this.messageTool_Warnning.CheckState = System.Windows.Forms.CheckState.Checked;
            this.messageTool_Warnning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.messageTool_Warnning.Name = "messageTool_Warnning";
            this.messageTool_Warnning.Size = new System.Drawing.Size(59, 22);
            this.messageTool_Warnning.Text = "0 个警告";
            this.messageTool_Warnning.ToolTipText = "显示警告";
            this.messageTool_Warnning.CheckedChanged += new System.EventHandler(this.messageTool_Warnning_CheckedChanged);
            // 
            // messageList
            // 
            this.messageList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnType,
            this.columnLine,
            this.columnContent});
            this.messageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageList.FullRowSelect = true;
            this.messageList.GridLines = true;
            this.messageList.Location = new System.Drawing.Point(0, 25);
            this.messageList.MultiSelect = false;
            this.messageList.Name = "messageList";
            this.messageList.Size = new System.Drawing.Size(600, 125);
            this.messageList.TabIndex = 1;
            this.messageList.UseCompatibleStateImageBehavior = false;
            this.messageList.View = System.Windows.Forms.View.Details;
            this.messageList.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.messageList_ColumnWidthChanged);
            this.messageList.DoubleClick += new System.EventHandler(this.messageList_DoubleClick);
            // 
            // columnType
            // 
            this.columnType.Text = "类型";
            this.columnType.Width = 50;
            // 
            // columnLine
            // 
            this.columnLine.Text = "行";
            this.columnLine.Width = 60;
            // 
            // columnContent
            // 
            this.columnContent.Text = "内容";
            this.columnContent.Width = 500;
            // 
            // messageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 150);
            this.Controls.Add(this.messageList);
            this.Controls.Add(this.messageTool);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom));
            this.HideOnClose = true;
            this.Name = "messageForm";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockBottom;
            this.Text = "消息列表";
            this.messageTool.ResumeLayout(false);
            this.messageTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip messageTool;
        public System.Windows.Forms.ToolStripButton messageTool_Error;
        public System.Windows.Forms.ToolStripButton messageTool_Warnning;
        public System.Windows.Forms.ListView messageList;
        private System.Windows.Forms.ColumnHeader columnType;
        private System.Windows.Forms.ColumnHeader columnLine;
        private System.Windows.Forms.ColumnHeader columnContent;
    }
}
