// Stand-in for ICSharpCode.TextEditor (SharpDevelop 2.x), written for FsEditor: only the members FsEditor calls,
// on a Windows Forms TextBox. Point(X = column, Y = line), 0-based. Line ends inside are "\n"; SaveFile writes the file's own.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    /// <summary>编辑器控件：一个文本区及其文档</summary>
    public class TextEditorControl : UserControl
    {
        private readonly TextAreaControl _activeTextAreaControl = new TextAreaControl();
        private readonly TextEditorProperties _textEditorProperties;
        private Encoding _encoding = new UTF8Encoding(false);
        private string _lineEnd = "\r\n";
        /// <summary>
        /// The Show* flags here and the ShowEOLMarker, ShowSpaces and ShowTabs flags in
        /// TextEditorProperties are only stored and nothing is ever drawn for them, unlike the
        /// library editor, which paints markers for line ends, spaces and tabs, and draws a
        /// vertical ruler, when these are on.
        /// </summary>
        private bool _showEOLMarkers, _showInvalidLines, _showSpaces, _showTabs, _showVRuler;

        /// <summary>创建编辑器；文本框的拖放事件转给本控件</summary>
        public TextEditorControl()
        {
            _textEditorProperties = new TextEditorProperties(this);
            Controls.Add(_activeTextAreaControl);
            Font = new Font(FontFamily.GenericMonospace, 10);
            TextArea box = _activeTextAreaControl.TextArea;
            box.DragEnter += (s, e) => OnDragEnter(e);
            box.DragDrop += (s, e) => OnDragDrop(e);
        }

        private DefaultDocument Doc => _activeTextAreaControl.TextArea.Doc;

        /// <summary>编辑器属性</summary>
        public TextEditorProperties TextEditorProperties => _textEditorProperties;
        /// <summary>读写文件的编码</summary>
        public Encoding Encoding { get => _encoding; set => _encoding = value; }
        /// <summary>文本区</summary>
        public TextAreaControl ActiveTextAreaControl => _activeTextAreaControl;
        /// <summary>文档</summary>
        public IDocument Document => Doc;
        /// <summary>能否撤销</summary>
        public bool EnableUndo => Doc.CanUndo;
        /// <summary>能否重做</summary>
        public bool EnableRedo => Doc.CanRedo;
        /// <summary>（仅保存）</summary>
        public bool ShowEOLMarkers { get => _showEOLMarkers; set => _showEOLMarkers = value; }
        /// <summary>（仅保存）</summary>
        public bool ShowInvalidLines { get => _showInvalidLines; set => _showInvalidLines = value; }
        /// <summary>（仅保存）</summary>
        public bool ShowSpaces { get => _showSpaces; set => _showSpaces = value; }
        /// <summary>（仅保存）</summary>
        public bool ShowTabs { get => _showTabs; set => _showTabs = value; }
        /// <summary>（仅保存）</summary>
        public bool ShowVRuler { get => _showVRuler; set => _showVRuler = value; }
        /// <summary>撤销一步</summary>
        public void Undo() => Doc.Undo();
        /// <summary>重做一步</summary>
        public void Redo() => Doc.Redo();

        /// <summary>按 Encoding 读入文件，记下其行尾，清空撤销记录</summary>
        public void LoadFile(string fileName)
        {
            string text = _encoding.GetString(File.ReadAllBytes(fileName)).TrimStart('\uFEFF');
            int i = text.IndexOfAny(new[] { '\r', '\n' });
            _lineEnd = i < 0 || text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n' ? "\r\n" : text[i].ToString();
            // Setting TextContent turns every "\r\n" and "\r" into "\n", so all offsets, lengths
            // and LineSegment positions count one character per line break; the library's document
            // keeps the file's own line-end characters in its text and counts them in offsets.
            Doc.TextContent = text;
            Doc.ClearUndo();
            _activeTextAreaControl.JumpTo(0, 0);
        }

        /// <summary>按 Encoding 与文件原有行尾（新文件 "\r\n"）写出，不写 BOM</summary>
        public void SaveFile(string fileName) => File.WriteAllBytes(fileName, _encoding.GetBytes(Doc.TextContent.Replace("\n", _lineEnd)));

        /// <summary>按编辑器字体逐行打印（长行折行），自动分页</summary>
        public PrintDocument PrintDocument
        {
            get
            {
                PrintDocument pd = new PrintDocument();
                string[] lines = null;
                int next = 0;
                StringFormat noClip = new StringFormat(StringFormatFlags.NoClip);   // Mono 按布局矩形裁剪时会错切掉页下部的行
                pd.BeginPrint += (s, e) => { lines = Doc.TextContent.Split('\n'); next = 0; };
                pd.PrintPage += (s, e) =>
                {
                    e.Graphics.ResetTransform();               // Mono 各页沿用同一个 Graphics 及其变换
                    e.Graphics.ScaleTransform(0.72f, 0.72f);   // 本机（Mono）打印的一个单位落为 1 点，MarginBounds 以 1/100 英寸计
                    RectangleF m = e.MarginBounds;
                    float y = m.Top;
                    for (; next < lines.Length; next++)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (char c in lines[next])
                            if (c == '\t') sb.Append(' ', 4 - sb.Length % 4); else sb.Append(c);
                        string line = sb.Length == 0 ? " " : sb.ToString();
                        float h = e.Graphics.MeasureString(line, Font, (int)m.Width).Height;
                        if (y + h > m.Bottom && y > m.Top) break;
                        e.Graphics.DrawString(line, Font, Brushes.Black, new RectangleF(m.Left, y, m.Width, m.Bottom - y), noClip);
                        y += h;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                return pd;
            }
        }

        /// <summary>字体交给文本框（Mono 改字体后会缩小文本框，故重新布局）</summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _activeTextAreaControl.TextArea.Font = Font;
            _activeTextAreaControl.PerformLayout();
        }

        /// <summary>右键菜单交给文本框</summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            _activeTextAreaControl.TextArea.ContextMenuStrip = ContextMenuStrip;
        }
    }

    /// <summary>文本区：文本框、光标、选择</summary>
    public class TextAreaControl : Panel
    {
        private readonly TextArea _textArea = new TextArea();
        private readonly SelectionManager _selectionManager;

        /// <summary>创建文本区</summary>
        public TextAreaControl()
        {
            Dock = DockStyle.Fill;
            Controls.Add(_textArea);
            _selectionManager = new SelectionManager(_textArea);
        }

        /// <summary>文本框</summary>
        public TextArea TextArea => _textArea;
        /// <summary>文档</summary>
        public IDocument Document => _textArea.Doc;
        /// <summary>光标</summary>
        public Caret Caret => _textArea.Caret;
        /// <summary>选择</summary>
        public SelectionManager SelectionManager => _selectionManager;
        /// <summary>光标移到 (line, column)，取消选择，滚动到可见</summary>
        public void JumpTo(int line, int column) => _textArea.SetSel(_textArea.Doc.PositionToOffset(new Point(column, line)), 0);
    }

    /// <summary>文本框（多行、双滚动条、不折行）</summary>
    public class TextArea : TextBox
    {
        private readonly DefaultDocument _doc;
        private readonly Caret _caret;
        private readonly TextAreaClipboardHandler _clipboardHandler;

        /// <summary>创建文本框；去掉 Mono 自带的右键菜单（它的撤销不走本撤销栈）</summary>
        public TextArea()
        {
            Multiline = AcceptsTab = AcceptsReturn = AllowDrop = true;
            WordWrap = HideSelection = false;
            ScrollBars = ScrollBars.Both;
            MaxLength = int.MaxValue;
            ContextMenu = null;
            Dock = DockStyle.Fill;
            _doc = new DefaultDocument(this);
            _caret = new Caret(this);
            _clipboardHandler = new TextAreaClipboardHandler(this);
        }

        internal DefaultDocument Doc => _doc;
        /// <summary>选择长度（Mono 的 SelectionLength 跨行时不准）</summary>
        internal int SelLength => SelectedText.Length;
        /// <summary>光标</summary>
        public Caret Caret => _caret;
        /// <summary>剪贴板操作</summary>
        public TextAreaClipboardHandler ClipboardHandler => _clipboardHandler;
        /// <summary>全部文本；设置即替换全部文本</summary>
        public override string Text { get => base.Text; set => base.Text = DefaultDocument.Normalize(value); }

        /// <summary>选中一段并滚动到可见（Mono 的 Select(start, length) 跨行时会选错，故分步设置）</summary>
        internal void SetSel(int start, int length)
        {
            SelectionLength = 0;
            SelectionStart = start;
            SelectionLength = length;
            ScrollToCaret();
        }

        /// <summary>Ctrl+Z/Y/X/C/V/A 走本撤销栈与剪贴板操作（Mono 文本框的 Ctrl+V 无效）</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.Z: _doc.Undo(); return true;
                case Keys.Control | Keys.Y: _doc.Redo(); return true;
                case Keys.Control | Keys.X: _clipboardHandler.Cut(this, EventArgs.Empty); return true;
                case Keys.Control | Keys.C: _clipboardHandler.Copy(this, EventArgs.Empty); return true;
                case Keys.Control | Keys.V: _clipboardHandler.Paste(this, EventArgs.Empty); return true;
                case Keys.Control | Keys.A: _clipboardHandler.SelectAll(this, EventArgs.Empty); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>光标，即文本框的 SelectionStart</summary>
    public class Caret
    {
        private readonly TextArea _textArea;

        internal Caret(TextArea textArea) => _textArea = textArea;
        /// <summary>偏移</summary>
        public int Offset => _textArea.SelectionStart;
        /// <summary>位置（X = 列，Y = 行）</summary>
        public Point Position => _textArea.Doc.OffsetToPosition(Offset);
        /// <summary>行</summary>
        public int Line => Position.Y;
        /// <summary>列</summary>
        public int Column => Position.X;
    }

    /// <summary>选择（文本框只有一段）</summary>
    public class SelectionManager
    {
        private sealed class Selection : ISelection
        {
            private readonly int _offset;
            private readonly string _selectedText;

            internal Selection(int offset, string selectedText) { _offset = offset; _selectedText = selectedText; }
            public int Offset => _offset;
            public int Length => _selectedText.Length;
            public string SelectedText => _selectedText;
        }

        private readonly TextArea _textArea;

        internal SelectionManager(TextArea textArea) => _textArea = textArea;
        /// <summary>选中的文本，未选为 ""</summary>
        public string SelectedText => _textArea.SelectedText ?? "";

        /// <summary>各段选择（未选时为空）</summary>
        public List<ISelection> SelectionCollection
        {
            get
            {
                List<ISelection> list = new List<ISelection>();
                string text = SelectedText;
                if (text.Length > 0) list.Add(new Selection(_textArea.SelectionStart, text));
                return list;
            }
        }

        /// <summary>选中两个位置之间的文本</summary>
        public void SetSelection(Point start, Point end)
        {
            int a = _textArea.Doc.PositionToOffset(start), b = _textArea.Doc.PositionToOffset(end);
            _textArea.SetSel(Math.Min(a, b), Math.Abs(b - a));
        }
    }

    /// <summary>剪切、复制、粘贴、删除、全选</summary>
    public class TextAreaClipboardHandler
    {
        private readonly TextArea _textArea;

        internal TextAreaClipboardHandler(TextArea textArea) => _textArea = textArea;
        /// <summary>有选择</summary>
        public bool EnableCut => _textArea.SelLength > 0;
        /// <summary>有选择</summary>
        public bool EnableCopy => EnableCut;
        /// <summary>有选择</summary>
        public bool EnableDelete => EnableCut;
        /// <summary>剪贴板有文本</summary>
        public bool EnablePaste { get { try { return Clipboard.ContainsText(); } catch { return false; } } }
        /// <summary>总为 true</summary>
        public bool EnableSelectAll => true;
        /// <summary>剪切</summary>
        public void Cut(object sender, EventArgs e) { if (EnableCut) { Copy(sender, e); Delete(sender, e); } }
        /// <summary>复制</summary>
        public void Copy(object sender, EventArgs e) { if (EnableCopy) Clipboard.SetText(_textArea.SelectedText); }

        /// <summary>粘贴，替换选择</summary>
        public void Paste(object sender, EventArgs e)
        {
            string text = EnablePaste ? Clipboard.GetText() : "";
            if (text.Length > 0) _textArea.Doc.Replace(_textArea.SelectionStart, _textArea.SelLength, text);
        }

        /// <summary>删除选择；未选时删光标处的字符</summary>
        public void Delete(object sender, EventArgs e)
        {
            int len = _textArea.SelLength, at = _textArea.SelectionStart;
            if (len > 0 || at < _textArea.Doc.TextContent.Length) _textArea.Doc.Replace(at, Math.Max(len, 1), "");
        }

        /// <summary>全选（Mono 的 TextBox.SelectAll 在光标位于末尾时不选）</summary>
        public void SelectAll(object sender, EventArgs e) => _textArea.SetSel(0, _textArea.TextLength);
    }
}

namespace ICSharpCode.TextEditor.Document
{
    /// <summary>缩进方式</summary>
    public enum IndentStyle { None, Auto, Smart }

    /// <summary>文档改变事件</summary>
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    /// <summary>文档改变事件参数</summary>
    public class DocumentEventArgs : EventArgs { }

    /// <summary>编辑器属性：Font 即编辑器字体，其余仅保存</summary>
    public class TextEditorProperties
    {
        private readonly Control _owner;
        private bool _showInvalidLines, _showEOLMarker, _showSpaces, _showTabs;
        /// <summary>
        /// IndentStyle is only stored and no indentation is applied when Enter is pressed, unlike
        /// the library editor, which indents new lines according to this setting.
        /// </summary>
        private IndentStyle _indentStyle = IndentStyle.Auto;

        internal TextEditorProperties(Control owner) => _owner = owner;
        /// <summary>（仅保存）</summary>
        public bool ShowInvalidLines { get => _showInvalidLines; set => _showInvalidLines = value; }
        /// <summary>（仅保存）</summary>
        public bool ShowEOLMarker { get => _showEOLMarker; set => _showEOLMarker = value; }
        /// <summary>（仅保存）</summary>
        public bool ShowSpaces { get => _showSpaces; set => _showSpaces = value; }
        /// <summary>（仅保存）</summary>
        public bool ShowTabs { get => _showTabs; set => _showTabs = value; }
        /// <summary>（仅保存）</summary>
        public IndentStyle IndentStyle { get => _indentStyle; set => _indentStyle = value; }
        /// <summary>编辑器字体</summary>
        public Font Font { get => _owner.Font; set => _owner.Font = value; }
    }

    /// <summary>文档：偏移按 "\n" 行尾计</summary>
    public interface IDocument
    {
        /// <summary>全部文本；设置即替换（可撤销）</summary>
        string TextContent { get; set; }
        /// <summary>每次编辑后（打字、接口调用、撤销、重做）</summary>
        event DocumentEventHandler DocumentChanged;
        /// <summary>各行</summary>
        List<LineSegment> LineSegmentCollection { get; }
        /// <summary>高亮策略（不着色）</summary>
        IHighlightingStrategy HighlightingStrategy { get; set; }
        /// <summary>第 line 行</summary>
        LineSegment GetLineSegment(int line);
        /// <summary>偏移所在行</summary>
        int GetLineNumberForOffset(int offset);
        /// <summary>偏移转位置（X = 列，Y = 行）</summary>
        Point OffsetToPosition(int offset);
        /// <summary>偏移处的字符</summary>
        char GetCharAt(int offset);
        /// <summary>插入</summary>
        void Insert(int offset, string text);
        /// <summary>替换，光标停在新文本后</summary>
        void Replace(int offset, int length, string text);
    }

    /// <summary>文本框上的文档：缓存文本与行表，记录撤销/重做</summary>
    public class DefaultDocument : IDocument
    {
        private sealed class Edit { public int Offset; public string Old, New; }

        private readonly TextArea _box;
        private readonly Stack<Edit> _undo = new Stack<Edit>(), _redo = new Stack<Edit>();
        private string _text = "";
        private List<LineSegment> _lines;
        private bool _busy;
        /// <summary>
        /// The strategy only holds a name and the text box never colours anything, unlike the
        /// library, whose strategies highlight text from syntax definitions.
        /// </summary>
        private IHighlightingStrategy _highlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy("Default");

        internal DefaultDocument(TextArea box)
        {
            _box = box;
            _box.TextChanged += (s, e) => BoxTextChanged();
        }

        public event DocumentEventHandler DocumentChanged;
        public string TextContent { get => _text; set => _box.Text = Normalize(value); }
        public IHighlightingStrategy HighlightingStrategy { get => _highlightingStrategy; set => _highlightingStrategy = value; }

        public List<LineSegment> LineSegmentCollection
        {
            get
            {
                if (_lines == null)
                {
                    _lines = new List<LineSegment>();
                    int start = 0, i;
                    while ((i = _text.IndexOf('\n', start)) >= 0) { _lines.Add(new LineSegment(this, start, i - start)); start = i + 1; }
                    _lines.Add(new LineSegment(this, start, _text.Length - start));
                }
                return _lines;
            }
        }

        public LineSegment GetLineSegment(int line) => LineSegmentCollection[line];

        public int GetLineNumberForOffset(int offset)
        {
            List<LineSegment> lines = LineSegmentCollection;
            int lo = 0, hi = lines.Count - 1;
            while (lo < hi) { int mid = (lo + hi + 1) / 2; if (lines[mid].Offset <= offset) lo = mid; else hi = mid - 1; }
            return lo;
        }

        public Point OffsetToPosition(int offset)
        {
            int line = GetLineNumberForOffset(offset);
            return new Point(offset - LineSegmentCollection[line].Offset, line);
        }

        public char GetCharAt(int offset) => _text[offset];

        public void Insert(int offset, string text) => Replace(offset, 0, text);

        public void Replace(int offset, int length, string text) => Change(offset, length, Normalize(text), true);

        internal bool CanUndo => _undo.Count > 0;
        internal bool CanRedo => _redo.Count > 0;
        internal void ClearUndo() { _undo.Clear(); _redo.Clear(); }

        internal void Undo() => Step(_undo, _redo, true);
        internal void Redo() => Step(_redo, _undo, false);

        /// <summary>从 from 取一步改动，撤销（undo）或重做它，放进 to</summary>
        private void Step(Stack<Edit> from, Stack<Edit> to, bool undo)
        {
            if (from.Count == 0) return;
            Edit e = from.Pop();
            to.Push(e);
            if (undo) Change(e.Offset, e.New.Length, e.Old, false); else Change(e.Offset, e.Old.Length, e.New, false);
        }

        /// <summary>位置转偏移（越界时取最近处）</summary>
        internal int PositionToOffset(Point p)
        {
            List<LineSegment> lines = LineSegmentCollection;
            LineSegment ls = lines[Math.Max(0, Math.Min(p.Y, lines.Count - 1))];
            return ls.Offset + Math.Max(0, Math.Min(p.X, ls.Length));
        }

        internal static string Normalize(string s) => (s ?? "").Replace("\r\n", "\n").Replace('\r', '\n');

        private void Change(int offset, int length, string text, bool record)
        {
            _busy = true;
            try { _box.SetSel(offset, length); _box.SelectedText = text; }
            finally { _busy = false; }
            _box.SetSel(offset + text.Length, 0);
            Commit(record);
        }

        /// <summary>打字等改动：把混入的 "\r" 改成 "\n"，再记录</summary>
        private void BoxTextChanged()
        {
            if (_busy) return;
            string t = _box.Text;
            if (t.IndexOf('\r') < 0) { Commit(true); return; }
            int caret = Normalize(t.Substring(0, _box.SelectionStart)).Length;
            _box.Text = Normalize(t);
            _box.SetSel(caret, 0);
        }

        /// <summary>与上次文本比较，记下改动的一段供撤销，并触发 DocumentChanged</summary>
        private void Commit(bool record)
        {
            string now = _box.Text;
            if (now == _text) return;
            if (record)
            {
                int p = 0, s = 0, min = Math.Min(now.Length, _text.Length);
                while (p < min && now[p] == _text[p]) p++;
                while (s < min - p && now[now.Length - 1 - s] == _text[_text.Length - 1 - s]) s++;
                _undo.Push(new Edit { Offset = p, Old = _text.Substring(p, _text.Length - p - s), New = now.Substring(p, now.Length - p - s) });
                _redo.Clear();
            }
            _text = now;
            _lines = null;
            // The event arguments carry no data here, unlike the library's DocumentEventArgs,
            // which reports the document and the offset, length and text of the change.
            DocumentChanged?.Invoke(this, new DocumentEventArgs());
        }
    }

    /// <summary>一行：偏移与长度（不含行尾）</summary>
    public class LineSegment
    {
        private readonly DefaultDocument _document;
        private readonly int _offset, _length;

        internal LineSegment(DefaultDocument document, int offset, int length) { _document = document; _offset = offset; _length = length; }
        /// <summary>行首偏移</summary>
        public int Offset => _offset;
        /// <summary>长度（不含行尾）</summary>
        public int Length => _length;

        /// <summary>column 处或紧挨其左的单词（字母、数字、下划线），没有为 null</summary>
        public TextWord GetWord(int column)
        {
            string line = _document.TextContent.Substring(_offset, _length);
            Func<int, bool> w = i => i >= 0 && i < line.Length && (char.IsLetterOrDigit(line[i]) || line[i] == '_');
            if (!w(column)) column--;
            if (!w(column)) return null;
            int a = column, b = column;
            while (w(a - 1)) a--;
            while (w(b + 1)) b++;
            return new TextWord(line.Substring(a, b - a + 1));
        }
    }

    /// <summary>单词</summary>
    public class TextWord
    {
        private readonly string _word;

        internal TextWord(string word) => _word = word;
        /// <summary>单词文本</summary>
        public string Word => _word;
    }

    /// <summary>一段选择</summary>
    public interface ISelection
    {
        /// <summary>起始偏移</summary>
        int Offset { get; }
        /// <summary>长度</summary>
        int Length { get; }
        /// <summary>选中的文本</summary>
        string SelectedText { get; }
    }

    /// <summary>高亮策略</summary>
    public interface IHighlightingStrategy
    {
        /// <summary>名称，如 "C"、"ASM"</summary>
        string Name { get; }
    }

    /// <summary>高亮策略工厂：策略只记名称（不着色）</summary>
    public static class HighlightingStrategyFactory
    {
        private sealed class Strategy : IHighlightingStrategy
        {
            private readonly string _name;

            internal Strategy(string name) => _name = name;
            public string Name => _name;
        }

        /// <summary>按名称创建</summary>
        public static IHighlightingStrategy CreateHighlightingStrategy(string name) => new Strategy(name);
    }
}
