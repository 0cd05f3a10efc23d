/*
 * Exercises the goto, find and replace, drop-to-create, exit-save and About windows on the shared
 * UI thread. Each test sets controls directly and calls click handlers, private ones through
 * reflection, so no modal dialog blocks the run. Each test starts or reuses the one main window,
 * and most end with CloseAll so the next test begins with no open documents.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ffEditor;
using Xunit;

namespace FsEditor.Tests
{
    /// <summary>
    /// 转到、查找替换、拖放文本新建、退出保存和关于窗口（不打开任何模态对话框）
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// 取窗体的私有控件
        /// </summary>
        static T Field<T>(object target, string name)
        {
            // Reads a private instance field such as a designer control; a wrong name makes
            // GetField return null, and the call then throws here.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        [Fact]
        public void Goto_MovesTheCaretToTheLineAndAnEmptyBoxDoesNothing()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                SourceFileDocument doc = f.CreateSourceFile(SourceFileType.C);
                doc.sourceEditor.Document.TextContent = "int a;\nint b;\nint c;\n";
                gotoForm g = gotoForm.Instance;
                TextBox line = Field<TextBox>(g, "txtLine");

                line.Text = "3";
                App.Call(g, "btOK_Click", g, EventArgs.Empty);
                Assert.Equal(2, doc.textControl.Caret.Line);
                Assert.Equal("int c;", doc.textControl.SelectionManager.SelectedText);

                doc.textControl.JumpTo(0, 0);
                // With an empty box the caret must stay where JumpTo put it.
                line.Text = "";
                App.Call(g, "btOK_Click", g, EventArgs.Empty);
                Assert.Equal(0, doc.textControl.Caret.Line);
                App.CloseAll();
            });
        }

        [Fact]
        public void FindNext_WalksThroughTwoMatches()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                SourceFileDocument doc = f.CreateSourceFile(SourceFileType.C);
                doc.sourceEditor.Document.TextContent = "int a;\nint b;\n";
                findForm find = findForm.Instance;
                find.txtfind.Text = "int";
                // Start is the offset where the next search begins, and it moves to the end of
                // each match found.
                find.Start = 0;

                find.btfindNext_Click(f, EventArgs.Empty);
                // The first match is at offset 0, so Start becomes 0 + 3 = 3.
                Assert.Equal(3, find.Start);
                Assert.Equal(0, doc.textControl.Caret.Line);
                Assert.Equal("int", doc.textControl.SelectionManager.SelectedText);

                find.btfindNext_Click(f, EventArgs.Empty);
                Assert.Equal(10, find.Start);
                Assert.Equal(1, doc.textControl.Caret.Line);
                Assert.Equal(7, doc.textControl.SelectionManager.SelectionCollection[0].Offset);
                App.CloseAll();
            });
        }

        [Fact]
        public void Replace_WorksWithAnEmptyClipboardOrReplacementAndReplaceAllReplacesTheRest()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                SourceFileDocument doc = f.CreateSourceFile(SourceFileType.C);
                doc.sourceEditor.Document.TextContent = "a1 a1 a1";
                findForm find = findForm.Instance;
                find.txtReplacefind.Text = "a1";
                find.txtReplace.Text = "b22";
                find.Start = 0;
                // Cleared so the test can confirm that replacing does not pass text through the
                // clipboard.
                Clipboard.Clear();

                App.Call(find, "btReplace_Click", find, EventArgs.Empty);    //未选中：先找到第一个
                Assert.Equal("a1", doc.textControl.SelectionManager.SelectedText);
                App.Call(find, "btReplace_Click", find, EventArgs.Empty);    //替换它并找到下一个
                Assert.Equal("b22 a1 a1", doc.sourceEditor.Document.TextContent);
                // Replacing "a1" with "b22" makes the text one character longer, so the next "a1"
                // starts at 4 instead of 3.
                Assert.Equal(4, doc.textControl.SelectionManager.SelectionCollection[0].Offset);
                Assert.Equal("", Clipboard.GetText());

                find.txtReplace.Text = "";
                App.Call(find, "btReplace_Click", find, EventArgs.Empty);    //替换为空：删除它并找到下一个
                Assert.Equal("b22  a1", doc.sourceEditor.Document.TextContent);
                // Deleting "a1" from "b22 a1 a1" leaves "b22  a1" with two spaces, and the
                // remaining match starts at 5.
                Assert.Equal(5, doc.textControl.SelectionManager.SelectionCollection[0].Offset);

                find.txtReplace.Text = "b22";
                // Only one match is left, so Replace All turns the text into "b22  b22".
                App.Call(find, "btReplaceAll_Click", find, EventArgs.Empty);
                Assert.Equal("b22  b22", doc.sourceEditor.Document.TextContent);
                App.CloseAll();
            });
        }

        [Fact]
        public void DropText_MakesADocumentOfTheChosenTypeHoldingTheText()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                createByDropTextForm form = createByDropTextForm.Instance;
                form.Content = "code segment\ncode ends\nend\n";
                // Chooses assembly as the new document's type through the private radio button.
                Field<RadioButton>(form, "rbASM").Checked = true;

                App.Call(form, "btOK_Click", form, EventArgs.Empty);
                SourceFileDocument doc = f.GetActive();
                Assert.Equal(SourceFileType.ASM, doc.Type);
                Assert.EndsWith(".asm", doc.File.FileName);
                Assert.Equal(form.Content, doc.sourceEditor.Document.TextContent);
                App.CloseAll();
            });
        }

        [Fact]
        public void Saving_SavesOnlyTheCheckedDocuments()
        {
            App.Run(() =>
            {
                App.Start();
                string checkedPath = App.Write("saving1.c", "int a;\r\n");
                string uncheckedPath = App.Write("saving2.c", "int b;\r\n");
                SourceFileDocument checkedDoc = App.Open(checkedPath, SourceFileType.C);
                SourceFileDocument uncheckedDoc = App.Open(uncheckedPath, SourceFileType.C);
                // Both documents get an edit, so the files on disk show which one was actually
                // saved.
                checkedDoc.sourceEditor.Document.Insert(0, "/* 1 */");
                uncheckedDoc.sourceEditor.Document.Insert(0, "/* 2 */");

                //像退出时那样列出文件
                savingForm saving = savingForm.Instance;
                // Cleared first because the dialog is a singleton and may still hold items from
                // earlier tests.
                saving.list.Items.Clear();
                foreach (SourceFileDocument doc in new SourceFileDocument[] { checkedDoc, uncheckedDoc })
                {
                    ListViewItem item = new ListViewItem(doc.File.OutputDir + "\\" + doc.File.FileName);
                    saving.list.Items.Add(item);
                    // btSave_Click casts the Tag of each checked item to SourceFileDocument, so
                    // the document must be attached to its item.
                    item.Tag = doc;
                    item.Checked = doc == checkedDoc;
                }

                // Called directly on a dialog that is never shown, so Result becomes Yes only
                // because every checked save succeeded.
                App.Call(saving, "btSave_Click", saving, EventArgs.Empty);
                Assert.Equal(DialogResult.Yes, saving.Result);
                Assert.False(checkedDoc.IsModify);
                // The checked file gains the inserted comment, while the unchecked file keeps its
                // original text.
                Assert.Equal("/* 1 */int a;\r\n", File.ReadAllText(checkedPath));
                Assert.Equal("int b;\r\n", File.ReadAllText(uncheckedPath));
                App.CloseAll();
            });
        }

        [Fact]
        public void About_ClosesByHidingOnClickOrKeyAndShowsAgain()
        {
            App.Run(() =>
            {
                mainForm f = App.Start();
                startupForm about = startupForm.Instance;

                // The assertions expect this handler to show the shared startup window, owned by
                // the main form.
                App.Call(f, "menuHelp_About_Click", f, EventArgs.Empty);
                Assert.True(about.Visible);
                Assert.Same(f, about.Owner);
                App.Call(about, "startupForm_Click", about, EventArgs.Empty);
                Assert.False(about.Visible);
                // Hiding instead of closing keeps the instance alive, so the second call can show
                // it again.
                Assert.False(about.IsDisposed);
                // The click cleared About mode, so the key press below hides the window only if
                // the handler sets About mode again.
                Assert.False(about.IsShowOnHelp);

                App.Call(f, "menuHelp_About_Click", f, EventArgs.Empty);
                Assert.True(about.Visible);
                // Escape goes through the KeyDown handler, which reuses the click path.
                App.Call(about, "startupForm_KeyDown", about, new KeyEventArgs(Keys.Escape));
                Assert.False(about.Visible);
            });
        }
    }
}
