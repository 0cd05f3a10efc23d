namespace FsEditor
{
    partial class mainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.mainStatus = new System.Windows.Forms.StatusStrip();
            this.mainStatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainStatusInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainMenus = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_New = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_New_CHead = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_New_C = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_New_ASM = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_SavaAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_RecentlyFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuEdit_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.menuEdit_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.menuEdit_FindNext = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_FindAndReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit_Goto = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView_Message = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView_Output = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.menuView_Tool = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView_FullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.menuView_Property = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBuild = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBuild_CompileAndLink = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBuild_Run = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.menuBuild_Debug = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBuild_Debug_Debug = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_Topic = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp_StartPage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp_About = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_outFullScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTools = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolbar_NewCFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbar_NewASMFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbar_Open = new System.Windows.Forms.ToolStripButton();
            this.toolbar_Save = new System.Windows.Forms.ToolStripButton();
            this.toolbar_SaveAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbar_Cut = new System.Windows.Forms.ToolStripButton();
            this.toolbar_Copy = new System.Windows.Forms.ToolStripButton();
            this.toolbar_Paste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbar_Undo = new System.Windows.Forms.ToolStripButton();
            this.toolbar_Redo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbar_Run = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbar_FindText = new System.Windows.Forms.ToolStripComboBox();
            this.toolbar_Find = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbar_ViewMessage = new System.Windows.Forms.ToolStripButton();
            this.toolbar_ViewOutPut = new System.Windows.Forms.ToolStripButton();
            this.toolbar_ViewProperty = new System.Windows.Forms.ToolStripButton();
            this.mainDock = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.openCD = new System.Windows.Forms.OpenFileDialog();
            this.saveCD = new System.Windows.Forms.SaveFileDialog();
            this.printCD = new System.Windows.Forms.PrintDialog();
            this.mainStatus.SuspendLayout();
            this.mainMenus.SuspendLayout();
            this.mainTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainStatus
            // 
            this.mainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainStatusMessage,
            this.mainStatusInfo});
            this.mainStatus.Location = new System.Drawing.Point(0, 431);
            this.mainStatus.Name = "mainStatus";
            this.mainStatus.Size = new System.Drawing.Size(630, 22);
            this.mainStatus.TabIndex = 0;
            this.mainStatus.Text = "statusStrip1";
            // 
            // mainStatusMessage
            // 
            this.mainStatusMessage.AutoSize = false;
            this.mainStatusMessage.Name = "mainStatusMessage";
            this.mainStatusMessage.Size = new System.Drawing.Size(0, 17);
            this.mainStatusMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mainStatusInfo
            // 
            this.mainStatusInfo.AutoSize = false;
            this.mainStatusInfo.Name = "mainStatusInfo";
            this.mainStatusInfo.Size = new System.Drawing.Size(615, 17);
            this.mainStatusInfo.Spring = true;
            // 
            // mainMenus
            // 
            this.mainMenus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuView,
            this.menuBuild,
            this.menuTool,
            this.menuHelp,
            this.menu_outFullScreen});
            this.mainMenus.Location = new System.Drawing.Point(0, 0);
            this.mainMenus.Name = "mainMenus";
            this.mainMenus.Size = new System.Drawing.Size(630, 24);
            this.mainMenus.TabIndex = 1;
            this.mainMenus.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile_New,
            this.menuFile_Open,
            this.toolStripSeparator1,
            this.menuFile_Close,
            this.toolStripSeparator2,
            this.menuFile_Save,
            this.menuFile_SaveAs,
            this.menuFile_SavaAll,
            this.toolStripSeparator3,
            this.menuFile_Print,
            this.toolStripSeparator4,
            this.menuFile_RecentlyFile,
            this.toolStripSeparator5,
            this.menuFile_Exit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(59, 20);
            this.menuFile.Text = "文件(&F)";
            // 
            // menuFile_New
            // 
            this.menuFile_New.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile_New_CHead,
            this.menuFile_New_C,
            this.toolStripSeparator18,
            this.menuFile_New_ASM});
            this.menuFile_New.Image = ((System.Drawing.Image)(resources.GetObject("menuFile_New.Image")));
            this.menuFile_New.Name = "menuFile_New";
            this.menuFile_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.menuFile_New.Size = new System.Drawing.Size(213, 22);
            this.menuFile_New.Text = "新建(&N)";
            // 
            // menuFile_New_CHead
            // 
            this.menuFile_New_CHead.Name = "menuFile_New_CHead";
            this.menuFile_New_CHead.Size = new System.Drawing.Size(148, 22);
            this.menuFile_New_CHead.Text = "C 头文件(&H)";
            this.menuFile_New_CHead.Click += new System.EventHandler(this.menuFile_New_CHead_Click);
            // 
            // menuFile_New_C
            // 
            this.menuFile_New_C.Name = "menuFile_New_C";
            this.menuFile_New_C.Size = new System.Drawing.Size(148, 22);
            this.menuFile_New_C.Text = "C 源文件(&C)";
            this.menuFile_New_C.Click += new System.EventHandler(this.menuFile_New_C_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(145, 6);
            // 
            // menuFile_New_ASM
            // 
            this.menuFile_New_ASM.Name = "menuFile_New_ASM";
            this.menuFile_New_ASM.Size = new System.Drawing.Size(148, 22);
            this.menuFile_New_ASM.Text = "ASM 源文件(&A)";
            this.menuFile_New_ASM.Click += new System.EventHandler(this.menuFile_New_ASM_Click);
            // 
            // menuFile_Open
            // 
            this.menuFile_Open.Image = ((System.Drawing.Image)(resources.GetObject("menuFile_Open.Image")));
            this.menuFile_Open.Name = "menuFile_Open";
            this.menuFile_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuFile_Open.Size = new System.Drawing.Size(213, 22);
            this.menuFile_Open.Text = "打开(&O)...";
            this.menuFile_Open.Click += new System.EventHandler(this.menuFile_Open_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
            // 
            // menuFile_Close
            // 
            this.menuFile_Close.Enabled = false;
            this.menuFile_Close.Name = "menuFile_Close";
            this.menuFile_Close.Size = new System.Drawing.Size(213, 22);
            this.menuFile_Close.Text = "关闭(&C)";
            this.menuFile_Close.Click += new System.EventHandler(this.menuFile_Close_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(210, 6);
            // 
            // menuFile_Save
            // 
            this.menuFile_Save.Enabled = false;
            this.menuFile_Save.Image = ((System.Drawing.Image)(resources.GetObject("menuFile_Save.Image")));
            this.menuFile_Save.Name = "menuFile_Save";
            this.menuFile_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuFile_Save.Size = new System.Drawing.Size(213, 22);
            this.menuFile_Save.Text = "保存(&S)";
            this.menuFile_Save.Click += new System.EventHandler(this.menuFile_Save_Click);
            // 
            // menuFile_SaveAs
            // 
            this.menuFile_SaveAs.Enabled = false;
            this.menuFile_SaveAs.Name = "menuFile_SaveAs";
            this.menuFile_SaveAs.Size = new System.Drawing.Size(213, 22);
            this.menuFile_SaveAs.Text = "另存为(&A)...";
            this.menuFile_SaveAs.Click += new System.EventHandler(this.menuFile_SaveAs_Click);
            // 
            // menuFile_SavaAll
            // 
            this.menuFile_SavaAll.Enabled = false;
            this.menuFile_SavaAll.Image = ((System.Drawing.Image)(resources.GetObject("menuFile_SavaAll.Image")));
            this.menuFile_SavaAll.Name = "menuFile_SavaAll";
            this.menuFile_SavaAll.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.menuFile_SavaAll.Size = new System.Drawing.Size(213, 22);
            this.menuFile_SavaAll.Text = "全部保存(&L)";
            this.menuFile_SavaAll.Click += new System.EventHandler(this.menuFile_SavaAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(210, 6);
            // 
            // menuFile_Print
            // 
            this.menuFile_Print.Enabled = false;
            this.menuFile_Print.Image = ((System.Drawing.Image)(resources.GetObject("menuFile_Print.Image")));
            this.menuFile_Print.Name = "menuFile_Print";
            this.menuFile_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.menuFile_Print.Size = new System.Drawing.Size(213, 22);
            this.menuFile_Print.Text = "打印(&P)...";
            this.menuFile_Print.Click += new System.EventHandler(this.menuFile_Print_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(210, 6);
            // 
            // menuFile_RecentlyFile
            // 
            this.menuFile_RecentlyFile.Name = "menuFile_RecentlyFile";
            this.menuFile_RecentlyFile.Size = new System.Drawing.Size(213, 22);
            this.menuFile_RecentlyFile.Text = "最近的文件(&F)";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(210, 6);
            // 
            // menuFile_Exit
            // 
            this.menuFile_Exit.Name = "menuFile_Exit";
            this.menuFile_Exit.Size = new System.Drawing.Size(213, 22);
            this.menuFile_Exit.Text = "退出(&X)";
            this.menuFile_Exit.Click += new System.EventHandler(this.menuFile_Exit_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEdit_Undo,
            this.menuEdit_Redo,
            this.toolStripSeparator6,
            this.menuEdit_Cut,
            this.menuEdit_Copy,
            this.menuEdit_Paste,
            this.menuEdit_Del,
            this.toolStripSeparator7,
            this.menuEdit_SelectAll,
            this.toolStripSeparator8,
            this.menuEdit_FindNext,
            this.menuEdit_FindAndReplace,
            this.menuEdit_Goto});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(59, 20);
            this.menuEdit.Text = "编辑(&E)";
            // 
            // menuEdit_Undo
            // 
            this.menuEdit_Undo.Enabled = false;
            this.menuEdit_Undo.Image = ((System.Drawing.Image)(resources.GetObject("menuEdit_Undo.Image")));
            this.menuEdit_Undo.Name = "menuEdit_Undo";
            this.menuEdit_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.menuEdit_Undo.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_Undo.Text = "撤消(&U)";
            this.menuEdit_Undo.Click += new System.EventHandler(this.menuEdit_Undo_Click);
            // 
            // menuEdit_Redo
            // 
            this.menuEdit_Redo.Enabled = false;
            this.menuEdit_Redo.Image = ((System.Drawing.Image)(resources.GetObject("menuEdit_Redo.Image")));
            this.menuEdit_Redo.Name = "menuEdit_Redo";
            this.menuEdit_Redo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.menuEdit_Redo.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_Redo.Text = "重复(&R)";
            this.menuEdit_Redo.Click += new System.EventHandler(this.menuEdit_Redo_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(187, 6);
            // 
            // menuEdit_Cut
            // 
            this.menuEdit_Cut.Enabled = false;
            this.menuEdit_Cut.Image = ((System.Drawing.Image)(resources.GetObject("menuEdit_Cut.Image")));
            this.menuEdit_Cut.Name = "menuEdit_Cut";
            this.menuEdit_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.menuEdit_Cut.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_Cut.Text = "剪切(&T)";
            this.menuEdit_Cut.Click += new System.EventHandler(this.menuEdit_Cut_Click);
            // 
            // menuEdit_Copy
            // 
            this.menuEdit_Copy.Enabled = false;
            this.menuEdit_Copy.Image = ((System.Drawing.Image)(resources.GetObject("menuEdit_Copy.Image")));
            this.menuEdit_Copy.Name = "menuEdit_Copy";
            this.menuEdit_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuEdit_Copy.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_Copy.Text = "复制(&C)";
            this.menuEdit_Copy.Click += new System.EventHandler(this.menuEdit_Copy_Click);
            // 
            // menuEdit_Paste
            // 
            this.menuEdit_Paste.Enabled = false;
            this.menuEdit_Paste.Image = ((System.Drawing.Image)(resources.GetObject("menuEdit_Paste.Image")));
            this.menuEdit_Paste.Name = "menuEdit_Paste";
            this.menuEdit_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.menuEdit_Paste.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_Paste.Text = "粘贴(&P)";
            this.menuEdit_Paste.Click += new System.EventHandler(this.menuEdit_Paste_Click);
            // 
            // menuEdit_Del
            // 
            this.menuEdit_Del.Enabled = false;
            this.menuEdit_Del.Image = ((System.Drawing.Image)(resources.GetObject("menuEdit_Del.Image")));
            this.menuEdit_Del.Name = "menuEdit_Del";
            this.menuEdit_Del.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_Del.Text = "删除(&D)       Delete";
            this.menuEdit_Del.Click += new System.EventHandler(this.menuEdit_Del_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(187, 6);
            // 
            // menuEdit_SelectAll
            // 
            this.menuEdit_SelectAll.Enabled = false;
            this.menuEdit_SelectAll.Name = "menuEdit_SelectAll";
            this.menuEdit_SelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.menuEdit_SelectAll.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_SelectAll.Text = "全选(&A)";
            this.menuEdit_SelectAll.Click += new System.EventHandler(this.menuEdit_SelectAll_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(187, 6);
            // 
            // menuEdit_FindNext
            // 
            this.menuEdit_FindNext.Enabled = false;
            this.menuEdit_FindNext.Name = "menuEdit_FindNext";
            this.menuEdit_FindNext.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.menuEdit_FindNext.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_FindNext.Text = "查找下一个(&N)";
            // 
            // menuEdit_FindAndReplace
            // 
            this.menuEdit_FindAndReplace.Enabled = false;
            this.menuEdit_FindAndReplace.Image = ((System.Drawing.Image)(resources.GetObject("menuEdit_FindAndReplace.Image")));
            this.menuEdit_FindAndReplace.Name = "menuEdit_FindAndReplace";
            this.menuEdit_FindAndReplace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.menuEdit_FindAndReplace.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_FindAndReplace.Text = "查找和替换(&F)";
            this.menuEdit_FindAndReplace.Click += new System.EventHandler(this.menuEdit_FindAndReplace_Click);
            // 
            // menuEdit_Goto
            // 
            this.menuEdit_Goto.Enabled = false;
            this.menuEdit_Goto.Name = "menuEdit_Goto";
            this.menuEdit_Goto.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.menuEdit_Goto.Size = new System.Drawing.Size(190, 22);
            this.menuEdit_Goto.Text = "转到(&G)...";
            this.menuEdit_Goto.Click += new System.EventHandler(this.menuEdit_Goto_Click);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuView_Message,
            this.menuView_Output,
            this.toolStripSeparator9,
            this.menuView_Tool,
            this.menuView_FullScreen,
            this.toolStripSeparator10,
            this.menuView_Property});
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(59, 20);
            this.menuView.Text = "视图(&V)";
            // 
            // menuView_Message
            // 
            this.menuView_Message.Image = ((System.Drawing.Image)(resources.GetObject("menuView_Message.Image")));
            this.menuView_Message.Name = "menuView_Message";
            this.menuView_Message.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1)));
            this.menuView_Message.Size = new System.Drawing.Size(207, 22);
            this.menuView_Message.Text = "消息列表(&I)";
            this.menuView_Message.Click += new System.EventHandler(this.menuView_Message_Click);
            // 
            // menuView_Output
            // 
            this.menuView_Output.Image = ((System.Drawing.Image)(resources.GetObject("menuView_Output.Image")));
            this.menuView_Output.Name = "menuView_Output";
            this.menuView_Output.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2)));
            this.menuView_Output.Size = new System.Drawing.Size(207, 22);
            this.menuView_Output.Text = "输出(&O)";
            this.menuView_Output.Click += new System.EventHandler(this.menuView_Output_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(204, 6);
            // 
            // menuView_Tool
            // 
            this.menuView_Tool.Checked = true;
            this.menuView_Tool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuView_Tool.Image = ((System.Drawing.Image)(resources.GetObject("menuView_Tool.Image")));
            this.menuView_Tool.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuView_Tool.Name = "menuView_Tool";
            this.menuView_Tool.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3)));
            this.menuView_Tool.Size = new System.Drawing.Size(207, 22);
            this.menuView_Tool.Text = "工具栏(&T)";
            this.menuView_Tool.Click += new System.EventHandler(this.menuView_Tool_Click);
            // 
            // menuView_FullScreen
            // 
            this.menuView_FullScreen.Enabled = false;
            this.menuView_FullScreen.Image = ((System.Drawing.Image)(resources.GetObject("menuView_FullScreen.Image")));
            this.menuView_FullScreen.Name = "menuView_FullScreen";
            this.menuView_FullScreen.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F)));
            this.menuView_FullScreen.Size = new System.Drawing.Size(207, 22);
            this.menuView_FullScreen.Text = "全屏显示(&U)";
            this.menuView_FullScreen.Click += new System.EventHandler(this.menuView_FullScreen_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(204, 6);
            // 
            // menuView_Property
            // 
            this.menuView_Property.Enabled = false;
            this.menuView_Property.Image = ((System.Drawing.Image)(resources.GetObject("menuView_Property.Image")));
            this.menuView_Property.Name = "menuView_Property";
            this.menuView_Property.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F4)));
            this.menuView_Property.Size = new System.Drawing.Size(207, 22);
            this.menuView_Property.Text = "属性页(&Y)";
            this.menuView_Property.Click += new System.EventHandler(this.menuView_Property_Click);
            // 
            // menuBuild
            // 
            this.menuBuild.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBuild_CompileAndLink,
            this.menuBuild_Run,
            this.toolStripSeparator11,
            this.menuBuild_Debug});
            this.menuBuild.Name = "menuBuild";
            this.menuBuild.Size = new System.Drawing.Size(59, 20);
            this.menuBuild.Text = "生成(&B)";
            // 
            // menuBuild_CompileAndLink
            // 
            this.menuBuild_CompileAndLink.Enabled = false;
            this.menuBuild_CompileAndLink.Image = ((System.Drawing.Image)(resources.GetObject("menuBuild_CompileAndLink.Image")));
            this.menuBuild_CompileAndLink.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuBuild_CompileAndLink.Name = "menuBuild_CompileAndLink";
            this.menuBuild_CompileAndLink.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.menuBuild_CompileAndLink.Size = new System.Drawing.Size(165, 22);
            this.menuBuild_CompileAndLink.Text = "编译并链接(&A)";
            this.menuBuild_CompileAndLink.Click += new System.EventHandler(this.menuBuild_CompileAndLink_Click);
            // 
            // menuBuild_Run
            // 
            this.menuBuild_Run.Enabled = false;
            this.menuBuild_Run.Image = ((System.Drawing.Image)(resources.GetObject("menuBuild_Run.Image")));
            this.menuBuild_Run.Name = "menuBuild_Run";
            this.menuBuild_Run.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.menuBuild_Run.Size = new System.Drawing.Size(165, 22);
            this.menuBuild_Run.Text = "运行(&R)";
            this.menuBuild_Run.Click += new System.EventHandler(this.menuBuild_Run_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(162, 6);
            // 
            // menuBuild_Debug
            // 
            this.menuBuild_Debug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBuild_Debug_Debug});
            this.menuBuild_Debug.Name = "menuBuild_Debug";
            this.menuBuild_Debug.Size = new System.Drawing.Size(165, 22);
            this.menuBuild_Debug.Text = "调试(&D)";
            // 
            // menuBuild_Debug_Debug
            // 
            this.menuBuild_Debug_Debug.Image = ((System.Drawing.Image)(resources.GetObject("menuBuild_Debug_Debug.Image")));
            this.menuBuild_Debug_Debug.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.menuBuild_Debug_Debug.Name = "menuBuild_Debug_Debug";
            this.menuBuild_Debug_Debug.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.menuBuild_Debug_Debug.Size = new System.Drawing.Size(243, 22);
            this.menuBuild_Debug_Debug.Text = "启动 Debug 载入程序(&D)";
            this.menuBuild_Debug_Debug.Click += new System.EventHandler(this.menuBuild_Debug_Debug_Click);
            // 
            // menuTool
            // 
            this.menuTool.Name = "menuTool";
            this.menuTool.Size = new System.Drawing.Size(59, 20);
            this.menuTool.Text = "工具(&T)";
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelp_Topic,
            this.menuHelp_StartPage,
            this.toolStripSeparator12,
            this.menuHelp_About});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(59, 20);
            this.menuHelp.Text = "帮助(&H)";
            // 
            // menuHelp_Topic
            // 
            this.menuHelp_Topic.Image = ((System.Drawing.Image)(resources.GetObject("menuHelp_Topic.Image")));
            this.menuHelp_Topic.Name = "menuHelp_Topic";
            this.menuHelp_Topic.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuHelp_Topic.Size = new System.Drawing.Size(238, 22);
            this.menuHelp_Topic.Text = "帮助主题(&T)...";
            this.menuHelp_Topic.Click += new System.EventHandler(this.menuHelp_Topic_Click);
            // 
            // menuHelp_StartPage
            // 
            this.menuHelp_StartPage.Image = ((System.Drawing.Image)(resources.GetObject("menuHelp_StartPage.Image")));
            this.menuHelp_StartPage.Name = "menuHelp_StartPage";
            this.menuHelp_StartPage.Size = new System.Drawing.Size(238, 22);
            this.menuHelp_StartPage.Text = "显示启始页(&S)";
            this.menuHelp_StartPage.Visible = false;
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(235, 6);
            // 
            // menuHelp_About
            // 
            this.menuHelp_About.Name = "menuHelp_About";
            this.menuHelp_About.Size = new System.Drawing.Size(238, 22);
            this.menuHelp_About.Text = "关于 Fly Studio Editor(&A)...";
            this.menuHelp_About.Click += new System.EventHandler(this.menuHelp_About_Click);
            // 
            // menu_outFullScreen
            // 
            this.menu_outFullScreen.Name = "menu_outFullScreen";
            this.menu_outFullScreen.Size = new System.Drawing.Size(83, 20);
            this.menu_outFullScreen.Text = "退出全屏(&O)";
            this.menu_outFullScreen.Visible = false;
            this.menu_outFullScreen.Click += new System.EventHandler(this.menu_outFullScreen_Click);
            // 
            // mainTools
            // 
            this.mainTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolbar_Open,
            this.toolbar_Save,
            this.toolbar_SaveAll,
            this.toolStripSeparator13,
            this.toolbar_Cut,
            this.toolbar_Copy,
            this.toolbar_Paste,
            this.toolStripSeparator14,
            this.toolbar_Undo,
            this.toolbar_Redo,
            this.toolStripSeparator15,
            this.toolbar_Run,
            this.toolStripSeparator16,
            this.toolbar_FindText,
            this.toolbar_Find,
            this.toolStripSeparator17,
            this.toolbar_ViewMessage,
            this.toolbar_ViewOutPut,
            this.toolbar_ViewProperty});
            this.mainTools.Location = new System.Drawing.Point(0, 24);
            this.mainTools.Name = "mainTools";
            this.mainTools.Size = new System.Drawing.Size(630, 25);
            this.mainTools.TabIndex = 2;
            this.mainTools.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbar_NewCFile,
            this.toolbar_NewASMFile});
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripButton1.Text = "新建";
            // 
            // toolbar_NewCFile
            // 
            this.toolbar_NewCFile.Name = "toolbar_NewCFile";
            this.toolbar_NewCFile.Size = new System.Drawing.Size(148, 22);
            this.toolbar_NewCFile.Text = "C 源文件(&C)";
            this.toolbar_NewCFile.Click += new System.EventHandler(this.menuFile_New_C_Click);
            // 
            // toolbar_NewASMFile
            // 
            this.toolbar_NewASMFile.Name = "toolbar_NewASMFile";
            this.toolbar_NewASMFile.Size = new System.Drawing.Size(148, 22);
            this.toolbar_NewASMFile.Text = "ASM 源文件(&A)";
            this.toolbar_NewASMFile.Click += new System.EventHandler(this.menuFile_New_ASM_Click);
            // 
            // toolbar_Open
            // 
            this.toolbar_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_Open.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Open.Image")));
            this.toolbar_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_Open.Name = "toolbar_Open";
            this.toolbar_Open.Size = new System.Drawing.Size(23, 22);
            this.toolbar_Open.Text = "打开";
            this.toolbar_Open.Click += new System.EventHandler(this.menuFile_Open_Click);
            // 
            // toolbar_Save
            // 
            this.toolbar_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_Save.Enabled = false;
            this.toolbar_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Save.Image")));
            this.toolbar_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_Save.Name = "toolbar_Save";
            this.toolbar_Save.Size = new System.Drawing.Size(23, 22);
            this.toolbar_Save.Text = "保存";
            this.toolbar_Save.Click += new System.EventHandler(this.menuFile_Save_Click);
            // 
            // toolbar_SaveAll
            // 
            this.toolbar_SaveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_SaveAll.Enabled = false;
            this.toolbar_SaveAll.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_SaveAll.Image")));
            this.toolbar_SaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_SaveAll.Name = "toolbar_SaveAll";
            this.toolbar_SaveAll.Size = new System.Drawing.Size(23, 22);
            this.toolbar_SaveAll.Text = "保存全部";
            this.toolbar_SaveAll.Click += new System.EventHandler(this.menuFile_SavaAll_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbar_Cut
            // 
            this.toolbar_Cut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_Cut.Enabled = false;
            this.toolbar_Cut.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Cut.Image")));
            this.toolbar_Cut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_Cut.Name = "toolbar_Cut";
            this.toolbar_Cut.Size = new System.Drawing.Size(23, 22);
            this.toolbar_Cut.Text = "剪切";
            this.toolbar_Cut.Click += new System.EventHandler(this.menuEdit_Cut_Click);
            // 
            // toolbar_Copy
            // 
            this.toolbar_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_Copy.Enabled = false;
            this.toolbar_Copy.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Copy.Image")));
            this.toolbar_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_Copy.Name = "toolbar_Copy";
            this.toolbar_Copy.Size = new System.Drawing.Size(23, 22);
            this.toolbar_Copy.Text = "复制";
            this.toolbar_Copy.Click += new System.EventHandler(this.menuEdit_Copy_Click);
            // 
            // toolbar_Paste
            // 
            this.toolbar_Paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_Paste.Enabled = false;
            this.toolbar_Paste.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Paste.Image")));
            this.toolbar_Paste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_Paste.Name = "toolbar_Paste";
            this.toolbar_Paste.Size = new System.Drawing.Size(23, 22);
            this.toolbar_Paste.Text = "粘贴";
            this.toolbar_Paste.Click += new System.EventHandler(this.menuEdit_Paste_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbar_Undo
            // 
            this.toolbar_Undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_Undo.Enabled = false;
            this.toolbar_Undo.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Undo.Image")));
            this.toolbar_Undo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_Undo.Name = "toolbar_Undo";
            this.toolbar_Undo.Size = new System.Drawing.Size(23, 22);
            this.toolbar_Undo.Text = "撤消";
            this.toolbar_Undo.Click += new System.EventHandler(this.menuEdit_Undo_Click);
            // 
            // toolbar_Redo
            // 
            this.toolbar_Redo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_Redo.Enabled = false;
            this.toolbar_Redo.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Redo.Image")));
            this.toolbar_Redo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_Redo.Name = "toolbar_Redo";
            this.toolbar_Redo.Size = new System.Drawing.Size(23, 22);
            this.toolbar_Redo.Text = "重复";
            this.toolbar_Redo.Click += new System.EventHandler(this.menuEdit_Redo_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbar_Run
            // 
            this.toolbar_Run.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_Run.Enabled = false;
            this.toolbar_Run.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Run.Image")));
            this.toolbar_Run.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_Run.Name = "toolbar_Run";
            this.toolbar_Run.Size = new System.Drawing.Size(23, 22);
            this.toolbar_Run.Text = "执行程序";
            this.toolbar_Run.Click += new System.EventHandler(this.menuBuild_Run_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbar_FindText
            // 
            this.toolbar_FindText.Name = "toolbar_FindText";
            this.toolbar_FindText.Size = new System.Drawing.Size(121, 25);
            this.toolbar_FindText.ToolTipText = "查找内容";
            this.toolbar_FindText.TextChanged += new System.EventHandler(this.toolbar_FindText_TextChanged);
            // 
            // toolbar_Find
            // 
            this.toolbar_Find.Enabled = false;
            this.toolbar_Find.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_Find.Image")));
            this.toolbar_Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_Find.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar_Find.Name = "toolbar_Find";
            this.toolbar_Find.Size = new System.Drawing.Size(23, 25);
            this.toolbar_Find.ToolTipText = "查找";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbar_ViewMessage
            // 
            this.toolbar_ViewMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_ViewMessage.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_ViewMessage.Image")));
            this.toolbar_ViewMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_ViewMessage.Name = "toolbar_ViewMessage";
            this.toolbar_ViewMessage.Size = new System.Drawing.Size(23, 22);
            this.toolbar_ViewMessage.Text = "显示信息列表";
            this.toolbar_ViewMessage.Click += new System.EventHandler(this.menuView_Message_Click);
            // 
            // toolbar_ViewOutPut
            // 
            this.toolbar_ViewOutPut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_ViewOutPut.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_ViewOutPut.Image")));
            this.toolbar_ViewOutPut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_ViewOutPut.Name = "toolbar_ViewOutPut";
            this.toolbar_ViewOutPut.Size = new System.Drawing.Size(23, 22);
            this.toolbar_ViewOutPut.Text = "显示输出窗口";
            this.toolbar_ViewOutPut.Click += new System.EventHandler(this.menuView_Output_Click);
            // 
            // toolbar_ViewProperty
            // 
            this.toolbar_ViewProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbar_ViewProperty.Image = ((System.Drawing.Image)(resources.GetObject("toolbar_ViewProperty.Image")));
            this.toolbar_ViewProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbar_ViewProperty.Name = "toolbar_ViewProperty";
            this.toolbar_ViewProperty.Size = new System.Drawing.Size(23, 22);
            this.toolbar_ViewProperty.Text = "显示属性";
            this.toolbar_ViewProperty.Click += new System.EventHandler(this.menuView_Property_Click);
            // 
            // mainDock
            // 
            this.mainDock.ActiveAutoHideContent = null;
            this.mainDock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainDock.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.mainDock.Location = new System.Drawing.Point(0, 49);
            this.mainDock.Name = "mainDock";
            this.mainDock.Size = new System.Drawing.Size(630, 382);
            this.mainDock.TabIndex = 3;
            this.mainDock.ActiveContentChanged += new System.EventHandler(this.mainDock_ActiveContentChanged);
            this.mainDock.ActiveDocumentChanged += new System.EventHandler(this.mainDock_ActiveDocumentChanged);
            this.mainDock.ContentRemoved += new System.EventHandler<WeifenLuo.WinFormsUI.Docking.DockContentEventArgs>(this.mainDock_ContentRemoved);
            // 
            // openCD
            // 
            this.openCD.Filter = "源文件(*.asm;*.c;*.h)|*.asm;*.c;*.h|ASM File(*.asm)|*.asm|C File(*.c)|*.c|C Head File(*.h)|*.h";
            // 
            // saveCD
            // 
            this.saveCD.DefaultExt = "asm";
            this.saveCD.Filter = "ASM File(*.asm)|*.asm|C File(*.c)|*.c|C Head File(*.h)|*.h";
            // 
            // printCD
            // 
            this.printCD.UseEXDialog = true;
            // 
            // mainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 453);
            this.Controls.Add(this.mainDock);
            this.Controls.Add(this.mainTools);
            this.Controls.Add(this.mainStatus);
            this.Controls.Add(this.mainMenus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenus;
            this.Name = "mainForm";
            this.Text = "FsEditor";
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.mainForm_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Resize += new System.EventHandler(this.mainForm_Resize);
            this.mainStatus.ResumeLayout(false);
            this.mainStatus.PerformLayout();
            this.mainMenus.ResumeLayout(false);
            this.mainMenus.PerformLayout();
            this.mainTools.ResumeLayout(false);
            this.mainTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip mainTools;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuBuild;
        private System.Windows.Forms.ToolStripMenuItem menuTool;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuFile_New;
        private System.Windows.Forms.ToolStripMenuItem menuFile_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuFile_RecentlyFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menuFile_Exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem menuView_Message;
        private System.Windows.Forms.ToolStripMenuItem menuView_Output;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem menuView_Tool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem menuBuild_Debug;
        private System.Windows.Forms.ToolStripMenuItem menuHelp_Topic;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem menuHelp_About;
        private System.Windows.Forms.ToolStripMenuItem menuHelp_StartPage;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem toolbar_NewCFile;
        private System.Windows.Forms.ToolStripMenuItem toolbar_NewASMFile;
        private System.Windows.Forms.ToolStripButton toolbar_Open;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripComboBox toolbar_FindText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolbar_ViewMessage;
        private System.Windows.Forms.ToolStripButton toolbar_ViewOutPut;
        private System.Windows.Forms.ToolStripButton toolbar_ViewProperty;
        private System.Windows.Forms.ToolStripMenuItem menuFile_New_C;
        private System.Windows.Forms.ToolStripMenuItem menuFile_New_ASM;
        public System.Windows.Forms.StatusStrip mainStatus;
        public System.Windows.Forms.MenuStrip mainMenus;
        public System.Windows.Forms.ToolStripStatusLabel mainStatusMessage;
        public System.Windows.Forms.ToolStripStatusLabel mainStatusInfo;
        public System.Windows.Forms.ToolStripMenuItem menuFile_Close;
        public System.Windows.Forms.ToolStripMenuItem menuFile_Save;
        public System.Windows.Forms.ToolStripMenuItem menuFile_SaveAs;
        public System.Windows.Forms.ToolStripMenuItem menuFile_SavaAll;
        public System.Windows.Forms.ToolStripMenuItem menuFile_Print;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_Undo;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_Redo;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_Cut;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_Copy;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_Paste;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_Del;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_SelectAll;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_FindAndReplace;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_Goto;
        public System.Windows.Forms.ToolStripMenuItem menuView_FullScreen;
        public System.Windows.Forms.ToolStripMenuItem menuView_Property;
        public System.Windows.Forms.ToolStripMenuItem menuBuild_CompileAndLink;
        public System.Windows.Forms.ToolStripMenuItem menuBuild_Run;
        public System.Windows.Forms.ToolStripMenuItem menuBuild_Debug_Debug;
        public System.Windows.Forms.ToolStripButton toolbar_Save;
        public System.Windows.Forms.ToolStripButton toolbar_SaveAll;
        public System.Windows.Forms.ToolStripButton toolbar_Cut;
        public System.Windows.Forms.ToolStripButton toolbar_Copy;
        public System.Windows.Forms.ToolStripButton toolbar_Paste;
        public System.Windows.Forms.ToolStripButton toolbar_Undo;
        public System.Windows.Forms.ToolStripButton toolbar_Redo;
        public System.Windows.Forms.ToolStripButton toolbar_Run;
        public System.Windows.Forms.ToolStripButton toolbar_Find;
        public System.Windows.Forms.OpenFileDialog openCD;
        public System.Windows.Forms.SaveFileDialog saveCD;
        public WeifenLuo.WinFormsUI.Docking.DockPanel mainDock;
        public System.Windows.Forms.ToolStripMenuItem menuEdit_FindNext;
        private System.Windows.Forms.ToolStripMenuItem menu_outFullScreen;
        private System.Windows.Forms.ToolStripMenuItem menuFile_New_CHead;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        public System.Windows.Forms.PrintDialog printCD;
    }
}
