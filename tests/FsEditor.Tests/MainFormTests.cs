/*
 * Drives the editor's main window end to end from xUnit tests: each test runs inside App.Run,
 * starts the form with App.Start, acts through public members or through handlers named as strings
 * and passed to App.Call, then asserts on document, pane, menu and file state. The message, output
 * and property panes are reached through their static Instance, so they persist across steps
 * within a test. Files go under App.Dir or Widgets.MainDir. Most tests finish with App.CloseAll,
 * and the layout test closes documents before it simulates closing the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ffEditor;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace FsEditor.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void Start_DocksPanesAtBottomAndExitWritesTheLayout()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                Assert.Equal(DockState.DockBottom, messageForm.Instance.DockState);
                Assert.Equal(DockState.DockBottom, outputForm.Instance.DockState);

                // Documents are closed first, then the closing handler gets a user-initiated close
                // with Cancel false; the test expects Cancel to stay false and the dock layout
                // file to name the output pane's type.
                App.CloseAll();
                FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                App.Call(f, "mainForm_FormClosing", f, e);
                Assert.False(e.Cancel);
                Assert.Contains(typeof(outputForm).ToString(), File.ReadAllText(Widgets.DockConfigFile));
            });
        }

        [Fact]
        public void New_MakesNonameDocumentsAndClosingTheLastDisablesMenus()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                // Each source type gets a noname name with a number and its own extension: .c, .h
                // or .asm.
                SourceFileDocument c = f.CreateSourceFile(SourceFileType.C);
                SourceFileDocument h = f.CreateSourceFile(SourceFileType.CHead);
                SourceFileDocument a = f.CreateSourceFile(SourceFileType.ASM);
                Assert.Matches(@"^noname\d+\.c$", c.File.FileName);
                Assert.Matches(@"^noname\d+\.h$", h.File.FileName);
                Assert.Matches(@"^noname\d+\.asm$", a.File.FileName);
                // The document created last becomes the active one.
                Assert.Same(a, f.GetActive());
                Assert.True(f.menuFile_Save.Enabled);

                // Activating an earlier document puts "<name> - FsEditor" in the title and points
                // the property pane at that document's file.
                c.Activate();
                Assert.Equal(c.File.FileName + " - FsEditor", f.Text);
                Assert.Same(c.File, propertyForm.Instance.File);
                a.sourceEditor.Document.Insert(0, "int a;");
                Assert.True(f.menuBuild_Run.Enabled);

                // With no documents left, save, compile-and-link, run and the run toolbar button
                // must all be disabled.
                App.CloseAll();
                Assert.Equal(0, f.mainDock.DocumentsCount);
                Assert.False(f.menuFile_Save.Enabled);
                Assert.False(f.menuBuild_CompileAndLink.Enabled);
                Assert.False(f.menuBuild_Run.Enabled);
                Assert.False(f.toolbar_Run.Enabled);
            });
        }

        [Fact]
        public void Open_ReadsGb2312RecordsRecentFileAndActivatesAnOpenFile()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                string path = Path.Combine(App.Dir, "open.c");
                // The source includes a Chinese comment and CRLF line ends, encoded as GB2312
                // bytes, so opening must decode it and saving must reproduce it.
                byte[] bytes = Encoding.GetEncoding("gb2312").GetBytes("/* 中文注释 */\r\nint main() { return 0; }\r\n");
                File.WriteAllBytes(path, bytes);

                SourceFileDocument doc = App.Open(path, SourceFileType.C);
                Assert.Contains("中文注释", doc.sourceEditor.Document.TextContent);
                // After another document is created, the opened path must still be found by its
                // lower-cased form, and the opened document must remain the active one.
                f.CreateSourceFile(SourceFileType.C);
                Assert.True(f.IsDocumentOpened(path.ToLower()));
                Assert.Same(doc, f.GetActive());

                // A freshly loaded RecentFile must list the opened path with type C, so the entry
                // was stored by App.Open.
                RecentFile recent = new RecentFile();
                recent.Load();
                Assert.Contains(recent, i => i.FileName == path && i.FileType == SourceFileType.C);

                // Saving a copy must produce byte-for-byte the same file, which means both the
                // encoding and the CRLF line ends round-trip.
                doc.SaveAs(path + ".bak");
                Assert.Equal(bytes, File.ReadAllBytes(path + ".bak"));
                App.CloseAll();
            });
        }

        [Fact]
        public void DropFile_OpensIt()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                string path = App.Write("drop.asm", "code segment\r\ncode ends\r\nend\r\n");
                // A file drop carrying one path; the drop handler opens it and picks the ASM type
                // from the .asm extension.
                DataObject data = new DataObject(DataFormats.FileDrop, new string[] { path });
                App.Call(f, "mainForm_DragDrop", f, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                Assert.Equal("drop.asm", f.GetActive().File.FileName);
                Assert.Equal(SourceFileType.ASM, f.GetActive().Type);
                App.CloseAll();
            });
        }

        [Fact]
        public void Edit_UndoRedoClipboardCaseFontAndStatusBar()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                SourceFileDocument doc = f.CreateSourceFile(SourceFileType.C);
                doc.sourceEditor.Document.Insert(0, "abc");
                Assert.True(doc.IsModify);
                Assert.StartsWith("行 1", f.mainStatusInfo.Text);

                App.Call(f, "menuEdit_Undo_Click", f, EventArgs.Empty);
                Assert.Equal("", doc.sourceEditor.Document.TextContent);
                App.Call(f, "menuEdit_Redo_Click", f, EventArgs.Empty);
                Assert.Equal("abc", doc.sourceEditor.Document.TextContent);

                doc.textControl.SelectionManager.SetSelection(new Point(0, 0), new Point(3, 0));
                App.Call(doc, "sourceHigh_UpperCase_Click", doc, EventArgs.Empty);
                Assert.Equal("ABC", doc.sourceEditor.Document.TextContent);

                doc.textControl.SelectionManager.SetSelection(new Point(0, 0), new Point(3, 0));
                // Cut leaves the text on the clipboard, so two pastes give "ABC" twice.
                f.menuEdit_Cut_Click(f, EventArgs.Empty);
                Assert.Equal("", doc.sourceEditor.Document.TextContent);
                f.menuEdit_Paste_Click(f, EventArgs.Empty);
                f.menuEdit_Paste_Click(f, EventArgs.Empty);
                Assert.Equal("ABCABC", doc.sourceEditor.Document.TextContent);

                doc.textControl.JumpTo(0, 3);
                DataObject text = new DataObject(DataFormats.Text, "xyz");
                App.Call(doc, "sourceEditor_DragDrop", doc, new DragEventArgs(text, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                Assert.Equal("ABCxyzABC", doc.sourceEditor.Document.TextContent);
                // Offset 9 is the end of "ABCxyzABC". After moving to the new empty line, Select
                // All must still cover both lines, trailing newline included.
                doc.sourceEditor.Document.Insert(9, "\n");
                doc.textControl.JumpTo(1, 0);
                App.Call(f, "menuEdit_SelectAll_Click", f, EventArgs.Empty);
                Assert.Equal("ABCxyzABC\n", doc.textControl.SelectionManager.SelectedText);

                // One step of the enlarge-font command must leave a 15-point font.
                App.Call(doc, "sourceFontBig_Click", doc, EventArgs.Empty);
                Assert.Equal(15f, doc.sourceEditor.Font.Size);
                App.CloseAll();
            });
        }

        [Fact]
        public void View_FullScreenHidesPanesAndBringsThemBack()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                f.CreateSourceFile(SourceFileType.C);
                // The property pane's state after showing it is kept so that leaving full screen
                // can be checked against it.
                App.Call(f, "menuView_Property_Click", f, EventArgs.Empty);
                DockState property = propertyForm.Instance.DockState;
                Assert.NotEqual(DockState.Hidden, property);

                // Full screen hides the message and property panes. Leaving it puts messages back
                // at the bottom and the property pane back where it was.
                App.Call(f, "menuView_FullScreen_Click", f, EventArgs.Empty);
                Assert.Equal(DockState.Hidden, messageForm.Instance.DockState);
                Assert.Equal(DockState.Hidden, propertyForm.Instance.DockState);
                App.Call(f, "menu_outFullScreen_Click", f, EventArgs.Empty);
                Assert.Equal(DockState.DockBottom, messageForm.Instance.DockState);
                Assert.Equal(property, propertyForm.Instance.DockState);

                // Closing the output pane only hides it; its Instance stays usable, and the View
                // menu docks it at the bottom again.
                outputForm.Instance.Close();
                Assert.Equal(DockState.Hidden, outputForm.Instance.DockState);
                App.Call(f, "menuView_Output_Click", f, EventArgs.Empty);
                Assert.Equal(DockState.DockBottom, outputForm.Instance.DockState);
                App.CloseAll();
            });
        }

        [Fact]
        public void MessagePane_FiltersByTypeAndDoubleClickGoesToTheLine()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                SourceFileDocument doc = f.CreateSourceFile(SourceFileType.C);
                doc.sourceEditor.Document.TextContent = "int a;\nint b;\nint c;\n";
                // The counts are set by hand and are separate from the two added items.
                MessageCollection ms = new MessageCollection();
                ms.Add(new ffEditor.Message { Type = MessageType.Error, LineNumber = 3, Content = "错误" });
                ms.Add(new ffEditor.Message { Type = MessageType.Warning, LineNumber = 2, Content = "警告" });
                ms.ErrorCount = 1;
                ms.WarnningCount = 1;
                messageForm pane = messageForm.Instance;
                pane.Messages = ms;
                Assert.Equal(2, pane.messageList.Items.Count);

                // Unchecking the warning filter leaves only the error in the list; it is checked
                // again so both items show for the next step.
                pane.messageTool_Warnning.Checked = false;
                Assert.Single(pane.messageList.Items);
                pane.messageTool_Warnning.Checked = true;

                pane.messageList.Items[0].Selected = true;
                App.Call(pane, "messageList_DoubleClick", pane, EventArgs.Empty);
                Assert.Equal(2, doc.textControl.Caret.Line);
                Assert.Equal("int c;", doc.textControl.SelectionManager.SelectedText);

                // Setting Messages to null leaves an empty collection rather than null.
                pane.Messages = null;
                Assert.Empty(pane.Messages);
                App.CloseAll();
            });
        }

        [Fact]
        public void Compile_FillsThePanesAndADroppedExeRuns()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                // The source uses the undeclared y, which is an error, and declares an unused
                // variable, which draws at least one warning.
                App.Open(App.Write("warn.c", "int main()\r\n{\r\n    int unused;\r\n    return y;\r\n}\r\n"), SourceFileType.C);
                Assert.False(f.GetActive().Compile());   // 有错误：运行不启动旧的程序
                Assert.Equal(1, messageForm.Instance.Messages.ErrorCount);
                Assert.NotEqual(0, messageForm.Instance.Messages.WarnningCount);
                // The list holds one item per error and per warning, so it has 1 + WarnningCount
                // entries.
                Assert.Equal(1 + messageForm.Instance.Messages.WarnningCount, messageForm.Instance.messageList.Items.Count);
                Assert.Contains("warn.c", outputForm.Instance.txtOutput.Text);
                // The output pane must name the file and must not double carriage returns.
                Assert.DoesNotContain("\r\r", outputForm.Instance.txtOutput.Text);

                // A successful compile and link writes the executable next to the source, named
                // after it.
                string exe = Path.Combine(App.Dir, "ok.exe");
                App.Open(App.Write("ok.c", "int main() { return 0; }\r\n"), SourceFileType.C);
                App.Call(f, "menuBuild_CompileAndLink_Click", f, EventArgs.Empty);
                Assert.True(File.Exists(exe));
                Assert.True(f.GetActive().Compile());

                // MainDir is restored in finally, so later steps use the real tool directory even
                // if the assertion fails.
                string mainDir = Widgets.MainDir;
                Widgets.MainDir = App.Dir;   // 没有 TCC 等文件
                try { Assert.False(f.GetActive().Compile()); }
                finally { Widgets.MainDir = mainDir; }
                Assert.Contains("编译所需文件不完整", outputForm.Instance.txtOutput.Text);

                // The old bin/source.exe is deleted first; dropping an .exe must copy it there, so
                // the bytes of both files match.
                string source = Path.Combine(Widgets.MainDir, "bin", "source.exe");
                File.Delete(source);
                DataObject data = new DataObject(DataFormats.FileDrop, new string[] { exe });
                App.Call(f, "mainForm_DragDrop", f, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                Assert.Equal(File.ReadAllBytes(exe), File.ReadAllBytes(source));
                App.CloseAll();
            });
        }
    }
}
