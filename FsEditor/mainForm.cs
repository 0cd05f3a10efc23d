/*
 * Runs the editor's single main window, which holds source documents in a docking panel and sends
 * menu and toolbar commands to the active SourceFileDocument. At load it restores the dock layout,
 * window size, toolbar visibility, message-list settings and the recent-file menu, all from saved
 * settings. Documents are created in one of two ways: untitled, with a generated name, or loaded
 * from a path. Each gets default compiler and linker properties for its type. Menu enabled states
 * follow whether any document is open. On closing, the layout and settings are saved first, then
 * the user is asked about modified or never-saved documents. Shared state lives in
 * Properties.Settings (also written by every Resize), the recentFiles list, the fullInfo snapshot
 * used between entering and leaving full screen, and the Widgets file counters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ffEditor;
using ICSharpCode.TextEditor.Document;
using System.IO;
using System.Threading;

namespace FsEditor
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The static initializer runs the private constructor once, when the class is first used.
        /// Every caller therefore reaches this same form through Instance.
        /// </summary>
        private static mainForm _instance = new mainForm();     //静态字段，不会出现多个实例，确保该窗体类是唯一的。
        /// <summary>
        /// Holds the window and tool-pane state captured by menuView_FullScreen_Click, which
        /// menu_outFullScreen_Click reads back to undo full screen.
        /// </summary>
        private FullInfo fullInfo = new FullInfo();
        /// <summary>
        /// Filled from storage in mainForm_Load and added to by the path-based CreateSourceFile.
        /// Each entry also gets a menu item through AddRecentFileMenu.
        /// </summary>
        private RecentFile recentFiles = new RecentFile();
        /// <summary>
        /// Private, so Instance is the only way to get the form.
        /// </summary>
        private mainForm()
        {
             InitializeComponent();
        }

        public static mainForm Instance
        {
            get
            {
                return _instance;
            }

        }


        /// <summary>
        /// 加载主窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainForm_Load(object sender, EventArgs e)
        {
            // The startup form is shown as an owned splash. Refresh forces it to repaint, because
            // the UI thread stays busy in this handler until it returns.
            startupForm startup = startupForm.Instance;
            startup.Show(this);
            startup.startupMessage.Text = "正在加载窗口布局配置...";
            startup.Refresh();

            // If the layout file is missing, or LoadFromXml throws, the message and output panes
            // are docked at the bottom. The property pane is not shown in either fallback branch.
            if (File.Exists(Widgets.DockConfigFile))
            {
                try
                {
                    // GetContentFromPersistString turns each persisted name back into the matching
                    // singleton tool window.
                    mainDock.LoadFromXml(Widgets.DockConfigFile, new DeserializeDockContent(GetContentFromPersistString));
                }
                catch (Exception)
                {
                    messageForm.Instance.Show(mainDock, DockState.DockBottom);
                    outputForm.Instance.Show(mainDock, DockState.DockBottom);
                }
            }
            else
            {
               
                messageForm.Instance.Show(mainDock, DockState.DockBottom);
                outputForm.Instance.Show(mainDock, DockState.DockBottom);
            }


            Properties.Settings.Default.Reload();   //丢弃窗体初始化时 mainForm_Resize 写入的尺寸
            // A stored value of 0 means the last session ended in the normal state, so the saved
            // width and height are applied. Any other value maximizes the window instead.
            if (Properties.Settings.Default.mainForm_isMaxSize == 0)
            {
                this.Size = new System.Drawing.Size(Properties.Settings.Default.mainForm_width, Properties.Settings.Default.mainForm_height);
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }
            // The toolbar flag is stored as an int, and Convert.ToBoolean treats any nonzero value
            // as true. The menu check is set to the same value so the toggle in
            // menuView_Tool_Click starts out consistent.
            mainTools.Visible= Convert.ToBoolean(Properties.Settings.Default.mainForm_mainTools);
            menuView_Tool.Checked = Convert.ToBoolean(Properties.Settings.Default.mainForm_mainTools);


            // Restores widths for message-list columns 1 and 2, and the error and warning filter
            // checks from stored ints. This assumes the list has at least three columns.
            messageForm.Instance.messageList.Columns[1].Width=Properties.Settings.Default.message_list_line_width;
            messageForm.Instance.messageList.Columns[2].Width = Properties.Settings.Default.message_list_content_width;
            messageForm.Instance.messageTool_Error.Checked = Convert.ToBoolean(Properties.Settings.Default.messageTool_errorCheckState);
            messageForm.Instance.messageTool_Warnning.Checked = Convert.ToBoolean(Properties.Settings.Default.messageTool_warnningCheckState);

            // Reads the stored list and creates one "recent files" menu entry per item, in stored
            // order.
            recentFiles.Load();
            foreach (RecentFileItem item in recentFiles)
                AddRecentFileMenu(item);

            // Both the toolbar find button and the F3 menu item are wired here to findForm's
            // find-next handler, rather than in the designer. Their enabled state is controlled by
            // EnableMenu and toolbar_FindText_TextChanged.
            toolbar_Find.Click += new EventHandler(findForm.Instance.btfindNext_Click);
            menuEdit_FindNext.Click += new EventHandler(findForm.Instance.btfindNext_Click);

            
            // Calls the Resize handler directly so the restored size and state go back into
            // settings. It also gives the status message its 70% share of the status strip.
            mainForm_Resize(sender, new EventArgs());
            

            //加载完成
            startup.startupMessage.Text = "正在启动主窗口...";
            startup.Refresh();
            // Blocks the UI thread for two seconds so the splash stays visible. The closing text
            // set next is left on the same startupForm singleton that menuHelp_About_Click shows
            // again later.
            System.Threading.Thread.Sleep(2000);
            startup.startupMessage.Text = "感谢您使用 FlyStudio Editor 1.0.4(beta)";
            startup.Hide();
        }

        /// <summary>
        /// 获取窗口实例
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private IDockContent GetContentFromPersistString(string str)
        {
            // Compares the persisted string with each tool window's full type name. Any other
            // string, including saved source-document entries, gets no content back.
            if (str == typeof(messageForm).ToString())
                return messageForm.Instance;

            if (typeof(outputForm).ToString() == str)
                return outputForm.Instance;

            if (typeof(propertyForm).ToString() == str)
                return propertyForm.Instance;

            return null;
        }

        /// <summary>
        /// 帮助主题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuHelp_Topic_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file is given as a relative name, so it is looked up relative to the
                // current working directory. Any failure to start it is shown in an information
                // box instead of propagating.
                System.Diagnostics.Process.Start("FsASMHelp.chm");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "找不到帮助文件", MessageBoxButtons.OK,
                       MessageBoxIcon.Information);
            }
        }      

        /// <summary>
        /// 新建C 文件代码文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void menuFile_New_C_Click(object sender, EventArgs e)
        {
            // Creates an untitled C document; the generated name comes from Widgets.CFileCount.
            CreateSourceFile(SourceFileType.C);
        }
        /// <summary>
        /// 新建C头文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFile_New_CHead_Click(object sender, EventArgs e)
        {
            // Creates an untitled header document. It uses the same counter as C files.
            CreateSourceFile(SourceFileType.CHead);
        }

       
        /// <summary>
        /// 启用所有相关控件,设置有关菜单，工具栏和状态栏以及窗体标题
        /// </summary>
        private void EnableMenu(bool value)
        {
            //工具栏，菜单
            //File
            menuFile_Print.Enabled = value;
            // Only file, view, find and goto commands are switched here. Paste follows the
            // clipboard in the callers, and the compile and run items are turned off separately in
            // mainDock_ContentRemoved.
            menuFile_SavaAll.Enabled = value;
            toolbar_SaveAll.Enabled = value;
            menuFile_Save.Enabled = value;
            toolbar_Save.Enabled = value;
            menuFile_SaveAs.Enabled = value;
            menuFile_Close.Enabled = value;
           //View
            menuView_Property.Enabled = value;
            menuView_FullScreen.Enabled = value;

            //Tool
            toolbar_Find.Enabled = value;

            //Edit
            menuEdit_FindNext.Enabled = value;
            menuEdit_FindAndReplace.Enabled = value;
            menuEdit_Goto.Enabled = value;
          
        }

        /// <summary>
        /// 新建ASM 源文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void menuFile_New_ASM_Click(object sender, EventArgs e)
        {
            CreateSourceFile(SourceFileType.ASM);
        }

        /// <summary>
        /// 建立代码文档
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <param name="type">文档类型</param>
        private SourceFileDocument CreateSourceFile(String filename,SourceFileType type)
        {
            // Opens an existing file as a document. It uses the same per-type compiler and linker
            // defaults as the untitled overload, but takes the name and directory from the given
            // path and marks the document as not temporary.
            SourceFileDocument srcDocument= new SourceFileDocument(type);

            //设置文档默认的属性
            CompileFile f = new CompileFile();
            switch (type)
            {
                case SourceFileType.C:
                    {
                        f.Compiler = "Borland Turbo C 2.0";
                        f.FileType = "C";
                        f.Linker = "Borland Turbo Link 2.0";
                        f.OutputFileType = "EXE 可执行文件";
                    } break;
                case SourceFileType.ASM:
                    {
                        f.Compiler = "Microsoft MASM 5.0";
                        f.FileType = "ASM";
                        f.Linker = "Microsoft Link 5.0";
                        f.OutputFileType = "EXE 可执行文件";
                    } break;
                case SourceFileType.CHead:
                    {
                        f.Compiler = "";
                        f.FileType = "CHead";
                        f.Linker = "";
                        f.OutputFileType = "";
                    } break;
            }
            // Only the file name is lowercased; the directory keeps its case. For example,
            // "D:\Src\Main.ASM" gives FileName "main.asm" and OutputDir "D:\Src". IsDocumentOpened
            // later rebuilds the full path from these two parts.
            f.FileName = Path.GetFileName(filename).ToLower();
            f.OutputDir = Path.GetDirectoryName(filename);

            //将属性添加到代码文档 
            srcDocument.File = f;


            //在属性窗口中显示文档的文件属性
            propertyForm.Instance.File = srcDocument.File;

            
            // The window title always shows the lowercased file name.
            this.Text = f.FileName+" - FsEditor";

            //在标签栏上的提示是文件名
            srcDocument.ToolTipText = filename;

           //设置文档标记
            srcDocument.IsTempFile = false;

            // The text is loaded first and IsModify is then reset, so the freshly loaded document
            // starts out unmodified.
            srcDocument.sourceEditor.LoadFile(filename);
            srcDocument.IsModify = false;
            //记录到最近的文件
            if (!recentFiles.Exists(delegate(RecentFileItem i) { return i.FileName == filename; }))
            {
                // A path is added to the recent list and menu only when no item has exactly the
                // same string, so the match is case-sensitive.
                RecentFileItem item = new RecentFileItem();
                item.FileName = filename;
                item.FileType = type;
                recentFiles.Add(item);
                AddRecentFileMenu(item);
            }
            //启用剪贴板拷贝菜单
            menuEdit_Paste.Enabled = Clipboard.ContainsText();
            // Any opened document enables the document-related commands.
            EnableMenu(true);
            //显示新窗口，之后才可以在编辑器中设置显示的语法方案等
            srcDocument.Show(mainDock);
            // The tab text is set after Show. GetFileName on a name that is already bare returns
            // it unchanged.
            srcDocument.Text = Path.GetFileName(f.FileName);

            //现在将相关的监测过程加上，防止源文件在其它地方被修改
            srcDocument.Watching();

            // The caller gets the shown, watched document.
            return srcDocument;
        }

        /// <summary>
        /// 在“最近的文件”菜单中加入一个文件
        /// </summary>
        /// <param name="item"></param>
        private void AddRecentFileMenu(RecentFileItem item)
        {
            // The menu text is the full path, and Tag keeps the item so the click handler can
            // recover its path and type.
            ToolStripMenuItem menu = new ToolStripMenuItem(item.FileName);
            menu.Tag = item;
            menu.Click += new EventHandler(menuFile_RecentlyFile_Item_Click);
            menuFile_RecentlyFile.DropDownItems.Add(menu);
        }

        /// <summary>
        /// 打开最近的文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFile_RecentlyFile_Item_Click(object sender, EventArgs e)
        {
            // A missing file only produces a message; its entry stays in the menu and the list. An
            // already open file is activated by IsDocumentOpened instead of being loaded twice.
            RecentFileItem item = (RecentFileItem)((ToolStripMenuItem)sender).Tag;
            if (!File.Exists(item.FileName))
                MessageBox.Show(string.Format("找不到文件‘{0}’，\n它可能已被删除或更名。", item.FileName), "打开", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else if (!IsDocumentOpened(item.FileName.ToLower()))
                CreateSourceFile(item.FileName, item.FileType);
        }

        /// <summary>
        /// 检查一个文件是否已经打开了
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool IsDocumentOpened(String filename)
        {
            // Expects the caller to pass a lowercased path. Each document's path is rebuilt from
            // OutputDir, a backslash and FileName, normalized with GetFullPath and lowercased
            // before comparing. Every document is cast to SourceFileDocument.
            foreach (IDockContent content in mainDock.Documents)
            {
                SourceFileDocument doc = (SourceFileDocument)content;
                // For an untitled document OutputDir is empty, so the path is "\noname0.c", which
                // GetFullPath resolves against the root of the current drive.
                String name = Path.GetFullPath(doc.File.OutputDir + "\\" + doc.File.FileName);
                if (name.ToLower() == filename)
                {
                    // A match is brought to the front as a side effect, which is why callers treat
                    // true as "nothing more to do".
                    doc.Activate();
                    return true;    
                }
            }

            // No open document has this path.
            return false;
        }
  
        /// <summary>
        /// 新建代码文档
        /// </summary>
        /// <param name="type">文档类型</param>
        public SourceFileDocument CreateSourceFile(SourceFileType type)
        {
            // Creates an unsaved document with a generated name. No file is read and no file
            // watching is started.
            SourceFileDocument srcDocument= new SourceFileDocument(type);

            //设置文档默认的属性
            CompileFile f = new CompileFile();
            switch (type)
            {
                case SourceFileType.C:
                    {
                        f.Compiler = "Borland Turbo C 2.0";
                        // C and header files share CFileCount. Starting from 0, a new C file
                        // becomes noname0.c and a following header becomes noname1.h, leaving the
                        // counter at 2.
                        f.FileName = "noname"+Widgets.CFileCount+".c";
                        f.FileType = "C";
                        f.Linker = "Borland Turbo Link 2.0";
                        Widgets.CFileCount++;
                        f.OutputFileType = "EXE 可执行文件";
                    } break;
                case SourceFileType.ASM:
                    {
                        f.Compiler = "Microsoft MASM 5.0";
                        // ASM files use their own counter, so noname0.asm can exist alongside
                        // noname0.c.
                        f.FileName = "noname" + Widgets.ASMFileCount + ".asm";
                        f.FileType = "ASM";
                        f.Linker = "Microsoft Link 5.0";
                        f.OutputFileType = "EXE 可执行文件";

                        Widgets.ASMFileCount++;
                    } break;
                case SourceFileType.CHead:
                    {
                        f.Compiler = "";
                        f.FileName = "noname" + Widgets.CFileCount + ".h";
                        f.FileType = "CHead";
                        f.Linker = "";
                        f.OutputFileType = "";
                        Widgets.CFileCount++;
                    } break;

            }
            // An empty OutputDir together with IsTempFile marks the document as never saved.
            // mainForm_FormClosing relies on this to list it by bare name.
            f.OutputDir ="";
            //将属性添加到代码文档 
            srcDocument.File = f;
            
            
            // The title shows the generated name until the document is saved under another one.
            this.Text = f.FileName + " - FsEditor";

            //在属性窗口中显示文档的文件属性
            propertyForm.Instance.File = srcDocument.File;

            //在标签栏上的提示是文件名
            srcDocument.ToolTipText = f.FileName;

            //设置文档标记
            srcDocument.IsTempFile = true;
            // A new empty document starts unmodified; IsTempFile alone puts it on the save prompt
            // at exit.
            srcDocument.IsModify = false;

            //启用剪贴板拷贝菜单
            menuEdit_Paste.Enabled = Clipboard.ContainsText();
          
            //启用所有菜单
            EnableMenu(true);
            //显示新窗口，之后才可以在编辑器中设置显示的语法方案等
            srcDocument.Show(mainDock);
            // The tab text is set after Show, the same way the path-based overload does it.
            srcDocument.Text = f.FileName;

            // Returned so callers can fill or adjust the new document.
            return srcDocument;
        }

        /// <summary>
        /// 窗体缩放事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainForm_Resize(object sender, EventArgs e)
        {
            // Width and height are stored on every resize, including while maximized.
            // mainForm_Load applies them only when isMaxSize is 0.
            Properties.Settings.Default.mainForm_width = this.Width;
            Properties.Settings.Default.mainForm_height = this.Height;
            // A minimized window matches neither branch, so the previous isMaxSize value is kept.
            if (this.WindowState == FormWindowState.Maximized)
            {
                Properties.Settings.Default.mainForm_isMaxSize = 1;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.mainForm_isMaxSize = 0;
            }

            // The message label takes 70% of the status strip. For example, with a 630-pixel strip
            // it is 441 wide, and the springing info label fills the rest.
            mainStatusMessage.Width = (int)(mainStatus.Width * 0.7);

        }
    
        /// <summary>
        /// 窗体自身或自带的Document显示窗体被删除事件，文档数为0是，使各菜单不可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainDock_ContentRemoved(object sender, DockContentEventArgs e)
        {
            // Fires for any removed content, tool panes included. Only when no documents remain
            // are the menus disabled, together with the compile and run items that EnableMenu does
            // not cover.
            if (mainDock.DocumentsCount == 0)
            {
                EnableMenu(false);
                menuBuild_CompileAndLink.Enabled = false;
                menuBuild_Run.Enabled = false;
                toolbar_Run.Enabled = false;
            }
        }

        /// <summary>
        /// 恢复原来的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuEdit_Undo_Click(object sender, EventArgs e)
        {
            // The document-count check guards against calling an editor when nothing is open. The
            // same guard is used by every edit command below.
            if (mainDock.DocumentsCount > 0)
            {
                GetActive().sourceEditor.Undo();
                
            }
        }

        /// <summary>
        /// 撤消之前的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuEdit_Redo_Click(object sender, EventArgs e)
        {
            if (mainDock.DocumentsCount > 0)
            {
                GetActive().sourceEditor.Redo();
            }
        }

        /// <summary>
        /// 剪切
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void menuEdit_Cut_Click(object sender, EventArgs e)
        {
            if (mainDock.DocumentsCount > 0)
            {
                // Cut, copy, paste, delete and select-all are passed to the text area's clipboard
                // handler, with the original sender and event arguments.
                GetActive().textControl.TextArea.ClipboardHandler.Cut(sender,e);
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void menuEdit_Copy_Click(object sender, EventArgs e)
        {
            if (mainDock.DocumentsCount > 0)
            {
                GetActive().textControl.TextArea.ClipboardHandler.Copy(sender, e);
            }
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void menuEdit_Paste_Click(object sender, EventArgs e)
        {
            if (mainDock.DocumentsCount > 0)
            {
                GetActive().textControl.TextArea.ClipboardHandler.Paste(sender, e);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuEdit_Del_Click(object sender, EventArgs e)
        {
            if (mainDock.DocumentsCount > 0)
            {
                GetActive().textControl.TextArea.ClipboardHandler.Delete(sender, e);
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuEdit_SelectAll_Click(object sender, EventArgs e)
        {
            if (mainDock.DocumentsCount > 0)
            {
                GetActive().textControl.TextArea.ClipboardHandler.SelectAll(sender, e);
            }
        }

        /// <summary>
        /// 打开已有代码文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFile_Open_Click(object sender, EventArgs e)
        {
            // If the chosen file is already open it is only activated.
            if (openCD.ShowDialog(this) == DialogResult.OK)
            {
                if (IsDocumentOpened(openCD.FileName.ToLower()))
                    return;

                // Maps the extension to a document type; any extension other than .c, .asm or .h
                // is treated as C.
                String ext = System.IO.Path.GetExtension(openCD.FileName).ToLower();
                SourceFileType fileType = SourceFileType.C;
                switch (ext)
                { 
                    case ".c":
                        {
                            fileType = SourceFileType.C;
                        }break;
                    case ".asm":
                        {
                            fileType = SourceFileType.ASM;
                        } break;
                    case ".h":
                        {
                            fileType = SourceFileType.CHead;
                        } break;
                    default:
                        {
                            fileType = SourceFileType.C;
                        } break;
                }

                CreateSourceFile(openCD.FileName,fileType);
            }
        }

        /// <summary>
        /// 保存代码文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFile_Save_Click(object sender, EventArgs e)
        {
            // Relies on the menu being disabled when no document is active; GetActive returns null
            // in that case.
            GetActive().Save();
        }

        /// <summary>
        /// 保存所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFile_SavaAll_Click(object sender, EventArgs e)
        {
            // Saves every open document, not just the active one.
            foreach (IDockContent content in mainDock.Documents)
            {
                ((SourceFileDocument)content).Save();
            }
        }


        /// <summary>
        /// 运行当前文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuBuild_Run_Click(object sender, EventArgs e)
        {
            // Runs the active document's program; enabled state is managed elsewhere.
            GetActive().Run();
        }

        /// <summary>
        /// 编译并链接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuBuild_CompileAndLink_Click(object sender, EventArgs e)
        {
            // Compiles and links the active document.
            GetActive().Compile();
        }

        
        /// <summary>
        /// 显示信息列表窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuView_Message_Click(object sender, EventArgs e)
        {
            // Shows the singleton message pane in the dock panel.
            messageForm.Instance.Show(mainDock);
        }

        /// <summary>
        /// 显示输出窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuView_Output_Click(object sender, EventArgs e)
        {
            // Shows the singleton output pane.
            outputForm.Instance.Show(mainDock);
        }

        /// <summary>
        /// 显示属性窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuView_Property_Click(object sender, EventArgs e)
        {
            // Shows the singleton property pane.
            propertyForm.Instance.Show(mainDock);
        }

        /// <summary>
        /// 当前窗口改变时，激发此事件，使相关菜单和工具按钮启用（不可用）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainDock_ActiveContentChanged(object sender, EventArgs e)
        {
            // Only disables. Enabling happens when a document is created or through
            // ChangeMainMenuStatus in mainDock_ActiveDocumentChanged.
            if (mainDock.ActiveDocument == null)
                EnableMenu(false);
        }

        /// <summary>
        /// 退出时提示保存文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Layout and settings are written before the save prompt, so they are stored even if
            // the user then cancels closing.
            mainDock.SaveAsXml(Widgets.DockConfigFile);
            Properties.Settings.Default.Save();

           //列出已修改或未保存过的文件
            savingForm saveFiles = savingForm.Instance;
            // The singleton dialog's list is cleared so entries from an earlier prompt do not
            // remain.
            saveFiles.list.Items.Clear();
            foreach (IDockContent content in mainDock.Documents)
            {
                SourceFileDocument doc = (SourceFileDocument)content;

                // Lists documents that are modified or were never saved. Unsaved ones appear by
                // bare name and saved ones by directory plus name. Tag keeps the document and
                // every entry starts checked.
                if((doc.IsModify)||(doc.IsTempFile))
                {
                    ListViewItem item = doc.IsTempFile ? new ListViewItem(doc.File.FileName) : new ListViewItem(doc.File.OutputDir + "\\" + doc.File.FileName);
                    saveFiles.list.Items.Add(item);
                    item.Tag = doc;
                    item.Checked = true;
                }
            }
            // With nothing to save, the form closes without a dialog. A Cancel result from the
            // dialog stops the close.
            if (saveFiles.list.Items.Count > 0)
            {
                saveFiles.ShowDialog(this);
                if (saveFiles.Result == DialogResult.Cancel)
                    e.Cancel = true;   
            }
        }

        
        /// <summary>
        /// 关闭当前文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFile_Close_Click(object sender, EventArgs e)
        {
            // Closes the active document. If it was the last one, mainDock_ContentRemoved disables
            // the menus.
            GetActive().Close();
        }

        /// <summary>
        /// 关闭程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFile_Exit_Click(object sender, EventArgs e)
        {
            // Goes through the normal close path, so FormClosing still saves layout and prompts.
            this.Close();
        }

        /// <summary>
        /// 转到
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuEdit_Goto_Click(object sender, EventArgs e)
        {
            // Opens the singleton goto dialog modally.
            gotoForm.Instance.ShowDialog(this);
            
        }

        /// <summary>
        /// 查找和替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuEdit_FindAndReplace_Click(object sender, EventArgs e)
        {
            if (mainDock.ActiveDocument != null)
            {
                //取出要查找的内容
                SourceFileDocument doc = GetActive();
                // The search box is filled with the current selection. With no selection, it gets
                // the word under the caret, or empty text if there is none.
                String sele = doc.textControl.SelectionManager.SelectedText;
                if (sele != string.Empty)
                {
                    findForm.Instance.txtfind.Text=sele;
                    
                }
                else
                {
                    // Looks up the caret's line segment and asks it for the word at the caret
                    // column.
                    TextWord t = doc.sourceEditor.Document.LineSegmentCollection[doc.textControl.Caret.Line].GetWord(doc.textControl.Caret.Column);
                    findForm.Instance.txtfind.Text = t == null ? "" : t.Word;
                }
            }
            // The find window is shown without a modal loop, even when no document is active.
            findForm.Instance.Show();
            
        }

        private void mainDock_ActiveDocumentChanged(object sender, EventArgs e)
        {
            // Resets the find window's Start to 0 on every document switch.
            findForm.Instance.Start = 0;
            // May be null when the switch leaves no active document.
            SourceFileDocument doc = GetActive();
            if (doc != null)
            {      
                // The shared title, property, message and output windows are reloaded from values
                // the document stores itself, so they show the newly active document's data.
                doc.ChangeMainMenuStatus();
                this.Text = doc.File.FileName+" - FsEditor";
                propertyForm.Instance.File = doc.File;
                messageForm.Instance.Messages = doc.Messages;
                outputForm.Instance.txtOutput.Text = doc.OutputContent;
            }
        }

        /// <summary>
        /// 关于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuHelp_About_Click(object sender, EventArgs e)
        {
            // Reuses the splash singleton, with a flag telling it that it was opened from Help.
            startupForm.Instance.IsShowOnHelp = true;
            startupForm.Instance.Show(this);
        }

        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFile_SaveAs_Click(object sender, EventArgs e)
        {
            // Replaces the designer filter with one that adds a final "*.*" entry, so any
            // extension can be chosen.
            saveCD.Filter = "ASM File(*.asm)|*.asm|C File(*.c)|*.c|C Head File(*.h)|*.h|*.*|*.*";

            if (saveCD.ShowDialog(this) == DialogResult.OK)
            {
                // Saves the active document under the chosen path.
                GetActive().SaveAs(saveCD.FileName);

            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuFile_Print_Click(object sender, EventArgs e)
        {
            // Prints the active document.
            GetActive().PrintFile();
        }

        /// <summary>
        /// 获取活动窗口
        /// </summary>
        /// <returns></returns>
        public SourceFileDocument GetActive()
        {
            // Returns null when no document is active. It is a direct cast, so every document must
            // be a SourceFileDocument.
            return (SourceFileDocument)mainDock.ActiveDocument;
        }

        private void toolbar_FindText_TextChanged(object sender, EventArgs e)
        {
            // Copies the toolbar text into the find window's box. The find button is enabled only
            // when the text is non-empty and a document is active.
            if((toolbar_FindText.Text != string.Empty)&&(mainDock.ActiveDocument!=null))
            {
                findForm.Instance.txtfind.Text=toolbar_FindText.Text;
                toolbar_Find.Enabled = true;
            }
            else
            {
                 toolbar_Find.Enabled = false;
            }
           
        }

        private void menuView_Tool_Click(object sender, EventArgs e)
        {
            // Toggles visibility against the current check, makes the check follow it, and stores
            // 1 or 0 for mainForm_Load to read.
            mainTools.Visible=!menuView_Tool.Checked;
            menuView_Tool.Checked = mainTools.Visible;
            Properties.Settings.Default.mainForm_mainTools =Convert.ToInt32( mainTools.Visible);
        }

        private void menuView_FullScreen_Click(object sender, EventArgs e)
        {
            // Captures the toolbar, pane dock states and maximized flag before anything changes,
            // so menu_outFullScreen_Click can put them back.
            fullInfo.IsToolVisible = mainTools.Visible;
            fullInfo.MessageFormDockState = messageForm.Instance.DockState;
            fullInfo.OutputFormDockState = outputForm.Instance.DockState;
            fullInfo.PropertyFormDockState = propertyForm.Instance.DockState;
            fullInfo.IsMaxSize = this.WindowState == FormWindowState.Maximized;


            // Removes the border, hides the toolbar and all three panes, then maximizes.
            this.FormBorderStyle = FormBorderStyle.None;
            this.mainTools.Visible = false;

            messageForm.Instance.DockState = DockState.Hidden;
            outputForm.Instance.DockState = DockState.Hidden;
            propertyForm.Instance.DockState = DockState.Hidden;

            this.WindowState = FormWindowState.Maximized;

            // Makes the extra main-menu item the visible way back out of full screen.
            this.menu_outFullScreen.Visible = true;

            this.mainDock.Refresh();
            this.Refresh();
        }

        private void menu_outFullScreen_Click(object sender, EventArgs e)
        {
            // Restores the captured toolbar and pane states, sets the border back to Sizable, and
            // returns to the captured window state.
            this.mainTools.Visible = fullInfo.IsToolVisible;
            messageForm.Instance.DockState = fullInfo.MessageFormDockState;
            outputForm.Instance.DockState = fullInfo.OutputFormDockState;
            propertyForm.Instance.DockState = fullInfo.PropertyFormDockState;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            if (fullInfo.IsMaxSize)
                this.WindowState = FormWindowState.Maximized;
            else
                this.WindowState = FormWindowState.Normal;

            this.menu_outFullScreen.Visible = false;

            this.mainDock.Refresh();
            this.Refresh();
        }

        private void menuBuild_Debug_Debug_Click(object sender, EventArgs e)
        {
            // Debugging runs only when a document is active.
            SourceFileDocument doc = GetActive();
            if(doc!=null)
              doc.Debug();
        }

        private void mainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any drag; what is done with the data is decided in mainForm_DragDrop.
            e.Effect = DragDropEffects.All;

        }

        private void mainForm_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped non-empty text opens the singleton dialog modally with that content.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                string content = e.Data.GetData(DataFormats.Text, false).ToString();
                if (!string.IsNullOrEmpty(content))
                {
                    createByDropTextForm form = createByDropTextForm.Instance;
                    form.Content = content;
                    form.ShowDialog(this);
                }
            }
            else
            {
                // Otherwise the data is read as a file list, and a drop without one is ignored.
                string[] files = e.Data.GetData("FileDrop") as string[];
                if (files == null) return;
                foreach (string name in files)
                {
                    // Already open files are activated and skipped. The lowercased name is used
                    // only for that check, and the original path is passed on.
                    if (IsDocumentOpened(name.ToLower()))
                        continue;

                    String ext = System.IO.Path.GetExtension(name).ToLower();
                    switch (ext)
                    {
                        case ".c":
                            { CreateSourceFile(name, SourceFileType.C); }
                            break;
                        case ".asm":
                            { CreateSourceFile(name, SourceFileType.ASM); }
                            break;
                        case ".h":
                            { CreateSourceFile(name, SourceFileType.CHead); }
                            break;
                        case ".exe":
                            {
                                // Dropped .exe files are run through Widgets.Execute16Bit instead
                                // of being opened.
                                ffEditor.Widgets.Execute16Bit(name);
                            }
                            break;
                        // Files with any other extension are ignored.
                        default:
                            break;
                    }
                }
            }
           
             
        }
    }
}
