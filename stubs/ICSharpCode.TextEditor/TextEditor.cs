// Stand-in for ICSharpCode.TextEditor (SharpDevelop 2.x editor), written for FsEditor:
// only the members FsEditor calls, built on a multi-line Windows Forms TextBox.
// Positions are Point(X = column, Y = line), both 0-based. Internally every line end is "\n"
// (TextContent, offsets, the box); LoadFile remembers the file's line end and SaveFile writes it back.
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
    /// <summary>编辑器控件：包含一个文本区（TextAreaControl）和它的文档</summary>
    public class TextEditorControl : UserControl
    {
        private readonly TextAreaControl _activeTextAreaControl;
        private readonly TextEditorProperties _textEditorProperties;
        private Encoding _encoding = new UTF8Encoding(false);
        private string _lineEnd = "\r\n";
        private bool _showEOLMarkers, _showInvalidLines, _showSpaces, _showTabs, _showVRuler;

        /// <summary>创建编辑器</summary>
        public TextEditorControl()
        {
            _activeTextAreaControl = new TextAreaControl();
            _textEditorProperties = new TextEditorProperties(this);
            Controls.Add(_activeTextAreaControl);
            Font = new Font(FontFamily.GenericMonospace, 10);
            TextArea box = _activeTextAreaControl.TextArea;
            box.DragEnter += (s, e) => OnDragEnter(e);
            box.DragOver += (s, e) => OnDragOver(e);
            box.DragDrop += (s, e) => OnDragDrop(e);
        }

        /// <summary>编辑器属性</summary>
        public TextEditorProperties TextEditorProperties { get { return _textEditorProperties; } }
        /// <summary>读写文件所用的编码</summary>
        public Encoding Encoding { get { return _encoding; } set { _encoding = value; } }
        /// <summary>当前文本区</summary>
        public TextAreaControl ActiveTextAreaControl { get { return _activeTextAreaControl; } }
        /// <summary>文档</summary>
        public IDocument Document { get { return _activeTextAreaControl.Document; } }
        /// <summary>能否撤销</summary>
        public bool EnableUndo { get { return _activeTextAreaControl.TextArea.DocumentImpl.CanUndo; } }
        /// <summary>能否重做</summary>
        public bool EnableRedo { get { return _activeTextAreaControl.TextArea.DocumentImpl.CanRedo; } }
        /// <summary>显示行尾标记（仅保存）</summary>
        public bool ShowEOLMarkers { get { return _showEOLMarkers; } set { _showEOLMarkers = value; } }
        /// <summary>显示无效行（仅保存）</summary>
        public bool ShowInvalidLines { get { return _showInvalidLines; } set { _showInvalidLines = value; } }
        /// <summary>显示空格（仅保存）</summary>
        public bool ShowSpaces { get { return _showSpaces; } set { _showSpaces = value; } }
        /// <summary>显示制表符（仅保存）</summary>
        public bool ShowTabs { get { return _showTabs; } set { _showTabs = value; } }
        /// <summary>显示竖线标尺（仅保存）</summary>
        public bool ShowVRuler { get { return _showVRuler; } set { _showVRuler = value; } }

        /// <summary>撤销上一步编辑</summary>
        public void Undo() { _activeTextAreaControl.TextArea.DocumentImpl.Undo(); }

        /// <summary>重做上一步撤销</summary>
        public void Redo() { _activeTextAreaControl.TextArea.DocumentImpl.Redo(); }

        /// <summary>按 Encoding 读入文件，记下文件的行尾，清空撤销记录</summary>
        public void LoadFile(string fileName)
        {
            string text = _encoding.GetString(File.ReadAllBytes(fileName));
            if (text.Length > 0 && text[0] == '\uFEFF') text = text.Substring(1);
            int i = text.IndexOfAny(new[] { '\r', '\n' });
            _lineEnd = i < 0 ? "\r\n" : text[i] == '\n' ? "\n" : i + 1 < text.Length && text[i + 1] == '\n' ? "\r\n" : "\r";
            DefaultDocument doc = _activeTextAreaControl.TextArea.DocumentImpl;
            doc.TextContent = text;
            doc.ClearUndo();
            _activeTextAreaControl.JumpTo(0, 0);
        }

        /// <summary>按 Encoding 和文件原有的行尾（新文件用 "\r\n"）写出文件，不写 BOM</summary>
        public void SaveFile(string fileName)
        {
            File.WriteAllBytes(fileName, _encoding.GetBytes(Document.TextContent.Replace("\n", _lineEnd)));
        }

        /// <summary>打印文档：按编辑器字体逐行打印，长行折行，自动分页</summary>
        public PrintDocument PrintDocument
        {
            get
            {
                PrintDocument pd = new PrintDocument();
                string[] lines = null;
                int next = 0;
                pd.BeginPrint += (s, e) => { lines = Document.TextContent.Split('\n'); next = 0; };
                pd.PrintPage += (s, e) =>
                {
                    RectangleF m = e.MarginBounds;
                    float y = m.Top;
                    using (StringFormat sf = new StringFormat())
                    {
                        sf.SetTabStops(0, new[] { e.Graphics.MeasureString("    ", Font).Width });
                        while (next < lines.Length)
                        {
                            string line = lines[next].Length == 0 ? " " : lines[next];
                            float h = e.Graphics.MeasureString(line, Font, (int)m.Width, sf).Height;
                            if (y + h > m.Bottom && y > m.Top) break;
                            e.Graphics.DrawString(line, Font, Brushes.Black, new RectangleF(m.Left, y, m.Width, h), sf);
                            y += h;
                            next++;
                        }
                    }
                    e.HasMorePages = next < lines.Length;
                };
                return pd;
            }
        }

        /// <summary>字体改变时同步到文本框</summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _activeTextAreaControl.TextArea.Font = Font;
        }

        /// <summary>右键菜单交给文本框显示</summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            _activeTextAreaControl.TextArea.ContextMenuStrip = ContextMenuStrip;
        }
    }

    /// <summary>文本区容器：文本框、光标、选择</summary>
    public class TextAreaControl : Panel
    {
        private readonly TextArea _textArea;

        /// <summary>创建文本区</summary>
        public TextAreaControl()
        {
            Dock = DockStyle.Fill;
            _textArea = new TextArea();
            Controls.Add(_textArea);
        }

        /// <summary>文本框</summary>
        public TextArea TextArea { get { return _textArea; } }
        /// <summary>文档</summary>
        public IDocument Document { get { return _textArea.DocumentImpl; } }
        /// <summary>光标</summary>
        public Caret Caret { get { return _textArea.Caret; } }
        /// <summary>选择管理</summary>
        public SelectionManager SelectionManager { get { return _textArea.SelectionManager; } }

        /// <summary>光标移到 (line, column)，取消选择并滚动到可见</summary>
        public void JumpTo(int line, int column)
        {
            _textArea.Select(_textArea.DocumentImpl.PositionToOffset(new Point(column, line)), 0);
            _textArea.ScrollToCaret();
        }
    }

    /// <summary>文本框本身（多行、滚动条、不折行）</summary>
    public class TextArea : TextBox
    {
        private readonly DefaultDocument _document;
        private readonly Caret _caret;
        private readonly SelectionManager _selectionManager;
        private readonly TextAreaClipboardHandler _clipboardHandler;

        /// <summary>创建文本框</summary>
        public TextArea()
        {
            Multiline = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            AcceptsTab = true;
            AcceptsReturn = true;
            HideSelection = false;
            MaxLength = int.MaxValue;
            AllowDrop = true;
            ContextMenu = null;
            Dock = DockStyle.Fill;
            _document = new DefaultDocument(this);
            _caret = new Caret(this);
            _selectionManager = new SelectionManager(this);
            _clipboardHandler = new TextAreaClipboardHandler(this);
        }

        internal DefaultDocument DocumentImpl { get { return _document; } }
        /// <summary>光标</summary>
        public Caret Caret { get { return _caret; } }
        /// <summary>剪贴板操作</summary>
        public TextAreaClipboardHandler ClipboardHandler { get { return _clipboardHandler; } }
        internal SelectionManager SelectionManager { get { return _selectionManager; } }

        /// <summary>全部文本；设置时替换全部文本（行尾统一为 "\n"）</summary>
        public override string Text { get { return base.Text; } set { base.Text = DefaultDocument.Normalize(value); } }

        /// <summary>Ctrl+Z / Ctrl+Y 走本控件的撤销栈</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Z)) { _document.Undo(); return true; }
            if (keyData == (Keys.Control | Keys.Y)) { _document.Redo(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>光标：即文本框的 SelectionStart</summary>
    public class Caret
    {
        private readonly TextArea _textArea;

        internal Caret(TextArea textArea) { _textArea = textArea; }

        /// <summary>光标在文本中的偏移</summary>
        public int Offset { get { return _textArea.SelectionStart; } }
        /// <summary>光标位置（X = 列，Y = 行）</summary>
        public Point Position { get { return _textArea.DocumentImpl.OffsetToPosition(Offset); } }
        /// <summary>行号（从 0 起）</summary>
        public int Line { get { return Position.Y; } }
        /// <summary>列号（从 0 起）</summary>
        public int Column { get { return Position.X; } }
    }

    /// <summary>选择管理：文本框中只有一段选择</summary>
    public class SelectionManager
    {
        private readonly TextArea _textArea;

        internal SelectionManager(TextArea textArea) { _textArea = textArea; }

        /// <summary>选中的文本，未选时为 ""</summary>
        public string SelectedText { get { return _textArea.SelectionLength > 0 ? _textArea.SelectedText : string.Empty; } }

        /// <summary>选择列表（未选时为空）</summary>
        public List<ISelection> SelectionCollection
        {
            get
            {
                List<ISelection> list = new List<ISelection>();
                if (_textArea.SelectionLength > 0)
                    list.Add(new DefaultSelection(_textArea.SelectionStart, _textArea.SelectionLength, SelectedText));
                return list;
            }
        }

        /// <summary>选中 start 与 end 两个位置之间的文本</summary>
        public void SetSelection(Point start, Point end)
        {
            int a = _textArea.DocumentImpl.PositionToOffset(start), b = _textArea.DocumentImpl.PositionToOffset(end);
            _textArea.Select(Math.Min(a, b), Math.Abs(b - a));
            _textArea.ScrollToCaret();
        }
    }

    /// <summary>剪切、复制、粘贴、删除、全选</summary>
    public class TextAreaClipboardHandler
    {
        private readonly TextArea _textArea;

        internal TextAreaClipboardHandler(TextArea textArea) { _textArea = textArea; }

        /// <summary>有选择时可剪切</summary>
        public bool EnableCut { get { return _textArea.SelectionLength > 0; } }
        /// <summary>有选择时可复制</summary>
        public bool EnableCopy { get { return _textArea.SelectionLength > 0; } }
        /// <summary>剪贴板有文本时可粘贴</summary>
        public bool EnablePaste { get { try { return Clipboard.ContainsText(); } catch { return false; } } }
        /// <summary>有选择时可删除</summary>
        public bool EnableDelete { get { return _textArea.SelectionLength > 0; } }
        /// <summary>总可全选</summary>
        public bool EnableSelectAll { get { return true; } }

        /// <summary>剪切</summary>
        public void Cut(object sender, EventArgs e) { if (EnableCut) { Copy(sender, e); Delete(sender, e); } }

        /// <summary>复制</summary>
        public void Copy(object sender, EventArgs e) { if (EnableCopy) Clipboard.SetText(_textArea.SelectedText); }

        /// <summary>粘贴（替换选择）</summary>
        public void Paste(object sender, EventArgs e)
        {
            string text = EnablePaste ? Clipboard.GetText() : "";
            if (text.Length > 0) _textArea.DocumentImpl.Replace(_textArea.SelectionStart, _textArea.SelectionLength, text);
        }

        /// <summary>删除选择；未选时删除光标处的字符</summary>
        public void Delete(object sender, EventArgs e)
        {
            int len = _textArea.SelectionLength;
            if (len == 0 && _textArea.SelectionStart < _textArea.TextLength) len = 1;
            if (len > 0) _textArea.DocumentImpl.Replace(_textArea.SelectionStart, len, "");
        }

        /// <summary>全选</summary>
        public void SelectAll(object sender, EventArgs e) { _textArea.SelectAll(); }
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

    /// <summary>编辑器属性；Font 即编辑器字体，其余仅保存</summary>
    public class TextEditorProperties
    {
        private readonly Control _owner;
        private bool _showInvalidLines, _showEOLMarker, _showSpaces, _showTabs;
        private IndentStyle _indentStyle = IndentStyle.Auto;

        internal TextEditorProperties(Control owner) { _owner = owner; }

        /// <summary>显示无效行</summary>
        public bool ShowInvalidLines { get { return _showInvalidLines; } set { _showInvalidLines = value; } }
        /// <summary>显示行尾标记</summary>
        public bool ShowEOLMarker { get { return _showEOLMarker; } set { _showEOLMarker = value; } }
        /// <summary>显示空格</summary>
        public bool ShowSpaces { get { return _showSpaces; } set { _showSpaces = value; } }
        /// <summary>显示制表符</summary>
        public bool ShowTabs { get { return _showTabs; } set { _showTabs = value; } }
        /// <summary>缩进方式</summary>
        public IndentStyle IndentStyle { get { return _indentStyle; } set { _indentStyle = value; } }
        /// <summary>编辑器字体</summary>
        public Font Font { get { return _owner.Font; } set { _owner.Font = value; } }
    }

    /// <summary>文档</summary>
    public interface IDocument
    {
        /// <summary>全部文本（行尾为 "\n"）</summary>
        string TextContent { get; set; }
        /// <summary>每次编辑后触发</summary>
        event DocumentEventHandler DocumentChanged;
        /// <summary>各行</summary>
        List<LineSegment> LineSegmentCollection { get; }
        /// <summary>语法高亮策略</summary>
        IHighlightingStrategy HighlightingStrategy { get; set; }
        /// <summary>取第 line 行</summary>
        LineSegment GetLineSegment(int line);
        /// <summary>偏移所在的行号</summary>
        int GetLineNumberForOffset(int offset);
        /// <summary>偏移转为位置（X = 列，Y = 行）</summary>
        Point OffsetToPosition(int offset);
        /// <summary>偏移处的字符</summary>
        char GetCharAt(int offset);
        /// <summary>在偏移处插入文本</summary>
        void Insert(int offset, string text);
        /// <summary>替换一段文本</summary>
        void Replace(int offset, int length, string text);
    }

    /// <summary>文本框上的文档：缓存文本与行表，记录撤销/重做</summary>
    public class DefaultDocument : IDocument
    {
        private sealed class Edit { public int Offset; public string Old, New; }

        private readonly TextBox _box;
        private string _text = "";
        private List<LineSegment> _lines;
        private bool _busy;
        private readonly Stack<Edit> _undo = new Stack<Edit>(), _redo = new Stack<Edit>();
        private IHighlightingStrategy _highlightingStrategy = new DefaultHighlightingStrategy("Default");

        internal DefaultDocument(TextBox box)
        {
            _box = box;
            _box.TextChanged += (s, e) => BoxTextChanged();
        }

        /// <summary>文档改变事件</summary>
        public event DocumentEventHandler DocumentChanged;

        /// <summary>全部文本；设置时替换全部文本（可撤销）</summary>
        public string TextContent { get { return _text; } set { _box.Text = Normalize(value); } }
        /// <summary>语法高亮策略（仅保存，不着色）</summary>
        public IHighlightingStrategy HighlightingStrategy { get { return _highlightingStrategy; } set { _highlightingStrategy = value; } }

        /// <summary>各行（不含行尾）</summary>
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

        /// <summary>取第 line 行</summary>
        public LineSegment GetLineSegment(int line) { return LineSegmentCollection[line]; }

        /// <summary>偏移所在的行号</summary>
        public int GetLineNumberForOffset(int offset)
        {
            List<LineSegment> lines = LineSegmentCollection;
            int lo = 0, hi = lines.Count - 1;
            while (lo < hi) { int mid = (lo + hi + 1) / 2; if (lines[mid].Offset <= offset) lo = mid; else hi = mid - 1; }
            return lo;
        }

        /// <summary>偏移转为位置（X = 列，Y = 行）</summary>
        public Point OffsetToPosition(int offset)
        {
            int line = GetLineNumberForOffset(offset);
            return new Point(offset - LineSegmentCollection[line].Offset, line);
        }

        /// <summary>偏移处的字符</summary>
        public char GetCharAt(int offset) { return _text[offset]; }

        /// <summary>在偏移处插入文本</summary>
        public void Insert(int offset, string text) { Replace(offset, 0, text); }

        /// <summary>替换一段文本，光标停在新文本之后</summary>
        public void Replace(int offset, int length, string text) { Change(offset, length, Normalize(text), true); }

        internal bool CanUndo { get { return _undo.Count > 0; } }
        internal bool CanRedo { get { return _redo.Count > 0; } }
        internal void ClearUndo() { _undo.Clear(); _redo.Clear(); }

        internal void Undo()
        {
            if (_undo.Count == 0) return;
            Edit e = _undo.Pop();
            _redo.Push(e);
            Change(e.Offset, e.New.Length, e.Old, false);
        }

        internal void Redo()
        {
            if (_redo.Count == 0) return;
            Edit e = _redo.Pop();
            _undo.Push(e);
            Change(e.Offset, e.Old.Length, e.New, false);
        }

        internal int PositionToOffset(Point p)
        {
            List<LineSegment> lines = LineSegmentCollection;
            LineSegment ls = lines[Math.Max(0, Math.Min(p.Y, lines.Count - 1))];
            return ls.Offset + Math.Max(0, Math.Min(p.X, ls.Length));
        }

        internal static string Normalize(string s) { return (s ?? "").Replace("\r\n", "\n").Replace('\r', '\n'); }

        private void Change(int offset, int length, string text, bool record)
        {
            _busy = true;
            try { _box.Select(offset, length); _box.SelectedText = text; }
            finally { _busy = false; }
            _box.Select(offset + text.Length, 0);
            _box.ScrollToCaret();
            Commit(record);
        }

        private void BoxTextChanged()
        {
            if (_busy) return;
            if (_box.Text.IndexOf('\r') >= 0)
            {
                int caret = Normalize(_box.Text.Substring(0, _box.SelectionStart)).Length;
                _busy = true;
                try { _box.Text = Normalize(_box.Text); }
                finally { _busy = false; }
                _box.Select(caret, 0);
                _box.ScrollToCaret();
            }
            Commit(true);
        }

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
        public int Offset { get { return _offset; } }
        /// <summary>行长（不含行尾）</summary>
        public int Length { get { return _length; } }

        /// <summary>取 column 处（或紧挨其左）的单词（字母、数字、下划线），没有时为 null</summary>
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

        internal TextWord(string word) { _word = word; }

        /// <summary>单词文本</summary>
        public string Word { get { return _word; } }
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

    /// <summary>一段选择</summary>
    public class DefaultSelection : ISelection
    {
        private readonly int _offset, _length;
        private readonly string _selectedText;

        internal DefaultSelection(int offset, int length, string selectedText) { _offset = offset; _length = length; _selectedText = selectedText; }

        /// <summary>起始偏移</summary>
        public int Offset { get { return _offset; } }
        /// <summary>长度</summary>
        public int Length { get { return _length; } }
        /// <summary>选中的文本</summary>
        public string SelectedText { get { return _selectedText; } }
    }

    /// <summary>语法高亮策略</summary>
    public interface IHighlightingStrategy
    {
        /// <summary>名称，如 "C"、"ASM"</summary>
        string Name { get; }
    }

    /// <summary>只记名称的高亮策略（本替身不着色）</summary>
    public class DefaultHighlightingStrategy : IHighlightingStrategy
    {
        private readonly string _name;

        internal DefaultHighlightingStrategy(string name) { _name = name; }

        /// <summary>名称</summary>
        public string Name { get { return _name; } }
    }

    /// <summary>高亮策略工厂</summary>
    public static class HighlightingStrategyFactory
    {
        /// <summary>按名称创建高亮策略</summary>
        public static IHighlightingStrategy CreateHighlightingStrategy(string name) { return new DefaultHighlightingStrategy(name); }
    }
}

namespace ICSharpCode.TextEditor.Gui.CompletionWindow
{
    /// <summary>mainForm.cs 有 using 此命名空间，但不用其中的类型；此类只让命名空间存在</summary>
    internal static class NamespaceMarker { }
}
