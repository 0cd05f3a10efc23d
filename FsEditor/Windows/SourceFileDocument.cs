/*
 * Hosts one C or assembly source file in a dockable editor tab and keeps the editor text, the file
 * on disk and the main window's menus in step. Saving goes through Save, which asks for a path
 * while the document is temporary and then writes through SaveAs. Watching points a
 * FileSystemWatcher at the saved path; its Changed, Renamed and Deleted handlers prompt the user
 * and then reload, rename or re-save. Compile saves first and then hands the file to a compiler
 * picked by file type, and Run and Debug copy the built exe into the bin folder and start it
 * through cmd.exe. Editing and clicking refresh the status bar and the enabled state of the main
 * menus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using ffEditor;
using ffEditor.Compiler;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using WeifenLuo.WinFormsUI.Docking;

namespace FsEditor
{
    /// <summary>
    /// A docked editor window for one source file, using the main, find, output, message and
    /// property window singletons.
    /// </summary>
    public class SourceFileDocument : DockContent
    {
        /// <summary>
        /// GUI 上的文本编辑控件
        /// </summary>
        public TextAreaControl textControl = null;

        /// <summary>
        /// 源文件的文件系统变化监视器
        /// </summary>
        private FileSystemWatcher _fileWatcher = null;

        /// <summary>
        /// 文档对应的文件信息
        /// </summary>
        private CompileFile _file = new CompileFile();

        /// <summary>
        /// 编辑后最近一次编译/汇编信息
        /// </summary>
        private MessageCollection _messages = null;

        /// <summary>
        /// 文档是否被编辑
        /// </summary>
        private bool _isModify = false;

        /// <summary>
        /// 文档是否为临时文档
        /// </summary>
        private bool _isTemp;

        #region Ctor

        public SourceFileDocument(SourceFileType type)
        {
            InitializeComponent();
            // These settings run after InitializeComponent, so they override the designer's
            // ShowEOLMarkers, ShowSpaces and ShowTabs values of true.
            sourceEditor.TextEditorProperties.ShowInvalidLines = false;
            sourceEditor.TextEditorProperties.ShowEOLMarker = false;
            sourceEditor.TextEditorProperties.ShowSpaces = false;
            sourceEditor.TextEditorProperties.ShowTabs = false;
            sourceEditor.TextEditorProperties.Font = new Font(new FontFamily("宋体"), 9);
            sourceEditor.Encoding = Encoding.GetEncoding("gb2312");
            sourceEditor.TextEditorProperties.IndentStyle = IndentStyle.Auto;

            // Must be assigned before BindEventHandler, which subscribes to events on
            // textControl's document and text area.
            textControl = sourceEditor.ActiveTextAreaControl;
            BindEventHandler();
            // Set last because the Type setter installs the syntax highlighting on the document
            // that now exists.
            Type = type;
        }

        #endregion

        #region Public

        /// <summary>
        /// 得到或设置文档对应文件的文件系统变化监视器
        /// </summary>
        public FileSystemWatcher FileWatcher
        {
            get { return _fileWatcher; }
            set { _fileWatcher = value; }
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        public void Save()
        {
            // Events are turned off so the write to disk does not raise a Changed prompt; SaveAs
            // turns them back on after it writes.
            if (_fileWatcher != null)
                _fileWatcher.EnableRaisingEvents = false;

            if (_isTemp)
            {
                // Only "c" and "asm" set a filter; any other type keeps whatever filter the shared
                // dialog last had.
                switch (File.FileType.ToLower())
                {
                    case "c":
                        mainForm.Instance.saveCD.Filter = "C File(*.c)|*.c";
                        break;
                    case "asm":
                        mainForm.Instance.saveCD.Filter = "ASM File(*.asm)|*.asm";
                        break;
                }
                mainForm.Instance.saveCD.Title = "保存 - " + File.FileName;

                if (mainForm.Instance.saveCD.ShowDialog() == DialogResult.OK)
                {
                    // This first SaveAs runs before FileName is updated, so it sets the tab title
                    // to the old name; the final SaveAs below writes the same chosen path again
                    // and corrects the title.
                    SaveAs(mainForm.Instance.saveCD.FileName);
                    File.FileName = Path.GetFileName(mainForm.Instance.saveCD.FileName);
                    File.OutputDir = Path.GetDirectoryName(mainForm.Instance.saveCD.FileName);
                    _isTemp = false;
                    // Watching starts only once the document has a real path, because the watcher
                    // needs OutputDir and FileName.
                    Watching();
                }
                else
                    return;
            }
            // For a named file, e.g. OutputDir "D:\src" and FileName "a.c", this writes
            // D:\src\a.c.
            SaveAs(File.OutputDir + "\\" + File.FileName);
        }

        /// <summary>
        /// 开始监视源文件的文件系统变化
        /// </summary>
        public void Watching()
        {
            // The handlers are attached only when the watcher is first created, so calling
            // Watching again after a rename does not subscribe them twice.
            if (_fileWatcher == null)
            {
                this._fileWatcher = new FileSystemWatcher();
                BindingWatchEvents();
            }
            _fileWatcher.EnableRaisingEvents = false;   //重新开始，新的文件名才生效
            _fileWatcher.SynchronizingObject = this;    //在界面线程上提示
            _fileWatcher.Filter = _file.FileName;
            _fileWatcher.Path = _file.OutputDir;
            _fileWatcher.IncludeSubdirectories = false;
            // Size changes trigger Changed, so any write by another program, or by SaveAs while
            // events are on, reaches _fileWatcher_Changed.
            _fileWatcher.NotifyFilter = NotifyFilters.Size | NotifyFilters.FileName | NotifyFilters.DirectoryName;
            _fileWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// 绑定源文件的文件系统变化监视器的文件变更事件
        /// </summary>
        private void BindingWatchEvents()
        {
            if (_fileWatcher != null)
            {
                _fileWatcher.Deleted += new FileSystemEventHandler(_fileWatcher_Deleted);
                _fileWatcher.Renamed += new RenamedEventHandler(_fileWatcher_Renamed);
                _fileWatcher.Changed += new FileSystemEventHandler(_fileWatcher_Changed);
            }
        }

        /// <summary>
        /// 当源文件的内容发生改变时，触发此事件
        /// </summary>
        /// <param name="e"></param>
        protected void _fileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            string path;
            // Answering No keeps the editor text unchanged, and the file on disk then differs from
            // the editor.
            if (MessageBox.Show(string.Format("文件‘{0}’在 fsEditor 外部被更改，\n是否更新内容？", e.FullPath), "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    // The file is read through a copy in the bin folder rather than directly; the
                    // copy is removed after reading.
                    path = Application.StartupPath + "\\bin\\_changing.txt";
                    System.IO.File.Copy(e.FullPath, path, true);
                    // Decoding uses sourceEditor.Encoding, the same encoding that SaveFile writes
                    // with.
                    textControl.TextArea.Text = System.IO.File.ReadAllText(path, sourceEditor.Encoding);
                    if (System.IO.File.Exists(path))
                        System.IO.File.Delete(path);
                }
                catch (Exception ex)
                {
                    // Any failure to copy, read or delete ends here; the editor keeps its previous
                    // text.
                    MessageBox.Show(string.Format("无法更新文件‘{0}’的内容：\n{1}", e.FullPath, ex.Message), "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 当源文件被更名时，触发此事件
        /// </summary>
        protected void _fileWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            MessageBox.Show(string.Format("文件‘{0}’在 fsEditor 外部被更名，\n按下[确定]将重新命名本文件。", e.OldFullPath));
            // The document takes the new name, and Watching then re-targets the watcher's Filter
            // to that name so later events still match.
            Renamed(e.FullPath);
            Watching();     //监视新的文件名
        }

        /// <summary>
        /// 重新给文档起名字
        /// </summary>
        /// <param name="fullpath">存储文件的完整路径</param>
        protected void Renamed(string fullpath)
        {
            try
            {
                _file.FileName = Path.GetFileName(fullpath);
                _file.OutputDir = Path.GetDirectoryName(fullpath);
                // The main window title follows the name only when this document is the active
                // one.
                if (mainForm.Instance.GetActive() == this)
                {
                    mainForm.Instance.Text = _file.FileName;
                }
                // The asterisk is kept if there are unsaved edits, matching the title format set
                // by DocumentChanged.
                this.Text = _file.FileName + (_isModify ? "*" : "");
                propertyForm.Instance.Refresh();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 当源文件被删除时，触发此事件
        /// </summary>
        protected void _fileWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            // Yes writes the editor text back to the same path, because _isTemp is still false. No
            // marks the document temporary so the next Save asks for a new path.
            if (MessageBox.Show(string.Format("文件‘{0}’在 fsEditor 外部被删除，\n是否重新保存？", e.FullPath), "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                Save();
            else
                _isTemp = true;
        }

        /// <summary>
        /// 将编辑器中的文本存为一个文件
        /// </summary>
        /// <param name="filename">存储编辑器中文本的文件路径</param>
        public void SaveAs(string filename)
        {
            // Disabled around the write so the editor's own save does not trigger the Changed
            // prompt; events are re-enabled only if a watcher exists.
            if (_fileWatcher != null)
                _fileWatcher.EnableRaisingEvents = false;
            sourceEditor.SaveFile(filename);
            // The asterisk is removed because the title is reset to the bare file name.
            this.Text = _file.FileName;
            _isModify = false;
            if (_fileWatcher != null)
                _fileWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// 打印当前文件
        /// </summary>
        public void PrintFile()
        {
            // The print dialog shares the main form's dialog and is bound to this editor's
            // PrintDocument before it is shown.
            mainForm.Instance.printCD.Document = this.sourceEditor.PrintDocument;
            if (mainForm.Instance.printCD.ShowDialog() == DialogResult.OK)
                mainForm.Instance.printCD.Document.Print();
        }

        /// <summary>
        /// 得到或设置文档是否为临时文档
        /// </summary>
        public bool IsTempFile
        {
            get { return _isTemp; }
            set { _isTemp = value; }
        }

        /// <summary>
        /// 得到或设置该文档对应的文件信息
        /// </summary>
        public CompileFile File
        {
            get { return _file; }
            set { _file = value; }
        }

        /// <summary>
        /// 得到或设置编辑后最近一次编译/汇编信息
        /// </summary>
        public MessageCollection Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }

        /// <summary>
        /// 编译文件
        /// </summary>
        /// <returns></returns>
        public bool Compile()
        {
            // Saving comes first so the compiler always reads what is in the editor, not an older
            // file on disk.
            outputForm.Instance.Show();
            this.Save();
            if (_isTemp)    //保存被取消，没有可编译的文件
                return false;
            // The compiler is chosen by the lower-cased file type; an unknown type gives null and
            // the method returns false without showing any messages.
            ICompiler compiler = CompileFactory.GetCompiler(_file.FileType.ToLower());

            if (compiler == null)
            {
                return false;
            }
            else
            {
                bool compiled = compiler.Compile(_file);
                // Messages and output are kept on the document and also pushed to the shared
                // output and message windows.
                _messages = compiler.Messages;
                _outputContent = compiler.Output.ToString();
                outputForm.Instance.txtOutput.Text = _outputContent;
                messageForm.Instance.Messages = _messages;
                // The message window is shown only when there is at least one message; an empty
                // collection leaves it as it was.
                if (messageForm.Instance.Messages.Count != 0)
                    messageForm.Instance.Show();
                return compiled && _messages.ErrorCount == 0;   //有错误时不运行旧的程序
            }
        }

        /// <summary>
        /// 编译后运行程序
        /// </summary>
        public void Run()
        {
            // TrimEnd removes trailing characters from the type name's set, not a suffix. For
            // example, "Hello.C" with type C becomes "hello.c", then "hello.", then
            // OutputDir\hello.exe. With type ASM, "demo.asm" loses the trailing m, s and a
            // characters and becomes demo.exe.
            string dest = _file.OutputDir + "\\" + _file.FileName.ToLower().TrimEnd(_type.ToString().ToLower().ToCharArray()) + "exe";
            string batch = Application.StartupPath + "\\bin\\lru.bat";
            StreamWriter w;
            if (Compile())
            {
                // The batch file is written only when it is missing, so an existing lru.bat is run
                // as it is.
                if (!System.IO.File.Exists(batch))
                {
                    w = System.IO.File.CreateText(batch);
                    w.WriteLine("echo off");
                    w.WriteLine("chcp 437>nul");
                    w.WriteLine("cls");
                    w.WriteLine("Graftabl 936>nul");
                    w.WriteLine("cls");
                    w.WriteLine("source.exe");
                    w.WriteLine("pause>nul");
                    w.Close();
                }
                // If compiling succeeded but no exe is at dest, nothing is started and no message
                // is shown.
                if (System.IO.File.Exists(dest))
                {
                    // The exe is always copied to the fixed name source.exe, which is the name the
                    // batch file runs, overwriting any earlier copy.
                    System.IO.File.Copy(dest, Application.StartupPath + "\\bin\\source.exe", true);
                    ProcessStartInfo star = new ProcessStartInfo();
                    star.WorkingDirectory = Path.GetFullPath(Application.StartupPath + "\\bin\\");
                    star.FileName = "cmd.exe";
                    star.Arguments = "/c lru.bat";
                    Process.Start(star);
                }
            }
        }

        /// <summary>
        /// 跟踪程序
        /// </summary>
        public void Debug()
        {
            // Unlike Run, Debug does not compile or save first; it uses whatever exe already sits
            // at the path built the same way.
            string dest = _file.OutputDir + "\\" + _file.FileName.ToLower().TrimEnd(_type.ToString().ToLower().ToCharArray()) + "exe";
            if (System.IO.File.Exists(dest))
            {
                System.IO.File.Copy(dest, Application.StartupPath + "\\bin\\source.exe", true);
                ProcessStartInfo star = new ProcessStartInfo();
                star.WorkingDirectory = Path.GetFullPath(Application.StartupPath + "\\bin\\");
                star.FileName = "cmd.exe";
                star.Arguments = "/c debug.exe source.exe";
                Process.Start(star);
            }
        }

        /// <summary>
        /// 得到或设置最近一次编译后的输出信息
        /// </summary>
        public string OutputContent
        {
            get { return _outputContent; }
            set { _outputContent = value; }
        }
        #endregion

        #region Main Menu Event
        /// <summary>
        /// 绑定所有相关事件
        /// </summary>
        private void BindEventHandler()
        {
            // The context menu items reuse the main form's handlers, so they act on whichever
            // document the main form treats as current.
            this.sourcePaste.Click += new EventHandler(mainForm.Instance.menuEdit_Paste_Click);
            this.sourceCopy.Click += new EventHandler(mainForm.Instance.menuEdit_Copy_Click);
            this.sourceCut.Click += new EventHandler(mainForm.Instance.menuEdit_Cut_Click);
            this.textControl.Document.DocumentChanged += new DocumentEventHandler(Document_DocumentChanged);
            this.textControl.TextArea.MouseClick += new MouseEventHandler(textControl_MouseClick);
        }

        public bool IsModify
        {
            get { return _isModify; }
            set { _isModify = value; }
        }

        public void Goto(int line)
        {
            if (line <= 0 || line > sourceEditor.Document.LineSegmentCollection.Count)
                return;
            LineSegment ls = sourceEditor.Document.GetLineSegment(line - 1);
            textControl.JumpTo(line - 1, 0);
            textControl.SelectionManager.SetSelection(
                textControl.Caret.Position,
                new Point(textControl.Caret.Position.X + ls.Length, textControl.Caret.Position.Y));
        }

        /// <summary>
        /// 从 start 位置开始搜索文本
        /// </summary>
        /// <param name="findtext">查找文本</param>
        /// <param name="start">查找起始位置</param>
        /// <returns>返回下一个位置</returns>
        public int Find(string findtext, int start)
        {
            mainForm.Instance.mainStatusMessage.Text = string.Empty;
            mainForm.Instance.mainStatusMessage.ForeColor = SystemColors.ControlText;
            mainForm.Instance.mainStatusMessage.BackColor = SystemColors.Control;
            // A start past the end returns the text length, so the caller's next start stays at
            // the end.
            if (start > sourceEditor.Document.TextContent.Length)
            {
                return sourceEditor.Document.TextContent.Length;
            }

            // The search is case-sensitive and culture-sensitive. For "int a; int b;" with
            // findtext "int" and start 1, pos is 7.
            int pos = sourceEditor.Document.TextContent.IndexOf(findtext, start);

            if (pos != -1)
            {
                Point startPosition = sourceEditor.Document.OffsetToPosition(pos);
                Point endPosition = new Point(startPosition.X + findtext.Length, startPosition.Y);

                int line = sourceEditor.Document.GetLineNumberForOffset(pos);
                // The column is found by subtracting the line's start offset from the absolute
                // match offset, because JumpTo takes a line and column.
                int offset = pos - sourceEditor.Document.LineSegmentCollection[line].Offset;
                textControl.JumpTo(line, offset);
                textControl.SelectionManager.SetSelection(startPosition, endPosition);
                // The return value points just past the match, e.g. 7 + 3 = 10, so the next call
                // continues after it.
                pos += findtext.Length;
            }
            else
            {
                // Returning 0 makes the next search start again from the top of the document.
                pos = 0;
                MessageBox.Show("已搜索到文档末部。", "搜索", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                mainForm.Instance.mainStatusMessage.Text = "已搜索到文档末部。";
                mainForm.Instance.mainStatusMessage.ForeColor = Color.White;
                mainForm.Instance.mainStatusMessage.BackColor = SystemColors.MenuHighlight;
            }
            return pos;
        }

        /// <summary>
        /// 用给定的文本替换当前选中的文本
        /// </summary>
        /// <param name="replaceText">替换文本</param>
        public void Replace(string replaceText)
        {
            // With nothing selected, Replace only finds the next match, so a second call has a
            // selection to replace.
            if (textControl.SelectionManager.SelectedText == string.Empty)
            {
                findForm.Instance.btfindNext_Click(new object(), new EventArgs());
                return;
            }
            // The replacement is pasted through the clipboard, so its current text is saved here
            // and restored afterwards. If it held no text, it is cleared instead.
            string save = Clipboard.GetText();
            if (replaceText == string.Empty)
                textControl.TextArea.ClipboardHandler.Delete(new object(), new EventArgs());
            else
            {
                Clipboard.SetText(replaceText);
                mainForm.Instance.menuEdit_Paste_Click(new object(), new EventArgs());
            }
            // After replacing, the next match is selected so repeated calls walk through the
            // document.
            findForm.Instance.btfindNext_Click(new object(), new EventArgs());
            if (save != string.Empty) Clipboard.SetText(save); else Clipboard.Clear();
        }

        /// <summary>
        /// 替换所有的文本
        /// </summary>
        public void ReplaceAll()
        {
            // Every occurrence is replaced with ordinal, case-sensitive matching in one assignment
            // of the whole text. An empty search string makes String.Replace throw
            // ArgumentException.
            textControl.Document.TextContent = textControl.Document.TextContent.Replace(findForm.Instance.txtReplacefind.Text, findForm.Instance.txtReplace.Text);
        }

        /// <summary>
        /// 当源码编辑器的内容被编辑后，触发此事件
        /// </summary>
        protected void Document_DocumentChanged(object sender, DocumentEventArgs e)
        {
            this.Text = _file.FileName + "*";
            // Line and column are shown 1-based, while the caret stores them 0-based.
            mainForm.Instance.mainStatusInfo.Text = string.Format("行 {0:N0}  列 {1:N0}", this.textControl.Caret.Line + 1, this.textControl.Caret.Column + 1);
            int offset = textControl.TextArea.Caret.Offset;
            // A caret at the very end, where offset equals the length, has no character under it,
            // so no code is appended.
            if (offset >= 0 && offset < textControl.Document.TextContent.Length)
            {
                // This shows the numeric code of the character at the caret, e.g. "Ch 65" for 'A'.
                mainForm.Instance.mainStatusInfo.Text += "  Ch " + Convert.ToInt32(textControl.Document.GetCharAt(offset)).ToString();
            }
            _isModify = true;
            ChangeMainMenuStatus();

        }

        /// <summary>
        /// 改变所有主菜单的状态
        /// </summary>
        public void ChangeMainMenuStatus()
        {
            mainForm mf = mainForm.Instance;

            // Building, running, finding and goto are enabled only while the document has text; an
            // empty document disables all of them.
            if (textControl.Document.TextContent != string.Empty)
            {
                mf.menuBuild_CompileAndLink.Enabled = true;
                mf.menuBuild_Run.Enabled = true;
                mf.toolbar_Run.Enabled = true;
                mf.menuEdit_FindAndReplace.Enabled = true;
                mf.menuEdit_FindNext.Enabled = true;
                mf.toolbar_Find.Enabled = true;
                mf.menuEdit_Goto.Enabled = true;
            }
            else
            {
                mf.menuBuild_CompileAndLink.Enabled = false;
                mf.menuBuild_Run.Enabled = false;
                mf.toolbar_Run.Enabled = false;
                mf.menuEdit_FindAndReplace.Enabled = false;
                mf.menuEdit_FindNext.Enabled = false;
                mf.toolbar_Find.Enabled = false;
                mf.menuEdit_Goto.Enabled = false;
            }
            // The undo, redo and clipboard items mirror the editor's current state, in both the
            // main menu and the toolbar.
            mf.menuEdit_Redo.Enabled = this.sourceEditor.EnableRedo;
            mf.toolbar_Redo.Enabled = this.sourceEditor.EnableRedo;
            mf.menuEdit_Undo.Enabled = this.sourceEditor.EnableUndo;
            mf.toolbar_Undo.Enabled = this.sourceEditor.EnableUndo;
            mf.menuEdit_Copy.Enabled = textControl.TextArea.ClipboardHandler.EnableCopy;
            mf.toolbar_Copy.Enabled = textControl.TextArea.ClipboardHandler.EnableCopy;
            mf.menuEdit_Cut.Enabled = textControl.TextArea.ClipboardHandler.EnableCut;
            mf.toolbar_Cut.Enabled = textControl.TextArea.ClipboardHandler.EnableCut;
            mf.menuEdit_Del.Enabled = textControl.TextArea.ClipboardHandler.EnableDelete;
            mf.menuEdit_Paste.Enabled = textControl.TextArea.ClipboardHandler.EnablePaste;
            mf.toolbar_Paste.Enabled = textControl.TextArea.ClipboardHandler.EnablePaste;
            mf.menuEdit_SelectAll.Enabled = textControl.TextArea.ClipboardHandler.EnableSelectAll;

            this.sourceCopy.Enabled = textControl.TextArea.ClipboardHandler.EnableCopy;
            this.sourceCut.Enabled = textControl.TextArea.ClipboardHandler.EnableCut;
            this.sourcePaste.Enabled = textControl.TextArea.ClipboardHandler.EnablePaste;
        }
        #endregion

        #region Edit Event

        /// <summary>
        /// 当在编辑器中单击鼠标时，触发此事件
        /// </summary>
        protected void textControl_MouseClick(object sender, MouseEventArgs e)
        {
            mainForm.Instance.mainStatusInfo.Text = string.Format("行 {0:N0}  列 {1:N0}", this.textControl.Caret.Line + 1, this.textControl.Caret.Column + 1);
            int offset = textControl.TextArea.Caret.Offset;
            // This sets the find window's start offset to the click point, so the next Find
            // searches from where the user clicked.
            findForm.Instance.Start = offset;
            ChangeMainMenuStatus();

            if (offset >= 0 && offset < textControl.Document.TextContent.Length)
            {
                mainForm.Instance.mainStatusInfo.Text += "  Ch " + Convert.ToInt32(textControl.Document.GetCharAt(offset)).ToString();
            }
        }
        #endregion

        #region Update Source
        /// <summary>
        /// 得到或设置编辑器的语言定义
        /// </summary>
        public SourceFileType Type
        {
            get { return _type; }
            protected set
            {
                _type = value;
                // Only ASM gets the ASM highlighting; C and every other value use the C
                // definition.
                switch (_type)
                {
                    case SourceFileType.ASM:
                        sourceEditor.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy("ASM");
                        break;
                    case SourceFileType.C:
                        sourceEditor.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy("C");
                        break;
                    default:
                        sourceEditor.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy("C");
                        break;
                }
            }
        }

        /// <summary>
        /// The font items act as a pair of radio choices, with exactly one marked after a click,
        /// and each keeps the current size.
        /// </summary>
        private void sourceFontSongTi_Click(object sender, EventArgs e)
        {
            sourceEditor.Font = new Font("宋体", sourceEditor.Font.Size);
            sourceFontSongTi.Checked = true;
            sourceFontCourierNew.Checked = false;
        }

        private void sourceFontCourierNew_Click(object sender, EventArgs e)
        {
            sourceEditor.Font = new Font("Courier New", sourceEditor.Font.Size);
            sourceFontSongTi.Checked = false;
            sourceFontCourierNew.Checked = true;
        }

        /// <summary>
        /// The four size items keep the current family and set 9, 11, 15 or 18 points; Small
        /// matches the 9-point font set in the constructor.
        /// </summary>
        private void sourceFontSmall_Click(object sender, EventArgs e)
        {
            sourceEditor.Font = new Font(sourceEditor.Font.FontFamily, 9);
            sourceFontSmall.Checked = true;
            sourceFontMiddle.Checked = false;
            sourceFontBig.Checked = false;
            sourceFontSupperBig.Checked = false;
        }

        private void sourceFontMiddle_Click(object sender, EventArgs e)
        {
            sourceEditor.Font = new Font(sourceEditor.Font.FontFamily, 11);
            sourceFontSmall.Checked = false;
            sourceFontMiddle.Checked = true;
            sourceFontBig.Checked = false;
            sourceFontSupperBig.Checked = false;
        }

        private void sourceFontBig_Click(object sender, EventArgs e)
        {
            sourceEditor.Font = new Font(sourceEditor.Font.FontFamily, 15);
            sourceFontSmall.Checked = false;
            sourceFontMiddle.Checked = false;
            sourceFontBig.Checked = true;
            sourceFontSupperBig.Checked = false;
        }

        private void sourceFontSupperBig_Click(object sender, EventArgs e)
        {
            sourceEditor.Font = new Font(sourceEditor.Font.FontFamily, 18);
            sourceFontSmall.Checked = false;
            sourceFontMiddle.Checked = false;
            sourceFontBig.Checked = false;
            sourceFontSupperBig.Checked = true;
        }
        #endregion

        private void SourceFileDocument_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isModify)
            {
                DialogResult result = MessageBox.Show("文件尚未保存，是否要保存？", "保存", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                // No closes without saving. Cancel keeps the window open. Yes saves and keeps the
                // window open only if the save dialog was cancelled.
                if (result != DialogResult.No)
                {
                    if (result == DialogResult.Cancel)
                        e.Cancel = true;
                    else
                    {
                        Save();
                        e.Cancel = _isTemp;     //保存对话框被取消时不关闭
                    }
                }
            }
            if (e.Cancel)
                return;
            // The shared message window is cleared so it no longer shows this document's compile
            // messages.
            messageForm.Instance.Messages = null;
            if (_fileWatcher != null)
            {
                // Events are turned off before the reference is dropped, so no further prompts can
                // come from this closed document.
                this._fileWatcher.EnableRaisingEvents = false;
                this._fileWatcher = null;
            }
        }

        private string _outputContent;
        private SourceFileType _type;

        private void sourceHigh_UpperCase_Click(object sender, EventArgs e)
        {
            // Each selection is replaced in place with its text upper-cased.
            foreach (ISelection ss in textControl.SelectionManager.SelectionCollection)
            {
                sourceEditor.Document.Replace(ss.Offset, ss.Length, ss.SelectedText.ToUpper());
            }
        }

        private void sourceHigh_LowerCase_Click(object sender, EventArgs e)
        {
            // Each selection is replaced in place with its text lower-cased.
            foreach (ISelection ss in textControl.SelectionManager.SelectionCollection)
            {
                sourceEditor.Document.Replace(ss.Offset, ss.Length, ss.SelectedText.ToLower());
            }
        }

        private void sourceEditor_DragEnter(object sender, DragEventArgs e)
        {
            // Every effect is allowed for any drag; DragDrop then decides whether anything is
            // inserted.
            e.Effect = DragDropEffects.All;
        }

        private void sourceEditor_DragDrop(object sender, DragEventArgs e)
        {
            // Only text data is handled. It is inserted at the caret offset, not at the point
            // where it was dropped, and empty text is ignored.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                string text = e.Data.GetData(DataFormats.Text, false).ToString();
                if (!string.IsNullOrEmpty(text))
                    sourceEditor.Document.Insert(this.textControl.Caret.Offset, text);
            }
        }

        #region Designer

        private IContainer components = null;
        private ContextMenuStrip editor_ContextMenu;
        private ToolStripMenuItem sourceCut;
        private ToolStripMenuItem sourceCopy;
        private ToolStripMenuItem sourcePaste;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem sourceFontSize;
        private ToolStripMenuItem sourceFontSmall;
        private ToolStripMenuItem sourceFontMiddle;
        private ToolStripMenuItem sourceFontBig;
        private ToolStripMenuItem sourceFontSupperBig;
        public TextEditorControl sourceEditor;
        private ToolStripMenuItem sourceFont;
        private ToolStripMenuItem sourceFontSongTi;
        private ToolStripMenuItem sourceFontCourierNew;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem sourceHigh;
        private ToolStripMenuItem sourceHigh_UpperCase;
        private ToolStripMenuItem sourceHigh_LowerCase;

        /// <summary>
        /// Disposes the container holding the context menu before the base form disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the editor, its context menu and the font, size and case submenus, and wires
        /// their click, drag and FormClosing handlers. The display settings set here are partly
        /// overridden by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SourceFileDocument));
            this.sourceEditor = new TextEditorControl();
            this.editor_ContextMenu = new ContextMenuStrip(this.components);
            this.sourceCut = new ToolStripMenuItem();
            this.sourceCopy = new ToolStripMenuItem();
            this.sourcePaste = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.sourceFont = new ToolStripMenuItem();
            this.sourceFontSongTi = new ToolStripMenuItem();
            this.sourceFontCourierNew = new ToolStripMenuItem();
            this.sourceFontSize = new ToolStripMenuItem();
            this.sourceFontSmall = new ToolStripMenuItem();
            this.sourceFontMiddle = new ToolStripMenuItem();
            this.sourceFontBig = new ToolStripMenuItem();
            this.sourceFontSupperBig = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.sourceHigh = new ToolStripMenuItem();
            this.sourceHigh_UpperCase = new ToolStripMenuItem();
            this.sourceHigh_LowerCase = new ToolStripMenuItem();
            this.editor_ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // sourceEditor
            // 
            this.sourceEditor.ContextMenuStrip = this.editor_ContextMenu;
            this.sourceEditor.Dock = DockStyle.Fill;
            this.sourceEditor.ImeMode = ImeMode.On;
            this.sourceEditor.Location = new Point(0, 0);
            this.sourceEditor.Name = "sourceEditor";
            this.sourceEditor.ShowEOLMarkers = true;
            this.sourceEditor.ShowInvalidLines = false;
            this.sourceEditor.ShowSpaces = true;
            this.sourceEditor.ShowTabs = true;
            this.sourceEditor.ShowVRuler = true;
            this.sourceEditor.Size = new Size(411, 389);
            this.sourceEditor.TabIndex = 0;
            this.sourceEditor.DragDrop += new DragEventHandler(this.sourceEditor_DragDrop);
            this.sourceEditor.DragEnter += new DragEventHandler(this.sourceEditor_DragEnter);
            // 
            // editor_ContextMenu
            // 
            this.editor_ContextMenu.Items.AddRange(new ToolStripItem[] {
                this.sourceCut,
                this.sourceCopy,
                this.sourcePaste,
                this.toolStripMenuItem1,
                this.sourceFont,
                this.sourceFontSize,
                this.toolStripMenuItem2,
                this.sourceHigh});
            this.editor_ContextMenu.Name = "editor_ContextMenu";
            this.editor_ContextMenu.Size = new Size(137, 148);
            // 
            // sourceCut
            // 
            this.sourceCut.Image = (Image)resources.GetObject("sourceCut.Image");
            this.sourceCut.Name = "sourceCut";
            this.sourceCut.Size = new Size(136, 22);
            this.sourceCut.Text = "剪切(&X)";
            // 
            // sourceCopy
            // 
            this.sourceCopy.Image = (Image)resources.GetObject("sourceCopy.Image");
            this.sourceCopy.Name = "sourceCopy";
            this.sourceCopy.Size = new Size(136, 22);
            this.sourceCopy.Text = "复制(&C)";
            // 
            // sourcePaste
            // 
            this.sourcePaste.Image = (Image)resources.GetObject("sourcePaste.Image");
            this.sourcePaste.Name = "sourcePaste";
            this.sourcePaste.Size = new Size(136, 22);
            this.sourcePaste.Text = "粘贴(&P)";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(133, 6);
            // 
            // sourceFont
            // 
            this.sourceFont.DropDownItems.AddRange(new ToolStripItem[] {
                this.sourceFontSongTi,
                this.sourceFontCourierNew});
            this.sourceFont.Image = (Image)resources.GetObject("sourceFont.Image");
            this.sourceFont.Name = "sourceFont";
            this.sourceFont.Size = new Size(136, 22);
            this.sourceFont.Text = "字体(&F)";
            // 
            // sourceFontSongTi
            // 
            this.sourceFontSongTi.Checked = true;
            this.sourceFontSongTi.CheckState = CheckState.Checked;
            this.sourceFontSongTi.Name = "sourceFontSongTi";
            this.sourceFontSongTi.Size = new Size(154, 22);
            this.sourceFontSongTi.Text = "宋体(&S)";
            this.sourceFontSongTi.Click += new EventHandler(this.sourceFontSongTi_Click);
            // 
            // sourceFontCourierNew
            // 
            this.sourceFontCourierNew.Name = "sourceFontCourierNew";
            this.sourceFontCourierNew.Size = new Size(154, 22);
            this.sourceFontCourierNew.Text = "Courier New(&C)";
            this.sourceFontCourierNew.Click += new EventHandler(this.sourceFontCourierNew_Click);
            // 
            // sourceFontSize
            // 
            this.sourceFontSize.DropDownItems.AddRange(new ToolStripItem[] {
                this.sourceFontSmall,
                this.sourceFontMiddle,
                this.sourceFontBig,
                this.sourceFontSupperBig});
            this.sourceFontSize.Image = (Image)resources.GetObject("sourceFontSize.Image");
            this.sourceFontSize.Name = "sourceFontSize";
            this.sourceFontSize.Size = new Size(136, 22);
            this.sourceFontSize.Text = "字体尺寸(&S)";
            // 
            // sourceFontSmall
            // 
            this.sourceFontSmall.Checked = true;
            this.sourceFontSmall.CheckState = CheckState.Checked;
            this.sourceFontSmall.Name = "sourceFontSmall";
            this.sourceFontSmall.Size = new Size(112, 22);
            this.sourceFontSmall.Text = "小(&S)";
            this.sourceFontSmall.Click += new EventHandler(this.sourceFontSmall_Click);
            // 
            // sourceFontMiddle
            // 
            this.sourceFontMiddle.Name = "sourceFontMiddle";
            this.sourceFontMiddle.Size = new Size(112, 22);
            this.sourceFontMiddle.Text = "中(&M)";
            this.sourceFontMiddle.Click += new EventHandler(this.sourceFontMiddle_Click);
            // 
            // sourceFontBig
            // 
            this.sourceFontBig.Name = "sourceFontBig";
            this.sourceFontBig.Size = new Size(112, 22);
            this.sourceFontBig.Text = "大(&B)";
            this.sourceFontBig.Click += new EventHandler(this.sourceFontBig_Click);
            // 
            // sourceFontSupperBig
            // 
            this.sourceFontSupperBig.Name = "sourceFontSupperBig";
            this.sourceFontSupperBig.Size = new Size(112, 22);
            this.sourceFontSupperBig.Text = "超大(&T)";
            this.sourceFontSupperBig.Click += new EventHandler(this.sourceFontSupperBig_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(133, 6);
            // 
            // sourceHigh
            // 
            this.sourceHigh.DropDownItems.AddRange(new ToolStripItem[] {
                this.sourceHigh_UpperCase,
                this.sourceHigh_LowerCase});
            this.sourceHigh.Name = "sourceHigh";
            this.sourceHigh.Size = new Size(136, 22);
            this.sourceHigh.Text = "高级(&A)";
            // 
            // sourceHigh_UpperCase
            // 
            this.sourceHigh_UpperCase.Name = "sourceHigh_UpperCase";
            this.sourceHigh_UpperCase.Size = new Size(148, 22);
            this.sourceHigh_UpperCase.Text = "转换为大写(&U)";
            this.sourceHigh_UpperCase.Click += new EventHandler(this.sourceHigh_UpperCase_Click);
            // 
            // sourceHigh_LowerCase
            // 
            this.sourceHigh_LowerCase.Name = "sourceHigh_LowerCase";
            this.sourceHigh_LowerCase.Size = new Size(148, 22);
            this.sourceHigh_LowerCase.Text = "转换为小写(&L)";
            this.sourceHigh_LowerCase.Click += new EventHandler(this.sourceHigh_LowerCase_Click);
            // 
            // SourceFileDocument
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(411, 389);
            this.Controls.Add(this.sourceEditor);
            this.DockAreas = DockAreas.Document;
            this.Name = "SourceFileDocument";
            this.ShowHint = DockState.Document;
            this.FormClosing += new FormClosingEventHandler(this.SourceFileDocument_FormClosing);
            this.editor_ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
